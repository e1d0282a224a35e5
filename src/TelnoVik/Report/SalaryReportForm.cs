/*
 * Builds a salary report from Summary2View and shows it as an HTML table in the embedded browser,
 * in either a summary form (ShowReport) or a detail form (ShowReport2). Form_Load fills the filter
 * combos from Hoqooqs and Vaams, checks every column, copies each column except the first into the
 * sort combos, then applies saved sort and hidden-column settings. The summary settings are keyed
 * by the form's Text and the detail settings by "SalaryReportForm2". The report-type combo decides
 * which checked list, sort combos, ORDER BY builder and save key are used. Each report run refills
 * headerString and rowValues, which the Excel export then reuses.
 */
using Core.Shared;
using TelnoVik.Properties;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;
using PersianDateUtils;
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace TelnoVik.Report
{
    public class SalaryReportForm : LocalForm
    {
        /// <summary>
        /// Column captions of the last report run, in checked order. ExportExcel_Click writes these
        /// captions as the file's header row.
        /// </summary>
        List<string> headerString;
        /// <summary>
        /// One string array per data row, each as long as headerString. Holds data rows only; the
        /// totals footer is kept apart in sumValue.
        /// </summary>
        List<string[]> rowValues;
        private System.ComponentModel.IContainer components;
        WebBrowser webBrowser1;
        ToolStrip mainToolStrip;
        ToolStripButton printToolStripButton;
        ToolStripButton printPreviewToolStripButton;
        ToolStripButton pageSetupToolStripButton;
        CheckedListBox summaryCheckedListBox;
        ToolStripSeparator toolStripSeparator1;
        ToolStripButton reportToolStripButton;
        ToolStripButton excelToolStripButton;
        ToolStripComboBox orientationToolStripComboBox;
        SplitContainer splitContainer1;
        SaveFileDialog saveFileDialog1;
        ToolStrip filterToolStrip;
        ToolStripLabel familyToolStripLabel;
        ToolStripLabel yearToolStripLabel;
        ToolStripLabel monthToolStripLabel;
        ValdaLor.Controls.EasyCompletionToolStripComboBox familyToolStripComboBox;
        ToolStripComboBox monthToolStripComboBox;
        ToolStripComboBox yearToolStripComboBox;
        ToolStripButton pdfToolStripButton;
        ToolStripLabel personToolStripLabel;
        ValdaLor.Controls.EasyCompletionToolStripComboBox personToolStripComboBox;
        ToolStripLabel reportTypeToolStripLabel;
        ToolStripComboBox reportTypeToolStripComboBox;
        ToolStripLabel itemTypeToolStripLabel;
        ValdaLor.Controls.EasyCompletionToolStripComboBox itemNameToolStripComboBox;
        ToolStripComboBox itemTypeToolStripComboBox;
        ToolStripButton viewSettingsToolStripButton;
        Button reportButton;
        StatusStrip statusStrip1;
        ToolStripButton selectAllToolStripButton;
        ToolStripButton deselectAllToolStripButton;
        ToolStripButton defaultToolStripButton;
        ToolStripButton hideToolStripButton;
        CheckedListBox detailCheckedListBox;
        GroupBox detailSortGroupBox;
        TableLayoutPanel detailSortTableLayoutPanel;
        Button detailLevel2SortButton;
        ComboBox detailLevel1ComboBox;
        ComboBox detailLevel2ComboBox;
        Button detailLevel1SortButton;
        Label detailSortLabel;
        Label detailOrderLabel;
        GroupBox summarySortGroupBox;
        TableLayoutPanel summarySortTableLayoutPanel;
        Button level2SortButton;
        ComboBox level1ComboBox;
        ComboBox level2ComboBox;
        Button level1SortButton;
        Label summarySortLabel;
        Label summaryOrderLabel;
        ToolStripButton saveSortToolStripButton;
        ToolTip toolTip1;

        /// <summary>
        /// Summary level-1 sort direction. The setter also swaps the arrow image and tooltip, so
        /// assign through this property, not _asc1, or the button and the ORDER BY will disagree.
        /// </summary>
        protected bool Level1Ascending
        {
            get { return _asc1; }
            set
            {
                _asc1 = value;
                level1SortButton.Image = value ? Resources.up_1_16 : Resources.down_1_16;
                toolTip1.SetToolTip(level1SortButton, value ? "افزایشی" : "کاهشی");
            }
        }

        /// <summary>
        /// Summary level-2 sort direction; GetOrderBy appends DESC for the second key when this is
        /// false.
        /// </summary>
        protected bool Level2Ascending
        {
            get { return _asc2; }
            set
            {
                _asc2 = value;
                level2SortButton.Image = value ? Resources.up_1_16 : Resources.down_1_16;
                toolTip1.SetToolTip(level2SortButton, value ? "افزایشی" : "کاهشی");
            }
        }

        /// <summary>
        /// Detail level-1 sort direction, read by GetOrderBy2 and saved by SaveSort2.
        /// </summary>
        protected bool Asc1Detail
        {
            get { return _asc1Detail; }
            set
            {
                _asc1Detail = value;
                detailLevel1SortButton.Image = value ? Resources.up_1_16 : Resources.down_1_16;
                toolTip1.SetToolTip(detailLevel1SortButton, value ? "افزایشی" : "کاهشی");
            }
        }

        /// <summary>
        /// Detail level-2 sort direction; the setter keeps detailLevel2SortButton's image and
        /// tooltip in step with the flag.
        /// </summary>
        protected bool Asc2Detail
        {
            get { return _asc2Detail; }
            set
            {
                _asc2Detail = value;
                detailLevel2SortButton.Image = value ? Resources.up_1_16 : Resources.down_1_16;
                toolTip1.SetToolTip(detailLevel2SortButton, value ? "افزایشی" : "کاهشی");
            }
        }

        /// <summary>
        /// All four start true, matching the up-arrow images set in InitializeComponent. Image and
        /// flag therefore agree until Form_Load applies saved settings through the properties.
        /// </summary>
        private bool _asc1 = true;
        private bool _asc2 = true;
        private bool _asc1Detail = true;
        private bool _asc2Detail = true;

        /// <summary>
        /// Font setup must follow InitializeComponent because it touches the controls created
        /// there. Both checked lists are then passed by ref to Utils.EditCheckedListCurrency.
        /// </summary>
        public SalaryReportForm()
        {
            this.InitializeComponent();

            ControlTools.SetFormFont(this);
            this.reportButton.Font = ControlTools.GetSoftwareFont();
            this.summarySortTableLayoutPanel.Font = Utils.DisplayData.SoftwareFont;
            this.detailSortTableLayoutPanel.Font = Utils.DisplayData.SoftwareFont;

            Utils.EditCheckedListCurrency(ref summaryCheckedListBox);
            Utils.EditCheckedListCurrency(ref detailCheckedListBox);
        }


        /// <summary>
        /// Runs once on Load. It reads lookup data over the shared connection and closes that
        /// connection before selecting combo items, since those selections fire handlers that open
        /// it again.
        /// </summary>
        private void Form_Load(object sender, EventArgs e)
        {
            #region Set ComboBoxes Data
            // PaperSize 1 selects item 1 and PaperSize 2 selects item 0. Any other value leaves
            // the index at -1, which the report methods treat as portrait because only index 1
            // means landscape.
            if (Utils.DisplayData.PaperSize == 1)
                this.orientationToolStripComboBox.SelectedIndex = 1;
            else if (Utils.DisplayData.PaperSize == 2)
                this.orientationToolStripComboBox.SelectedIndex = 0;

            // Moving from -1 to 0 raises ReportType_SelectedIndexChanged, which shows the summary
            // list and sort box and disables the item filters.
            this.reportTypeToolStripComboBox.SelectedIndex = 0;

            // Index 0 is a sentinel: both report methods add a year condition only when
            // SelectedIndex is not 0.
            yearToolStripComboBox.Items.Add("همه");

            // The year comes from the Persian calendar. The loop adds 31 entries, from 20 years
            // before the current year through 10 years after it.
            int year = new PersianCalendar().GetYear(DateTime.Today);
            for (int j = year - 20; j < year + 11; j++)
                yearToolStripComboBox.Items.Add(j.ToString());

            // Sentinel at index 0; the filters test SelectedIndex > 0, so this entry means no
            // person filter.
            personToolStripComboBox.Items.Add("همه کارکنان");
            Utils.OpenConnection();
            // Each row becomes a FilterItem whose ToString gives the shown name. The filters cast
            // SelectedItem back to read Id. The (int) cast requires ID to come back as a 32-bit
            // integer.
            OleDbDataReader dr = new OleDbCommand("SELECT * FROM Hoqooqs ORDER BY Name", DatabaseHelper.MainConnection).ExecuteReader();
            while (dr.Read())
            {
                FilterItem persInfo = new FilterItem();
                persInfo.Id = (int)dr["ID"];
                persInfo.Name = dr["Name"].ToString();
                personToolStripComboBox.Items.Add(persInfo);
            }
            dr.Close();

            // Item names have any text from the first "(" onward removed, so "A (B)" becomes "A".
            // A name starting with "(" has index 0 and is kept whole.
            dr = new OleDbCommand("SELECT DISTINCT Name FROM Vaams", DatabaseHelper.MainConnection).ExecuteReader();
            while (dr.Read())
            {
                string temp = dr["Name"].ToString();
                if (temp.Contains("("))
                {
                    int index = temp.IndexOf("(");
                    if (index > 0)
                        temp = temp.Substring(0, index).Trim();
                }
                // Several raw names can shrink to the same prefix, so each stripped name is added
                // only once.
                if (!itemNameToolStripComboBox.Items.Contains(temp))
                    itemNameToolStripComboBox.Items.Add(temp);
            }
            dr.Close();

            // Summary settings are looked up by this.Text, which InitializeComponent sets.
            // Changing the form title changes the key, and settings saved under the old title are
            // no longer found.
            ValdaLor.Classes.CustomSort customsort = ValdaLor.Classes.CustomSort.Get(this.Text);
            List<CustomShow> customSflags = CustomShow.GetList(this.Text);

            ValdaLor.Classes.CustomSort customsort2 = ValdaLor.Classes.CustomSort.Get("SalaryReportForm2");
            List<CustomShow> customShow2 = CustomShow.GetList("SalaryReportForm2");

            // The connection is closed here, after the two readers and the settings reads.
            DatabaseHelper.MainConnection.Close();

            // Month index 0 is the no-filter sentinel; items 1 to 12 are month names that the
            // report turns into month numbers.
            monthToolStripComboBox.SelectedIndex = 0;
            // Selects the entry whose text equals the current year string added by the loop above.
            this.yearToolStripComboBox.SelectedItem = year.ToString();
            // Every column starts checked. Item 0, the row-number caption, is left out of the sort
            // combos because it is computed per row and has no view column. Each combo index is
            // therefore one less than the matching checked-list index.
            for (int i = 0; i < this.summaryCheckedListBox.Items.Count; i++)
            {
                this.summaryCheckedListBox.SetItemChecked(i, true);

                if (i != 0)
                {
                    this.level1ComboBox.Items.Add(this.summaryCheckedListBox.Items[i]);
                    level2ComboBox.Items.Add(this.summaryCheckedListBox.Items[i]);
                }
            }
            for (int i = 0; i < this.detailCheckedListBox.Items.Count; i++)
            {
                this.detailCheckedListBox.SetItemChecked(i, true);

                if (i != 0)
                {
                    this.detailLevel1ComboBox.Items.Add(this.detailCheckedListBox.Items[i]);
                    detailLevel2ComboBox.Items.Add(this.detailCheckedListBox.Items[i]);
                }
            }

            // Selecting person index 0 raises Person_SelectedIndexChanged, which fills the family
            // combo with every employee and selects its sentinel.
            this.itemTypeToolStripComboBox.SelectedIndex = 0;
            personToolStripComboBox.SelectedIndex = 0;
            #endregion

            #region CustomSort
            // These calls must come after the sort combos are filled and every column is checked,
            // because they look up saved names by IndexOf and only ever uncheck items.
            Show_CustomSortAndShow(customsort, customSflags);
            Show_CustomSortAndShow2(customsort2, customShow2);
            #endregion
        }

        /// <summary>
        /// Applies saved summary settings. Defaults 1 and 2 are sort-combo indexes, which
        /// correspond to checked-list items 2 and 3 (personnel code, then name). A saved name
        /// missing from the combo keeps the default index, but its saved direction is still
        /// applied.
        /// </summary>
        void Show_CustomSortAndShow(ValdaLor.Classes.CustomSort customsort, List<CustomShow> customSflags)
        {
            int Level1Changesel = 1;
            int Level2Changesel = 2;
            bool Level1Changeasc = true;
            bool Level2Changeasc = true;

            if (customsort != null)
            {
                int selIndex = this.level1ComboBox.Items.IndexOf(customsort.Level1Name);
                if (selIndex >= 0)
                    Level1Changesel = selIndex;
                Level1Changeasc = customsort.Level1Asc;

                selIndex = this.level2ComboBox.Items.IndexOf(customsort.Level2Name);
                if (selIndex >= 0)
                    Level2Changesel = selIndex;
                Level2Changeasc = customsort.Level2Asc;

                // Hidden columns are applied only when UseCustomShow is set. Saved captions not
                // found in the list are skipped.
                if (customsort.UseCustomShow)
                {
                    #region List
                    foreach (CustomShow cs in customSflags)
                    {
                        selIndex = summaryCheckedListBox.Items.IndexOf(cs.ColumnNameFa);
                        if (selIndex >= 0)
                            summaryCheckedListBox.SetItemChecked(selIndex, false);
                    }
                    #endregion
                }
            }

            // Directions are set through the properties so the buttons get the matching arrow
            // images.
            this.level1ComboBox.SelectedIndex = Level1Changesel;
            Level1Ascending = Level1Changeasc;
            this.level2ComboBox.SelectedIndex = Level2Changesel;
            Level2Ascending = Level2Changeasc;
        }

        /// <summary>
        /// Same steps as Show_CustomSortAndShow, applied to the detail list and detail sort combos
        /// using the "SalaryReportForm2" settings. With the detail list, the defaults 1 and 2 also
        /// select personnel code, then name.
        /// </summary>
        void Show_CustomSortAndShow2(ValdaLor.Classes.CustomSort customsort, List<CustomShow> customSflags)
        {
            int Level1Changesel = 1;
            int Level2Changesel = 2;
            bool Level1Changeasc = true;
            bool Level2Changeasc = true;

            if (customsort != null)
            {
                int selIndex = this.detailLevel1ComboBox.Items.IndexOf(customsort.Level1Name);
                if (selIndex >= 0)
                    Level1Changesel = selIndex;
                Level1Changeasc = customsort.Level1Asc;

                selIndex = this.detailLevel2ComboBox.Items.IndexOf(customsort.Level2Name);
                if (selIndex >= 0)
                    Level2Changesel = selIndex;
                Level2Changeasc = customsort.Level2Asc;

                if (customsort.UseCustomShow)
                {
                    #region List
                    foreach (CustomShow cs in customSflags)
                    {
                        selIndex = detailCheckedListBox.Items.IndexOf(cs.ColumnNameFa);
                        if (selIndex >= 0)
                            detailCheckedListBox.SetItemChecked(selIndex, false);
                    }
                    #endregion
                }
            }

            this.detailLevel1ComboBox.SelectedIndex = Level1Changesel;
            Asc1Detail = Level1Changeasc;
            this.detailLevel2ComboBox.SelectedIndex = Level2Changesel;
            Asc2Detail = Level2Changeasc;
        }

        #region General
        /// <summary>
        /// Builds the two-level ORDER BY from the summary sort combos. For example, choices Person
        /// and id with level 2 descending give " ORDER BY [Person], [id] DESC ".
        /// </summary>
        string GetOrderBy()
        {
            string s = " ORDER BY ";
            s += "[" + ConvertColNametoENName(this.level1ComboBox.Text) + "]";
            if (!Level1Ascending)
                s += " DESC ";
            s += ", ";
            s += "[" + ConvertColNametoENName(this.level2ComboBox.Text) + "]";
            if (!Level2Ascending)
                s += " DESC ";
            return s;
        }

        /// <summary>
        /// Detail ORDER BY, built like GetOrderBy but with names from ConvertColNametoENName2 and
        /// no brackets. With the default picks and level 2 descending it gives " ORDER BY PersCode,
        /// Person DESC ".
        /// </summary>
        string GetOrderBy2()
        {
            string s = " ORDER BY ";
            s += ConvertColNametoENName2(this.detailLevel1ComboBox.Text);
            if (!Asc1Detail)
                s += " DESC ";
            s += ", ";
            s += ConvertColNametoENName2(this.detailLevel2ComboBox.Text);
            if (!Asc2Detail)
                s += " DESC ";
            return s;
        }
        #endregion

        /// <summary>
        /// Summary report. It builds the WHERE clause and title from the filters, reads
        /// Summary2View in GetOrderBy order, keeps one cell per checked column, and adds up three
        /// money columns for the footer.
        /// </summary>
        private void ShowReport()
        {
            // This guard returns before headerString and rowValues are replaced, so the previous
            // report stays available for export.
            int checkedCount = summaryCheckedListBox.CheckedItems.Count;
            if (checkedCount == 0)
            {
                MessageBoxFa.Show("حداقل یک مشخصه باید انتخاب شود", "درباره گزارش", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            headerString = new List<string>();

            rowValues = new List<string[]>();

            // Only orientation index 1 gives landscape; index 0 or no selection gives portrait.
            bool isPortrait = true;
            if (orientationToolStripComboBox.SelectedIndex == 1)
            {
                isPortrait = false;
            }

            #region set SQLquery
            // Each active filter appends "condition AND ", and useFilter records that at least one
            // was added so the trailing AND can be removed later.
            bool useFilter = false;
            string Year_Filter = "";
            string YearText = "";
            if (yearToolStripComboBox.SelectedIndex != 0)//سال
            {
                Year_Filter = Year_Filter + " [سال] = " + this.yearToolStripComboBox.Text + " AND ";
                // YearText is used only in the title; the condition itself puts the combo text
                // straight into the SQL.
                YearText = " در سال " + Utils.ToNumberString(double.Parse(this.yearToolStripComboBox.Text), false);
                useFilter = true;
            }
            string _listValueMonth = "";
            if (monthToolStripComboBox.SelectedIndex != 0)//ماه
            {
                // The month name is turned into a number with
                // PersianDateHelper.GetMonthNumberFromName before it is compared with [ماه].
                Year_Filter = Year_Filter + " [ماه] = " + PersianDateHelper.GetMonthNumberFromName(this.monthToolStripComboBox.Text).ToString() + " AND ";
                _listValueMonth = " در ماه " + this.monthToolStripComboBox.Text;
                useFilter = true;
            }
            string Person_Filter = "";
            // If SelectedItem is not a FilterItem, the cast throws, the catch swallows it, and
            // this filter is left out.
            if (personToolStripComboBox.SelectedIndex > 0)//كد كاركنان
            {
                try
                {
                    FilterItem per = (FilterItem)this.personToolStripComboBox.SelectedItem;
                    Year_Filter = Year_Filter + " [id] = " + per.Id.ToString() + " AND ";
                    Person_Filter = " برای " + per.Name;
                    useFilter = true;
                }
                catch { }
            }
            string FamilyText = "";
            // The family filter also adds an [id] condition. The family list is narrowed to the
            // chosen person's id, so when both are set the two conditions name the same id.
            if (familyToolStripComboBox.SelectedIndex > 0)//خانوادگي
            {
                try
                {
                    FilterItem per = (FilterItem)this.familyToolStripComboBox.SelectedItem;
                    Year_Filter = Year_Filter + " [id] = " + per.Id.ToString() + " AND ";
                    FamilyText = " برای آقای/خانم " + per.Name;
                    useFilter = true;
                }
                catch { }
            }

            // Removing the last 4 characters drops "AND ", leaving a space. For example " [سال] =
            // Y AND " becomes " [سال] = Y ", and then gets " WHERE " in front.
            if (useFilter)
            {
                Year_Filter = Year_Filter.Substring(0, Year_Filter.Length - 4);
                Year_Filter = " WHERE " + Year_Filter;
            }
            // The title joins the fragments above; a fragment whose filter is unused is empty and
            // adds nothing.
            string htmlValue = "خلاصه حقوق" + Person_Filter + FamilyText + YearText + _listValueMonth;
            #endregion

            // Footer cells: a label, then slots for the Customs, Taxable_Earning and
            // Non_Taxable_Earning totals.
            string[] sumValue = new string[] { "جمع", string.Empty, string.Empty, string.Empty };

            Utils.OpenConnection();
            // The reader is opened before the try block, so the finally block always has a reader
            // to close.
            OleDbDataReader dr = new OleDbCommand("SELECT * FROM Summary2View" + Year_Filter + GetOrderBy(), DatabaseHelper.MainConnection).ExecuteReader();
            try
            {

            // Headers follow CheckedItems order, the same order used to fill each row's cells.
            foreach (var item in summaryCheckedListBox.CheckedItems)
                headerString.Add(item.ToString());

            double sum2 = 0;
            double sum3 = 0;
            double sum4 = 0;
            int count = 0;
            // count is the 1-based row number shown in the row-number column.
            while (dr.Read())
            {
                count++;
                int i = 0;
                // Each branch below sets exactly one cell and increments i once, so temp ends up
                // with one value per checked caption.
                string[] temp = new string[summaryCheckedListBox.CheckedItems.Count];
                foreach (var item in summaryCheckedListBox.CheckedItems)
                {
                    if (item.ToString() == "شماره رديف")
                        temp[i++] = count.ToString();
                    else if (item.ToString() == "تاریخ بازنشستگی")
                    {
                        // Retirement is parsed with DateTime.Parse under the current culture, then
                        // formatted by PersianDateHelper.LocalizeDateTime.
                        temp[i++] = PersianDateHelper.LocalizeDateTime(DateTime.Parse
                            (dr["Retirement"].ToString()));
                    }
                    else if (item.ToString() == "کد پرسنلی")
                        temp[i++] = PersianDateHelper.TeensWord(dr["PersCode"].ToString());
                    else if (item.ToString() == "ساعت اضافه کاری تعطیلات رسمی" || item.ToString() == "ساعت اضافه کاری خارج موظفی" ||
                        item.ToString() == "ساعت اضافه کاری موظفی" || item.ToString() == "سابقه کار")
                    {
                        // These four captions are read as doubles and formatted with
                        // Zaman.GetTimeH. A null value gives an empty string, which double.Parse
                        // rejects.
                        temp[i++] = Zaman.GetTimeH(double.Parse
                            (dr[ConvertColNametoENName(item.ToString())].ToString()));
                    }
                    else if (item.ToString().Contains("(درصد)"))
                    {
                        // For a caption of the form "X (درصد)", the text before "(" is mapped to a
                        // column, and that column's value is number-formatted.
                        int indx = item.ToString().IndexOf('(');
                        string kk = item.ToString().Substring(0, indx).Trim();
                        temp[i++] = Utils.ToNumberString(double.Parse
                    (dr[ConvertColNametoENName(kk)].ToString()), true);
                    }
                    else
                        temp[i++] = dr[ConvertColNametoENName(item.ToString())].ToString();
                }

                #region AddItems
                {
                    // temparray and temp have the same length, because both sizes come from the
                    // same checked items.
                    int i2 = 0;
                    string[] temparray = new string[headerString.Count];
                    for (int j2 = 0; j2 < summaryCheckedListBox.CheckedItems.Count; j2++)
                    {
                        temparray[i2] = temp[j2];
                        i2++;
                    }
                    rowValues.Add(temparray);

                    // Totals include every row, whether or not their columns are checked. A null
                    // in any of these fields makes double.Parse throw; the report stops and the
                    // finally block closes the reader and connection.
                    sum2 += double.Parse(dr["Customs"].ToString());
                    sum3 += double.Parse(dr["Taxable_Earning"].ToString());
                    sum4 += double.Parse(dr["Non_Taxable_Earning"].ToString());
                }
                #endregion
            }
            bool isdelete = true;
            #region TotalRows
            // The checks are by position: Count-3, Count-2 and Count-1 are the last three items in
            // the summary list (23, 24 and 25 out of 26). Keep those items last, or the totals
            // will be tied to other columns.
            if (summaryCheckedListBox.GetItemChecked(summaryCheckedListBox.Items.Count - 3) && checkedCount > 1)
            {
                sumValue[1] = Utils.ToNumberString(sum2, true);
                isdelete = false;
            }
            if (summaryCheckedListBox.GetItemChecked(summaryCheckedListBox.Items.Count - 2) && checkedCount > 1)
            {
                sumValue[2] = Utils.ToNumberString(sum3, true);
                isdelete = false;
            }
            if (summaryCheckedListBox.GetItemChecked(summaryCheckedListBox.Items.Count - 1) && checkedCount > 1)
            {
                sumValue[3] = Utils.ToNumberString(sum4, true);
                isdelete = false;
            }
            // If none of the three total columns is shown, sumValue becomes null and the builder
            // gets no footer row.
            if (isdelete)
                sumValue = null;
            #endregion
            }
            finally
            {
                dr.Close();
                DatabaseHelper.MainConnection.Close();
            }
            // This line is reached only when reading finished without an exception, so a failed
            // read leaves the previous page in place.
            webBrowser1.DocumentText = ReportBuilder4.PrintDocumentBuilder.BuildTableWithFooter(htmlValue, headerString, rowValues, sumValue, isPortrait, null);
        }

        /// <summary>
        /// Detail report. It uses the same filters as ShowReport plus item name and item type,
        /// reads Summary2View in GetOrderBy2 order, and adds up Value for the footer.
        /// </summary>
        void ShowReport2()
        {
            int checkedCount = detailCheckedListBox.CheckedItems.Count;
            if (checkedCount == 0)
            {
                MessageBoxFa.Show("حداقل یک مشخصه باید انتخاب شود", "درباره گزارش", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }

            headerString = new List<string>();
            rowValues = new List<string[]>();
            bool isPortrait = true;
            if (orientationToolStripComboBox.SelectedIndex == 1)
            {
                isPortrait = false;
            }

            #region set SQLquery
            bool useFilter = false;
            string Year_Filter = "";
            string YearText = "";
            if (yearToolStripComboBox.SelectedIndex != 0)//سال
            {
                Year_Filter = Year_Filter + " [سال] = " + this.yearToolStripComboBox.Text + " AND ";
                YearText = " در سال " + Utils.ToNumberString(double.Parse(this.yearToolStripComboBox.Text), false);
                useFilter = true;
            }
            string _listValueMonth = "";
            if (monthToolStripComboBox.SelectedIndex != 0)//ماه
            {
                Year_Filter = Year_Filter + " [ماه] = " + PersianDateHelper.GetMonthNumberFromName(this.monthToolStripComboBox.Text).ToString() + " AND ";
                _listValueMonth = " در ماه " + this.monthToolStripComboBox.Text;
                useFilter = true;
            }
            string Person_Filter = "";
            if (personToolStripComboBox.SelectedIndex > 0)//كد كاركنان
            {
                try
                {
                    var per = (FilterItem)this.personToolStripComboBox.SelectedItem;
                    Year_Filter = Year_Filter + " [id] = " + per.Id.ToString() + " AND ";
                    Person_Filter = " برای " + per.Name;
                    useFilter = true;
                }
                catch { }
            }
            string FamilyText = "";
            if (familyToolStripComboBox.SelectedIndex > 0)//خانوادگي
            {
                try
                {
                    var per = (FilterItem)this.familyToolStripComboBox.SelectedItem;
                    Year_Filter = Year_Filter + " [id] = " + per.Id.ToString() + " AND ";
                    FamilyText = " برای آقای/خانم " + per.Name;
                    useFilter = true;
                }
                catch { }
            }
            // The item name is passed as a positional OLE DB parameter matched to the "?" in the
            // clause.
            OleDbParameter nameParameter = null;
            // The combo is editable; text that matches no item leaves the index at -1, so no name
            // filter is added.
            if (itemNameToolStripComboBox.SelectedIndex != -1)
            {
                // For these two names the filter is LIKE "%name%", so it also matches stored names
                // that contain the text, such as ones whose "(...)" suffix Form_Load removed.
                // Every other name must match exactly.
                if (itemNameToolStripComboBox.Text == "عيدي" || itemNameToolStripComboBox.Text == "سنوات و عاملين")
                {
                    Year_Filter = Year_Filter + " [Name] LIKE ? AND ";
                    nameParameter = new OleDbParameter("@Name", "%" + itemNameToolStripComboBox.Text + "%");
                }
                else
                {
                    Year_Filter = Year_Filter + " [Name] = ? AND ";
                    nameParameter = new OleDbParameter("@Name", itemNameToolStripComboBox.Text);
                }
                useFilter = true;
            }
            // Index 0 adds no type filter. Indexes 1 and 2 compare [Type] with the same text as
            // the chosen combo item.
            if (itemTypeToolStripComboBox.SelectedIndex == 1)
            {
                Year_Filter += " [Type] = 'فوق العاده ها' AND ";
                useFilter = true;
            }
            else if (itemTypeToolStripComboBox.SelectedIndex == 2)
            {
                Year_Filter += " [Type] = 'اضافات' AND ";
                useFilter = true;
            }
            if (useFilter)
            {
                // Removes the trailing "AND " in the same way as ShowReport; the name clause is
                // never last, so the "?" is kept.
                Year_Filter = Year_Filter.Substring(0, Year_Filter.Length - 4);
                Year_Filter = " WHERE " + Year_Filter;
            }
            string htmlValue = "";
            htmlValue = "تفصیلی حقوق" + Person_Filter + FamilyText + YearText + _listValueMonth;
            #endregion

            // Footer cells: a label, then the total of Value.
            string[] sumValue = new string[] { "جمع", string.Empty };

            Utils.OpenConnection();
            OleDbCommand command = new OleDbCommand("SELECT * FROM Summary2View" + Year_Filter + GetOrderBy2(), DatabaseHelper.MainConnection);
            // The parameter is added only when the clause holds a "?", which keeps the parameter
            // count equal to the placeholder count.
            if (nameParameter != null)
                command.Parameters.Add(nameParameter);
            OleDbDataReader dr = command.ExecuteReader();
            try
            {

            foreach (var item in detailCheckedListBox.CheckedItems)
                headerString.Add(item.ToString());

            double sum = 0;
            int count = 0;
            while (dr.Read())
            {
                count++;
                int i = 0;
                string[] temp = new string[detailCheckedListBox.CheckedItems.Count];
                foreach (var item in detailCheckedListBox.CheckedItems)
                {
                    if (item.ToString() == "شماره رديف")
                        temp[i++] = count.ToString();
                    else if (item.ToString() == "کد پرسنلی")
                        temp[i++] = PersianDateHelper.TeensWord(dr["PersCode"].ToString());
                    else if (item.ToString() == "بن مسکن")
                    {
                        // RentCoupon is read through bool.Parse on its text, so the value must
                        // render as "True" or "False".
                        if (bool.Parse(dr["RentCoupon"].ToString()))
                        {
                            temp[i++] = "دارد";
                        }
                        else
                        {
                            temp[i++] = "ندارد";
                        }
                    }
                    else if (item.ToString().Contains("درصد"))
                    {
                        int indx = item.ToString().IndexOf('(');
                        string kk = item.ToString().Substring(0, indx).Trim();
                        temp[i++] = Utils.ToNumberString(double.Parse
                    (dr[ConvertColNametoENName2(kk)].ToString()), true);
                    }
                    else
                        temp[i++] = dr[ConvertColNametoENName2(item.ToString())].ToString();
                }

                #region AddItems
                {
                    int i2 = 0;
                    string[] temparray = new string[headerString.Count];
                    for (int j2 = 0; j2 < detailCheckedListBox.CheckedItems.Count; j2++)
                    {
                        temparray[i2] = temp[j2];
                        i2++;
                    }
                    rowValues.Add(temparray);

                    // Every row's Value goes into the total; a null Value makes double.Parse
                    // throw.
                    sum += double.Parse(dr["Value"].ToString());
                }
                #endregion
            }

            #region TotalRows
            // The footer total is shown only when the last detail item, the item amount, is
            // checked along with at least one other column; otherwise the footer is dropped.
            if (detailCheckedListBox.GetItemChecked(detailCheckedListBox.Items.Count - 1) && checkedCount > 1)
            {
                sumValue[1] = Utils.ToNumberString(sum, true);
            }
            else
                sumValue = null;
            #endregion
            }
            finally
            {
                dr.Close();
                DatabaseHelper.MainConnection.Close();
            }
            webBrowser1.DocumentText = ReportBuilder4.PrintDocumentBuilder.BuildTableWithFooter(htmlValue, headerString, rowValues, sumValue, isPortrait, null);
        }

        /// <summary>
        /// Prints whatever the browser currently shows; Ctrl+P in Form_KeyDown does the same.
        /// </summary>
        private void PrintToolStripButton_Click(object sender, EventArgs e)
        {
            webBrowser1.ShowPrintDialog();

        }

        private void PrintPreviewToolStripButton_Click(object sender, EventArgs e)
        {
            webBrowser1.ShowPrintPreviewDialog();
        }

        private void PageSetupToolStripButton_Click(object sender, EventArgs e)
        {
            webBrowser1.ShowPageSetupDialog();

        }

        /// <summary>
        /// Used by both the toolbar button and the large side button: index 0 runs the summary
        /// report, and any other index runs the detail report.
        /// </summary>
        private void Report_Click(object sender, EventArgs e)
        {
            if (reportTypeToolStripComboBox.SelectedIndex == 0)
            {
                ShowReport();
            }
            else
            {
                ShowReport2();
            }
        }

        /// <summary>
        /// Exports the kept headerString and rowValues, not the HTML, so the file has no title or
        /// totals row.
        /// </summary>
        private void ExportExcel_Click(object sender, EventArgs e)
        {
            if (webBrowser1.DocumentText == "" || headerString.Count == 0)
            {
                MessageBoxFa.Show("ابتدا نتیجه را به دست آورید.",
                              "خطا",
                              MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }

            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                Utils.ExportExcel(saveFileDialog1.FileName, headerString, rowValues);
            }
        }
        /// <summary>
        /// PDF output is made from the browser control, so it matches the rendered page including
        /// title and footer.
        /// </summary>
        private void ExportPdf_Click(object sender, EventArgs e)
        {
            if (webBrowser1.DocumentText == "")
            {
                MessageBoxFa.Show("ابتدا نتیجه را به دست آورید.",
                              "خطا",
                              MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }

            Utils.ExportPdf(webBrowser1);
        }

        /// <summary>
        /// Only ShowReport2 reads the item filters, so they are enabled only for the detail type.
        /// Each type shows only its own checked list and sort box.
        /// </summary>
        private void ReportType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (reportTypeToolStripComboBox.SelectedIndex == 0)
            {
                this.summarySortGroupBox.Visible = summaryCheckedListBox.Visible = true;
                this.detailSortGroupBox.Visible = detailCheckedListBox.Visible = false;
                this.itemTypeToolStripLabel.Enabled = itemNameToolStripComboBox.Enabled = itemTypeToolStripComboBox.Enabled = false;
            }
            else
            {
                this.summarySortGroupBox.Visible = this.summaryCheckedListBox.Visible = false;
                this.detailSortGroupBox.Visible = this.detailCheckedListBox.Visible = true;
                this.itemTypeToolStripLabel.Enabled = itemNameToolStripComboBox.Enabled = itemTypeToolStripComboBox.Enabled = true;
            }
        }

        /// <summary>
        /// Collapses or restores the settings panel; the arrow image shows which way the next click
        /// will go.
        /// </summary>
        private void ViewSettingsToolStripButton_Click(object sender, EventArgs e)
        {
            if (splitContainer1.Panel1Collapsed)
            {
                splitContainer1.Panel1Collapsed = false;
                splitContainer1.Panel1.Show();
                viewSettingsToolStripButton.Image = Resources.Right_1_16;
            }
            else
            {
                splitContainer1.Panel1Collapsed = true;
                splitContainer1.Panel1.Hide();
                viewSettingsToolStripButton.Image = Resources.Left_1_16;
            }
        }

        /// <summary>
        /// Refills the family combo whenever the person changes: only that person's row for index
        /// &gt; 0, otherwise every row. It ends on sentinel index 0, so the family filter resets.
        /// </summary>
        private void Person_SelectedIndexChanged(object sender, EventArgs e)
        {
            string where2 = "";
            if (personToolStripComboBox.SelectedIndex > 0)//كد كاركنان
            {
                try
                {
                    var per = (FilterItem)personToolStripComboBox.SelectedItem;
                    where2 = " WHERE id = " + per.Id.ToString();
                }
                catch { }
            }
            this.familyToolStripComboBox.Items.Clear();
            this.familyToolStripComboBox.Items.Add("همه كاركنان");
            Utils.OpenConnection();
            // For person id 7 this gives "SELECT ID, Name, Mobile FROM Hoqooqs WHERE id = 7 ORDER
            // BY Name".
            string query = "SELECT ID, Name, Mobile FROM Hoqooqs" + where2 + " ORDER BY Name";
            OleDbDataReader dr = new OleDbCommand(query, DatabaseHelper.MainConnection).ExecuteReader();
            while (dr.Read())
            {
                FilterItem persInfo = new FilterItem();
                persInfo.Id = (int)dr["ID"];
                persInfo.Name = dr["Name"].ToString();
                // When ShowMobile is 2, a non-empty mobile number is added to the shown name only;
                // Id is unchanged, so the filter still works.
                if (Utils.DisplayData.ShowMobile == 2 && dr["Mobile"].ToString() != "")
                {
                    persInfo.Name += "   " + dr["Mobile"].ToString();
                }
                familyToolStripComboBox.Items.Add(persInfo);
            }
            dr.Close();
            DatabaseHelper.MainConnection.Close();
            familyToolStripComboBox.SelectedIndex = 0;
        }

        /// <summary>
        /// KeyPreview is set in InitializeComponent, so these shortcuts reach the form even when a
        /// child control has focus.
        /// </summary>
        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.R)
            {
                if (reportTypeToolStripComboBox.SelectedIndex == 0)
                {
                    ShowReport();
                }
                else
                {
                    this.ShowReport2();
                }
            }
            else if (e.Control && e.KeyCode == Keys.P)
            {
                webBrowser1.ShowPrintDialog();
            }
            else if (e.Control && e.KeyCode == Keys.Q)
            {
                webBrowser1.ShowPrintPreviewDialog();
            }
            else if (e.Control && e.KeyCode == Keys.X)
            {
                // The handlers are reused directly; KeyEventArgs is passed as their EventArgs,
                // which they ignore.
                ExportExcel_Click(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.T)
            {
                ExportPdf_Click(sender, e);
            }
        }

        /// <summary>
        /// Hides or shows the filter strip; the arrow image reflects the new state.
        /// </summary>
        private void HidebtnToolStripButton_Click(object sender, EventArgs e)
        {
            if (filterToolStrip.Visible)
            {
                filterToolStrip.Visible = false;
                hideToolStripButton.Image = Resources.down_1_16;
            }
            else
            {
                filterToolStrip.Visible = true;
                hideToolStripButton.Image = Resources.up_1_16;
            }
        }

        /// <summary>
        /// Acts only on the checked list for the current report type.
        /// </summary>
        private void SelectAll_Click(object sender, EventArgs e)
        {
            if (reportTypeToolStripComboBox.SelectedIndex == 0)
            {
                for (int i = 0; i < summaryCheckedListBox.Items.Count; i++)
                    summaryCheckedListBox.SetItemChecked(i, true);
            }
            else
            {
                for (int i = 0; i < detailCheckedListBox.Items.Count; i++)
                    detailCheckedListBox.SetItemChecked(i, true);
            }
        }

        private void DeselectAll_Click(object sender, EventArgs e)
        {
            if (reportTypeToolStripComboBox.SelectedIndex == 0)
            {
                for (int i = 0; i < summaryCheckedListBox.Items.Count; i++)
                    summaryCheckedListBox.SetItemChecked(i, false);
            }
            else
            {
                for (int i = 0; i < detailCheckedListBox.Items.Count; i++)
                    detailCheckedListBox.SetItemChecked(i, false);
            }
        }

        /// <summary>
        /// Checks every column, then unchecks the saved hidden columns. The UseCustomShow flag is
        /// not consulted here.
        /// </summary>
        private void RetoreCustomShow_Click(object sender, EventArgs e)
        {
            if (reportTypeToolStripComboBox.SelectedIndex == 0)
            {
                List<CustomShow> customSflags = ValdaLor.Classes.CustomShow.GetList(this.Text);
                for (int i = 0; i < summaryCheckedListBox.Items.Count; i++)
                    summaryCheckedListBox.SetItemChecked(i, true);
                foreach (var cs in customSflags)
                {
                    int selIndex = summaryCheckedListBox.Items.IndexOf(cs.ColumnNameFa);
                    if (selIndex >= 0)
                        summaryCheckedListBox.SetItemChecked(selIndex, false);
                }
            }
            else
            {
                List<CustomShow> customSflags = ValdaLor.Classes.CustomShow.GetList("SalaryReportForm2");
                for (int i = 0; i < detailCheckedListBox.Items.Count; i++)
                    detailCheckedListBox.SetItemChecked(i, true);
                foreach (var cs in customSflags)
                {
                    int selIndex = detailCheckedListBox.Items.IndexOf(cs.ColumnNameFa);
                    if (selIndex >= 0)
                        detailCheckedListBox.SetItemChecked(selIndex, false);
                }
            }
        }

        #region Sort
        private void Asc1_Click(object sender, EventArgs e)
        {
            Level1Ascending = !Level1Ascending;
        }

        private void Asc2_Click(object sender, EventArgs e)
        {
            Level2Ascending = !Level2Ascending;
        }

        /// <summary>
        /// Saves under the same keys Form_Load reads: this.Text for the summary report and
        /// "SalaryReportForm2" for the detail report.
        /// </summary>
        private void SortSave_Click(object sender, EventArgs e)
        {
            if (reportTypeToolStripComboBox.SelectedIndex == 0)
            {
                SaveSort1();
            }
            else
            {
                SaveSort2("SalaryReportForm2");
            }
        }

        /// <summary>
        /// Insert-or-update: a new record is inserted when none exists, otherwise the existing ID
        /// is kept and Update is called. UseCustomShow is set true so the next load applies the
        /// saved hidden columns.
        /// </summary>
        private void SaveSort1()
        {
            ValdaLor.Classes.CustomSort customsort = ValdaLor.Classes.CustomSort.Get(this.Text);

            // Sort names are saved as combo text, which Show_CustomSortAndShow later finds again
            // with IndexOf.
            ValdaLor.Classes.CustomSort newsort = new ValdaLor.Classes.CustomSort(0, this.Text);
            newsort.Level1Name = this.level1ComboBox.Text;
            newsort.Level1Asc = Level1Ascending;
            newsort.Level2Name = this.level2ComboBox.Text;
            newsort.Level2Asc = Level2Ascending;
            newsort.UseCustomShow = true;

            if (customsort == null)
            {
                newsort.ID = ValdaLor.Classes.CustomSort.Insert(newsort);
            }
            else
            {
                newsort.ID = customsort.ID;
                ValdaLor.Classes.CustomSort.Update(newsort);
            }
            #region List
            // Only unchecked captions are stored; on load they are unchecked after every column
            // has been checked.
            List<CustomShow> lcs = new List<CustomShow>();
            for (int i = 0; i < summaryCheckedListBox.Items.Count; i++)
            {
                if (!summaryCheckedListBox.GetItemChecked(i))
                {
                    CustomShow cs = new CustomShow();
                    cs.FormName = this.Text;
                    cs.ColumnNameFa = summaryCheckedListBox.Items[i].ToString();
                    lcs.Add(cs);
                }
            }
            CustomShow.InsertGroup(this.Text, lcs);
            #endregion

            MessageBoxFa.Show("تنظيمات جاری ذخيره گردید.",
                          "پیغام",
                          MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
        }

        /// <summary>
        /// Same steps as SaveSort1, for the detail combos and list, under the key formname.
        /// </summary>
        private void SaveSort2(string formname)
        {
            ValdaLor.Classes.CustomSort customsort = ValdaLor.Classes.CustomSort.Get(formname);

            ValdaLor.Classes.CustomSort newsort = new ValdaLor.Classes.CustomSort(0, formname);
            newsort.Level1Name = this.detailLevel1ComboBox.Text;
            newsort.Level1Asc = Asc1Detail;
            newsort.Level2Name = this.detailLevel2ComboBox.Text;
            newsort.Level2Asc = Asc2Detail;
            newsort.UseCustomShow = true;

            if (customsort == null)
            {
                newsort.ID = ValdaLor.Classes.CustomSort.Insert(newsort);
            }
            else
            {
                newsort.ID = customsort.ID;
                ValdaLor.Classes.CustomSort.Update(newsort);
            }
            #region List
            List<CustomShow> lcs = new List<CustomShow>();
            for (int i = 0; i < detailCheckedListBox.Items.Count; i++)
            {
                if (!detailCheckedListBox.GetItemChecked(i))
                {
                    CustomShow cs = new CustomShow();
                    cs.FormName = formname;
                    cs.ColumnNameFa = detailCheckedListBox.Items[i].ToString();
                    lcs.Add(cs);
                }
            }
            CustomShow.InsertGroup(formname, lcs);
            #endregion

            MessageBoxFa.Show("تنظيمات جاری ذخيره گردید.",
                          "پیغام",
                          MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
        }

        private void Asc1Detail_Click(object sender, EventArgs e)
        {
            Asc1Detail = !Asc1Detail;
        }

        private void Asc2Detail_Click(object sender, EventArgs e)
        {
            Asc2Detail = !Asc2Detail;
        }

        /// <summary>
        /// Maps summary captions to view column names for both the ORDER BY and reading cells. A
        /// caption with no case, such as the row-number item, returns "". Any new summary list item
        /// that reads from the view needs a case here.
        /// </summary>
        private string ConvertColNametoENName(string nameCol)
        {
            string returnValue = "";
            switch (nameCol)
            {
                case "کد کارمند":
                    returnValue = "id";
                    break;
                case "کد پرسنلی":
                    returnValue = "PersCode";
                    break;
                case "نام و نام خانوادگی":
                    returnValue = "Person";
                    break;
                case "تاریخ بازنشستگی":
                    returnValue = "Retirement";
                    break;
                case "پایه فوق العاده":
                    returnValue = "AllowanceBase";
                    break;
                case "بن مسکن":
                    returnValue = "RentCoupon";
                    break;
                case "بنامساعد":
                    returnValue = "FamilyCoupon";
                    break;
                case "پایه سنوات":
                    returnValue = "SenatBase";
                    break;
                case "حقوق مبنا":
                    returnValue = "BaseSalary";
                    break;
                case "تعداد فرزند تحصیلی (دو سال بعد دیده شود)":
                    returnValue = "ChildrenEducationCount";
                    break;
                case "سابقه کار":
                    returnValue = "WorkHistory";
                    break;
                case "نام بانک":
                    returnValue = "BankName";
                    break;
                case "شماره حساب بانکی":
                    returnValue = "BankAccount";
                    break;
                case "عنوان پست":
                    returnValue = "Post";
                    break;
                case "نام واحد سازمانی":
                    returnValue = "OrganUnitName";
                    break;
                case "نام نوع استخدام":
                    returnValue = "EmploymentName";
                    break;
                case "نام طبقه شغلی":
                    returnValue = "WorkLevel";
                    break;
                case "ساعت اضافه کاری تعطیلات رسمی":
                    returnValue = "OfficialHolidayOvertimeHourly";
                    break;
                case "ساعت اضافه کاری خارج موظفی":
                    returnValue = "NonOfficialHourlyOverTime";
                    break;
                case "ساعت اضافه کاری موظفی":
                    returnValue = "OfficialHourlyOvertime";
                    break;
                case "کد ملی":
                    returnValue = "NationalCode";
                    break;
                case "میزان مساعده":
                    returnValue = "Mosaedeh";
                    break;
                case "خارج شمول محاسبه":
                    returnValue = "خارج شمول محاسبه";
                    break;
                case "Taxable_Earning":
                    returnValue = "Taxable_Earning";
                    break;
                case "Non_Taxable_Earning":
                    returnValue = "Non_Taxable_Earning";
                    break;
            }
            return returnValue;
        }

        /// <summary>
        /// Detail caption to column mapping. It adds the item type, name and amount columns (Type,
        /// Name, Value), and returns "" for captions that are not listed.
        /// </summary>
        private string ConvertColNametoENName2(string nameCol)
        {
            string returnValue = "";
            switch (nameCol)
            {
                case "کد کارمند":
                    returnValue = "id";
                    break;
                case "کد پرسنلی":
                    returnValue = "PersCode";
                    break;
                case "نام و نام خانوادگی":
                    returnValue = "Person";
                    break;
                case "پایه فوق العاده":
                    returnValue = "AllowanceBase";
                    break;
                case "بن مسکن":
                    returnValue = "RentCoupon";
                    break;
                case "حقوق مبنا":
                    returnValue = "BaseSalary";
                    break;
                case "سابقه کار":
                    returnValue = "WorkHistory";
                    break;
                case "نام بانک":
                    returnValue = "BankName";
                    break;
                case "شماره حساب بانکی":
                    returnValue = "BankAccount";
                    break;
                case "عنوان پست":
                    returnValue = "Post";
                    break;
                case "نام واحد سازمانی":
                    returnValue = "OrganUnitName";
                    break;
                case "نام نوع استخدام":
                    returnValue = "EmploymentName";
                    break;
                case "نام طبقه شغلی":
                    returnValue = "WorkLevel";
                    break;
                case "کد ملی":
                    returnValue = "NationalCode";
                    break;
                case "نام بند (نوع)":
                    returnValue = "Type";
                    break;
                case "شرح بند":
                    returnValue = "Name";
                    break;
                case "مبلغ بند به ریال":
                    returnValue = "Value";
                    break;
            }
            return returnValue;
        }
        #endregion

        /// <summary>
        /// components owns toolTip1, the only component created with the container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls and wires every handler. The item lists set here are relied on by
        /// position: sentinel index 0 in the month and item-type combos, the summary list's last
        /// three items, and the detail list's last item.
        /// </summary>
        void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SalaryReportForm));
            webBrowser1 = new WebBrowser();
            mainToolStrip = new ToolStrip();
            printToolStripButton = new ToolStripButton();
            printPreviewToolStripButton = new ToolStripButton();
            pageSetupToolStripButton = new ToolStripButton();
            toolStripSeparator1 = new ToolStripSeparator();
            orientationToolStripComboBox = new ToolStripComboBox();
            reportToolStripButton = new ToolStripButton();
            excelToolStripButton = new ToolStripButton();
            pdfToolStripButton = new ToolStripButton();
            hideToolStripButton = new ToolStripButton();
            summaryCheckedListBox = new CheckedListBox();
            splitContainer1 = new SplitContainer();
            detailCheckedListBox = new CheckedListBox();
            detailSortGroupBox = new GroupBox();
            detailSortTableLayoutPanel = new TableLayoutPanel();
            detailLevel2SortButton = new Button();
            detailLevel1ComboBox = new ComboBox();
            detailLevel2ComboBox = new ComboBox();
            detailLevel1SortButton = new Button();
            detailSortLabel = new Label();
            detailOrderLabel = new Label();
            summarySortGroupBox = new GroupBox();
            summarySortTableLayoutPanel = new TableLayoutPanel();
            level2SortButton = new Button();
            level1ComboBox = new ComboBox();
            level2ComboBox = new ComboBox();
            level1SortButton = new Button();
            summarySortLabel = new Label();
            summaryOrderLabel = new Label();
            statusStrip1 = new StatusStrip();
            selectAllToolStripButton = new ToolStripButton();
            deselectAllToolStripButton = new ToolStripButton();
            defaultToolStripButton = new ToolStripButton();
            saveSortToolStripButton = new ToolStripButton();
            reportButton = new Button();
            saveFileDialog1 = new SaveFileDialog();
            filterToolStrip = new ToolStrip();
            viewSettingsToolStripButton = new ToolStripButton();
            reportTypeToolStripLabel = new ToolStripLabel();
            reportTypeToolStripComboBox = new ToolStripComboBox();
            personToolStripLabel = new ToolStripLabel();
            personToolStripComboBox = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            familyToolStripLabel = new ToolStripLabel();
            familyToolStripComboBox = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            yearToolStripLabel = new ToolStripLabel();
            yearToolStripComboBox = new ToolStripComboBox();
            monthToolStripLabel = new ToolStripLabel();
            monthToolStripComboBox = new ToolStripComboBox();
            itemTypeToolStripLabel = new ToolStripLabel();
            itemTypeToolStripComboBox = new ToolStripComboBox();
            itemNameToolStripComboBox = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            toolTip1 = new ToolTip(components);
            mainToolStrip.SuspendLayout();
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.Panel2.SuspendLayout();
            splitContainer1.SuspendLayout();
            detailSortGroupBox.SuspendLayout();
            detailSortTableLayoutPanel.SuspendLayout();
            summarySortGroupBox.SuspendLayout();
            summarySortTableLayoutPanel.SuspendLayout();
            statusStrip1.SuspendLayout();
            filterToolStrip.SuspendLayout();
            SuspendLayout();
            // 
            // webBrowser1
            // 
            webBrowser1.Dock = DockStyle.Fill;
            webBrowser1.Location = new System.Drawing.Point(0, 0);
            webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            webBrowser1.Name = "webBrowser1";
            webBrowser1.Size = new System.Drawing.Size(988, 367);
            webBrowser1.TabIndex = 0;
            // 
            // mainToolStrip
            // 
            mainToolStrip.Font = new System.Drawing.Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            mainToolStrip.Items.AddRange(new ToolStripItem[] {
            printToolStripButton,
            printPreviewToolStripButton,
            pageSetupToolStripButton,
            toolStripSeparator1,
            orientationToolStripComboBox,
            reportToolStripButton,
            excelToolStripButton,
            pdfToolStripButton,
            hideToolStripButton});
            mainToolStrip.Location = new System.Drawing.Point(0, 0);
            mainToolStrip.Name = "toolStrip2";
            mainToolStrip.Size = new System.Drawing.Size(1192, 25);
            mainToolStrip.TabIndex = 2;
            mainToolStrip.Text = "toolStrip2";
            // 
            // printToolStripButton
            // 
            printToolStripButton.Image = Resources.Print_16;
            printToolStripButton.ImageTransparentColor = Color.Magenta;
            printToolStripButton.Name = "printToolStripButton";
            printToolStripButton.Size = new System.Drawing.Size(49, 22);
            printToolStripButton.Text = "چاپ";
            printToolStripButton.ToolTipText = "چاپ (Ctrl + P)";
            printToolStripButton.Click += new EventHandler(PrintToolStripButton_Click);
            // 
            // printPreviewToolStripButton
            // 
            printPreviewToolStripButton.Image = Resources.PrintPreview_16;
            printPreviewToolStripButton.ImageTransparentColor = Color.Magenta;
            printPreviewToolStripButton.Name = "printPreviewToolStripButton";
            printPreviewToolStripButton.Size = new System.Drawing.Size(87, 22);
            printPreviewToolStripButton.Text = "پیش نمایش";
            printPreviewToolStripButton.ToolTipText = "پیش نمایش (Ctrl + Q)";
            printPreviewToolStripButton.Click += new EventHandler(PrintPreviewToolStripButton_Click);
            // 
            // pageSetupToolStripButton
            // 
            pageSetupToolStripButton.Image = Resources.PrintSetup_16;
            pageSetupToolStripButton.ImageTransparentColor = Color.Magenta;
            pageSetupToolStripButton.Name = "pageSetupToolStripButton";
            pageSetupToolStripButton.Size = new System.Drawing.Size(101, 22);
            pageSetupToolStripButton.Text = "تنظیم چاپگر";
            pageSetupToolStripButton.Click += new EventHandler(PageSetupToolStripButton_Click);
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // orientationToolStripComboBox
            // 
            orientationToolStripComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            orientationToolStripComboBox.FlatStyle = FlatStyle.Standard;
            orientationToolStripComboBox.Font = new System.Drawing.Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            orientationToolStripComboBox.Items.AddRange(new object[] {
            "عمودی",
            "افقی"});
            orientationToolStripComboBox.Name = "orientationToolStripComboBox";
            orientationToolStripComboBox.Size = new System.Drawing.Size(100, 25);
            // 
            // reportToolStripButton
            // 
            reportToolStripButton.Image = Resources.Report_16;
            reportToolStripButton.ImageTransparentColor = Color.Magenta;
            reportToolStripButton.Name = "reportToolStripButton";
            reportToolStripButton.Size = new System.Drawing.Size(60, 22);
            reportToolStripButton.Text = "گزارش";
            reportToolStripButton.ToolTipText = "گرفتن نتیجه (Ctrl + R)";
            reportToolStripButton.Click += new EventHandler(Report_Click);
            // 
            // excelToolStripButton
            // 
            excelToolStripButton.Image = Resources.Excel_16;
            excelToolStripButton.ImageTransparentColor = Color.Magenta;
            excelToolStripButton.Name = "excelToolStripButton";
            excelToolStripButton.Size = new System.Drawing.Size(102, 22);
            excelToolStripButton.Text = "خروجی صفحه";
            excelToolStripButton.ToolTipText = "ارسال به اکسل (Ctrl + X)";
            excelToolStripButton.Click += new EventHandler(ExportExcel_Click);
            // 
            // pdfToolStripButton
            // 
            pdfToolStripButton.Image = Resources.Pdf_16;
            pdfToolStripButton.ImageTransparentColor = Color.Magenta;
            pdfToolStripButton.Name = "pdfToolStripButton";
            pdfToolStripButton.Size = new System.Drawing.Size(92, 22);
            pdfToolStripButton.Text = "خروجی پی دی اف";
            pdfToolStripButton.ToolTipText = "ارسال به پی دی اف  (Ctrl + T)";
            pdfToolStripButton.Click += new EventHandler(ExportPdf_Click);
            // 
            // hideToolStripButton
            // 
            hideToolStripButton.Alignment = ToolStripItemAlignment.Right;
            hideToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            hideToolStripButton.Image = Resources.up_1_16;
            hideToolStripButton.ImageScaling = ToolStripItemImageScaling.None;
            hideToolStripButton.ImageTransparentColor = Color.Magenta;
            hideToolStripButton.Name = "hideToolStripButton";
            hideToolStripButton.Size = new System.Drawing.Size(23, 22);
            hideToolStripButton.Click += new EventHandler(HidebtnToolStripButton_Click);
            // 
            // summaryCheckedListBox
            // 
            summaryCheckedListBox.Dock = DockStyle.Fill;
            summaryCheckedListBox.FormattingEnabled = true;
            summaryCheckedListBox.Items.AddRange(new object[] {
            "شماره رديف",
            "کد کارمند",
            "کد پرسنلی",
            "نام و نام خانوادگی",
            "تاریخ بازنشستگی",
            "پایه فوق العاده",
            "بن مسکن",
            "بنامساعد",
            "پایه سنوات",
            "حقوق مبنا",
            "تعداد فرزند تحصیلی (دو سال بعد دیده شود)",
            "سابقه کار",
            "نام بانک",
            "شماره حساب بانکی",
            "عنوان پست",
            "نام واحد سازمانی",
            "نام نوع استخدام",
            "نام طبقه شغلی",
            "ساعت اضافه کاری تعطیلات رسمی",
            "ساعت اضافه کاری خارج موظفی",
            "ساعت اضافه کاری موظفی",
            "کد ملی",
            "میزان مساعده",
            "خارج شمول محاسبه",
            "Taxable_Earning",
            "Non_Taxable_Earning"});
            summaryCheckedListBox.Location = new System.Drawing.Point(0, 282);
            summaryCheckedListBox.Name = "summaryCheckedListBox";
            summaryCheckedListBox.Size = new System.Drawing.Size(200, 63);
            summaryCheckedListBox.TabIndex = 3;
            // 
            // splitContainer1
            // 
            splitContainer1.Dock = DockStyle.Fill;
            splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            splitContainer1.Location = new System.Drawing.Point(0, 50);
            splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            splitContainer1.Panel1.Controls.Add(detailCheckedListBox);
            splitContainer1.Panel1.Controls.Add(summaryCheckedListBox);
            splitContainer1.Panel1.Controls.Add(detailSortGroupBox);
            splitContainer1.Panel1.Controls.Add(summarySortGroupBox);
            splitContainer1.Panel1.Controls.Add(statusStrip1);
            splitContainer1.Panel1.Controls.Add(reportButton);
            splitContainer1.Panel1.RightToLeft = RightToLeft.Yes;
            // 
            // splitContainer1.Panel2
            // 
            splitContainer1.Panel2.Controls.Add(webBrowser1);
            splitContainer1.Panel2.RightToLeft = RightToLeft.Yes;
            splitContainer1.Size = new System.Drawing.Size(1192, 367);
            splitContainer1.SplitterDistance = 200;
            splitContainer1.TabIndex = 4;
            // 
            // detailCheckedListBox
            // 
            detailCheckedListBox.Dock = DockStyle.Fill;
            detailCheckedListBox.FormattingEnabled = true;
            detailCheckedListBox.Items.AddRange(new object[] {
            "شماره رديف",
            "کد کارمند",
            "کد پرسنلی",
            "نام و نام خانوادگی",
            "پایه فوق العاده",
            "بن مسکن",
            "حقوق مبنا",
            "سابقه کار",
            "نام بانک",
            "شماره حساب بانکی",
            "عنوان پست",
            "نام واحد سازمانی",
            "نام نوع استخدام",
            "نام طبقه شغلی",
            "کد ملی",
            "نام بند (نوع)",
            "شرح بند",
            "مبلغ بند به ریال"});
            detailCheckedListBox.Location = new System.Drawing.Point(0, 282);
            detailCheckedListBox.Name = "detailCheckedListBox";
            detailCheckedListBox.Size = new System.Drawing.Size(200, 63);
            detailCheckedListBox.TabIndex = 40;
            // 
            // detailSortGroupBox
            // 
            detailSortGroupBox.AutoSize = true;
            detailSortGroupBox.Controls.Add(detailSortTableLayoutPanel);
            detailSortGroupBox.Dock = DockStyle.Top;
            detailSortGroupBox.Location = new System.Drawing.Point(0, 171);
            detailSortGroupBox.Name = "detailSortGroupBox";
            detailSortGroupBox.Size = new System.Drawing.Size(200, 111);
            detailSortGroupBox.TabIndex = 39;
            detailSortGroupBox.TabStop = false;
            detailSortGroupBox.Text = "مرتب سازی تفصیلی";
            // 
            // detailSortTableLayoutPanel
            // 
            detailSortTableLayoutPanel.AutoSize = true;
            detailSortTableLayoutPanel.ColumnCount = 2;
            detailSortTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            detailSortTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 50F));
            detailSortTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            detailSortTableLayoutPanel.Controls.Add(detailLevel2SortButton, 1, 2);
            detailSortTableLayoutPanel.Controls.Add(detailLevel1ComboBox, 0, 1);
            detailSortTableLayoutPanel.Controls.Add(detailLevel2ComboBox, 0, 2);
            detailSortTableLayoutPanel.Controls.Add(detailLevel1SortButton, 1, 1);
            detailSortTableLayoutPanel.Controls.Add(detailSortLabel, 0, 0);
            detailSortTableLayoutPanel.Controls.Add(detailOrderLabel, 1, 0);
            detailSortTableLayoutPanel.Dock = DockStyle.Fill;
            detailSortTableLayoutPanel.Font = new System.Drawing.Font("B Mitra", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            detailSortTableLayoutPanel.Location = new System.Drawing.Point(3, 17);
            detailSortTableLayoutPanel.Margin = new Padding(1);
            detailSortTableLayoutPanel.Name = "detailSortTableLayoutPanel";
            detailSortTableLayoutPanel.Padding = new Padding(0, 3, 0, 3);
            detailSortTableLayoutPanel.RowCount = 3;
            detailSortTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
            detailSortTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            detailSortTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            detailSortTableLayoutPanel.Size = new System.Drawing.Size(194, 91);
            detailSortTableLayoutPanel.TabIndex = 23;
            // 
            // detailLevel2SortButton
            // 
            detailLevel2SortButton.Dock = DockStyle.Fill;
            detailLevel2SortButton.Image = Resources.up_1_16;
            detailLevel2SortButton.Location = new System.Drawing.Point(1, 59);
            detailLevel2SortButton.Margin = new Padding(1);
            detailLevel2SortButton.Name = "detailLevel2SortButton";
            detailLevel2SortButton.Size = new System.Drawing.Size(48, 28);
            detailLevel2SortButton.TabIndex = 32;
            detailLevel2SortButton.UseVisualStyleBackColor = true;
            detailLevel2SortButton.Click += new EventHandler(Asc2Detail_Click);
            // 
            // detailLevel1ComboBox
            // 
            detailLevel1ComboBox.Dock = DockStyle.Fill;
            detailLevel1ComboBox.DropDownHeight = 300;
            detailLevel1ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            detailLevel1ComboBox.DropDownWidth = 142;
            detailLevel1ComboBox.FormattingEnabled = true;
            detailLevel1ComboBox.IntegralHeight = false;
            detailLevel1ComboBox.Location = new System.Drawing.Point(51, 29);
            detailLevel1ComboBox.Margin = new Padding(1);
            detailLevel1ComboBox.Name = "detailLevel1ComboBox";
            detailLevel1ComboBox.Size = new System.Drawing.Size(142, 22);
            detailLevel1ComboBox.TabIndex = 30;
            // 
            // detailLevel2ComboBox
            // 
            detailLevel2ComboBox.Dock = DockStyle.Fill;
            detailLevel2ComboBox.DropDownHeight = 300;
            detailLevel2ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            detailLevel2ComboBox.FormattingEnabled = true;
            detailLevel2ComboBox.IntegralHeight = false;
            detailLevel2ComboBox.Location = new System.Drawing.Point(51, 59);
            detailLevel2ComboBox.Margin = new Padding(1);
            detailLevel2ComboBox.Name = "detailLevel2ComboBox";
            detailLevel2ComboBox.Size = new System.Drawing.Size(142, 22);
            detailLevel2ComboBox.TabIndex = 29;
            // 
            // detailLevel1SortButton
            // 
            detailLevel1SortButton.Dock = DockStyle.Fill;
            detailLevel1SortButton.Image = Resources.up_1_16;
            detailLevel1SortButton.Location = new System.Drawing.Point(1, 29);
            detailLevel1SortButton.Margin = new Padding(1);
            detailLevel1SortButton.Name = "detailLevel1SortButton";
            detailLevel1SortButton.Size = new System.Drawing.Size(48, 28);
            detailLevel1SortButton.TabIndex = 31;
            detailLevel1SortButton.UseVisualStyleBackColor = true;
            detailLevel1SortButton.Click += new EventHandler(Asc1Detail_Click);
            // 
            // detailSortLabel
            // 
            detailSortLabel.Dock = DockStyle.Fill;
            detailSortLabel.Location = new System.Drawing.Point(53, 3);
            detailSortLabel.Name = "detailSortLabel";
            detailSortLabel.Size = new System.Drawing.Size(138, 25);
            detailSortLabel.TabIndex = 34;
            detailSortLabel.Text = "مرتب سازی اول :";
            detailSortLabel.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // detailOrderLabel
            // 
            detailOrderLabel.AutoSize = true;
            detailOrderLabel.Dock = DockStyle.Fill;
            detailOrderLabel.Location = new System.Drawing.Point(1, 4);
            detailOrderLabel.Margin = new Padding(1);
            detailOrderLabel.Name = "detailOrderLabel";
            detailOrderLabel.Size = new System.Drawing.Size(48, 23);
            detailOrderLabel.TabIndex = 35;
            detailOrderLabel.Text = "ترتیب:";
            detailOrderLabel.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // summarySortGroupBox
            // 
            summarySortGroupBox.AutoSize = true;
            summarySortGroupBox.Controls.Add(summarySortTableLayoutPanel);
            summarySortGroupBox.Dock = DockStyle.Top;
            summarySortGroupBox.Location = new System.Drawing.Point(0, 60);
            summarySortGroupBox.Name = "summarySortGroupBox";
            summarySortGroupBox.Size = new System.Drawing.Size(200, 111);
            summarySortGroupBox.TabIndex = 38;
            summarySortGroupBox.TabStop = false;
            summarySortGroupBox.Text = "مرتب سازی گزارش خلاصه حقوق";
            // 
            // summarySortTableLayoutPanel
            // 
            summarySortTableLayoutPanel.AutoSize = true;
            summarySortTableLayoutPanel.ColumnCount = 2;
            summarySortTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            summarySortTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 50F));
            summarySortTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            summarySortTableLayoutPanel.Controls.Add(level2SortButton, 1, 2);
            summarySortTableLayoutPanel.Controls.Add(level1ComboBox, 0, 1);
            summarySortTableLayoutPanel.Controls.Add(level2ComboBox, 0, 2);
            summarySortTableLayoutPanel.Controls.Add(level1SortButton, 1, 1);
            summarySortTableLayoutPanel.Controls.Add(summarySortLabel, 0, 0);
            summarySortTableLayoutPanel.Controls.Add(summaryOrderLabel, 1, 0);
            summarySortTableLayoutPanel.Dock = DockStyle.Fill;
            summarySortTableLayoutPanel.Font = new System.Drawing.Font("B Mitra", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            summarySortTableLayoutPanel.Location = new System.Drawing.Point(3, 17);
            summarySortTableLayoutPanel.Margin = new Padding(1);
            summarySortTableLayoutPanel.Name = "summarySortTableLayoutPanel";
            summarySortTableLayoutPanel.Padding = new Padding(0, 3, 0, 3);
            summarySortTableLayoutPanel.RowCount = 3;
            summarySortTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
            summarySortTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            summarySortTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            summarySortTableLayoutPanel.Size = new System.Drawing.Size(194, 91);
            summarySortTableLayoutPanel.TabIndex = 23;
            // 
            // level2SortButton
            // 
            level2SortButton.Dock = DockStyle.Fill;
            level2SortButton.Image = Resources.up_1_16;
            level2SortButton.Location = new System.Drawing.Point(1, 59);
            level2SortButton.Margin = new Padding(1);
            level2SortButton.Name = "level2SortButton";
            level2SortButton.Size = new System.Drawing.Size(48, 28);
            level2SortButton.TabIndex = 32;
            level2SortButton.UseVisualStyleBackColor = true;
            level2SortButton.Click += new EventHandler(Asc2_Click);
            // 
            // level1ComboBox
            // 
            level1ComboBox.Dock = DockStyle.Fill;
            level1ComboBox.DropDownHeight = 300;
            level1ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            level1ComboBox.DropDownWidth = 142;
            level1ComboBox.FormattingEnabled = true;
            level1ComboBox.IntegralHeight = false;
            level1ComboBox.Location = new System.Drawing.Point(51, 29);
            level1ComboBox.Margin = new Padding(1);
            level1ComboBox.Name = "level1ComboBox";
            level1ComboBox.Size = new System.Drawing.Size(142, 22);
            level1ComboBox.TabIndex = 30;
            // 
            // level2ComboBox
            // 
            level2ComboBox.Dock = DockStyle.Fill;
            level2ComboBox.DropDownHeight = 300;
            level2ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            level2ComboBox.FormattingEnabled = true;
            level2ComboBox.IntegralHeight = false;
            level2ComboBox.Location = new System.Drawing.Point(51, 59);
            level2ComboBox.Margin = new Padding(1);
            level2ComboBox.Name = "level2ComboBox";
            level2ComboBox.Size = new System.Drawing.Size(142, 22);
            level2ComboBox.TabIndex = 29;
            // 
            // level1SortButton
            // 
            level1SortButton.Dock = DockStyle.Fill;
            level1SortButton.Image = Resources.up_1_16;
            level1SortButton.Location = new System.Drawing.Point(1, 29);
            level1SortButton.Margin = new Padding(1);
            level1SortButton.Name = "level1SortButton";
            level1SortButton.Size = new System.Drawing.Size(48, 28);
            level1SortButton.TabIndex = 31;
            level1SortButton.UseVisualStyleBackColor = true;
            level1SortButton.Click += new EventHandler(Asc1_Click);
            // 
            // summarySortLabel
            // 
            summarySortLabel.Dock = DockStyle.Fill;
            summarySortLabel.Location = new System.Drawing.Point(53, 3);
            summarySortLabel.Name = "summarySortLabel";
            summarySortLabel.Size = new System.Drawing.Size(138, 25);
            summarySortLabel.TabIndex = 34;
            summarySortLabel.Text = "مرتب سازی اول :";
            summarySortLabel.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // summaryOrderLabel
            // 
            summaryOrderLabel.AutoSize = true;
            summaryOrderLabel.Dock = DockStyle.Fill;
            summaryOrderLabel.Location = new System.Drawing.Point(1, 4);
            summaryOrderLabel.Margin = new Padding(1);
            summaryOrderLabel.Name = "summaryOrderLabel";
            summaryOrderLabel.Size = new System.Drawing.Size(48, 23);
            summaryOrderLabel.TabIndex = 35;
            summaryOrderLabel.Text = "ترتیب:";
            summaryOrderLabel.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // statusStrip1
            // 
            statusStrip1.Items.AddRange(new ToolStripItem[] {
            selectAllToolStripButton,
            deselectAllToolStripButton,
            defaultToolStripButton,
            saveSortToolStripButton});
            statusStrip1.Location = new System.Drawing.Point(0, 345);
            statusStrip1.Name = "statusStrip1";
            statusStrip1.ShowItemToolTips = true;
            statusStrip1.Size = new System.Drawing.Size(200, 22);
            statusStrip1.TabIndex = 31;
            statusStrip1.Text = "statusStrip1";
            // 
            // selectAllToolStripButton
            // 
            selectAllToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            selectAllToolStripButton.Image = Resources.SelectAll_16;
            selectAllToolStripButton.ImageTransparentColor = Color.Magenta;
            selectAllToolStripButton.Name = "selectAllToolStripButton";
            selectAllToolStripButton.Size = new System.Drawing.Size(23, 20);
            selectAllToolStripButton.ToolTipText = "انتخاب همه ";
            selectAllToolStripButton.Click += new EventHandler(SelectAll_Click);
            // 
            // deselectAllToolStripButton
            // 
            deselectAllToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            deselectAllToolStripButton.Image = Resources.DeselectAll_16;
            deselectAllToolStripButton.ImageTransparentColor = Color.Magenta;
            deselectAllToolStripButton.Name = "deselectAllToolStripButton";
            deselectAllToolStripButton.Size = new System.Drawing.Size(23, 20);
            deselectAllToolStripButton.ToolTipText = "عدم انتخاب";
            deselectAllToolStripButton.Click += new EventHandler(DeselectAll_Click);
            // 
            // defaultToolStripButton
            // 
            defaultToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            defaultToolStripButton.Image = Resources.SelectDefault_16;
            defaultToolStripButton.ImageTransparentColor = Color.Magenta;
            defaultToolStripButton.Name = "defaultToolStripButton";
            defaultToolStripButton.Size = new System.Drawing.Size(23, 20);
            defaultToolStripButton.ToolTipText = "برگشت به پیش فرض";
            defaultToolStripButton.Click += new EventHandler(RetoreCustomShow_Click);
            // 
            // saveSortToolStripButton
            // 
            saveSortToolStripButton.Alignment = ToolStripItemAlignment.Right;
            saveSortToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            saveSortToolStripButton.Image = Resources.Save_16;
            saveSortToolStripButton.ImageTransparentColor = Color.Magenta;
            saveSortToolStripButton.Name = "saveSortToolStripButton";
            saveSortToolStripButton.Size = new System.Drawing.Size(23, 20);
            saveSortToolStripButton.ToolTipText = "ذخیره سازی";
            saveSortToolStripButton.Click += new EventHandler(SortSave_Click);
            // 
            // reportButton
            // 
            reportButton.Dock = DockStyle.Top;
            reportButton.Image = Resources.Report_48;
            reportButton.ImageAlign = ContentAlignment.MiddleLeft;
            reportButton.Location = new System.Drawing.Point(0, 0);
            reportButton.Name = "reportButton";
            reportButton.Size = new System.Drawing.Size(200, 60);
            reportButton.TabIndex = 29;
            reportButton.Text = "گزارش";
            reportButton.UseVisualStyleBackColor = true;
            reportButton.Click += new EventHandler(Report_Click);
            // 
            // saveFileDialog1
            // 
            saveFileDialog1.FileName = "newFile.xls";
            saveFileDialog1.Filter = "Excel Files|*.xls";
            // 
            // filterToolStrip
            // 
            filterToolStrip.Font = new System.Drawing.Font("B Mitra", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            filterToolStrip.Items.AddRange(new ToolStripItem[] {
            viewSettingsToolStripButton,
            reportTypeToolStripLabel,
            reportTypeToolStripComboBox,
            personToolStripLabel,
            personToolStripComboBox,
            familyToolStripLabel,
            familyToolStripComboBox,
            yearToolStripLabel,
            yearToolStripComboBox,
            monthToolStripLabel,
            monthToolStripComboBox,
            itemTypeToolStripLabel,
            itemTypeToolStripComboBox,
            itemNameToolStripComboBox});
            filterToolStrip.Location = new System.Drawing.Point(0, 25);
            filterToolStrip.Name = "filterToolStrip";
            filterToolStrip.Size = new System.Drawing.Size(1192, 25);
            filterToolStrip.TabIndex = 5;
            filterToolStrip.Text = "toolStrip3";
            // 
            // viewSettingsToolStripButton
            // 
            viewSettingsToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            viewSettingsToolStripButton.Image = Resources.Right_1_16;
            viewSettingsToolStripButton.ImageTransparentColor = Color.Magenta;
            viewSettingsToolStripButton.Name = "viewSettingsToolStripButton";
            viewSettingsToolStripButton.Size = new System.Drawing.Size(23, 22);
            viewSettingsToolStripButton.Click += new EventHandler(ViewSettingsToolStripButton_Click);
            // 
            // reportTypeToolStripLabel
            // 
            reportTypeToolStripLabel.Name = "reportTypeToolStripLabel";
            reportTypeToolStripLabel.Size = new System.Drawing.Size(63, 22);
            reportTypeToolStripLabel.Text = "گزینه :";
            // 
            // reportTypeToolStripComboBox
            // 
            reportTypeToolStripComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            reportTypeToolStripComboBox.FlatStyle = FlatStyle.Standard;
            reportTypeToolStripComboBox.Font = new System.Drawing.Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            reportTypeToolStripComboBox.Items.AddRange(new object[] {
            "پندی",
            "مقیاسی"});
            reportTypeToolStripComboBox.Name = "reportTypeToolStripComboBox";
            reportTypeToolStripComboBox.Size = new System.Drawing.Size(90, 25);
            reportTypeToolStripComboBox.SelectedIndexChanged += new EventHandler(ReportType_SelectedIndexChanged);
            // 
            // personToolStripLabel
            // 
            personToolStripLabel.Name = "personToolStripLabel";
            personToolStripLabel.Size = new System.Drawing.Size(33, 22);
            personToolStripLabel.Text = "انتخاب کارمند";
            // 
            // personToolStripComboBox
            // 
            personToolStripComboBox.FlatStyle = FlatStyle.Standard;
            personToolStripComboBox.Font = new System.Drawing.Font("Tahoma", 8.25F);
            personToolStripComboBox.HighlightMatches = false;
            personToolStripComboBox.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            personToolStripComboBox.Name = "personToolStripComboBox";
            personToolStripComboBox.Size = new System.Drawing.Size(120, 25);
            personToolStripComboBox.SelectedIndexChanged += new EventHandler(Person_SelectedIndexChanged);
            // 
            // familyToolStripLabel
            // 
            familyToolStripLabel.Name = "familyToolStripLabel";
            familyToolStripLabel.Size = new System.Drawing.Size(45, 22);
            familyToolStripLabel.Text = "زیر مجموعه :";
            // 
            // familyToolStripComboBox
            // 
            familyToolStripComboBox.DropDownHeight = 300;
            familyToolStripComboBox.FlatStyle = FlatStyle.Standard;
            familyToolStripComboBox.Font = new System.Drawing.Font("Tahoma", 8.25F);
            familyToolStripComboBox.HighlightMatches = false;
            familyToolStripComboBox.IntegralHeight = false;
            familyToolStripComboBox.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            familyToolStripComboBox.Name = "familyToolStripComboBox";
            familyToolStripComboBox.Size = new System.Drawing.Size(200, 25);
            // 
            // yearToolStripLabel
            // 
            yearToolStripLabel.Name = "yearToolStripLabel";
            yearToolStripLabel.Size = new System.Drawing.Size(35, 22);
            yearToolStripLabel.Text = "سال :";
            // 
            // yearToolStripComboBox
            // 
            yearToolStripComboBox.DropDownHeight = 200;
            yearToolStripComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            yearToolStripComboBox.FlatStyle = FlatStyle.Standard;
            yearToolStripComboBox.Font = new System.Drawing.Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            yearToolStripComboBox.IntegralHeight = false;
            yearToolStripComboBox.Name = "yearToolStripComboBox";
            yearToolStripComboBox.Size = new System.Drawing.Size(85, 25);
            // 
            // monthToolStripLabel
            // 
            monthToolStripLabel.Name = "monthToolStripLabel";
            monthToolStripLabel.Size = new System.Drawing.Size(27, 22);
            monthToolStripLabel.Text = "ماه :";
            // 
            // monthToolStripComboBox
            // 
            monthToolStripComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            monthToolStripComboBox.FlatStyle = FlatStyle.Standard;
            monthToolStripComboBox.Font = new System.Drawing.Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            monthToolStripComboBox.Items.AddRange(new object[] {
            "همه",
            "فروردین",
            "اردیبهشت",
            "خرداد",
            "تیر",
            "مرداد",
            "شهریور",
            "مهر",
            "آبان",
            "آذر",
            "دی",
            "بهمن",
            "اسفند"});
            monthToolStripComboBox.Name = "monthToolStripComboBox";
            monthToolStripComboBox.Size = new System.Drawing.Size(85, 25);
            // 
            // itemTypeToolStripLabel
            // 
            itemTypeToolStripLabel.Enabled = false;
            itemTypeToolStripLabel.Name = "itemTypeToolStripLabel";
            itemTypeToolStripLabel.Size = new System.Drawing.Size(58, 22);
            itemTypeToolStripLabel.Text = "انتخاب کد";
            // 
            // itemTypeToolStripComboBox
            // 
            itemTypeToolStripComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            itemTypeToolStripComboBox.Enabled = false;
            itemTypeToolStripComboBox.FlatStyle = FlatStyle.Standard;
            itemTypeToolStripComboBox.Font = new System.Drawing.Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            itemTypeToolStripComboBox.Items.AddRange(new object[] {
            "همه",
            "فوق العاده ها",
            "اضافات"});
            itemTypeToolStripComboBox.Name = "itemTypeToolStripComboBox";
            itemTypeToolStripComboBox.Size = new System.Drawing.Size(90, 25);
            // 
            // itemNameToolStripComboBox
            // 
            itemNameToolStripComboBox.DropDownHeight = 300;
            itemNameToolStripComboBox.DropDownWidth = 250;
            itemNameToolStripComboBox.Enabled = false;
            itemNameToolStripComboBox.FlatStyle = FlatStyle.Standard;
            itemNameToolStripComboBox.Font = new System.Drawing.Font("Tahoma", 8.25F);
            itemNameToolStripComboBox.HighlightMatches = false;
            itemNameToolStripComboBox.IntegralHeight = false;
            itemNameToolStripComboBox.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            itemNameToolStripComboBox.Name = "itemNameToolStripComboBox";
            itemNameToolStripComboBox.Size = new System.Drawing.Size(140, 25);
            // 
            // SalaryReportForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1192, 417);
            Controls.Add(splitContainer1);
            Controls.Add(filterToolStrip);
            Controls.Add(mainToolStrip);
            Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            KeyPreview = true;
            Name = "SalaryReportForm";
            Text = "گزارش حقوق";
            Load += new EventHandler(Form_Load);
            KeyDown += new KeyEventHandler(Form_KeyDown);
            mainToolStrip.ResumeLayout(false);
            mainToolStrip.PerformLayout();
            splitContainer1.Panel1.ResumeLayout(false);
            splitContainer1.Panel1.PerformLayout();
            splitContainer1.Panel2.ResumeLayout(false);
            splitContainer1.ResumeLayout(false);
            detailSortGroupBox.ResumeLayout(false);
            detailSortGroupBox.PerformLayout();
            detailSortTableLayoutPanel.ResumeLayout(false);
            detailSortTableLayoutPanel.PerformLayout();
            summarySortGroupBox.ResumeLayout(false);
            summarySortGroupBox.PerformLayout();
            summarySortTableLayoutPanel.ResumeLayout(false);
            summarySortTableLayoutPanel.PerformLayout();
            statusStrip1.ResumeLayout(false);
            statusStrip1.PerformLayout();
            filterToolStrip.ResumeLayout(false);
            filterToolStrip.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// Combo entry holding an employee Id and a display name. ToString returns Name, so the
        /// combo shows the name while the filters cast the entry back to read Id.
        /// </summary>
        private struct FilterItem
        {
            public int Id;
            public string Name;

            public override string ToString()
            {
                return Name;
            }
        }
    }
}
