/*
 * Builds a filtered table of transit fiche records and shows it as HTML in an embedded browser,
 * where it can be printed or exported to Excel or PDF. On load the form fills its filter lists
 * from the StationGroup, Union and TransitStation tables. It then restores the sort levels and
 * hidden columns saved under the form's Text. GenerateReport turns the filter choices into SQL
 * conditions plus an order-by clause and reads each row into a fixed 20-slot array whose positions
 * follow the column list. It keeps only the checked columns and stores the result in headers and
 * rows, which the Excel export reads later. The form's own queries open the shared main connection
 * through Code.Utils.OpenConnection and close it once their readers are done.
 */
using ValdaLor.Controls;
using ValdaLor.Classes;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.OleDb;
using ValdaLor.Forms;
using Core.Shared;
using PersianDateUtils;
using Code = ValdaLor.Code;

namespace TelnoVik.Report
{
    public class TransitReportForm : LocalForm
    {
        private IContainer components;
        private ToolStripButton pageSetupButton;
        private ToolStripButton printPreviewButton;
        private ToolStripButton printButton;
        private ToolStrip mainToolStrip;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripComboBox orientationComboBox;
        private ToolStrip filterToolStrip;
        private SplitContainer splitContainer;
        private WebBrowser reportBrowser;
        private SaveFileDialog saveFileDialog;
        private ToolStripButton reportButton;
        private ToolStripButton excelButton;
        private EasyCompletionToolStripComboBox stationGroupComboBox;
        private EasyCompletionToolStripComboBox unionComboBox;
        private ToolStripButton pdfButton;
        private ToolStripLabel fromStationLabel;
        private EasyCompletionToolStripComboBox stationComboBox;
        private ToolStrip dateToolStrip;
        private ToolStripLabel fromDateLabel;
        private ToolStripLabel toDateLabel;
        private ToolStripLabel periodLabel;
        private ToolStripComboBox periodComboBox;
        private ToolStripComboBox filterTypeComboBox;
        private EasyCompletionToolStripComboBox taxUnionComboBox;
        private ToolStripLabel ficheLabel;
        private ValdaLor.ToolStripEasyDateTime fromDatePicker;
        private ValdaLor.ToolStripEasyDateTime toDatePicker;
        private ToolStripButton togglePanelButton;
        private ToolStripTextBox numberTextBox;
        private ToolStripLabel transitLabel;
        private EasyCompletionToolStripComboBox transitComboBox;
        private ToolStripLabel transitStationLabel;
        private EasyCompletionToolStripComboBox transitStationComboBox;
        private ToolStripButton toggleFiltersButton;
        private StatusStrip columnsStatusStrip;
        private ToolStripButton selectAllButton;
        private ToolStripButton deselectAllButton;
        private ToolStripButton resetColumnsButton;
        /// <summary>
        /// The item order here acts as a contract. GenerateReport fills its values array by
        /// position, so list item i must match slot i there. The two sort lists hold the same items
        /// shifted by one, because item 0 is left out of them.
        /// </summary>
        private CheckedListBox columnsListBox;
        private Button generateButton;
        private ToolStripButton saveSettingsButton;
        private GroupBox sortGroupBox;
        private TableLayoutPanel sortTableLayout;
        private Button level2OrderButton;
        private ComboBox level1ComboBox;
        private ComboBox level2ComboBox;
        private Button level1OrderButton;
        private Label columnNameLabel;
        private Label orderLabel;
        private ToolTip toolTip;

        /// <summary>
        /// Direction of the first sort level. The setter also swaps the button's arrow image and
        /// its tooltip, so callers assign the property rather than the field to keep the button
        /// showing the current state.
        /// </summary>
        protected bool Level1Ascending
        {
            get { return this.level1Ascending; }
            set
            {
                this.level1Ascending = value;
                this.level1OrderButton.Image = value ? global::TelnoVik.Properties.Resources.up_1_16 : global::TelnoVik.Properties.Resources.down_1_16;
                this.toolTip.SetToolTip(this.level1OrderButton, value ? "صعودی" : "نزولی");
            }
        }

        /// <summary>
        /// Direction of the second sort level, kept in step with its button in the same way as
        /// Level1Ascending.
        /// </summary>
        protected bool Level2Ascending
        {
            get { return this.level2Ascending; }
            set
            {
                this.level2Ascending = value;
                this.level2OrderButton.Image = value ? global::TelnoVik.Properties.Resources.up_1_16 : global::TelnoVik.Properties.Resources.down_1_16;
                this.toolTip.SetToolTip(this.level2OrderButton, value ? "صعودی" : "نزولی");
            }
        }
        /// <summary>
        /// Header titles and cell rows of the last generated report. Every GenerateReport run
        /// replaces them, and the Excel export reads them again, so they stay null until the first
        /// report is built.
        /// </summary>
        private List<string> headers;
        private List<string[]> rows;
        /// <summary>
        /// Both directions start ascending. ApplyCustomSettings later overwrites them through the
        /// properties so the buttons match.
        /// </summary>
        private bool level1Ascending=true;
        private bool level2Ascending=true;

        /// <summary>
        /// The shared software font is applied after the designer setup, so it overrides the fonts
        /// set there, including the fixed Tahoma font on the sort table.
        /// </summary>
        public TransitReportForm()
        {
            InitializeComponent();
            ControlTools.SetFormFont(this);
            this.generateButton.Font = ControlTools.GetSoftwareFont();
            this.sortTableLayout.Font = Code.Utils.DisplayData.SoftwareFont;
        }
        
        void TransitReportForm_Load(object sender, EventArgs e)
        {
            // Selecting filter type 0 raises its SelectedIndexChanged handler, which leaves only
            // the union list visible. Period 0 leaves the date pickers untouched.
            this.filterTypeComboBox.SelectedIndex = 0;
            this.periodComboBox.SelectedIndex = 0;
            // PaperSize 1 selects index 1, which GenerateReport reads as portrait. PaperSize 2
            // selects index 0, which is landscape. Any other value leaves nothing selected, and
            // GenerateReport then falls back to landscape.
            if (Code.Utils.DisplayData.PaperSize == 1)
            {
                this.orientationComboBox.SelectedIndex = 1;
            }
            else if (Code.Utils.DisplayData.PaperSize == 2)
            {
                this.orientationComboBox.SelectedIndex = 0;
            }
            // The default range covers the month that ends today.
            this.fromDatePicker.Value = DateTime.Today.AddMonths(-1);
            this.toDatePicker.Value = DateTime.Today;
            if (Code.Utils.DisplayData.DateLanguage == 1)
            {
                this.fromDatePicker.UsePersianFormat = false;
                this.toDatePicker.UsePersianFormat = false;
            }
            // Every column starts checked. All columns except the first are copied into both sort
            // lists, so sort-list index k refers to column k+1.
            for (int i=0; i<this.columnsListBox.Items.Count; i++)
            {
                this.columnsListBox.SetItemChecked(i, true);
                if (i != 0)
                { 
                    this.level1ComboBox.Items.Add(this.columnsListBox.Items[i]);
                    this.level2ComboBox.Items.Add(this.columnsListBox.Items[i]);
                }
            }
            // Each filter list gets a placeholder at index 0. GenerateReport treats index 0, or no
            // selection at all, as "no filter", so these entries must be added before the database
            // rows.
            this.stationGroupComboBox.Items.Add("به همه ایستگاهها");
            this.stationComboBox.Items.Add("به همه ایستگاهها");
            this.unionComboBox.Items.Add("به همه تعاونی ها");
            this.taxUnionComboBox.Items.Add("به همه تعاونی ها");
            this.transitComboBox.Items.Add("به همه ایستگاهها");
            Code.Utils.OpenConnection();
            OleDbDataReader reader = new OleDbCommand("select EnNameFa, ID from StationGroup", DatabaseHelper.MainConnection).ExecuteReader();
            while (reader.Read())
            {
                // Each group row becomes a single ReportOption object that is added to both the
                // station group list and the station list.
                ReportOption groupOption = new ReportOption();
                groupOption.Title = reader["EnNameFa"].ToString();
                groupOption.Id = (int)reader["ID"];
                this.stationGroupComboBox.Items.Add(groupOption);
                this.stationComboBox.Items.Add(groupOption);
            }
            reader.Close();
            reader = new OleDbCommand("select UnionName, ID, TaxUnion from Union", DatabaseHelper.MainConnection).ExecuteReader();
            while (reader.Read())
            {
                ReportOption unionOption = new ReportOption();
                unionOption.Title = reader["UnionName"].ToString();
                unionOption.Id = (int)reader["ID"];
                this.unionComboBox.Items.Add(unionOption);
                // A union appears in the tax union list only when its TaxUnion text is non-empty.
                // That entry carries the union's own ID, with the TaxUnion text as its title.
                if (reader["TaxUnion"].ToString() != "")
                {
                    unionOption = new ReportOption();
                    unionOption.Title = reader["TaxUnion"].ToString();
                    unionOption.Id = (int)reader["ID"];
                    this.taxUnionComboBox.Items.Add(unionOption);
                }
            }
            reader.Close();
            reader = new OleDbCommand("select TransitStationName, ID from TransitStation", DatabaseHelper.MainConnection).ExecuteReader();
            while (reader.Read())
            {
                ReportOption transitOption = new ReportOption();
                transitOption.Title = reader["TransitStationName"].ToString();
                transitOption.Id = (int)reader["ID"];
                this.transitComboBox.Items.Add(transitOption);
            }
            reader.Close();
            // Saved settings are read before the connection is closed. They are keyed by the
            // form's Text, so changing the title detaches the form from its stored settings.
            CustomSort customSort = CustomSort.Get(this.Text);
            List<CustomShow> customShows = CustomShow.GetList(this.Text);
            DatabaseHelper.MainConnection.Close();
            // Setting index 0 on transitComboBox raises its handler, which fills the transit
            // station list with only its placeholder.
            this.stationGroupComboBox.SelectedIndex = 0;
            this.stationComboBox.SelectedIndex = 0;
            this.unionComboBox.SelectedIndex = 0;
            this.taxUnionComboBox.SelectedIndex = 0;
            this.transitComboBox.SelectedIndex = 0;
            // This runs last because it looks items up by text, so the column and sort lists must
            // already be filled.
            this.ApplyCustomSettings(customSort, customShows);
        }

        /// <summary>
        /// Without a saved sort, or when a saved name is no longer found (IndexOf returns -1), the
        /// levels fall back to indexes 1 and 2 of the sort lists, both ascending. Saved hidden
        /// columns are unchecked only when a saved sort exists and its UseCustomShow flag is set.
        /// Load has already checked every column, so only the listed ones end up unchecked.
        /// Directions are set through the properties so the buttons update.
        /// </summary>
        void ApplyCustomSettings(CustomSort sort, List<CustomShow> hiddenColumns)
        {
            int level1Index = 1;
            int level2Index = 2;
            bool level1Asc = true;
            bool level2Asc = true;
            if (sort != null)
            {   
                int index = this.level1ComboBox.Items.IndexOf(sort.Level1Name);
                if (index >= 0)
                {
                    level1Index = index;
                }
                level1Asc = sort.Level1Asc;
                index = this.level2ComboBox.Items.IndexOf(sort.Level2Name);
                if (index >= 0)
                {
                    level2Index = index;
                }
                level2Asc = sort.Level2Asc;
                if (sort.UseCustomShow)
                {
                    foreach (CustomShow column in hiddenColumns)
                    {
                        index = this.columnsListBox.Items.IndexOf(column.ColumnNameFa);
                        if (index >= 0)
                        {
                            this.columnsListBox.SetItemChecked(index, false);
                        }
                    }
                }
            }
            this.level1ComboBox.SelectedIndex = level1Index;
            this.Level1Ascending = level1Asc;
            this.level2ComboBox.SelectedIndex = level2Index;
            this.Level2Ascending = level2Asc;
        }

        /// <summary>
        /// Drops any bracketed suffix before mapping a name to a column. For example, "Amount
        /// (Rial)" has "(" at index 7, so Substring(0, 6) gives "Amount" and also removes the space
        /// before the bracket. A name that starts with "(" (index 0) is left unchanged.
        /// </summary>
        string GetOrderBy()
        {
            string level1Text = this.level1ComboBox.Text;
            string level2Text = this.level2ComboBox.Text;
            int index = level1Text.IndexOf("(");
            if (index > 0)
            {
                level1Text = level1Text.Substring(0, index - 1);
            }
            index = level2Text.IndexOf("(");
            if (index > 0)
            {
                level2Text = level2Text.Substring(0, index - 1);
            }
            string level1Column = GetSortColumn(level1Text);
            string level2Column = GetSortColumn(level2Text);
            // A level whose name does not map to a column is skipped. When both levels are
            // skipped, the result is empty and the query has no order by.
            if ((level1Column == "") && (level2Column == ""))
            {
                return "";
            }
            // The leading space is needed because the clause is appended straight after the filter
            // conditions. For example, level 1 F.BusNumber descending with level 2 F.SendDate
            // ascending gives " order by F.BusNumber Desc,F.SendDate".
            string orderBy = " order by ";
            if (level1Column != "")
            {
                orderBy += level1Column;
                if (!this.Level1Ascending)
                {
                    orderBy += " Desc";
                }
            }
            // The comma is added only when both levels produced a column.
            if ((level1Column != "") && (level2Column != ""))
            {
                orderBy += ",";
            }
            if (level2Column != "")
            {
                orderBy += level2Column;
                if (!this.Level2Ascending)
                {
                    orderBy += " Desc";
                }
            }
            return orderBy;
        }

        void printButton_Click(object sender, EventArgs e) 
        { 
            this.reportBrowser.ShowPrintDialog(); 
        }

        void printPreviewButton_Click(object sender, EventArgs e)
        {
            this.reportBrowser.ShowPrintPreviewDialog(); 
        }

        void pageSetupButton_Click(object sender, EventArgs e)
        {
            this.reportBrowser.ShowPageSetupDialog();
        }
        
        /// <summary>
        /// The toolbar report button, the large generate button and Ctrl+R all end up here.
        /// </summary>
        void reportButton_Click(object sender, EventArgs e)
        {
            GenerateReport();
        }
        
        void GenerateReport()
        {
            // With no checked column the method stops before touching headers and rows, so the
            // previous report's data remains available for export.
            int checkedCount = this.columnsListBox.CheckedItems.Count;
            if (checkedCount == 0)
            {
                ValdaLor.Controls.MessageBoxFa.Show("ستون مورد نظر را انتخاب کنید", "خطا", ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                return;
            }
            // The pickers' values are nullable. A null date adds no bound to the title and is
            // passed unchanged to GetDateCmd.
            DateTime? fromDate = this.fromDatePicker.Value;
            DateTime? toDate = this.toDatePicker.Value;
            this.headers = new List<string>();
            this.rows = new List<string[]>();
            // Only index 1 means portrait. Index 0 and no selection both give landscape.
            bool landscape = true;
            if (this.orientationComboBox.SelectedIndex == 1)
            {
                landscape = false;
            }
            string stationGroupFilter = "";
            string stationGroupTitle = "";
            // Every filter clause starts with " and " so the clauses can be chained after the
            // fixed where condition in any combination. Every title fragment starts with ",(" and
            // is joined the same way. If casting the selected item fails, the empty catch leaves
            // that filter off.
            if (this.stationGroupComboBox.SelectedIndex > 0)
            {
                try
                {
                    ReportOption option = (ReportOption)this.stationGroupComboBox.SelectedItem;
                    stationGroupFilter = " and (StationGroupID = " + option.Id.ToString() + ")";
                    stationGroupTitle = ",(" + option.Title;
                }
                catch { }
            }
            string stationFilter = "";
            string stationTitle = "";
            if (this.stationComboBox.SelectedIndex > 0)
            {
                try
                {
                    ReportOption option = (ReportOption)this.stationComboBox.SelectedItem;
                    stationFilter = " and (StationID = " + option.Id.ToString() + ")";
                    stationTitle = ",(" + option.Title;
                }
                catch { }
            }
            string transitFilter = "";
            string transitTitle = "";
            string transitStationTitle = "";
            // A chosen transit station takes precedence: it filters on TransitStationId alone.
            // Otherwise the chosen transit filters on TransitID. The station list only holds real
            // entries after a transit has been picked.
            if (this.transitComboBox.SelectedIndex > 0)
            {
                if (this.transitStationComboBox.SelectedIndex > 0)
                {
                    try
                    {
                        ReportOption option = (ReportOption)this.transitStationComboBox.SelectedItem;
                        transitFilter = " and (TransitStationId = " + option.Id.ToString() + ")";
                        transitStationTitle = ",(" + option.Title;
                    }
                    catch { }
                }
                else
                {
                    try
                    {
                        ReportOption option = (ReportOption)this.transitComboBox.SelectedItem;
                        transitFilter = " and (TransitID = " + option.Id.ToString() + ")";
                        transitTitle = ",(" + option.Title;
                    }
                    catch { }
                }
            }
            string unionFilter = "";
            int unionId = 0;
            string unionTitle = "";
            // Filter type 0 filters on UnionId and type 1 on TaxUnionId. Any other index matches
            // the typed text against BuelNumber. The title uses the list's Text rather than the
            // option's Title.
            if (this.filterTypeComboBox.SelectedIndex == 0)
            {
                if (this.unionComboBox.SelectedIndex > 0)
                {
                    unionTitle = ",(" + this.unionComboBox.Text;
                    try
                    {
                        // If the selected item is not a ReportOption, the id becomes -1 and the
                        // UnionId filter is still added with that value.
                        unionId = ((ReportOption)this.unionComboBox.SelectedItem).Id;
                    }
                    catch
                    {
                        unionId = -1;
                    }
                    unionFilter = " and (UnionId = " + unionId.ToString() + ")";
                }
            }
            else if (this.filterTypeComboBox.SelectedIndex == 1)
            {
                if (this.taxUnionComboBox.SelectedIndex > 0)
                {
                    unionTitle = ",(" + this.taxUnionComboBox.Text;
                    try
                    {
                        unionId = ((ReportOption)this.taxUnionComboBox.SelectedItem).Id;
                    }
                    catch
                    {
                        unionId = -1;
                    }
                    unionFilter = " and (TaxUnionId = " + unionId.ToString() + ")";
                }
            }
            else if (!string.IsNullOrEmpty(this.numberTextBox.Text))
            {
                unionTitle = ",(" + this.numberTextBox.Text.Trim();
                // Doubling single quotes keeps the SQL literal intact: O'Neil becomes 'O''Neil'.
                // The text is trimmed for both the title and the filter.
                unionFilter = " and (BuelNumber = '" + this.numberTextBox.Text.Trim().Replace("'", "''") + "')";
            }
            string reportTitle = stationGroupTitle + stationTitle + transitTitle + transitStationTitle + unionTitle;
            if (fromDate != null)
            {
                // Date bounds go into the title as localized dates written with Persian digits.
                reportTitle = reportTitle + " and Date >= " + PersianDateHelper.ToPersianDigits(PersianDateHelper.LocalizeDate(fromDate.Value));
            }
            if (toDate != null)
            {
                reportTitle = reportTitle + " and Date <= " + PersianDateHelper.ToPersianDigits(PersianDateHelper.LocalizeDate(toDate.Value));
            }
            OleDbDataReader reader;
            // Two footer cells. The second is replaced with the total, or the whole footer is
            // dropped, after the rows are read.
            string[] footer = new string[2] { "جمع", "جمع کل" }; 
            // Headers are the checked items in list order. The row loop below walks the list in
            // the same order, so headers and cells line up.
            foreach (object item in this.columnsListBox.CheckedItems)
            {
                this.headers.Add(item.ToString());
            }
            Code.Utils.OpenConnection();
            double totalAmount = 0;
            // The fixed condition keeps Event 0 with State 3 or 4. The filter clauses and the
            // order-by are appended after it, and GetDateCmd also receives the view name and both
            // dates.
            reader = Code.Utils.GetDateCmd("select where Event = 0 and (State = 3 or State = 4)" + unionFilter + stationGroupFilter + stationFilter + transitFilter + GetOrderBy(),
                "TransitFicheView", fromDate, toDate).ExecuteReader();
            // sameOwner records whether every row has the same BusStr. It stays true when no rows
            // are read.
            bool sameOwner = true;
            bool isFirstRow = true;
            string firstOwner = "";
            int row = 0;
            while (reader.Read())
            {
                row++;
                int colNum = 0;
                // The array is sized to the list's item count. The 20 assignments below fill slots
                // 0 to 19 in list order, and slot 0 is the running row number rather than a
                // database column. Adding a column to the list needs a matching assignment at the
                // same position.
                string[] values = new string[this.columnsListBox.Items.Count];
                values[colNum++] = row.ToString();
                values[colNum++] = reader["FicheNumber"].ToString();
                values[colNum++] = PersianDateHelper.LocalizeDateTime(DateTime.Parse(reader["Date"].ToString()));
                values[colNum++] = reader["StateStr"].ToString();
                values[colNum++] = reader["GStr"].ToString();
                // CreateDate is read twice: once through LocalizeDate and once through
                // FormatDateString, which fills the next slot.
                values[colNum++] = PersianDateHelper.LocalizeDate(DateTime.Parse(reader["CreateDate"].ToString()));
                values[colNum++] = PersianDateHelper.FormatDateString(DateTime.Parse(reader["CreateDate"].ToString()));
                values[colNum++] = reader["Proprieter"].ToString();
                values[colNum++] = reader["BusStr"].ToString();
                values[colNum++] = reader["BusNumber"].ToString();
                values[colNum++] = reader["SeType"].ToString();
                values[colNum++] = reader["BelNumber"].ToString();
                values[colNum++] = reader["Destination"].ToString();
                values[colNum++] = reader["GName"].ToString();
                values[colNum++] = reader["UnionName"].ToString();
                // AddHiddenChar is applied only to the driver and transit station names.
                values[colNum++] = StringTools.AddHiddenChar(reader["DriverName"].ToString());
                values[colNum++] = StringTools.AddHiddenChar(reader["TransitStationName"].ToString());
                values[colNum++] = reader["NightNumber"].ToString();
                values[colNum++] = reader["LastNightNumber"].ToString();
                values[colNum++] = Code.Utils.ToNumberString(double.Parse(reader["NightAmount"].ToString()), false);
                // Keeps the checked slots in order. For example, with columns 0, 2 and 5 checked,
                // rowValues is {values[0], values[2], values[5]}, and its length equals
                // headers.Count.
                int index = 0;
                string[] rowValues = new string[this.headers.Count];
                for (int i = 0; i < this.columnsListBox.Items.Count; i++)
                {
                    if (this.columnsListBox.GetItemChecked(i))
                    {
                        rowValues[index] = values[i];
                        index++;
                    }
                }
                this.rows.Add(rowValues);
                // The total sums NightAmount over every row read, whether or not that column is
                // shown.
                totalAmount += double.Parse(reader["NightAmount"].ToString());
                if (isFirstRow)
                {
                    firstOwner = reader["BusStr"].ToString();
                    isFirstRow = false;
                }
                if (firstOwner != reader["BusStr"].ToString())
                {
                    sameOwner = false;
                }
            }
            reader.Close();
            // The footer is kept only when all rows share one BusStr, the last list column is
            // checked, and more than one column is checked; its second cell then holds the total.
            // For example, amounts 100, 200 and 50 from one owner give a formatted 350. In every
            // other case the footer is null and the table is built without one.
            if (sameOwner)
            {
                if ((this.columnsListBox.GetItemChecked(this.columnsListBox.Items.Count - 1)) && (checkedCount>1) )
                {
                    footer[1] = Code.Utils.ToNumberString(totalAmount, false);
                }
                else
                {
                    footer = null;
                }
            }
            else
            {
                footer = null;
            }
            DatabaseHelper.MainConnection.Close();
            // The browser is refreshed before its DocumentText is replaced with the HTML built
            // from the title, headers, rows, footer and orientation.
            this.reportBrowser.Refresh();
            this.reportBrowser.DocumentText = ReportBuilder4.PrintDocumentBuilder.BuildTableWithFooter(reportTitle, this.headers, this.rows, footer, landscape, null);
        }

        /// <summary>
        /// Exports the stored headers and rows of the last report without querying again, so filter
        /// changes made after generating are not reflected. The export needs a shown document and
        /// at least one header.
        /// </summary>
        void excelButton_Click(object sender, EventArgs e)
        {
            if ((this.reportBrowser.DocumentText == "")||(this.headers.Count==0))
            {
                ValdaLor.Controls.MessageBoxFa.Show("فاقد اطلاعات", "خطا", ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Error);
                return;
            }
            if (this.saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                Code.Utils.ExportExcel(this.saveFileDialog.FileName, this.headers, this.rows);
            }
        }
        
        /// <summary>
        /// Only checks that the browser holds a document; the PDF export works from the browser
        /// itself.
        /// </summary>
        void pdfButton_Click(object sender, EventArgs e)
        {
            if (this.reportBrowser.DocumentText == "")
            {
                ValdaLor.Controls.MessageBoxFa.Show("فاقد اطلاعات", "خطا", ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Error);
                return;
            }
            Code.Utils.ExportPdf(this.reportBrowser);
        }
        
        /// <summary>
        /// Index 0 leaves the pickers alone. Any other index goes to SetDates, which receives both
        /// array slots by ref, each seeded with today, and the pickers take whatever it leaves
        /// there.
        /// </summary>
        void periodComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.periodComboBox.SelectedIndex > 0)
            {
                DateTime?[] dates = new DateTime?[2] { DateTime.Today, DateTime.Today };
                Code.Utils.SetDates(this.periodComboBox.SelectedIndex, ref dates[0], ref dates[1]);
                this.fromDatePicker.Value = dates[0];
                this.toDatePicker.Value = dates[1];
            }
        }
        
        /// <summary>
        /// Shows exactly one of the three filter inputs for the chosen type. GenerateReport
        /// branches on the same index, so the visible control is the one it reads.
        /// </summary>
        void filterTypeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.filterTypeComboBox.SelectedIndex == 0)
            {
                this.unionComboBox.Visible = true;
                this.taxUnionComboBox.Visible = this.numberTextBox.Visible = false;
            }
            else if (this.filterTypeComboBox.SelectedIndex == 1)
            {
                this.taxUnionComboBox.Visible = true;
                this.unionComboBox.Visible = this.numberTextBox.Visible = false;
            }
            else
            {
                this.numberTextBox.Visible = true;
                this.unionComboBox.Visible = this.taxUnionComboBox.Visible = false;
            }
        }
        
        /// <summary>
        /// Collapsing and hiding the left panel gives the browser the full width. The arrow icon
        /// flips to show which way the next click will go.
        /// </summary>
        void togglePanelButton_Click(object sender, EventArgs e)
        {
            if (this.splitContainer.Panel1Collapsed)
            {
                this.splitContainer.Panel1Collapsed = false;
                this.splitContainer.Panel1.Show();
                this.togglePanelButton.Image = global::TelnoVik.Properties.Resources.Right_1_16;
            }
            else
            {
                this.splitContainer.Panel1Collapsed = true;
                this.splitContainer.Panel1.Hide();
                this.togglePanelButton.Image = global::TelnoVik.Properties.Resources.Left_1_16;
            }
        }
        
        /// <summary>
        /// The station list is always reset to its placeholder first, so stations from a previously
        /// chosen transit never remain. A placeholder or empty selection (index 0 or -1) stops
        /// there. Otherwise the stations whose TransitID equals the selected option's Id are
        /// loaded.
        /// </summary>
        void transitComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {   
            this.transitStationComboBox.Items.Clear();
            this.transitStationComboBox.Items.Add("به همه ایستگاهها");
            this.transitStationComboBox.SelectedIndex = 0;
            if (this.transitComboBox.SelectedIndex <= 0)
            {
                return;
            }
            ReportOption selected = (ReportOption)this.transitComboBox.SelectedItem;
            Code.Utils.OpenConnection();
            OleDbDataReader reader = new OleDbCommand("select StationName, ID from TransitStation where TransitID=" + selected.Id.ToString(), DatabaseHelper.MainConnection).ExecuteReader();
            while (reader.Read())
            {
                ReportOption option = new ReportOption();
                option.Title = reader["StationName"].ToString();
                option.Id = (int)reader["ID"];
                this.transitStationComboBox.Items.Add(option);
            }
            reader.Close();
            DatabaseHelper.MainConnection.Close();
        }
        
        /// <summary>
        /// KeyPreview is set on the form, so these shortcuts arrive here before the focused control
        /// handles the keys.
        /// </summary>
        void TransitReportForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && (e.KeyCode == Keys.R))
            {
                this.reportButton_Click(sender, e);
            }
            else if (e.Control && (e.KeyCode == Keys.P))
            {
                this.reportBrowser.ShowPrintDialog();
            }
            else if (e.Control && (e.KeyCode == Keys.Q))
            {
                this.reportBrowser.ShowPrintPreviewDialog();
            }
            else if (e.Control && (e.KeyCode == Keys.X))
            {
                this.excelButton_Click(sender, e);
            }
            else if (e.Control && (e.KeyCode == Keys.T))
            {
                this.pdfButton_Click(sender, e);
            }
        }
        
        void selectAllButton_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < this.columnsListBox.Items.Count; i++)
            {
                this.columnsListBox.SetItemChecked(i, true);
            }
        }

        void deselectAllButton_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < this.columnsListBox.Items.Count; i++)
            {
                this.columnsListBox.SetItemChecked(i, false);
            }
        }

        /// <summary>
        /// Checks every column, then unchecks the saved hidden ones. Unlike ApplyCustomSettings, it
        /// does not require a saved sort or its UseCustomShow flag. The sort levels are left as
        /// they are.
        /// </summary>
        void resetColumnsButton_Click(object sender, EventArgs e)
        {
            List<CustomShow> hiddenColumns = CustomShow.GetList(this.Text);
            for (int i = 0; i < this.columnsListBox.Items.Count; i++)
            {
                this.columnsListBox.SetItemChecked(i, true);
            }
            foreach (CustomShow column in hiddenColumns)
            {
                int index = this.columnsListBox.Items.IndexOf(column.ColumnNameFa);
                if (index >= 0)
                {
                    this.columnsListBox.SetItemChecked(index, false);
                }
            }
        }

        /// <summary>
        /// Hides or shows both filter strips together, and the arrow swaps to match.
        /// </summary>
        void toggleFiltersButton_Click(object sender, EventArgs e)
        {
            if (this.filterToolStrip.Visible)
            {
                this.filterToolStrip.Visible = this.dateToolStrip.Visible = false;
                this.toggleFiltersButton.Image = global::TelnoVik.Properties.Resources.down_1_16;
            }
            else
            {
                this.filterToolStrip.Visible = this.dateToolStrip.Visible = true;
                this.toggleFiltersButton.Image = global::TelnoVik.Properties.Resources.up_1_16;
            }
        }

        void level1OrderButton_Click(object sender, EventArgs e)
        {
            this.Level1Ascending = !this.Level1Ascending;
        }

        void level2OrderButton_Click(object sender, EventArgs e)
        {
            this.Level2Ascending = !this.Level2Ascending;
        }
        
        /// <summary>
        /// Updates the sort record keyed by the form's Text, or inserts one when none exists. A new
        /// record takes the ID returned by Insert; an existing one keeps its ID and is updated.
        /// UseCustomShow is always set, so the hidden columns saved below apply on the next load.
        /// Level names are stored as the displayed text, which ApplyCustomSettings looks up again
        /// with IndexOf.
        /// </summary>
        void saveSettingsButton_Click(object sender, EventArgs e)
        {
            CustomSort existing = CustomSort.Get(this.Text);
            CustomSort sort = new CustomSort(0, this.Text);
            sort.Level1Name = this.level1ComboBox.Text;
            sort.Level1Asc = this.Level1Ascending;
            sort.Level2Name = this.level2ComboBox.Text;
            sort.Level2Asc = this.Level2Ascending;
            sort.UseCustomShow = true;
            if (existing == null)
            {
                sort.ID = CustomSort.Insert(sort);
            }
            else
            {
                sort.ID = existing.ID;
                CustomSort.Update(sort);
            }
            // Collects every unchecked column and hands the whole set to InsertGroup under the
            // form's Text.
            List<CustomShow> hiddenColumns = new List<CustomShow>();
            for (int i = 0; i < this.columnsListBox.Items.Count; i++)
            {
                if (!this.columnsListBox.GetItemChecked(i))
                {
                    CustomShow column = new CustomShow();
                    column.FormName = this.Text;
                    column.ColumnNameFa = (string)this.columnsListBox.Items[i];
                    hiddenColumns.Add(column);
                }
            }
            CustomShow.InsertGroup(this.Text, hiddenColumns);
            ValdaLor.Controls.MessageBoxFa.Show("تغییرات ذخیره گردید", "اعلام", ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
        }

        /// <summary>
        /// Maps a sort name to a table-qualified column. The string switch matches exactly,
        /// including case. Any name not listed returns "", which GetOrderBy treats as no sort for
        /// that level.
        /// </summary>
        string GetSortColumn(string columnName)
        {
            string result = "";
            switch (columnName)
            {
                case "ReceiptNumber":
                    result = "F.ReceiptNumber";
                    break;
                case "StationName":
                    result = "S.StationName";
                    break;
                case "BuelName":
                    result = "C.BuelName";
                    break;
                case "BuelNumber":
                    result = "F.BuelNumber";
                    break;
                case "DepartureNumber":
                    result = "F.DepartureNumber";
                    break;
                case "OptionalInvoice":
                    result = "F.OptionalInvoice";
                    break;
                case "GStr":
                    result = "CO.GroupName";
                    break;
                case "Proprieter":
                    result = "CO.NamePr";
                    break;
                case "DestinationDepartureName":
                    result = "D.DestinationDepartureName";
                    break;
                case "TaxUnionName":
                    result = "S.TaxUnionName";
                    break;
                case "TransitStationName":
                    result = "OL.TransitStationName";
                    break;
                case "BusStr":
                    result = "TO.TransitOwnerName";
                    break;
                case "BusNumber":
                    result = "F.BusNumber";
                    break;
                case "SendDate":
                    result = "F.SendDate";
                    break;
                case "DriverName":
                    result = "D.DriverName";
                    break;
                case "TransitId":
                    result = "OL.TransitId";
                    break;
                case "SoDate":
                    result = "F.SoDate";
                    break;
                case "TransitStationId":
                    result = "OL.TransitStationId";
                    break;
                case "EnNameFa":
                    result = "EN.EnNameFa";
                    break;
            }
            return result;
        }

		/// <summary>
		/// Disposes the designer container, which owns the tooltip, before the base form cleans up.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

        /// <summary>
        /// Creates and wires every control. The columnsListBox item order fixes the slot positions
        /// that GenerateReport relies on. taxUnionComboBox and numberTextBox start hidden to match
        /// filter type 0. KeyPreview turns on the keyboard shortcuts. The Text set here is the key
        /// for saved sort and column settings.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TransitReportForm));
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.columnsListBox = new System.Windows.Forms.CheckedListBox();
            this.sortGroupBox = new System.Windows.Forms.GroupBox();
            this.sortTableLayout = new System.Windows.Forms.TableLayoutPanel();
            this.level2OrderButton = new System.Windows.Forms.Button();
            this.level1ComboBox = new System.Windows.Forms.ComboBox();
            this.level2ComboBox = new System.Windows.Forms.ComboBox();
            this.level1OrderButton = new System.Windows.Forms.Button();
            this.columnNameLabel = new System.Windows.Forms.Label();
            this.orderLabel = new System.Windows.Forms.Label();
            this.generateButton = new System.Windows.Forms.Button();
            this.columnsStatusStrip = new System.Windows.Forms.StatusStrip();
            this.selectAllButton = new System.Windows.Forms.ToolStripButton();
            this.deselectAllButton = new System.Windows.Forms.ToolStripButton();
            this.resetColumnsButton = new System.Windows.Forms.ToolStripButton();
            this.saveSettingsButton = new System.Windows.Forms.ToolStripButton();
            this.reportBrowser = new System.Windows.Forms.WebBrowser();
            this.dateToolStrip = new System.Windows.Forms.ToolStrip();
            this.togglePanelButton = new System.Windows.Forms.ToolStripButton();
            this.transitLabel = new System.Windows.Forms.ToolStripLabel();
            this.transitComboBox = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            this.transitStationLabel = new System.Windows.Forms.ToolStripLabel();
            this.transitStationComboBox = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            this.fromDateLabel = new System.Windows.Forms.ToolStripLabel();
            this.fromDatePicker = new ValdaLor.ToolStripEasyDateTime();
            this.toDateLabel = new System.Windows.Forms.ToolStripLabel();
            this.toDatePicker = new ValdaLor.ToolStripEasyDateTime();
            this.periodLabel = new System.Windows.Forms.ToolStripLabel();
            this.periodComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.filterToolStrip = new System.Windows.Forms.ToolStrip();
            this.ficheLabel = new System.Windows.Forms.ToolStripLabel();
            this.stationGroupComboBox = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            this.fromStationLabel = new System.Windows.Forms.ToolStripLabel();
            this.stationComboBox = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            this.filterTypeComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.unionComboBox = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            this.taxUnionComboBox = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            this.numberTextBox = new System.Windows.Forms.ToolStripTextBox();
            this.mainToolStrip = new System.Windows.Forms.ToolStrip();
            this.printButton = new System.Windows.Forms.ToolStripButton();
            this.printPreviewButton = new System.Windows.Forms.ToolStripButton();
            this.pageSetupButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.orientationComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.reportButton = new System.Windows.Forms.ToolStripButton();
            this.excelButton = new System.Windows.Forms.ToolStripButton();
            this.pdfButton = new System.Windows.Forms.ToolStripButton();
            this.toggleFiltersButton = new System.Windows.Forms.ToolStripButton();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            this.sortGroupBox.SuspendLayout();
            this.sortTableLayout.SuspendLayout();
            this.columnsStatusStrip.SuspendLayout();
            this.dateToolStrip.SuspendLayout();
            this.filterToolStrip.SuspendLayout();
            this.mainToolStrip.SuspendLayout();
            this.SuspendLayout();

            this.saveFileDialog.FileName = "گزارش حواله وضعیت ایستگاه ها";
            this.saveFileDialog.Filter = "فایل اکسل (*.xml)|*.xml";

            this.splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer.FixedPanel = FixedPanel.Panel1;
            this.splitContainer.Name = "splitContainer";
            // 
            // splitContainer.Panel1
            // 
            this.splitContainer.Panel1.Controls.Add(this.columnsListBox);
            this.splitContainer.Panel1.Controls.Add(this.sortGroupBox);
            this.splitContainer.Panel1.Controls.Add(this.generateButton);
            this.splitContainer.Panel1.Controls.Add(this.columnsStatusStrip);
            this.splitContainer.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // splitContainer.Panel2
            // 
            this.splitContainer.Panel2.Controls.Add(this.reportBrowser);
            this.splitContainer.Panel2.RightToLeft = RightToLeft.Yes;
            this.splitContainer.Size = new System.Drawing.Size(1370, 319);
            this.splitContainer.SplitterDistance = 200;
            this.splitContainer.Location = new System.Drawing.Point(0, 75);
            this.splitContainer.TabIndex = 11;

            this.columnsListBox.Dock = DockStyle.Fill;
            this.columnsListBox.FormattingEnabled = true;
            this.columnsListBox.Items.AddRange(new object[] {
            "شماره حواله",
            "نوع وضعیت ایستگاه",
            "نوع گروه",
            "تاریخ حواله",
            "موجودی شب",
            "تاریخ ارسال به ایستگاه",
            "ساعت ارسال به ایستگاه",
            "خط",
            "شماره خودرو",
            "شماره صندلی",
            "مقصد",
            "شرکت",
            "بهره بردار",
            "نام مالک خودرو",
            "نام راننده",
            "نام ایستگاه مبدا",
            "شماره پیشخوان",
            "شماره پیشخوان قبلی",
            "موجودی شب حواله ایستگاه مبدا",
            "هزینه تخلیه و بارگیری" });
            this.columnsListBox.Location = new System.Drawing.Point(0, 171);
            this.columnsListBox.Name = "columnsListBox";
            this.columnsListBox.Size = new System.Drawing.Size(200, 126);
            this.columnsListBox.TabIndex = 10;

            this.sortGroupBox.AutoSize = true;
            this.sortGroupBox.Controls.Add(this.sortTableLayout);
            this.sortGroupBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.sortGroupBox.Location = new System.Drawing.Point(0, 60);
            this.sortGroupBox.Name = "sortGroupBox";
            this.sortGroupBox.Size = new System.Drawing.Size(200, 111);
            this.sortGroupBox.TabIndex = 32;
            this.sortGroupBox.TabStop = false;
            this.sortGroupBox.Text = "مرتب سازی بر اساس";

            this.sortTableLayout.AutoSize = true;
            this.sortTableLayout.ColumnCount = 2;
            this.sortTableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.sortTableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.sortTableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.sortTableLayout.Controls.Add(this.level2OrderButton, 1, 2);
            this.sortTableLayout.Controls.Add(this.level1ComboBox, 0, 1);
            this.sortTableLayout.Controls.Add(this.level2ComboBox, 0, 2);
            this.sortTableLayout.Controls.Add(this.level1OrderButton, 1, 1);
            this.sortTableLayout.Controls.Add(this.columnNameLabel, 0, 0);
            this.sortTableLayout.Controls.Add(this.orderLabel, 1, 0);
            this.sortTableLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sortTableLayout.Font = new System.Drawing.Font("Tahoma", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sortTableLayout.Location = new System.Drawing.Point(3, 17);
            this.sortTableLayout.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.sortTableLayout.Name = "sortTableLayout";
            this.sortTableLayout.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.sortTableLayout.RowCount = 3;
            this.sortTableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25.0F));
            this.sortTableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30.0F));
            this.sortTableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30.0F));
            this.sortTableLayout.Size = new System.Drawing.Size(194, 91);
            this.sortTableLayout.TabIndex = 23;
            this.level2OrderButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.level2OrderButton.Image = global::TelnoVik.Properties.Resources.up_1_16;
            this.level2OrderButton.Location = new System.Drawing.Point(1, 59);
            this.level2OrderButton.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.level2OrderButton.Name = "level2OrderButton";
            this.level2OrderButton.Size = new System.Drawing.Size(48, 28);
            this.level2OrderButton.TabIndex = 32;
            this.level2OrderButton.UseVisualStyleBackColor = true;
            this.level2OrderButton.Click += new EventHandler(this.level2OrderButton_Click);
            this.level1ComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.level1ComboBox.DropDownHeight = 300;
            this.level1ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.level1ComboBox.DropDownWidth = 142;
            this.level1ComboBox.FormattingEnabled = true;
            this.level1ComboBox.IntegralHeight = false;
            this.level1ComboBox.Location = new System.Drawing.Point(51, 29);
            this.level1ComboBox.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.level1ComboBox.Name = "level1ComboBox";
            this.level1ComboBox.Size = new System.Drawing.Size(142, 22);
            this.level1ComboBox.TabIndex = 30;
            this.level2ComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.level2ComboBox.DropDownHeight = 300;
            this.level2ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.level2ComboBox.FormattingEnabled = true;
            this.level2ComboBox.IntegralHeight = false;
            this.level2ComboBox.Location = new System.Drawing.Point(51, 59);
            this.level2ComboBox.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.level2ComboBox.Name = "level2ComboBox";
            this.level2ComboBox.Size = new System.Drawing.Size(142, 22);
            this.level2ComboBox.TabIndex = 29;
            this.level1OrderButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.level1OrderButton.Image = global::TelnoVik.Properties.Resources.up_1_16;
            this.level1OrderButton.Location = new System.Drawing.Point(1, 29);
            this.level1OrderButton.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.level1OrderButton.Name = "level1OrderButton";
            this.level1OrderButton.Size = new System.Drawing.Size(48, 28);
            this.level1OrderButton.TabIndex = 31;
            this.level1OrderButton.UseVisualStyleBackColor = true;
            this.level1OrderButton.Click += new EventHandler(this.level1OrderButton_Click);
            this.columnNameLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.columnNameLabel.Location = new System.Drawing.Point(53, 3);
            this.columnNameLabel.Name = "columnNameLabel";
            this.columnNameLabel.Size = new System.Drawing.Size(138, 25);
            this.columnNameLabel.TabIndex = 34;
            this.columnNameLabel.Text = "نام ستون";
            this.columnNameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.orderLabel.AutoSize = true;
            this.orderLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.orderLabel.Location = new System.Drawing.Point(1, 4);
            this.orderLabel.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.orderLabel.Name = "orderLabel";
            this.orderLabel.Size = new System.Drawing.Size(48, 23);
            this.orderLabel.TabIndex = 35;
            this.orderLabel.Text = "ترتیب";
            this.orderLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            this.generateButton.Dock = System.Windows.Forms.DockStyle.Top;
            this.generateButton.Image = global::TelnoVik.Properties.Resources.Report_48;
            this.generateButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.generateButton.Location = new System.Drawing.Point(0, 0);
            this.generateButton.Name = "generateButton";
            this.generateButton.Size = new System.Drawing.Size(200, 60);
            this.generateButton.TabIndex = 29;
            this.generateButton.Text = "گزارشات";
            this.generateButton.UseVisualStyleBackColor = true;
            this.generateButton.Click += new System.EventHandler(this.reportButton_Click);

            this.columnsStatusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.selectAllButton,
            this.deselectAllButton,
            this.resetColumnsButton,
            this.saveSettingsButton});
            this.columnsStatusStrip.Location = new System.Drawing.Point(0, 297);
            this.columnsStatusStrip.Name = "columnsStatusStrip";
            this.columnsStatusStrip.ShowItemToolTips = true;
            this.columnsStatusStrip.Size = new System.Drawing.Size(200, 22);
            this.columnsStatusStrip.TabIndex = 28;
            this.columnsStatusStrip.Text = "statusStrip1";

            this.selectAllButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.selectAllButton.Image = global::TelnoVik.Properties.Resources.SelectAll_16;
            this.selectAllButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.selectAllButton.Name = "selectAllButton";
            this.selectAllButton.Size = new System.Drawing.Size(23, 20);
            this.selectAllButton.ToolTipText = "همه ستون ها";
            this.selectAllButton.Click += new System.EventHandler(this.selectAllButton_Click);

            this.deselectAllButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.deselectAllButton.Image = global::TelnoVik.Properties.Resources.DeselectAll_16;
            this.deselectAllButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.deselectAllButton.Name = "deselectAllButton";
            this.deselectAllButton.Size = new System.Drawing.Size(23, 20);
            this.deselectAllButton.ToolTipText = "هیچ کدام";
            this.deselectAllButton.Click += new System.EventHandler(this.deselectAllButton_Click);

            this.resetColumnsButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.resetColumnsButton.Image = global::TelnoVik.Properties.Resources.SelectDefault_16;
            this.resetColumnsButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.resetColumnsButton.Name = "resetColumnsButton";
            this.resetColumnsButton.Size = new System.Drawing.Size(23, 20);
            this.resetColumnsButton.ToolTipText = "تنظیم مجدد";
            this.resetColumnsButton.Click += new System.EventHandler(this.resetColumnsButton_Click);

            this.saveSettingsButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.saveSettingsButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.saveSettingsButton.Image = global::TelnoVik.Properties.Resources.Save_16;
            this.saveSettingsButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.saveSettingsButton.Name = "saveSettingsButton";
            this.saveSettingsButton.Size = new System.Drawing.Size(23, 20);
            this.saveSettingsButton.ToolTipText = "ذخیره تغییرات";
            this.saveSettingsButton.Click += new System.EventHandler(this.saveSettingsButton_Click);

            this.reportBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportBrowser.Location = new System.Drawing.Point(0, 0);
            this.reportBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.reportBrowser.Name = "reportBrowser";
            this.reportBrowser.Size = new System.Drawing.Size(1166, 319);
            this.reportBrowser.TabIndex = 9;

            this.dateToolStrip.Font = new System.Drawing.Font("Tahoma", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.togglePanelButton,
            this.transitLabel,
            this.transitComboBox,
            this.transitStationLabel,
            this.transitStationComboBox,
            this.fromDateLabel,
            this.fromDatePicker,
            this.toDateLabel,
            this.toDatePicker,
            this.periodLabel,
            this.periodComboBox});
            this.dateToolStrip.Location = new System.Drawing.Point(0, 50);
            this.dateToolStrip.Name = "dateToolStrip";
            this.dateToolStrip.Size = new System.Drawing.Size(1370, 25);
            this.dateToolStrip.TabIndex = 12;
            this.dateToolStrip.Text = "toolStrip2";

            this.togglePanelButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.togglePanelButton.Image = global::TelnoVik.Properties.Resources.Right_1_16;
            this.togglePanelButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.togglePanelButton.Name = "togglePanelButton";
            this.togglePanelButton.Size = new System.Drawing.Size(23, 22);
            this.togglePanelButton.Click += new System.EventHandler(this.togglePanelButton_Click);

            this.transitLabel.Name = "transitLabel";
            this.transitLabel.Size = new System.Drawing.Size(33, 22);
            this.transitLabel.Text = "ایستگاه:";

            this.transitComboBox.AccessibleName = "ایستگاه مبدا";
            this.transitComboBox.DropDownHeight = 300;
            this.transitComboBox.DropDownWidth = 150;
            this.transitComboBox.FlatStyle = FlatStyle.Standard;
            this.transitComboBox.Font = new System.Drawing.Font("Tahoma", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.transitComboBox.HighlightMatches = false;
            this.transitComboBox.IntegralHeight = false;
            this.transitComboBox.MatchingMethod = StringMatchingMethod.UseRegexs;
            this.transitComboBox.Name = "transitComboBox";
            this.transitComboBox.Size = new System.Drawing.Size(110, 25);
            this.transitComboBox.SelectedIndexChanged += new System.EventHandler(this.transitComboBox_SelectedIndexChanged);
            
            this.transitStationLabel.Name = "transitStationLabel";
            this.transitStationLabel.Size = new System.Drawing.Size(45, 22);
            this.transitStationLabel.Text = "ایستگاه:";

            this.transitStationComboBox.AccessibleName = "مقصد";
            this.transitStationComboBox.DropDownHeight = 300;
            this.transitStationComboBox.DropDownWidth = 150;
            this.transitStationComboBox.FlatStyle = FlatStyle.Standard;
            this.transitStationComboBox.Font = new System.Drawing.Font("Tahoma", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.transitStationComboBox.HighlightMatches = false;
            this.transitStationComboBox.IntegralHeight = false;
            this.transitStationComboBox.MatchingMethod = StringMatchingMethod.UseRegexs;
            this.transitStationComboBox.Name = "transitStationComboBox";
            this.transitStationComboBox.Size = new System.Drawing.Size(110, 25);

            this.fromDateLabel.Name = "fromDateLabel";
            this.fromDateLabel.Size = new System.Drawing.Size(44, 22);
            this.fromDateLabel.Text = "برای";

            this.fromDatePicker.AccessibleName = "تاریخ حواله";
            this.fromDatePicker.BackColor = System.Drawing.SystemColors.Window;
            this.fromDatePicker.CalendarRightToLeft = RightToLeft.Yes;
            this.fromDatePicker.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.fromDatePicker.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fromDatePicker.ForeColor = System.Drawing.SystemColors.WindowText;
            this.fromDatePicker.Name = "fromDatePicker";
            this.fromDatePicker.RightToLeft = RightToLeft.No;
            this.fromDatePicker.Size = new System.Drawing.Size(100, 22);
            this.fromDatePicker.UsePersianFormat = true;

            this.toDateLabel.Name = "toDateLabel";
            this.toDateLabel.Size = new System.Drawing.Size(44, 22);
            this.toDateLabel.Text = "تا تاریخ";

            this.toDatePicker.AccessibleName = "تاریخ حواله";
            this.toDatePicker.BackColor = System.Drawing.SystemColors.Window;
            this.toDatePicker.CalendarRightToLeft = RightToLeft.Yes;
            this.toDatePicker.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.toDatePicker.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toDatePicker.ForeColor = System.Drawing.SystemColors.WindowText;
            this.toDatePicker.Name = "toDatePicker";
            this.toDatePicker.RightToLeft = RightToLeft.No;
            this.toDatePicker.Size = new System.Drawing.Size(100, 22);
            this.toDatePicker.UsePersianFormat = true;

            this.periodLabel.Name = "periodLabel";
            this.periodLabel.Size = new System.Drawing.Size(61, 22);
            this.periodLabel.Text = "گزارش:";

            this.periodComboBox.AccessibleName = "گزارش حواله وضعیت 3";
            this.periodComboBox.AutoSize = false;
            this.periodComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.periodComboBox.FlatStyle = FlatStyle.Standard;
            this.periodComboBox.Font = new System.Drawing.Font("Tahoma", 9F);
            this.periodComboBox.Items.AddRange(new object[] {
            "هیچ کدام",
            "امروز",
            "دیروز",
            "یک هفته گذشته",
            "یک هفته آینده",
            "یک ماه گذشته",
            "یک ماه آینده",
            "یک سال گذشته"});
            this.periodComboBox.Name = "periodComboBox";
            this.periodComboBox.Size = new System.Drawing.Size(80, 22);
            this.periodComboBox.SelectedIndexChanged += new EventHandler(this.periodComboBox_SelectedIndexChanged);

            this.filterToolStrip.Font = new System.Drawing.Font("Tahoma", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.filterToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ficheLabel,
            this.stationGroupComboBox,
            this.fromStationLabel,
            this.stationComboBox,
            this.filterTypeComboBox,
            this.unionComboBox,
            this.taxUnionComboBox,
            this.numberTextBox});
            this.filterToolStrip.Location = new System.Drawing.Point(0, 25);
            this.filterToolStrip.Name = "filterToolStrip";
            this.filterToolStrip.Size = new System.Drawing.Size(1370, 25);
            this.filterToolStrip.TabIndex = 9;
            this.filterToolStrip.Text = "toolStrip1";

            this.ficheLabel.Name = "ficheLabel";
            this.ficheLabel.Size = new System.Drawing.Size(53, 22);
            this.ficheLabel.Text = "حواله های";

            this.stationGroupComboBox.AccessibleName = "مبدا";
            this.stationGroupComboBox.DropDownHeight = 300;
            this.stationGroupComboBox.DropDownWidth = 150;
            this.stationGroupComboBox.FlatStyle = FlatStyle.Standard;
            this.stationGroupComboBox.Font = new System.Drawing.Font("Tahoma", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.stationGroupComboBox.HighlightMatches = false;
            this.stationGroupComboBox.IntegralHeight = false;
            this.stationGroupComboBox.MatchingMethod = StringMatchingMethod.UseRegexs;
            this.stationGroupComboBox.Name = "stationGroupComboBox";
            this.stationGroupComboBox.Size = new System.Drawing.Size(110, 25);

            this.fromStationLabel.Name = "fromStationLabel";
            this.fromStationLabel.Size = new System.Drawing.Size(61, 22);
            this.fromStationLabel.Text = "از ایستگاه";

            this.stationComboBox.AccessibleName = "مقصد";
            this.stationComboBox.DropDownHeight = 300;
            this.stationComboBox.DropDownWidth = 150;
            this.stationComboBox.FlatStyle = FlatStyle.Standard;
            this.stationComboBox.Font = new System.Drawing.Font("Tahoma", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.stationComboBox.HighlightMatches = false;
            this.stationComboBox.IntegralHeight = false;
            this.stationComboBox.MatchingMethod = StringMatchingMethod.UseRegexs;
            this.stationComboBox.Name = "stationComboBox";
            this.stationComboBox.Size = new System.Drawing.Size(110, 25);

            this.filterTypeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.filterTypeComboBox.FlatStyle = FlatStyle.Standard;
            this.filterTypeComboBox.Font = new System.Drawing.Font("Tahoma", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.filterTypeComboBox.Items.AddRange(new object[] {
            "تعاونی بهره بردار",
            "تعاونی مالک",
            "شماره فاکتور"});
            this.filterTypeComboBox.Name = "filterTypeComboBox";
            this.filterTypeComboBox.Size = new System.Drawing.Size(100, 25);
            this.filterTypeComboBox.SelectedIndexChanged += new System.EventHandler(this.filterTypeComboBox_SelectedIndexChanged);

            this.unionComboBox.AccessibleName = "تعاونی بهره بردار";
            this.unionComboBox.DropDownHeight = 300;
            this.unionComboBox.DropDownWidth = 290;
            this.unionComboBox.FlatStyle = FlatStyle.Standard;
            this.unionComboBox.Font = new System.Drawing.Font("Tahoma", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.unionComboBox.HighlightMatches = false;
            this.unionComboBox.IntegralHeight = false;
            this.unionComboBox.MatchingMethod = StringMatchingMethod.UseRegexs;
            this.unionComboBox.Name = "unionComboBox";
            this.unionComboBox.Size = new System.Drawing.Size(200, 25);

            this.taxUnionComboBox.AccessibleName = "تعاونی مالک";
            this.taxUnionComboBox.DropDownHeight = 300;
            this.taxUnionComboBox.DropDownWidth = 200;
            this.taxUnionComboBox.FlatStyle = FlatStyle.Standard;
            this.taxUnionComboBox.Font = new System.Drawing.Font("Tahoma", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.taxUnionComboBox.HighlightMatches = false;
            this.taxUnionComboBox.IntegralHeight = false;
            this.taxUnionComboBox.MatchingMethod = StringMatchingMethod.UseRegexs;
            this.taxUnionComboBox.Name = "taxUnionComboBox";
            this.taxUnionComboBox.Size = new System.Drawing.Size(200, 25);
            this.taxUnionComboBox.Visible = false;

            this.numberTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numberTextBox.Font = new System.Drawing.Font("Tahoma", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numberTextBox.Name = "numberTextBox";
            this.numberTextBox.Size = new System.Drawing.Size(200, 25);
            this.numberTextBox.Visible = false;

            this.mainToolStrip.Font = new System.Drawing.Font("Tahoma", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mainToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.printButton,
            this.printPreviewButton,
            this.pageSetupButton,
            this.toolStripSeparator1,
            this.orientationComboBox,
            this.reportButton,
            this.excelButton,
            this.pdfButton,
            this.toggleFiltersButton});
            this.mainToolStrip.Location = new System.Drawing.Point(0, 0);
            this.mainToolStrip.Name = "mainToolStrip";
            this.mainToolStrip.Size = new System.Drawing.Size(1370, 25);
            this.mainToolStrip.TabIndex = 7;
            this.mainToolStrip.Text = "toolStrip1";

            this.printButton.Image = global::TelnoVik.Properties.Resources.Print_16;
            this.printButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.printButton.Name = "printButton";
            this.printButton.Size = new System.Drawing.Size(49, 22);
            this.printButton.Text = "چاپ";
            this.printButton.ToolTipText = "چاپ (ctrl+p)";
            this.printButton.Click += new System.EventHandler(this.printButton_Click);

            this.printPreviewButton.Image = global::TelnoVik.Properties.Resources.PrintPreview_16;
            this.printPreviewButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.printPreviewButton.Name = "printPreviewButton";
            this.printPreviewButton.Size = new System.Drawing.Size(87, 22);
            this.printPreviewButton.Text = "پیش نمایش";
            this.printPreviewButton.ToolTipText = "پیش نمایش (ctrl+Q)";
            this.printPreviewButton.Click += new System.EventHandler(this.printPreviewButton_Click);

            this.pageSetupButton.Image = global::TelnoVik.Properties.Resources.PrintSetup_16;
            this.pageSetupButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.pageSetupButton.Name = "pageSetupButton";
            this.pageSetupButton.Size = new System.Drawing.Size(101, 22);
            this.pageSetupButton.Text = "تنظیمات چاپ";
            this.pageSetupButton.Click += new System.EventHandler(this.pageSetupButton_Click);

            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);

            this.orientationComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.orientationComboBox.FlatStyle = FlatStyle.Standard;
            this.orientationComboBox.Font = new System.Drawing.Font("Tahoma", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.orientationComboBox.Items.AddRange(new object[] {
            "افقی",
            "عمودی"});
            this.orientationComboBox.Name = "orientationComboBox";
            this.orientationComboBox.Size = new System.Drawing.Size(75, 25);

            this.reportButton.Image = global::TelnoVik.Properties.Resources.Report_16;
            this.reportButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.reportButton.Name = "reportButton";
            this.reportButton.Size = new System.Drawing.Size(60, 22);
            this.reportButton.Text = "گزارش";
            this.reportButton.ToolTipText = "تولید گزارش";
            this.reportButton.Click += new System.EventHandler(this.reportButton_Click);

            this.excelButton.Image = global::TelnoVik.Properties.Resources.Excel_16;
            this.excelButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.excelButton.Name = "excelButton";
            this.excelButton.Size = new System.Drawing.Size(102, 22);
            this.excelButton.Text = "اکسل (ctrl+x)";
            this.excelButton.ToolTipText = "اکسل (ctrl+x)";
            this.excelButton.Click += new System.EventHandler(this.excelButton_Click);

            this.pdfButton.Image = global::TelnoVik.Properties.Resources.Pdf_16;
            this.pdfButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.pdfButton.Name = "pdfButton";
            this.pdfButton.Size = new System.Drawing.Size(92, 22);
            this.pdfButton.Text = "پی دی اف";
            this.pdfButton.ToolTipText = "پی دی اف (Ctrl+t)";
            this.pdfButton.Click += new System.EventHandler(this.pdfButton_Click);

            this.toggleFiltersButton.Alignment = ToolStripItemAlignment.Right;
            this.toggleFiltersButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toggleFiltersButton.Image = global::TelnoVik.Properties.Resources.up_1_16;
            this.toggleFiltersButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toggleFiltersButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toggleFiltersButton.Name = "toggleFiltersButton";
            this.toggleFiltersButton.Size = new System.Drawing.Size(23, 22);
            this.toggleFiltersButton.Click += new System.EventHandler(this.toggleFiltersButton_Click);

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1370, 394);
            this.Controls.Add(this.splitContainer);
            this.Controls.Add(this.dateToolStrip);
            this.Controls.Add(this.filterToolStrip);
            this.Controls.Add(this.mainToolStrip);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmTransitState3";
            this.Text = "حواله وضعیت ایستگاه ها";
            this.Load += new System.EventHandler(this.TransitReportForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(TransitReportForm_KeyDown);

            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel1.PerformLayout();
            this.splitContainer.Panel2.ResumeLayout(false);
            this.splitContainer.ResumeLayout(false);
            this.sortGroupBox.ResumeLayout(false);
            this.sortGroupBox.PerformLayout();
            this.sortTableLayout.ResumeLayout(false);
            this.sortTableLayout.PerformLayout();
            this.columnsStatusStrip.ResumeLayout(false);
            this.columnsStatusStrip.PerformLayout();
            this.dateToolStrip.ResumeLayout(false);
            this.dateToolStrip.PerformLayout();
            this.filterToolStrip.ResumeLayout(false);
            this.filterToolStrip.PerformLayout();
            this.mainToolStrip.ResumeLayout(false);
            this.mainToolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// A filter-list entry that pairs a database ID with a display title. ToString returns
        /// Title, which the combo boxes display and which their Text property reflects.
        /// </summary>
        class ReportOption
        {
            public int Id;
            public string Title;
            public override string ToString()
            {
                return this.Title;
            }
        }
    }
}
