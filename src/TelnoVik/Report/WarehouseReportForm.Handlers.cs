/*
 * Event handlers for a warehouse report form. They fill the person filter from the database, map
 * keyboard shortcuts, check or uncheck report columns in bulk, show or hide toolbars, toggle sort
 * directions, and save sort and column preferences. Most handlers branch on groupingBox. Index 0
 * works on columnCheckList, level1Box/level2Box and the form's Text as the key, and any other
 * index works on columnList, the detail sort boxes and secondaryTitle. Preferences are stored per
 * form name through CustomSort and CustomShow, where each saved CustomShow entry names a column
 * left unchecked; ApplyCustomShow restores a layout by checking everything and then unchecking
 * those names.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Windows.Forms;
using Core.Shared;
using TelnoVik.Properties;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace TelnoVik.Report
{
    /// <summary>
    /// گزارشات انبار
    /// </summary>
    public partial class WarehouseReportForm : LocalForm
    {
        /// <summary>
        /// Rebuilds personFilterBox from Persons rows where AccNo=4, ordered by name and optionally
        /// narrowed by category and by person separation; the placeholder entry sits at index 0 and
        /// is selected on return.
        /// </summary>
        private void LoadWarehouses(object sender, EventArgs e)
        {
            var per = "";
            // When PersonSeparation is 2, only persons whose PersonNo appears in
            // EgMaster.PersonIds are listed, by appending an IN clause built from that string.
            if (Utils.DisplayData.PersonSeparation == 2) per = " and PersonNo in (" + EgMaster.PersonIds + ")";
            var comStr = "";
            // Index 0 of categoryFilterBox adds no join; any later item inner-joins SearchTbl2 on
            // that item's Code as UserId, so only persons linked to it remain.
            if (categoryFilterBox.SelectedIndex > 0)
            {
                try
                {
                    // If the selected item is not a PersonOption, the cast throws, the exception
                    // is swallowed and comStr stays empty, so the list is loaded without the
                    // category join.
                    var cm = (PersonOption)categoryFilterBox.SelectedItem;
                    comStr = " join SearchTbl2 on SearchTbl2.PersonId=Persons.PersonCode and SearchTbl2.UserId =" + cm.Code;
                }
                catch
                {
                    // ignored
                }
            }
            // Clearing and then adding the placeholder first keeps it at index 0, ahead of every
            // query row.
            personFilterBox.Items.Clear();
            personFilterBox.Items.Add(Resources.ShomareHesab_None);
            Utils.OpenConnection();
            // The query is assembled in order as select, optional join, where AccNo=4, optional
            // separation filter, then order by, e.g. "select ... from Persons join SearchTbl2 ...
            // where AccNo=4 and PersonNo in (...) order by PersonName".
            var dr = new OleDbCommand(@"select PersonCode,PersonName,Mobile from Persons" + comStr + " where AccNo=4" + per + " order by PersonName", DatabaseHelper.MainConnection).ExecuteReader();
            while (dr.Read())
            {
                var xItem = new PersonOption
                {
                    Code = (int)dr["PersonCode"],
                    Label = dr["PersonName"].ToString()
                };
                // With ShowMobile equal to 2 and a non-empty Mobile, the label becomes "Name -
                // Mobile"; otherwise it is the name alone.
                if (Utils.DisplayData.ShowMobile == 2 && dr["Mobile"].ToString() != "")
                    xItem.Label += " - " + dr["Mobile"];
                personFilterBox.Items.Add(xItem);
            }
            // The reader is closed before the shared MainConnection that Utils.OpenConnection
            // opened above.
            dr.Close();
            DatabaseHelper.MainConnection.Close();
            // Resets the selection to the placeholder after every reload.
            personFilterBox.SelectedIndex = 0;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void HandleShortcuts(object sender, KeyEventArgs e)
        {
            // Ctrl+R runs the report, Ctrl+P prints, Ctrl+Q previews, Ctrl+X exports to Excel and
            // Ctrl+T exports to PDF; only the first matching branch runs.
            if (e.Control && e.KeyCode == Keys.R)
            {
                RunReport(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.P)
            {
                reportViewer.ShowPrintDialog();
            }
            else if (e.Control && e.KeyCode == Keys.Q)
            {
                reportViewer.ShowPrintPreviewDialog();
            }
            else if (e.Control && e.KeyCode == Keys.X && !filterTextBox.Focused)
            {
                // Ctrl+X does nothing here while filterTextBox has focus, leaving that key
                // combination to the text box instead of starting an export.
                ExportExcelClick(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.T)
            {
                ExportPdfClick(sender, e);
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CheckAllColumns(object sender, EventArgs e)
        {
            // Grouping index 0 targets the main column list; any other index targets the detail
            // list.
            if (groupingBox.SelectedIndex == 0)
            {
                for (var i = 0; i < columnCheckList.Items.Count; i++)
                {
                    columnCheckList.SetItemChecked(i, true);
                }
            }
            else
            {
                for (var i = 0; i < columnList.Items.Count; i++)
                {
                    columnList.SetItemChecked(i, true);
                }
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UncheckAllColumns(object sender, EventArgs e)
        {
            // Mirrors CheckAllColumns, clearing every item in whichever list the grouping selects.
            if (groupingBox.SelectedIndex == 0)
            {
                for (var i = 0; i < columnCheckList.Items.Count; i++)
                {
                    columnCheckList.SetItemChecked(i, false);
                }
            }
            else
            {
                for (var i = 0; i < columnList.Items.Count; i++)
                {
                    columnList.SetItemChecked(i, false);
                }
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ApplyCustomShow(object sender, EventArgs e)
        {
            if (groupingBox.SelectedIndex == 0)
            {
                // Every column is checked first, then each stored name found in the list is
                // unchecked; stored names not in the list (IndexOf returns -1) are skipped.
                List<CustomShow> cshow = CustomShow.GetList(Text);
                for (var i = 0; i < columnCheckList.Items.Count; i++)
                {
                    columnCheckList.SetItemChecked(i, true);
                }

                foreach (var index in cshow)
                {
                    var ind = columnCheckList.Items.IndexOf(index.ColumnNameFa);
                    if (ind >= 0)
                    {
                        columnCheckList.SetItemChecked(ind, false);
                    }
                }
            }
            else
            {
                // The detail layout is read under secondaryTitle instead of Text, the same key
                // SaveDetailSort writes.
                List<CustomShow> cshow = CustomShow.GetList(secondaryTitle);
                for (var i = 0; i < columnList.Items.Count; i++)
                {
                    columnList.SetItemChecked(i, true);
                }

                foreach (var index in cshow)
                {
                    var ind = columnList.Items.IndexOf(index.ColumnNameFa);
                    if (ind >= 0)
                    {
                        columnList.SetItemChecked(ind, false);
                    }
                }
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ToggleToolbars(object sender, EventArgs e)
        {
            // The visibility of secondToolStrip decides the branch; filterToolStrip is always set
            // to match it, and the button image switches between the down and up icons.
            if (secondToolStrip.Visible)
            {
                secondToolStrip.Visible = filterToolStrip.Visible = false;
                toggleToolbarsButton.Image = Resources.down_1_16;
            }
            else
            {
                secondToolStrip.Visible = filterToolStrip.Visible = true;
                toggleToolbarsButton.Image = Resources.up_1_16;
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ToggleLevel1Ascending(object sender, EventArgs e)
        {
            // Only flips the flag; SaveMainSort stores its current value as Level1Asc.
            Level1Ascending = !Level1Ascending;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ToggleLevel2Ascending(object sender, EventArgs e)
        {
            // Only flips the flag; SaveMainSort stores its current value as Level2Asc.
            Level2Ascending = !Level2Ascending;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ToggleDetailLevel1Ascending(object sender, EventArgs e)
        {
            // Only flips the flag; SaveDetailSort stores its current value as Level1Asc.
            Asc1Detail = !Asc1Detail;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ToggleDetailLevel2Ascending(object sender, EventArgs e)
        {
            // Only flips the flag; SaveDetailSort stores its current value as Level2Asc.
            Asc2Detail = !Asc2Detail;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SaveSort(object sender, EventArgs e)
        {
            // Saves the sort and column layout of whichever list groupingBox currently selects.
            if (groupingBox.SelectedIndex == 0)
            {
                SaveMainSort();
            }
            else
            {
                SaveDetailSort(secondaryTitle);
            }
        }

        private void SaveMainSort()
        {
            // Writes a single CustomSort record keyed by Text. The record is built with ID 0; if
            // none exists it is inserted and takes the returned ID, otherwise it reuses the
            // existing ID and is updated.
            CustomSort ccsort = CustomSort.Get(Text);
            CustomSort cs = new CustomSort(0, Text)
            {
                Level1Name = level1Box.Text,
                Level1Asc = Level1Ascending,
                Level2Name = level2Box.Text,
                Level2Asc = Level2Ascending,
                UseCustomShow = true
            };
            if (ccsort == null)
            {
                cs.ID = CustomSort.Insert(cs);
            }
            else
            {
                cs.ID = ccsort.ID;
                CustomSort.Update(cs);
            }

            // Only unchecked columns are collected, e.g. with columns A, B and C and only B
            // unchecked, one entry for B is saved; a fully checked list saves an empty group.
            List<CustomShow> cshow = new List<CustomShow>();
            for (var j = 0; j < columnCheckList.Items.Count; j++)
            {
                if (columnCheckList.GetItemChecked(j)) continue;
                CustomShow cc = new CustomShow
                {
                    FormName = Text,
                    ColumnNameFa = (string)columnCheckList.Items[j]
                };
                cshow.Add(cc);
            }
            // Saved under the same Text key that ApplyCustomShow reads back when index 0 is
            // selected.
            CustomShow.InsertGroup(Text, cshow);
            MessageBoxFa.Show(Resources.DefSabtGardid, Resources.Payam, MessageBoxFaButtons.OK,
                MessageBoxFaIcon.Information);
        }

        /// <summary>
        /// Same insert-or-update and hidden-column save as SaveMainSort, but keyed by formName
        /// (secondaryTitle from SaveSort), reading the detail sort boxes, the detail direction
        /// flags and columnList.
        /// </summary>
        private void SaveDetailSort(string formName)
        {
            CustomSort ccsort = CustomSort.Get(formName);
            CustomSort cs = new CustomSort(0, formName)
            {
                Level1Name = detailLevel1Box.Text,
                Level1Asc = Asc1Detail,
                Level2Name = detailLevel2Box.Text,
                Level2Asc = Asc2Detail,
                UseCustomShow = true
            };

            if (ccsort == null)
            {
                cs.ID = CustomSort.Insert(cs);
            }
            else
            {
                cs.ID = ccsort.ID;
                CustomSort.Update(cs);
            }

            List<CustomShow> cshow = new List<CustomShow>();
            for (var j = 0; j < columnList.Items.Count; j++)
            {
                // Checked items are skipped, so only hidden columns are recorded, matching how
                // ApplyCustomShow unchecks stored names.
                if (columnList.GetItemChecked(j)) continue;
                CustomShow cc = new CustomShow
                {
                    FormName = formName,
                    ColumnNameFa = (string)columnList.Items[j]
                };
                cshow.Add(cc);
            }
            CustomShow.InsertGroup(formName, cshow);
            MessageBoxFa.Show(Resources.DefSabtGardid, Resources.Payam, MessageBoxFaButtons.OK,
                MessageBoxFaIcon.Information);
        }
    }
}
