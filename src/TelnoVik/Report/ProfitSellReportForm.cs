/*
 * Builds a sales and profit report for one user and shows it as an HTML table in the embedded
 * browser, from which it can be printed or exported to Excel or PDF. On load the form picks
 * defaults, reads the user's prior balance and any saved grouping and hidden-column settings, then
 * builds the first report. The filter box chooses the builder: index 0 runs
 * ConfilictedCreateButton_Click with no date arguments, and any other index runs
 * CreateButton_Click with the two date pickers. Both read rows through GetDateCmd and fill a
 * twelve-slot array ordered like ColumnsCheckedListBox. They keep only the checked slots and store
 * columns and rows in fields that the Excel export reuses. Group captions resolve to reader fields
 * through ColumnField, and the save button stores grouping and unchecked columns keyed by the form
 * title.
 */
namespace TelnoVik.Report {
    using System;
    using System.Collections.Generic;
    using System.Data.OleDb;
    using System.Windows.Forms;

    public partial class ProfitSellReportForm : ValdaLor.Forms.LocalForm {
        #region Variables

        /// <summary>
        /// Appended to the title of both report kinds; set only by the constructor.
        /// </summary>
        private string userName = "";
        /// <summary>
        /// Captions of the checked columns from the last build that got past the empty-selection
        /// check, in list order. It stays null until then, and the Excel export reads it instead of
        /// the browser.
        /// </summary>
        private List<string> reportColumns;
        /// <summary>
        /// One array per reader row, holding only the checked cells, in the same order and of the
        /// same length as reportColumns.
        /// </summary>
        private List<string[]> reportRows;

        /// <summary>
        /// Concatenated as an integer into the users query and into both select field lists.
        /// </summary>
        private int userId;
        /// <summary>
        /// Backing flags of Level1Ascending and Level2Ascending. Their setters also swap the arrow
        /// image and tooltip of the matching button, so assign through the properties to keep the
        /// buttons in step.
        /// </summary>
        private bool level1Ascending = true;
        private bool level2Ascending = true;

        /// <summary>
        /// Read from the users row's wm column at load; it stays 0 when no row matches, and any
        /// value not above 0 removes both debt header rows from the report.
        /// </summary>
        private double previousDebt;

        #endregion

        #region Constructor

        /// <summary>
        /// fID is the user id used in the queries and fName the name shown in report titles; both
        /// are stored before any event can build a report.
        /// </summary>
        public ProfitSellReportForm(int fID, string fName) {
            InitializeComponent();
            userId = fID;
            userName = fName;
            // Runs after InitializeComponent so these fonts replace the ones the designer set.
            ValdaLor.Classes.ControlTools.SetFormFont(this);
            exportReportButton.Font = ValdaLor.Classes.ControlTools.GetSoftwareFont();
            groupColumnTableLayoutPanel.Font = ValdaLor.Code.Utils.DisplayData.SoftwareFont;
            ValdaLor.Code.Utils.EditCheckedListCurrency(ref ColumnsCheckedListBox);
        }
        #endregion

        #region Events
        /// <summary>
        /// The order matters: setting filterComboBox.SelectedIndex fires
        /// FilterComboBox_SelectedIndexChanged, which fills the group boxes and resets their
        /// selection. ReadUserDefault must come after it or the saved grouping would be
        /// overwritten, and the first report is built last.
        /// </summary>
        private void ProfitSellReportForm_Load(object sender, EventArgs e) {
            //default
            filterComboBox.SelectedIndex = 1;
            // Index 0 is ignored by SelectDateComboBox_SelectedIndexChanged, so the default range
            // set further down stands.
            selectDateComboBox.SelectedIndex = 0;
            if (ValdaLor.Code.Utils.DisplayData.PaperSize == ValdaLor.Code.Utils.PaperSizeList.A4) {
                PaperSizeComboBox.SelectedIndex = 1;
            } else if (ValdaLor.Code.Utils.DisplayData.PaperSize == ValdaLor.Code.Utils.PaperSizeList.A5) {
                PaperSizeComboBox.SelectedIndex = 0;
            }
            // The SelectedIndexChanged handler has already filled both group boxes; clearing first
            // keeps every caption from appearing twice.
            group1ComboBox.Items.Clear();
            group2ComboBox.Items.Clear();
            // Checks every column and applies the same filling rule as the handler. With filter
            // index 1, positions 0, 7, 9 and 11 are skipped, leaving eight captions from positions
            // 1–6, 8 and 10.
            for (int i = 0; i < ColumnsCheckedListBox.Items.Count; i++) {
                ColumnsCheckedListBox.SetItemChecked(i, true);
                if (filterComboBox.SelectedIndex == 0) {
                    if (i != 0) {
                        group1ComboBox.Items.Add(ColumnsCheckedListBox.Items[i]);
                        group2ComboBox.Items.Add(ColumnsCheckedListBox.Items[i]);
                    }
                } else {
                    switch (i) {
                        case 0:
                        case 7:
                        case 9:
                        case 11:
                            continue;
                    }
                    group1ComboBox.Items.Add(ColumnsCheckedListBox.Items[i]);
                    group2ComboBox.Items.Add(ColumnsCheckedListBox.Items[i]);
                }
            }
            // Default range is one year back from today through today; the pickers only feed the
            // index-1 report.
            startDateToolEnDaTi.Value = DateTime.Today.AddYears(-1);
            FinalDateToolEnDaTi.Value = DateTime.Today;
            if (ValdaLor.Code.Utils.DisplayData.DateLanguage == ValdaLor.Code.DateTypes.Miladi) {
                startDateToolEnDaTi.UsePersianFormat = false;
                FinalDateToolEnDaTi.UsePersianFormat = false;
            }
            ValdaLor.Code.Utils.OpenConnection();
            // If no users row matches, Read returns false and previousDebt keeps 0. A null or
            // non-numeric wm makes double.Parse throw FormatException.
            OleDbDataReader userReader = new OleDbCommand("SELECT wm, bm FROM users where id=" + userId.ToString(), Core.Shared.DatabaseHelper.MainConnection).ExecuteReader();
            if (userReader.Read()) {
                previousDebt = double.Parse(userReader["wm"].ToString());
            }
            userReader.Close();
            // Saved settings are looked up by the form title, the same key
            // userDefaultToolStrip_Click writes with; both reads happen while the connection is
            // still open.
            ValdaLor.Classes.CustomSort customSort = ValdaLor.Classes.CustomSort.Get(Text);
            List<ValdaLor.Classes.CustomShow> customShowList = ValdaLor.Classes.CustomShow.GetList(Text);
            Core.Shared.DatabaseHelper.MainConnection.Close();
            ReadUserDefault(customSort, customShowList);
            FilterButton_Click(sender, e);
        }

        /// <summary>
        /// Falls back to group indexes 1 and 2 with ascending order when nothing is saved. With the
        /// eight summary captions that picks list positions 2 and 3.
        /// </summary>
        private void ReadUserDefault(ValdaLor.Classes.CustomSort customSort, List<ValdaLor.Classes.CustomShow> customShowList) {
            int index1 = 1;
            int index2 = 2;
            bool sort1Asc = true;
            bool sort2Asc = true;
            if (customSort != null) {
                int index;
                // IndexOf compares the full saved caption, any parenthesized suffix included. A
                // caption no longer in the box gives -1 and keeps the default index.
                index = group1ComboBox.Items.IndexOf(customSort.Level1Name);
                if (index >= 0)
                    index1 = index;
                sort1Asc = customSort.Level1Asc;
                index = group2ComboBox.Items.IndexOf(customSort.Level2Name);
                if (index >= 0)
                    index2 = index;
                sort2Asc = customSort.Level2Asc;
                // Only when the saved sort says so, every column named in the saved list is
                // unchecked; names not in the list are ignored.
                if (customSort.UseCustomShow) {
                    foreach (ValdaLor.Classes.CustomShow item in customShowList) {
                        index = ColumnsCheckedListBox.Items.IndexOf(item.ColumnNameFa);
                        if (index >= 0)
                            ColumnsCheckedListBox.SetItemChecked(index, false);
                    }
                }
            }
            // Assigning the properties rather than the fields also updates the arrow image and
            // tooltip of each sort button.
            group1ComboBox.SelectedIndex = index1;
            Level1Ascending = sort1Asc;
            group2ComboBox.SelectedIndex = index2;
            Level2Ascending = sort2Asc;
        }

        // Create Select Fields For Confilicted Report:
        private string Write_SelectFields() {
            // Builds the clause appended by SelectFields_All from the two group captions, using
            // ColumnField's detailed mapping (summary false).
            string level1Name = group1ComboBox.Text;
            string level2Name = group2ComboBox.Text;
            int indexDot;
            // Cuts a parenthesized suffix together with the character before it. Example: "Name
            // (x)" has "(" at 5, so Substring(0, 4) gives "Name". A "(" at position 0 is left
            // alone.
            indexDot = level1Name.IndexOf("(");
            if (indexDot > 0) {
                level1Name = level1Name.Substring(0, indexDot - 1);
            }
            indexDot = level2Name.IndexOf("(");
            if (indexDot > 0) {
                level2Name = level2Name.Substring(0, indexDot - 1);
            }

            string fieldName1 = ReturnDisplayMember(level1Name);
            string fieldName2 = ReturnDisplayMember(level2Name);
            if (useForSearchCheckBox.Checked) {
                fieldName1 = GetSelectMember(level1Name);
                fieldName2 = GetSelectMember(level2Name);
            }
            //add data for fields selected
            if (fieldName1 == "" && fieldName2 == "")
                return "";
            // Example: fields "date1" ascending and "nfactors" descending give "SELECT
            // date1,nfactors DESC"; a single mapped field gives no comma.
            string selectFields = "SELECT ";
            if (fieldName1 != "") {
                selectFields += fieldName1;
                if (!Level1Ascending)
                    selectFields += " DESC";
            }

            if (fieldName1 != "" && fieldName2 != "")
                selectFields += ",";

            if (fieldName2 != "") {
                selectFields += fieldName2;
                if (!Level2Ascending)
                    selectFields += " DESC";
            }
            return selectFields;
        }

        /// <summary>
        /// Same construction as Write_SelectFields, but with the summary mapping and with "Select"
        /// and "Desc" spelled in mixed case; its result ends SelectFields.
        /// </summary>
        private string _SelectFields() {
            string level1Name = group1ComboBox.Text;
            string level2Name = group2ComboBox.Text;
            int indexDot;
            indexDot = level1Name.IndexOf("(");
            if (indexDot > 0) {
                level1Name = level1Name.Substring(0, indexDot - 1);
            }
            indexDot = level2Name.IndexOf("(");
            if (indexDot > 0) {
                level2Name = level2Name.Substring(0, indexDot - 1);
            }

            // With summary true, a caption at list position 9 maps to totalelsefactor and one at
            // 10 to totalfactor, matching the cells CreateButton_Click puts there.
            string fieldName1 = _DisplayMember(level1Name);
            string fieldName2 = _DisplayMember(level2Name);
            //add data for fields selected
            if (fieldName1 == "" && fieldName2 == "")
                return "";
            // Returns "" when neither caption maps to a field, for example the row counter or an
            // unknown caption.
            string selectFields = "Select ";
            if (fieldName1 != "") {
                selectFields += fieldName1;
                if (!Level1Ascending)
                    selectFields += " Desc";
            }

            if (fieldName1 != "" && fieldName2 != "")
                selectFields += ",";

            if (fieldName2 != "") {
                selectFields += fieldName2;
                if (!Level2Ascending)
                    selectFields += " Desc";
            }
            return selectFields;
        }

        private void PrintButton_Click(object sender, EventArgs e) {
            ReportsWebBrowser.ShowPrintDialog();
        }

        private void PrintPreviewButton_Click(object sender, EventArgs e) {
            ReportsWebBrowser.ShowPrintPreviewDialog();
        }

        private void PrintSetupButton_Click(object sender, EventArgs e) {
            ReportsWebBrowser.ShowPageSetupDialog();
        }

        /// <summary>
        /// Shared by the toolbar create button, the large create button and Ctrl+R. Index 0 builds
        /// the detailed statement, and any other value, including -1 with no selection, builds the
        /// dated one.
        /// </summary>
        private void FilterButton_Click(object sender, EventArgs e) {
            if (filterComboBox.SelectedIndex == 0) {
                ConfilictedCreateButton_Click();
            } else {
                CreateButton_Click();
            }
        }

        /// <summary>
        /// Detailed statement: one numbered row per reader record, sales, profit and cost summed
        /// over all rows, and an optional debt header.
        /// </summary>
        private void ConfilictedCreateButton_Click() {
            bool showSrarFace = true;
            // Paper index 1 sends false as BuildTableDocument's fifth argument; every other index
            // sends true.
            if (PaperSizeComboBox.SelectedIndex == 1) {
                showSrarFace = false;
            }
            // Returns before the lists are replaced, so the previous report and its export data
            // stay as they were.
            if (ColumnsCheckedListBox.CheckedItems.Count == 0) {
                ValdaLor.Controls.MessageBoxFa.Show("ماتریس قابل نمایش نمی باشد.", "خطا در ایجاد گزارش", ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                return;
            }
            reportColumns = new List<string>();
            reportRows = new List<string[]>();
            string reportName = "گزارش کارکردهای های فروش و سود در بازه زمانی " + userName;
            string[] footerDataText = new string[4] { "جمع", "", "", "" };
            // CheckedItems is enumerated in list order, the same order in which SelectedRow is
            // filled below.
            foreach (object item in ColumnsCheckedListBox.CheckedItems) {
                reportColumns.Add(item.ToString());
            }
            ValdaLor.Code.Utils.OpenConnection();
            // No date arguments are passed, so the pickers have no effect here; the filter handler
            // disables them in this mode.
            OleDbDataReader dataReader = ValdaLor.Code.Utils.GetDateCmd(SelectFields_All(), WherePhrase_All(), null, null).ExecuteReader();
            double totalFactorSell = 0;
            double totalFactorProfit = 0;
            double totalCostFactor = 0;
            int rowCounter = 0;
            // rowData[0] is a 1-based counter. Every numeric column is parsed without a guard, so
            // an empty or non-numeric value throws FormatException and leaves the reader and
            // connection open.
            while (dataReader.Read()) {
                rowCounter++;
                string[] rowData = new string[ColumnsCheckedListBox.Items.Count];
                rowData[0] = rowCounter.ToString();
                rowData[1] = dataReader["date1"].ToString();
                rowData[2] = dataReader["t2"].ToString();
                rowData[3] = dataReader["nfactors"].ToString();
                rowData[4] = dataReader["namenotsell"].ToString();
                rowData[5] = dataReader["HasInNotSell"].ToString();
                rowData[6] = dataReader["HasOutNotSell"].ToString();
                rowData[7] = ValdaLor.Code.Utils.ToNumberString(double.Parse(dataReader["totalmelifactor"].ToString()), true);
                rowData[8] = ValdaLor.Code.Utils.ToNumberString(double.Parse(dataReader["totalelsefactor"].ToString()), false);
                rowData[9] = ValdaLor.Code.Utils.ToNumberString(double.Parse(dataReader["totalfactor"].ToString()), true);
                rowData[10] = ValdaLor.Code.Utils.ToNumberString(double.Parse(dataReader["totalprofitfactor"].ToString()), true);
                rowData[11] = ValdaLor.Code.Utils.ToNumberString(double.Parse(dataReader["costfactor"].ToString()), true);
                totalFactorSell += double.Parse(dataReader["totalfactor"].ToString());
                totalFactorProfit += double.Parse(dataReader["totalprofitfactor"].ToString());
                totalCostFactor += double.Parse(dataReader["costfactor"].ToString());
                int j = 0;
                // Keeps the checked slots in order. Example: with positions 0, 3 and 7 checked,
                // SelectedRow is {rowData[0], rowData[3], rowData[7]}.
                string[] SelectedRow = new string[reportColumns.Count];
                for (int i = 0; i < ColumnsCheckedListBox.Items.Count; i++) {
                    if (ColumnsCheckedListBox.GetItemChecked(i)) {
                        SelectedRow[j] = rowData[i];
                        j++;
                    }
                }
                reportRows.Add(SelectedRow);
            }
            dataReader.Close();
            Core.Shared.DatabaseHelper.MainConnection.Close();
            bool hasFooter = true;
            // Each of the last three list positions, when checked, fills one footer cell. Position
            // 9 puts the profit total in cell 1, 10 the cost total in cell 2, and 11 the sales
            // total in cell 3.
            if (ColumnsCheckedListBox.GetItemChecked(ColumnsCheckedListBox.Items.Count - 3)) {
                footerDataText[1] = ValdaLor.Code.Utils.ToNumberString(totalFactorProfit, true);
                hasFooter = false;
            }
            if (ColumnsCheckedListBox.GetItemChecked(ColumnsCheckedListBox.Items.Count - 2)) {
                footerDataText[2] = ValdaLor.Code.Utils.ToNumberString(totalCostFactor, true);
                hasFooter = false;
            }
            if (ColumnsCheckedListBox.GetItemChecked(ColumnsCheckedListBox.Items.Count - 1)) {
                footerDataText[3] = ValdaLor.Code.Utils.ToNumberString(totalFactorSell, true);
                hasFooter = false;
            }
            // The flag stays true only when none of the last three positions is checked; the
            // footer is then dropped entirely.
            if (hasFooter) {
                footerDataText = null;
            }
            string[] headerData1 = new string[] { "بدهی قبل از شروع زمانی", "" };
            string[] headerData2 = new string[] { "بدهی گزارش", "" };
            // Example: previousDebt 500 and sales total 2000 give 500 and 1500. A previousDebt of
            // 0 or below removes both header rows.
            if (previousDebt > 0) {
                headerData1[1] = ValdaLor.Code.Utils.ToNumberString(previousDebt, true);
                headerData2[1] = ValdaLor.Code.Utils.ToNumberString(totalFactorSell - previousDebt, true);
            } else {
                headerData1 = null;
                headerData2 = null;
            }
            // Assigning DocumentText replaces the page; reportColumns and reportRows now hold the
            // same data for the Excel export.
            ReportsWebBrowser.Refresh();
            ReportsWebBrowser.DocumentText = ReportBuilder4.PrintDocumentBuilder.BuildTableDocument(reportName, reportColumns, reportRows, footerDataText, showSrarFace, null, headerData1, headerData2);
        }

        // Create SELECT Command For Confilicted Report:
        private string SelectFields_All() {
            // Both branches assign the same list.
            string Fields = "";
            if (useForSearchCheckBox.Checked) {
                Fields = "nfactors,totalmelifactor,totalelsefactor,totalfactor,totalprofitfactor,costfactor,";
            } else {
                Fields = "nfactors,totalmelifactor,totalelsefactor,totalfactor,totalprofitfactor,costfactor,";
            }
            // Joins the aggregate field list, a comma, the user id and Write_SelectFields' text.
            // When neither group caption maps to a field, the last part is empty.
            return "SELECT " + Fields + "," + userId.ToString() + " " + Write_SelectFields();
        }


        /// <summary>
        /// Dated statement: like the detailed one, but the query gets the picker range and
        /// GroupPhrase, and most numeric cells tolerate empty values.
        /// </summary>
        private void CreateButton_Click() {
            bool showSrarFace = true;
            if (PaperSizeComboBox.SelectedIndex == 1) {
                showSrarFace = false;
            }
            if (ColumnsCheckedListBox.CheckedItems.Count == 0) {
                ValdaLor.Controls.MessageBoxFa.Show("گزارشی انتخاب نشده است.", "خطا در ایجاد گزارش", ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                return;
            }
            reportColumns = new List<string>();
            reportRows = new List<string[]>();
            // The picker values are passed unchanged as the last two GetDateCmd arguments.
            DateTime? startDate = startDateToolEnDaTi.Value;
            DateTime? finalDate = FinalDateToolEnDaTi.Value;
            string reportName = "گزارش کارکردهای " + userName;
            string[] footerDataText = new string[4] { "جمع", "", "", "" };
            foreach (object item in ColumnsCheckedListBox.CheckedItems) {
                reportColumns.Add(item.ToString());
            }
            ValdaLor.Code.Utils.OpenConnection();
            OleDbDataReader dataReader = ValdaLor.Code.Utils.GetDateCmd(SelectFields(), WherePhrase(), null, null, GroupPhrase(), startDate, finalDate).ExecuteReader();
            double totalFactorSell = 0;
            double totalFactorProfit = 0;
            double totalCostFactor = 0;
            int rowCounter = 0;

            while (dataReader.Read()) {
                rowCounter++;
                string[] rowData = new string[ColumnsCheckedListBox.Items.Count];
                rowData[0] = rowCounter.ToString();
                rowData[1] = dataReader["date1"].ToString();
                rowData[2] = dataReader["t2"].ToString();
                rowData[3] = dataReader["nfactors"].ToString();
                rowData[4] = dataReader["namenotsell"].ToString();
                rowData[5] = dataReader["HasInNotSell"].ToString();
                rowData[6] = dataReader["HasOutNotSell"].ToString();
                // An empty value shows as a formatted zero, and a non-numeric value leaves the
                // cell blank instead of throwing. Position 9 below follows the same pattern.
                if (dataReader["totalmelifactor"].ToString() == "") {
                    rowData[7] = ValdaLor.Code.Utils.ToNumberString(0d, true);
                } else {
                    try {
                        if (dataReader["totalmelifactor"].ToString() != "") {
                            rowData[7] = ValdaLor.Code.Utils.ToNumberString(double.Parse(dataReader["totalmelifactor"].ToString()), true);
                        } else {
                            rowData[7] = "";
                        }
                    } catch {
                        rowData[7] = "";
                    }
                }
                // An empty totalelsefactor is shown as a formatted zero, like its neighbours. A
                // non-numeric value still throws here.
                rowData[8] = dataReader["totalelsefactor"].ToString() == "" ? ValdaLor.Code.Utils.ToNumberString(0d, false) : ValdaLor.Code.Utils.ToNumberString(double.Parse(dataReader["totalelsefactor"].ToString()), false);
                // Position 9 is filled from totalelsefactor with the true flag, which is why
                // ColumnField maps position 9 to totalelsefactor when summary is set.
                if (dataReader["totalelsefactor"].ToString() == "") {
                    rowData[9] = ValdaLor.Code.Utils.ToNumberString(0d, true);
                } else {
                    try {
                        if (dataReader["totalelsefactor"].ToString() != "") {
                            rowData[9] = ValdaLor.Code.Utils.ToNumberString(double.Parse(dataReader["totalelsefactor"].ToString()), true);
                        } else {
                            rowData[9] = "";
                        }
                    } catch {
                        rowData[9] = "";
                    }
                }
                // totalfactor has no guard: an empty or non-numeric value throws here and again
                // when it is added to the sales total.
                rowData[10] = ValdaLor.Code.Utils.ToNumberString(double.Parse(dataReader["totalfactor"].ToString()), true);
                // With costfactor empty, position 11 shows the profit and only the profit total
                // grows. Otherwise it shows the cost and both totals grow. If costfactor is not
                // numeric, the cell is blank and neither total counts this row.
                if (dataReader["costfactor"].ToString() == "") {
                    rowData[11] = ValdaLor.Code.Utils.ToNumberString(double.Parse(dataReader["totalprofitfactor"].ToString()), true);
                    totalFactorProfit += double.Parse(dataReader["totalprofitfactor"].ToString());
                } else {
                    try {
                        if (dataReader["costfactor"].ToString() != "") {
                            rowData[11] = ValdaLor.Code.Utils.ToNumberString(double.Parse(dataReader["costfactor"].ToString()), true);
                            totalFactorProfit += double.Parse(dataReader["totalprofitfactor"].ToString());
                            totalCostFactor += double.Parse(dataReader["costfactor"].ToString());
                        } else {
                            rowData[11] = "";
                        }
                    } catch {
                        rowData[11] = "";
                    }
                }
                totalFactorSell += double.Parse(dataReader["totalfactor"].ToString());
                int j = 0;
                string[] SelectedRow = new string[reportColumns.Count];
                for (int i = 0; i < ColumnsCheckedListBox.Items.Count; i++) {
                    if (ColumnsCheckedListBox.GetItemChecked(i)) {
                        SelectedRow[j] = rowData[i];
                        j++;
                    }
                }
                reportRows.Add(SelectedRow);
            }
            dataReader.Close();
            Core.Shared.DatabaseHelper.MainConnection.Close();
            bool hasFooter = true;
            // Footer cells follow different totals than in the detailed statement. Position 9 puts
            // the cost total in cell 1, 10 the sales total in cell 2, and 11 the profit total in
            // cell 3.
            if (ColumnsCheckedListBox.GetItemChecked(ColumnsCheckedListBox.Items.Count - 3)) {
                footerDataText[1] = ValdaLor.Code.Utils.ToNumberString(totalCostFactor, true);
                hasFooter = false;
            }
            if (ColumnsCheckedListBox.GetItemChecked(ColumnsCheckedListBox.Items.Count - 2)) {
                footerDataText[2] = ValdaLor.Code.Utils.ToNumberString(totalFactorSell, true);
                hasFooter = false;
            }
            if (ColumnsCheckedListBox.GetItemChecked(ColumnsCheckedListBox.Items.Count - 1)) {
                footerDataText[3] = ValdaLor.Code.Utils.ToNumberString(totalFactorProfit, true);
                hasFooter = false;
            }
            if (hasFooter) {
                footerDataText = null;
            }
            string[] headerData1 = new string[] { "بدهی قبل از شروع زمانی", "" };
            string[] headerData2 = new string[] { "بدهی گزارش", "" };
            if (previousDebt > 0) {
                headerData1[1] = ValdaLor.Code.Utils.ToNumberString(previousDebt, true);
                // Here the report debt is taken from the sales total, as in the detailed statement.
                headerData2[1] = ValdaLor.Code.Utils.ToNumberString(totalFactorSell - previousDebt, true);
            } else {
                headerData1 = null;
                headerData2 = null;
            }
            ReportsWebBrowser.Refresh();
            ReportsWebBrowser.DocumentText = ReportBuilder4.PrintDocumentBuilder.BuildTableDocument(reportName, reportColumns, reportRows, footerDataText, showSrarFace, null, headerData1, headerData2);
        }

        // Create SELECT Command For Normal Report:
        private string SelectFields() {
            // Both branches assign the same list.
            string Fields = "";
            if (useForSearchCheckBox.Checked) {
                Fields = "nfactors,totalmelifactor,totalelsefactor,totalfactor,totalprofitfactor,costfactor,";
            } else {
                Fields = "nfactors,totalmelifactor,totalelsefactor,totalfactor,totalprofitfactor,costfactor,";
            }
            // Example: user 7 with no mapped group field gives "Select
            // 7,nfactors,totalmelifactor,totalelsefactor,totalfactor,totalprofitfactor,costfactor,
            // ".
            return "Select " + userId.ToString() + "," + Fields + " " + _SelectFields();
        }

        // Field of a group caption: the reader column each statement fills at the caption's place
        // in ColumnsCheckedListBox; "" for the row counter or an unknown caption.
        private string ColumnField(string caption, bool summary) {
            // Slot i names the reader column that the row builders put at list position i. The
            // summary flag only changes slots 9 and 10, because the two statements fill those
            // positions from different columns.
            string[] fields = { "", "date1", "t2", "nfactors", "namenotsell", "HasInNotSell", "HasOutNotSell", "totalmelifactor", "totalelsefactor", summary ? "totalelsefactor" : "totalfactor", summary ? "totalfactor" : "totalprofitfactor", "costfactor" };
            int i = SortCaptions.IndexOf(ColumnsCheckedListBox, caption, "(");
            // Position 0 is the row counter and has no field. A negative index or one past slot 11
            // also gives "".
            return i > 0 && i < fields.Length ? fields[i] : "";
        }

        private string ReturnDisplayMember(string caption) { return ColumnField(caption, false); }

        private string GetSelectMember(string caption) { return ColumnField(caption, false); }

        private string _DisplayMember(string caption) { return ColumnField(caption, true); }

        /// <summary>
        /// Exports the stored lists from the last build rather than the browser page, so unchecking
        /// columns afterwards does not change the file until the report is rebuilt.
        /// </summary>
        private void ExportExcelButton_Click(object sender, EventArgs e) {
            if (ReportsWebBrowser.DocumentText == "" || reportColumns.Count == 0) {
                ValdaLor.Controls.MessageBoxFa.Show("گزارشی برای خروجی وجود ندارد.", "خطا در ایجاد گزارش", ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Error);
                return;
            }
            if (ExcelSaveFileDialog.ShowDialog() == DialogResult.OK) {
                ValdaLor.Code.Utils.ExportExcel(ExcelSaveFileDialog.FileName, reportColumns, reportRows);
            }
        }

        /// <summary>
        /// Hands the browser control itself to ExportPdf, so the PDF reflects whatever page is
        /// currently loaded.
        /// </summary>
        private void ExportPdfButton_Click(object sender, EventArgs e) {
            if (ReportsWebBrowser.DocumentText == "") {
                ValdaLor.Controls.MessageBoxFa.Show("گزارشی برای خروجی وجود ندارد.", "خطا در ایجاد گزارش", ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Error);
                return;
            }
            ValdaLor.Code.Utils.ExportPdf(ReportsWebBrowser);
        }

        /// <summary>
        /// Index 0 leaves the pickers as they are. For the other indexes both dates start at today
        /// and SetDates rewrites them by reference from the chosen index before they are copied to
        /// the pickers.
        /// </summary>
        private void SelectDateComboBox_SelectedIndexChanged(object sender, EventArgs e) {
            if (selectDateComboBox.SelectedIndex > 0) {
                DateTime? today = new DateTime?(DateTime.Today);
                DateTime? date3 = new DateTime?(DateTime.Today);
                ValdaLor.Code.Utils.SetDates(selectDateComboBox.SelectedIndex, ref today, ref date3);
                startDateToolEnDaTi.Value = today;
                FinalDateToolEnDaTi.Value = date3;
            }
        }

        /// <summary>
        /// Only index 1 enables the date controls, since only CreateButton_Click reads them.
        /// </summary>
        private void FilterComboBox_SelectedIndexChanged(object sender, EventArgs e) {
            if (filterComboBox.SelectedIndex == 1) {
                selectDateNameToolStrip.Enabled = selectDateToolStrip.Enabled = FinalDateToolEnDaTi.Enabled = selectDateComboBox.Enabled = startDateToolEnDaTi.Enabled = true;
            } else {
                selectDateNameToolStrip.Enabled = selectDateToolStrip.Enabled = FinalDateToolEnDaTi.Enabled = selectDateComboBox.Enabled = startDateToolEnDaTi.Enabled = false;
            }
            group1ComboBox.Items.Clear();
            group2ComboBox.Items.Clear();
            for (int i = 0; i < ColumnsCheckedListBox.Items.Count; i++) {
                // Detailed mode offers all eleven captions after the counter; summary mode also
                // skips positions 7, 9 and 11, as in the load handler.
                if (filterComboBox.SelectedIndex == 0) {
                    if (i != 0) {
                        group1ComboBox.Items.Add(ColumnsCheckedListBox.Items[i]);
                        group2ComboBox.Items.Add(ColumnsCheckedListBox.Items[i]);
                    }
                } else {
                    switch (i) {
                        case 0:
                        case 7:
                        case 9:
                        case 11:
                            continue;
                    }
                    group1ComboBox.Items.Add(ColumnsCheckedListBox.Items[i]);
                    group2ComboBox.Items.Add(ColumnsCheckedListBox.Items[i]);
                }
            }
            // In both modes, index 0 is list position 1 and index 3 is list position 4. Switching
            // the filter therefore discards any grouping chosen or loaded earlier.
            group1ComboBox.SelectedIndex = 0;
            group2ComboBox.SelectedIndex = 3;
        }

        /// <summary>
        /// Collapsing the left panel hides the column list and grouping controls, and the browser
        /// takes the full width; the arrow image shows the next action.
        /// </summary>
        private void expandSelectComponent_Click(object sender, EventArgs e) {
            if (DetailSplitContainer.Panel1Collapsed) {
                DetailSplitContainer.Panel1Collapsed = false;
                DetailSplitContainer.Panel1.Show();
                expandSelectComponent.Image = Properties.Resources.Right_1_16;
            } else {
                DetailSplitContainer.Panel1Collapsed = true;
                DetailSplitContainer.Panel1.Hide();
                expandSelectComponent.Image = Properties.Resources.Left_1_16;
            }
        }

        /// <summary>
        /// The designer sets KeyPreview, so these shortcuts reach the form even when a child
        /// control has focus.
        /// </summary>
        private void ProfitSellReportForm_KeyDown(object sender, KeyEventArgs e) {
            if (e.Control && e.KeyCode == Keys.R) {
                FilterButton_Click(sender, e);
            } else if (e.Control && e.KeyCode == Keys.P) {
                ReportsWebBrowser.ShowPrintDialog();
            } else if (e.Control && e.KeyCode == Keys.Q) {
                ReportsWebBrowser.ShowPrintPreviewDialog();
            } else if (e.Control && e.KeyCode == Keys.X) {
                ExportExcelButton_Click(sender, e);
            } else if (e.Control && e.KeyCode == Keys.T) {
                ExportPdfButton_Click(sender, e);
            }
        }

        /// <summary>
        /// Despite its name, this button toggles the second toolbar with the filter and date
        /// controls and flips its arrow to match.
        /// </summary>
        private void RefreshButton_Click(object sender, EventArgs e) {
            if (ToolStripSelect.Visible) {
                ToolStripSelect.Visible = false;
                RefreshButton.Image = Properties.Resources.down_1_16;
            } else {
                ToolStripSelect.Visible = true;
                RefreshButton.Image = Properties.Resources.up_1_16;
            }
        }

        private void CheckAllToolStrip_Click(object sender, EventArgs e) {
            for (int i = 0; i < ColumnsCheckedListBox.Items.Count; i++) {
                ColumnsCheckedListBox.SetItemChecked(i, true);
            }
        }

        private void UnCheckAllToolStrip_Click(object sender, EventArgs e) {
            for (int i = 0; i < ColumnsCheckedListBox.Items.Count; i++) {
                ColumnsCheckedListBox.SetItemChecked(i, false);
            }
        }

        /// <summary>
        /// Restores the saved view: checks every column, then unchecks those in the saved hidden
        /// list for this form title, whether or not UseCustomShow is set.
        /// </summary>
        private void ResetColumnsToolStrip_Click(object sender, EventArgs e) {
            System.Collections.Generic.List<ValdaLor.Classes.CustomShow> selectItemName = ValdaLor.Classes.CustomShow.GetList(this.Text);
            for (int i = 0; i < ColumnsCheckedListBox.Items.Count; i++) {
                ColumnsCheckedListBox.SetItemChecked(i, true);
            }
            foreach (ValdaLor.Classes.CustomShow item in selectItemName) {
                int index = ColumnsCheckedListBox.Items.IndexOf(item.ColumnNameFa);
                if (index >= 0) {
                    ColumnsCheckedListBox.SetItemChecked(index, false);
                }
            }
        }

        /// <summary>
        /// Wired to userDefault1ToolStrip, the button in the second group row, whose image the
        /// Level2Ascending setter changes.
        /// </summary>
        private void Level2Button_Click(object sender, EventArgs e) {
            Level2Ascending = !Level2Ascending;
        }

        /// <summary>
        /// Wired to userDefault2ToolStrip, the button in the first group row beside group1ComboBox.
        /// </summary>
        private void Level1Button_Click(object sender, EventArgs e) {
            Level1Ascending = !Level1Ascending;
        }

        /// <summary>
        /// Stores the current grouping under the form title, inserting a new record or updating the
        /// existing one with its ID kept. UseCustomShow is always set, so the next load also
        /// applies the hidden columns.
        /// </summary>
        private void userDefaultToolStrip_Click(object sender, EventArgs e) {
            ValdaLor.Classes.CustomSort cs = ValdaLor.Classes.CustomSort.Get(this.Text);
            // Names are saved with their full combo text so that ReadUserDefault's IndexOf finds
            // them again.
            ValdaLor.Classes.CustomSort ncs = new ValdaLor.Classes.CustomSort(0, this.Text) {
                Level1Name = group1ComboBox.Text,
                Level1Asc = this.Level1Ascending,
                Level2Name = group2ComboBox.Text,
                Level2Asc = this.Level2Ascending,
                UseCustomShow = true
            };
            if (cs == null) {
                ncs.ID = ValdaLor.Classes.CustomSort.Insert(ncs);
            } else {
                ncs.ID = cs.ID;
                ValdaLor.Classes.CustomSort.Update(ncs);
            }
            System.Collections.Generic.List<ValdaLor.Classes.CustomShow> cShow = new System.Collections.Generic.List<ValdaLor.Classes.CustomShow>();
            for (int i = 0; i < ColumnsCheckedListBox.Items.Count; i++) {
                // Only unchecked columns are recorded; with every column checked the saved list is
                // empty.
                if (!ColumnsCheckedListBox.GetItemChecked(i)) {
                    ValdaLor.Classes.CustomShow cs1 = new ValdaLor.Classes.CustomShow() {
                        FormName = this.Text,
                        ColumnNameFa = (string)ColumnsCheckedListBox.Items[i],
                    };
                    cShow.Add(cs1);
                }
            }
            ValdaLor.Classes.CustomShow.InsertGroup(this.Text, cShow);
            ValdaLor.Controls.MessageBoxFa.Show("ذخیره تنظیمات کاربر به عنوان پیش فرض انجام شد.", "تنظیمات", ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
        }
        #endregion

    }
}
