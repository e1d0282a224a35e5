/*
 * Saves the form's current sort and column-visibility choices under a given name. It creates or
 * updates a CustomSort record from the two filter boxes and their sort directions, then stores
 * every unchecked column as a CustomShow entry for that name and shows a confirmation message.
 */
using ValdaLor.Classes;
using ValdaLor.Controls;
using ValdaLor.Forms;
using System.Collections.Generic;
using System.Windows.Forms;

namespace TelnoVik.Report
{
    public partial class AllFactorReportForm : LocalForm
    {
        private void SaveSortSettings(string name)
        {
            CustomSort OldCustomSort = CustomSort.Get(name);
            // ID starts at 0 and is replaced below, either by the value Insert returns or by the
            // existing record's ID.
            var NewCustomSort = new CustomSort(0, name)
            {
                Level1Name = FirstFilterBox.Text,
                Level1Asc = Asc1Detail,
                Level2Name = SecondFilterBox.Text,
                Level2Asc = Asc2Detail,
                UseCustomShow = true
            };
            if (OldCustomSort == null)
                NewCustomSort.ID = CustomSort.Insert(NewCustomSort);
            else
            {
                // Carrying over the old ID lets Update target the record found by name instead of
                // a new one.
                NewCustomSort.ID = OldCustomSort.ID;
                CustomSort.Update(NewCustomSort);
            }

            var coll = new List<CustomShow>();
            for (int i = 0; i < columnChecklist.Items.Count; i++)
            {
                // Only unchecked columns are collected, so if every column is checked an empty
                // list is passed on.
                if (!columnChecklist.GetItemChecked(i))
                {
                    var item = new CustomShow
                    {
                        FormName = name,
                        ColumnNameFa = (string)columnChecklist.Items[i]
                    };
                    coll.Add(item);
                }
            }
            CustomShow.InsertGroup(name, coll);
            MessageBoxFa.Show("اطلاعات ذخیره شد      ", "پیام", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
        }

        protected override void Dispose(bool disposing)
        {
            // components is null when the form has no designer-created components, so the check
            // avoids a null dereference.
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }
    }
}
