/*
 * Static helpers for forms: date text chosen by a display-language setting, period labels, lookup
 * of entities by ID, opening and closing of the main database connection, and refilling of combo
 * boxes. Each combo filler notes the current selection, clears the items, re-adds the list and
 * restores the selection if a matching entry is still there. The flag returned by
 * EnsureConnectionOpen is handed to CloseConnectionIfOpened, so a connection that was already open
 * before the pair of calls stays open.
 */
using System;
using ValdaLor.Entities;
using ValdaLor.Classes;
using System.Linq;
using System.Data;
using ValdaLor.Code;
using System.Collections.Generic;

using System.Windows.Forms;
using ValdaLor.Controls;

namespace Utilities
{
    internal class DataHelpers
    {
        /// <summary>
        /// When DateLanguage is 1, the result is the date in a single format from the string table.
        /// Any other value gives a formatted date, a separator string, and then the Persian
        /// calendar date in numeric form.
        /// </summary>
        public static string FormatDate(DateTime date)
        {
            if (Utils.DisplayData.DateLanguage == 1)
            {
                return date.ToString(StringTable.StringTable.GetString2(664252));
            }
            else
            {
                return date.ToString(StringTable.StringTable.GetString2(48602)) + StringTable.StringTable.GetString2(10338) + PersianDateUtils.PersianDateHelper.FormatPersianDateNumeric(date);
            }
        }

        /// <summary>
        /// Periods 1 through 4 each map to their own string table entry. Zero, negative or larger
        /// values return an empty string instead of throwing.
        /// </summary>
        public static string GetPeriodName(int period)
        {
            switch (period)
            {
                case 1:
                    return StringTable.StringTable.GetString2(403800);
                case 2:
                    return StringTable.StringTable.GetString2(157144);
                case 3:
                    return StringTable.StringTable.GetString2(404972);
                case 4:
                    return StringTable.StringTable.GetString2(687902);
                default:
                    return "";
            }
        }

        /// <summary>
        /// Returns the first entity whose ID matches, or null when none does. A null element in the
        /// array would throw when its ID is read.
        /// </summary>
        public static IEntity FindById(int id, IEntity[] items)
        {
            return items.FirstOrDefault(item => item.ID == id);
        }

        /// <summary>
        /// A linear scan that returns the position of the first match. It returns -1 when the ID is
        /// absent or the array is empty.
        /// </summary>
        public static int IndexOfId(int id, IEntity[] items)
        {
            for (int i = 0; i < items.Length; i++)
            {
                if (items[i].ID == id)
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// The result is true only when this call had to open the connection. Any state other than
        /// Open counts as not open, including Connecting and Broken.
        /// </summary>
        public static bool EnsureConnectionOpen()
        {
            bool opened = !(Core.Shared.DatabaseHelper.MainConnection.State == System.Data.ConnectionState.Open);
            if (opened)
            {
                ValdaLor.Code.Utils.OpenConnection();
            }
            return opened;
        }

        /// <summary>
        /// Takes the result of EnsureConnectionOpen, so only a connection this pair opened gets
        /// closed.
        /// </summary>
        public static void CloseConnectionIfOpened(bool opened)
        {
            if (opened)
            {
                Core.Shared.DatabaseHelper.MainConnection.Close();
            }
        }

        /// <summary>
        /// The filler methods below share one scheme. Each list item is cast to IEntity, which
        /// throws if T does not implement it, and is added as a new Entity that holds its ID and
        /// display text.
        /// </summary>
        public static void FillInheritableEntityCombo<T>(List<T> list, ref InheritableEasyCompletionToolStripComboBox comboBox)
        {
            // When nothing is selected, -1000 stands in for the ID, so no item matches unless an
            // entity really has ID -1000. Existing items are cast to IEntity, which holds for the
            // Entity objects these fillers add.
            int num = (comboBox.SelectedItem == null) ? -1000 : ((IEntity)comboBox.SelectedItem).ID;
            int selectedIndex = -1;
            comboBox.Items.Clear();
            foreach (T current in list)
            {
                IEntity entity = (IEntity)((object)current);
                comboBox.Items.Add(new Entity(entity.ID, entity.ToString()));
                if (entity.ID == num)
                {
                    // If several items share the previous ID, the last one added wins.
                    selectedIndex = comboBox.Items.Count - 1;
                }
            }
            // If the previous ID is gone, -1 leaves the box with no selection.
            comboBox.SelectedIndex = selectedIndex;
        }

        public static void FillEntityCompletionToolStrip<T>(List<T> list, ref EasyCompletionToolStripComboBox comboBox)
        {
            int num = (comboBox.SelectedItem == null) ? -1000 : ((IEntity)comboBox.SelectedItem).ID;
            int selectedIndex = -1;
            comboBox.Items.Clear();
            foreach (T current in list)
            {
                IEntity entity = (IEntity)((object)current);
                comboBox.Items.Add(new Entity(entity.ID, entity.ToString()));
                if (entity.ID == num)
                {
                    selectedIndex = comboBox.Items.Count - 1;
                }
            }
            comboBox.SelectedIndex = selectedIndex;
        }

        public static void FillEntityToolStripCombo<T>(List<T> list, ref ToolStripComboBox comboBox)
        {
            int num = (comboBox.SelectedItem == null) ? -1000 : ((IEntity)comboBox.SelectedItem).ID;
            int selectedIndex = -1;
            comboBox.Items.Clear();
            foreach (T current in list)
            {
                IEntity entity = (IEntity)((object)current);
                comboBox.Items.Add(new Entity(entity.ID, entity.ToString()));
                if (entity.ID == num)
                {
                    selectedIndex = comboBox.Items.Count - 1;
                }
            }
            comboBox.SelectedIndex = selectedIndex;
        }

        public static void FillEntityCompletionCombo<T>(List<T> list, ref EasyCompletionComboBox comboBox)
        {
            int num = (comboBox.SelectedItem == null) ? -1000 : ((IEntity)comboBox.SelectedItem).ID;
            int selectedIndex = -1;
            comboBox.Items.Clear();
            foreach (T current in list)
            {
                IEntity entity = (IEntity)((object)current);
                comboBox.Items.Add(new Entity(entity.ID, entity.ToString()));
                if (entity.ID == num)
                {
                    selectedIndex = comboBox.Items.Count - 1;
                }
            }
            comboBox.SelectedIndex = selectedIndex;
        }

        public static void FillEntityComboBox<T>(List<T> list, ref ComboBox comboBox)
        {
            int num = (comboBox.SelectedItem == null) ? -1000 : ((IEntity)comboBox.SelectedItem).ID;
            int selectedIndex = -1;
            comboBox.Items.Clear();
            foreach (T current in list)
            {
                IEntity entity = (IEntity)((object)current);
                comboBox.Items.Add(new Entity(entity.ID, entity.ToString()));
                if (entity.ID == num)
                {
                    selectedIndex = comboBox.Items.Count - 1;
                }
            }
            comboBox.SelectedIndex = selectedIndex;
        }

        /// <summary>
        /// String version of the same scheme, matching on the text of the previous selection.
        /// </summary>
        public static void FillInheritableStringCombo(List<string> list, ref InheritableEasyCompletionToolStripComboBox comboBox)
        {
            // With no selection, an empty string is the match key, so an empty string in the list
            // becomes selected.
            String num = (comboBox.SelectedItem == null) ? "" : comboBox.SelectedItem.ToString();
            int selectedIndex = -1;
            comboBox.Items.Clear();
            foreach (string current in list)
            {
                comboBox.Items.Add(current);
                if (current == num)
                {
                    selectedIndex = comboBox.Items.Count - 1;
                }
            }
            comboBox.SelectedIndex = selectedIndex;
        }

        /// <summary>
        /// Same as above for a plain ComboBox. With duplicate strings, the last copy is selected,
        /// and an unmatched selection is cleared through index -1.
        /// </summary>
        public static void FillStringComboBox(System.Collections.Generic.List<string> list, ref System.Windows.Forms.ComboBox comboBox)
        {
            String num = (comboBox.SelectedItem == null) ? "" : comboBox.SelectedItem.ToString();
            int selectedIndex = -1;
            comboBox.Items.Clear();
            foreach (string current in list)
            {
                comboBox.Items.Add(current);
                if (current == num)
                {
                    selectedIndex = comboBox.Items.Count - 1;
                }
            }
            comboBox.SelectedIndex = selectedIndex;
        }
    }
}
