/*
 * Event handlers for a report form. Choosing a branch refills the detail-branch combo from GrpFac,
 * and a code filter refills the employee list from SetupF. Keyboard shortcuts run, print, preview
 * and export the report, and toolbar handlers check, uncheck or restore column visibility and save
 * sort and hidden-column settings. Most handlers branch on outputModeBox: index 0 works on the
 * summary column list and level boxes with this.Text as the settings key, and any other index uses
 * the detail list and boxes with linkedFormTitle. Saved settings are one CustomSort record per
 * form name plus a group of CustomShow rows naming unchecked columns.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Windows.Forms;
using ValdaLor.Forms;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Classes;
using Core.Shared;

namespace TelnoVik.Report
{
    public partial class FullEXReportForm : LocalForm
    {
        /// <summary>
        /// Resets detailBranchBox to a single placeholder at index 0 before anything else, so the
        /// placeholder is what remains when branchBox sits at index 0 or has no selection (-1). For
        /// a real branch, the selected ComboOption's Index picks the GrpFac rows whose Fac8R
        /// matches. Each row becomes a ComboOption with hwd6R as text and OUT6R as Index, and the
        /// placeholder stays selected after the refill.
        /// </summary>
        private void ReportSelectionChanged(object sender, EventArgs e)
        {
            detailBranchBox.Items.Clear();
            detailBranchBox.Items.Add("تجمیع  نشده");
            detailBranchBox.SelectedIndex = 0;
            if (branchBox.SelectedIndex <= 0)
                return;
            ComboOption selected = (ComboOption)branchBox.SelectedItem;
            Utils.OpenConnection();
            OleDbDataReader Cursor = new OleDbCommand("Select OUT6R , hwd6R From GrpFac Where Fac8R=" + selected.Index,
                                                      DatabaseHelper.MainConnection).ExecuteReader();
            while (Cursor.Read())
            {
                ComboOption option = new ComboOption();
                option.Text = Cursor["hwd6R"].ToString();
                // The (int) cast needs OUT6R to come back as a 32-bit integer; a DBNull or any
                // other type throws InvalidCastException here.
                option.Index = (int)Cursor["OUT6R"];
                detailBranchBox.Items.Add(option);
            }
            // Reader and shared connection are closed only after the loop finishes; the connection
            // was opened by Utils.OpenConnection above.
            Cursor.Close();
            DatabaseHelper.MainConnection.Close();
        }

        /// <summary>
        /// Rebuilds employeeBox from SetupF rows with mow6R = 0, ordered by hwd6R, with optional
        /// conditions appended to the WHERE clause. Item 0 is a catch-all entry and is selected at
        /// the end, so every filter change resets the employee selection.
        /// </summary>
        private void LoadPersonList(object sender, EventArgs e)
        {
            string Str = "";
            // Str and TStr each start with AND, so either, both or neither can follow mow6R = 0.
            // For example, PersonSeparation 2 together with a code filter yields both conditions.
            if (Utils.DisplayData.PersonSeparation == 2)
            {
                Str = " AND TafsiliType2 = 2 ";
            }
            string TStr = "";
            // Index 0 means no group filter. The empty catch swallows a failed cast when the
            // selected item is not a CodeItem, leaving TStr empty so the list loads unfiltered.
            if (codeFilterBox.SelectedIndex > 0)
                try
                {
                    CodeItem group = ((CodeItem)codeFilterBox.SelectedItem);
                    TStr = "AND GrpID1=  " + group.Code;
                }
                catch
                { }
            employeeBox.Items.Clear();
            employeeBox.Items.Add("(همه)");
            Utils.OpenConnection();
            OleDbDataReader Cursor = new OleDbCommand("Select OUT6R , hwd6R , mobile From SetupF Where mow6R = 0  " + TStr + Str + " Order By hwd6R", DatabaseHelper.MainConnection).ExecuteReader();
            while (Cursor.Read())
            {
                CodeItem person = new CodeItem();
                person.Code = (int)Cursor["OUT6R"];
                person.Title = Cursor["hwd6R"].ToString();
                // With ShowMobile at 2 and a non-empty mobile, the title becomes the name, then "
                // - ", then the number. A DBNull mobile converts to an empty string and adds
                // nothing.
                if (Utils.DisplayData.ShowMobile == 2 && Cursor["mobile"].ToString() != "")
                    person.Title += " - " + Cursor["mobile"];
                employeeBox.Items.Add(person);
            }
            Cursor.Close();
            DatabaseHelper.MainConnection.Close();
            employeeBox.SelectedIndex = 0;
        }

        /// <summary>
        /// The checks are separate ifs rather than else-if, and each needs Ctrl. Ctrl+X exports to
        /// Excel only while searchTextBox lacks focus, leaving the keystroke to the text box there.
        /// </summary>
        private void HandleShortcutKey(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.R)
                HandleOutputChoice(sender, e);
            if (e.Control && e.KeyCode == Keys.P)
                reportBrowser.ShowPrintDialog();
            if (e.Control && e.KeyCode == Keys.Q)
                reportBrowser.ShowPrintPreviewDialog();
            if (e.Control && e.KeyCode == Keys.X && !searchTextBox.Focused)
                ExportToExcel(sender, e);
            if (e.Control && e.KeyCode == Keys.T)
                ExportToPdf(sender, e);
        }

        /// <summary>
        /// Checks every item in whichever list matches the output mode; UncheckAllItems below is
        /// the same loop with false.
        /// </summary>
        private void CheckAllItems(object sender, EventArgs e)
        {
            if (outputModeBox.SelectedIndex == 0)
            {
                for (int i = 0; i < columnList.Items.Count; i++)
                {
                    columnList.SetItemChecked(i, true);
                }
            }
            else
            {
                for (int i = 0; i < detailColumnList.Items.Count; i++)
                {
                    detailColumnList.SetItemChecked(i, true);
                }
            }
        }


        private void UncheckAllItems(object sender, EventArgs e)
        {
            if (outputModeBox.SelectedIndex == 0)
            {
                for (int i = 0; i < columnList.Items.Count; i++)
                {
                    columnList.SetItemChecked(i, false);
                }
            }
            else
            {
                for (int i = 0; i < detailColumnList.Items.Count; i++)
                {
                    detailColumnList.SetItemChecked(i, false);
                }
            }
        }

        /// <summary>
        /// Restores saved visibility by first checking every column, then unchecking each saved
        /// name. A saved name missing from the list gives IndexOf -1 and is skipped. Matching is by
        /// item equality, so list items must be strings equal to ColumnNameFa.
        /// </summary>
        private void ApplyCustomShow(object sender, EventArgs e)
        {
            if (outputModeBox.SelectedIndex == 0)
            {
                List<CustomShow> Items = CustomShow.GetList(this.Text);
                for (int i = 0; i < columnList.Items.Count; i++)
                {
                    columnList.SetItemChecked(i, true);
                }

                foreach (CustomShow item in Items)
                {
                    int i = columnList.Items.IndexOf(item.ColumnNameFa);
                    if (i >= 0)
                        columnList.SetItemChecked(i, false);
                }
            }
            else
            {
                List<CustomShow> Items = CustomShow.GetList(this.linkedFormTitle);
                for (int i = 0; i < detailColumnList.Items.Count; i++)
                {
                    detailColumnList.SetItemChecked(i, true);
                }

                foreach (CustomShow item in Items)
                {
                    int i = detailColumnList.Items.IndexOf(item.ColumnNameFa);
                    if (i >= 0)
                        detailColumnList.SetItemChecked(i, false);
                }
            }
        }


        /// <summary>
        /// The filter and date strips always show or hide together, and filterToolStrip's
        /// visibility alone decides which way to go. The clearButton arrow points down while they
        /// are hidden and up while they are shown.
        /// </summary>
        private void ToggleToolStrips(object sender, EventArgs e)
        {
            if (filterToolStrip.Visible)
            {
                filterToolStrip.Visible = dateToolStrip.Visible = false;
                clearButton.Image = Properties.Resources.down_1_16;
            }
            else
            {
                filterToolStrip.Visible = dateToolStrip.Visible = true;
                clearButton.Image = Properties.Resources.up_1_16;
            }
        }

        /// <summary>
        /// Flips the first summary sort direction that SaveSummarySort stores; clicking twice
        /// restores the original value. The three toggles below do the same for the second summary
        /// level and both detail levels.
        /// </summary>
        private void ToggleSummaryAscending1(object sender, EventArgs e)
        {
            Level1Ascending = !Level1Ascending;
        }

        private void ToggleSummaryAscending2(object sender, EventArgs e)
        {
            Level2Ascending = !Level2Ascending;
        }

        private void ToggleDetailAscending1(object sender, EventArgs e)
        {
            Asc1Detail = !Asc1Detail;
        }

        private void ToggleDetailAscending2(object sender, EventArgs e)
        {
            Asc2Detail = !Asc2Detail;
        }

        /// <summary>
        /// Saves the summary settings under this.Text or the detail settings under linkedFormTitle,
        /// the same keys ApplyCustomShow reads back.
        /// </summary>
        private void SaveSort(object sender, EventArgs e)
        {
            if (outputModeBox.SelectedIndex == 0)
                SaveSummarySort();
            else
                SaveDetailSort(linkedFormTitle);
        }

        /// <summary>
        /// Upserts the sort record. The new CustomSort starts with ID 0; when Get finds no record
        /// for this.Text, Insert supplies the new ID. Otherwise the existing ID is copied in so
        /// Update overwrites that record instead of adding a second one.
        /// </summary>
        private void SaveSummarySort()
        {

            CustomSort Sort = CustomSort.Get(this.Text);

            CustomSort SortItem = new CustomSort(0, this.Text)
            {
                Level1Name = level1Box.Text,
                Level1Asc = Level1Ascending,
                Level2Name = level2Box.Text,
                Level2Asc = Level2Ascending,
                UseCustomShow = true
            };

            if (Sort == null)
            {
                SortItem.ID = CustomSort.Insert(SortItem);
            }
            else
            {
                SortItem.ID = Sort.ID;
                CustomSort.Update(SortItem);
            }


            // Only unchecked columns are stored, because ApplyCustomShow treats every saved name
            // as a column to hide. InsertGroup receives the list even when it is empty, as happens
            // when every column is checked.
            List<CustomShow> Items = new List<CustomShow>();
            for (int i = 0; i < columnList.Items.Count; i++)
            {
                if (!columnList.GetItemChecked(i))
                {
                    CustomShow Item = new CustomShow()
                    {
                        FormName = this.Text,
                        ColumnNameFa = (string)columnList.Items[i]
                    };
                    Items.Add(Item);
                }
            }
            CustomShow.InsertGroup(this.Text, Items);
            MessageBoxFa.Show("تنظیمات جدید ذخیره شدند", "پیغام سیستم", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
        }


        /// <summary>
        /// Follows the same upsert-then-store-hidden-columns flow as SaveSummarySort, but reads the
        /// detail level boxes and flags. All rows use the given FormName as their key.
        /// </summary>
        private void SaveDetailSort(string FormName)
        {
            CustomSort Sort = CustomSort.Get(FormName);

            CustomSort SortItem = new CustomSort(0, FormName)
            {
                Level1Name = detailLevel1Box.Text,
                Level1Asc = Asc1Detail,
                Level2Name = detailLevel2Box.Text,
                Level2Asc = Asc2Detail,
                UseCustomShow = true
            };

            if (Sort == null)
            {
                SortItem.ID = CustomSort.Insert(SortItem);
            }
            else
            {
                SortItem.ID = Sort.ID;
                CustomSort.Update(SortItem);
            }

            // Column entries are keyed by the same FormName as the sort record, so both are found
            // together under linkedFormTitle.
            List<CustomShow> Items = new List<CustomShow>();
            for (int i = 0; i < detailColumnList.Items.Count; i++)
            {
                if (!detailColumnList.GetItemChecked(i))
                {
                    CustomShow Item = new CustomShow()
                    {
                        FormName = FormName,
                        ColumnNameFa = (string)detailColumnList.Items[i]
                    };
                    Items.Add(Item);
                }
            }
            CustomShow.InsertGroup(FormName, Items);
            MessageBoxFa.Show("تنظیمات جدید ذخیره شدند", "پیغام سیستم", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
        }

        /// <summary>
        /// Maps a report title to a numeric code string and returns an empty string for any
        /// unmatched title. For example, "حواله" hashes to 2883511155 and yields "12". No case
        /// produces "14" or "15".
        /// </summary>
        private string TranslateColumnName(string Title)
        {
            string Str = "";
            // Each case matches on the title's hash alone, and the note beside it gives the title.
            // A new title needs its value from StringHasher.ComputeStringHash, and every character
            // counts, spaces included.
            switch (StringHasher.ComputeStringHash(Title))
            {
                case 1797281506 /*تست*/:
                    Str = "0";
                    break;
                case 3337752248 /*سپرده بلند مدت*/:
                    Str = "1";
                    break;
                case 3870622857 /*سپرده سرمایه گذاری*/:
                    Str = "2";
                    break;
                case 974360919 /*سپرده کوتاه مدت*/:
                    Str = "3";
                    break;
                case 1496357630 /*قرض الحسنه جاری*/:
                    Str = "4";
                    break;
                case 464274622 /*قرض الحسنه پس انداز*/:
                    Str = "5";
                    break;
                case 2184081480 /*سپرده قرض الحسنه عمومی*/:
                    Str = "6";
                    break;
                case 156880474 /*تسهیلات*/:
                    Str = "7";
                    break;
                case 410754241 /*واریزی تسهیلات*/:
                    Str = "8";
                    break;
                case 618638854 /*چک*/:
                    Str = "9";
                    break;
                case 742986225 /*کارمزد تسهیلات*/:
                    Str = "10";
                    break;
                case 1834687836 /*سپرده قرض الحسنه حفظ کارمزد*/:
                    Str = "11";
                    break;
                case 2883511155 /*حواله*/:
                    Str = "12";
                    break;
                case 972112334 /*سپرده فروش اقساطي*/:
                    Str = "13";
                    break;
                case 2509754951 /*جريانات*/:
                    Str = "16";
                    break;
                case 3582356466 /*سپرده های سرمایه گذاری بلند مدت*/:
                    Str = "17";
                    break;
                case 2341260134 /*سپرده های سرمایه گذاری کوتاه مدت*/:
                    Str = "18";
                    break;
                // These two titles differ only by a trailing space, so each has its own hash, and
                // both map to "19".
                case 1180169924 /*سپرده های نزد بانک های مرکزی */:
                case 1513654611 /*سپرده های نزد بانک های مرکزی*/:
                    Str = "19";
                    break;
                case 3827039047 /*سپرده های نزد بانک ها و موسسات مالی و اعتباری*/:
                    Str = "20";
                    break;
                case 867980143 /*واریز های نزد بانک های مرکزی*/:
                    Str = "21";
                    break;
                case 1034237700 /*خرید اعتبارات اسنادی*/:
                    Str = "22";
                    break;
                case 4057091079 /*فروش اعتبارات اسنادی*/:
                    Str = "23";
                    break;
                case 1811944024 /*سپرده تودیع تضمین*/:
                    Str = "24";
                    break;
                case 2889597587 /*سپرده تودیع تضمین جاری*/:
                    Str = "25";
                    break;
                case 1822881063 /*وجوه اداره شده*/:
                    Str = "26";
                    break;
                case 4227574197 /*سپرده قرض الحسنه عمومی برای وجوه تسویه شده*/:
                    Str = "27";
                    break;
                case 152434948 /*قوه قضایی سری حفظ کارمزد*/:
                    Str = "28";
                    break;
            }
            return Str;
        }

    }
}
