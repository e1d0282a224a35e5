/*
 * Builds a payment report as an HTML table inside an embedded browser, in one of two modes chosen
 * in the filter bar: a summary list or a detailed list. On load the form fills the user and
 * customer filters from the database and checks every report column. It then restores each mode's
 * saved sort order and hidden columns. Running a report turns the filters, date range and checked
 * columns into a query, formats each row per column, and sums a total for an optional footer. The
 * last built headers and rows are kept in two fields so the Excel export can reuse them without
 * querying again.
 */
using Core.Shared;
using TelnoVik.Properties;
using ValdaLor;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;
using Lookups;
using PersianDateUtils;
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Windows.Forms;
using Strings = StringTable.StringTable;
namespace TelnoVik.Report {
	public class PaymentReportForm : LocalForm {
		/// <summary>
		/// Header texts of the most recently built report, in the order the columns were checked;
		/// replaced by each report run and read by the Excel export.
		/// </summary>
		private List<string> columnNames;

		/// <summary>
		/// One string array per result row, parallel to columnNames; replaced together with it on
		/// every report run.
		/// </summary>
		private List<string[]> columnValues;

		/// <summary>
		/// The four direction flags start ascending; change them through the matching properties so
		/// the arrow icons and tooltips stay in step with the flag.
		/// </summary>
		private bool summaryLevel1Asc = true;

		private bool summaryLevel2Asc = true;

		private bool detailLevel1Asc = true;

		private bool detailLevel2Asc = true;

		/// <summary>
		/// Setting this changes the flag, the arrow image on paymentSort1Button and its tooltip
		/// together. The tooltip reads "ascending" (صعودی) or "descending" (نزولی). GetOrderBy1
		/// reads the getter to decide whether to add " desc".
		/// </summary>
		protected bool SummaryLevel1Asc {
			get {
				return summaryLevel1Asc;
			}
			set {
				summaryLevel1Asc = value;
				paymentSort1Button.Image = (value ? Resources.up_1_16 : Resources.down_1_16);
				toolTip.SetToolTip(paymentSort1Button, value ? "صعودی" : "نزولی");
			}
		}

		/// <summary>
		/// Second summary sort level; same icon and tooltip sync as level one, read by GetOrderBy1
		/// for the second ORDER BY key.
		/// </summary>
		protected bool SummaryLevel2Asc {
			get {
				return summaryLevel2Asc;
			}
			set {
				summaryLevel2Asc = value;
				paymentSort2Button.Image = (value ? Resources.up_1_16 : Resources.down_1_16);
				toolTip.SetToolTip(paymentSort2Button, value ? "صعودی" : "نزولی");
			}
		}

		/// <summary>
		/// Detail-mode counterpart of SummaryLevel1Asc, shown on detailSort1Button and read by
		/// GetOrderBy2.
		/// </summary>
		protected bool Asc1Detail {
			get {
				return detailLevel1Asc;
			}
			set {
				detailLevel1Asc = value;
				detailSort1Button.Image = (value ? Resources.up_1_16 : Resources.down_1_16);
				toolTip.SetToolTip(detailSort1Button, value ? "صعودی" : "نزولی");
			}
		}

		/// <summary>
		/// Detail-mode second level, shown on detailSort2Button and read by GetOrderBy2.
		/// </summary>
		protected bool Asc2Detail {
			get {
				return detailLevel2Asc;
			}
			set {
				detailLevel2Asc = value;
				detailSort2Button.Image = (value ? Resources.up_1_16 : Resources.down_1_16);
				toolTip.SetToolTip(detailSort2Button, value ? "صعودی" : "نزولی");
			}
		}

		/// <summary>
		/// The font calls must follow InitializeComponent, because the controls they restyle exist
		/// only after it runs.
		/// </summary>
		public PaymentReportForm() {
			InitializeComponent();
			ControlTools.SetFormFont(this);
			reportButton.Font = ControlTools.GetSoftwareFont();
			paymentSortTable.Font = Utils.DisplayData.SoftwareFont;
			detailSortTable.Font = Utils.DisplayData.SoftwareFont;
		}

		/// <summary>
		/// The steps run in a set order. Filter combos are filled, saved settings are read, then
		/// the connection is closed. Sort combos are filled from the column lists next, and only
		/// then are saved settings applied. ArrangePaymentReport and ArrangeDetailReport look up
		/// and select sort combo entries, so they must run after those combos are filled.
		/// </summary>
		private void PaymentReportForm_Load(object sender, EventArgs e) {
			// A PaperSize of 1 selects the second paper entry and 2 selects the first. Any other
			// value leaves nothing selected; GetReportCmd then treats it as the default paper,
			// since only index 1 counts as non-default.
			if (Utils.DisplayData.PaperSize == 1) {
				paperSizeComboBox.SelectedIndex = 1;
			}
			else if (Utils.DisplayData.PaperSize == 2) {
				paperSizeComboBox.SelectedIndex = 0;
			}
			// Index 0 makes periodComboBox_SelectedIndexChanged do nothing, so the last-seven-days
			// range set on the next lines stays in place. For example, on 20 March the range is 13
			// to 20 March.
			periodComboBox.SelectedIndex = 0;
			fromDatePicker.Value = DateTime.Today.AddDays(-7);
			toDatePicker.Value = DateTime.Today;
			// A DateLanguage of 1 turns off Persian calendar display on both pickers; other values
			// keep the designer default of Persian format.
			if (Utils.DisplayData.DateLanguage == 1) {
				fromDatePicker.UsePersianFormat = (toDatePicker.UsePersianFormat = false);
			}
			// Selecting index 0 raises reportTypeComboBox_SelectedIndexChanged, which shows the
			// summary controls and disables the customer filter before the user sees the form.
			reportTypeComboBox.SelectedIndex = 0;
			// Index 0 in both filters is the "all" (همه) entry. The report methods add a filter
			// only when SelectedIndex is above 0, so this entry must stay first.
			userComboBox.Items.Add("همه");
			customerComboBox.Items.Add("همه");
			Utils.OpenConnection();
			OleDbDataReader reader = new OleDbCommand("select * from [User]", DatabaseHelper.MainConnection).ExecuteReader();
			while (reader.Read()) {
				// Each row becomes a ComboItem: Id feeds the SQL filter later, and Name is what
				// the combo displays through ToString.
				var item = default(ComboItem);
				item.Id = (int)reader["UserID"];
				item.Name = reader["UserName"].ToString();
				userComboBox.Items.Add(item);
			}
			reader.Close();
			// Only customers with CustomerType 1 and a positive CustomerID are offered, sorted by
			// their Code.
			reader = new OleDbCommand("select * from Customer where CustomerType = 1 and CustomerID > 0 order by Code", DatabaseHelper.MainConnection).ExecuteReader();
			while (reader.Read()) {
				var item = default(ComboItem);
				item.Id = (int)reader["CustomerID"];
				item.Name = reader["Name"].ToString();
				// When ShowMobile is 2 and the customer has a mobile number, it is appended after
				// " - " so namesakes can be told apart. Otherwise only the name is shown.
				if (Utils.DisplayData.ShowMobile == 2 && reader["Mobile"].ToString() != "") {
					item.Name = item.Name + " - " + reader["Mobile"].ToString();
				}
				customerComboBox.Items.Add(item);
			}
			reader.Close();
			// Summary settings are stored under the form's Text and detail settings under the
			// fixed key "ChartForm". SaveDetailDefaults and selectDefaultButton_Click use the same
			// keys, so the three places must agree.
			var customSort = CustomSort.Get(Text);
			var customShowList = CustomShow.GetList(Text);
			var customSort2 = CustomSort.Get("ChartForm");
			var customShowList2 = CustomShow.GetList("ChartForm");
			DatabaseHelper.MainConnection.Close();
			int i;
			// Every column starts checked, and every item except the first is offered as a sort
			// key. Sort combo index k therefore names column-list item k+1. The summary list has
			// 10 items, giving 9 sort choices; the detail list has 14, giving 13.
			for (i = 0; i < paymentColumnsList.Items.Count; i++) {
				paymentColumnsList.SetItemChecked(i, value: true);
				if (i != 0) {
					paymentSort1ComboBox.Items.Add(paymentColumnsList.Items[i]);
					paymentSort2ComboBox.Items.Add(paymentColumnsList.Items[i]);
				}
			}
			for (i = 0; i < detailColumnsList.Items.Count; i++) {
				detailColumnsList.SetItemChecked(i, value: true);
				if (i != 0) {
					detailSort1ComboBox.Items.Add(detailColumnsList.Items[i]);
					detailSort2ComboBox.Items.Add(detailColumnsList.Items[i]);
				}
			}
			userComboBox.SelectedIndex = 0;
			customerComboBox.SelectedIndex = 0;
			ArrangePaymentReport(customSort, customShowList);
			ArrangeDetailReport(customSort2, customShowList2);
		}

		/// <summary>
		/// Starts from sort choices 1 and 2, both ascending. A saved level name replaces a default
		/// index only if the combo contains that exact text; for example, a name no longer in the
		/// list gives IndexOf -1 and the default stays. The saved directions are always taken.
		/// Hidden columns are unchecked only when UseCustomShow is set, and names missing from the
		/// list are skipped.
		/// </summary>
		private void ArrangePaymentReport(CustomSort sort, List<CustomShow> hiddenColumns) {
			int level1Index = 1;
			int level2Index = 2;
			var level1Asc = true;
			var level2Asc = true;
			if (sort != null) {
				var num = paymentSort1ComboBox.Items.IndexOf(sort.Level1Name);
				if (num >= 0) {
					level1Index = num;
				}
				level1Asc = sort.Level1Asc;
				num = paymentSort2ComboBox.Items.IndexOf(sort.Level2Name);
				if (num >= 0) {
					level2Index = num;
				}
				level2Asc = sort.Level2Asc;
				if (sort.UseCustomShow) {
					foreach (CustomShow item in hiddenColumns) {
						num = paymentColumnsList.Items.IndexOf(item.ColumnNameFa);
						if (num >= 0) {
							paymentColumnsList.SetItemChecked(num, value: false);
						}
					}
				}
			}
			// Assigning through the properties, not the fields, makes the arrow buttons show the
			// restored directions.
			paymentSort1ComboBox.SelectedIndex = level1Index;
			SummaryLevel1Asc = level1Asc;
			paymentSort2ComboBox.SelectedIndex = level2Index;
			SummaryLevel2Asc = level2Asc;
		}

		/// <summary>
		/// Same restore logic as ArrangePaymentReport, applied to the detail sort combos, detail
		/// direction properties and detail column list.
		/// </summary>
		private void ArrangeDetailReport(CustomSort sort, List<CustomShow> hiddenColumns) {
			int level1Index = 1;
			int level2Index = 2;
			var level1Asc = true;
			var level2Asc = true;
			if (sort != null) {
				var num = detailSort1ComboBox.Items.IndexOf(sort.Level1Name);
				if (num >= 0) {
					level1Index = num;
				}
				level1Asc = sort.Level1Asc;
				num = detailSort2ComboBox.Items.IndexOf(sort.Level2Name);
				if (num >= 0) {
					level2Index = num;
				}
				level2Asc = sort.Level2Asc;
				if (sort.UseCustomShow) {
					foreach (CustomShow item in hiddenColumns) {
						num = detailColumnsList.Items.IndexOf(item.ColumnNameFa);
						if (num >= 0) {
							detailColumnsList.SetItemChecked(num, value: false);
						}
					}
				}
			}
			detailSort1ComboBox.SelectedIndex = level1Index;
			Asc1Detail = level1Asc;
			detailSort2ComboBox.SelectedIndex = level2Index;
			Asc2Detail = level2Asc;
		}

		/// <summary>
		/// Builds the summary ORDER BY on the alias p, mapping each sort combo's visible text
		/// through GetPaymentSortColumn. For example, level one mapped to column A ascending and
		/// level two to column B descending gives "order by p.A, p.B desc".
		/// </summary>
		private string GetOrderBy1() {
			string text = "order by p.";
			text += GetPaymentSortColumn(paymentSort1ComboBox.Text);
			if (!SummaryLevel1Asc) {
				text += " desc";
			}
			text += ", p.";
			text += GetPaymentSortColumn(paymentSort2ComboBox.Text);
			if (!SummaryLevel2Asc) {
				text += " desc";
			}
			return text;
		}

		/// <summary>
		/// Builds the detail ORDER BY on the alias d. It uses GetDetailColumnName, the same mapping
		/// GetReportCmd2 uses to read cell values.
		/// </summary>
		private string GetOrderBy2() {
			string text = "order by d.";
			text += GetDetailColumnName(detailSort1ComboBox.Text);
			if (!Asc1Detail) {
				text += " desc";
			}
			text += ", d.";
			text += GetDetailColumnName(detailSort2ComboBox.Text);
			if (!Asc2Detail) {
				text += " desc";
			}
			return text;
		}

		/// <summary>
		/// Builds the summary report from the checked summary columns, the user filter and the date
		/// range, then shows it in reportBrowser. It refreshes columnNames and columnValues for the
		/// Excel export as it goes.
		/// </summary>
		private void GetReportCmd() {
			int count = paymentColumnsList.CheckedItems.Count;
			// With no column checked, the message "at least one column must be selected" is shown
			// and nothing else changes. The previous report and its export data stay as they were.
			if (count == 0) {
				MessageBoxFa.Show("حداقل یک ستون باید انتخاب شود!", "پیغام", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
				return;
			}
			DateTime? fromDate = fromDatePicker.Value;
			DateTime? toDate = toDatePicker.Value;
			columnNames = new List<string>();
			columnValues = new List<string[]>();
			// Only paper index 1 is passed on as non-default paper; index 0 and no selection both
			// use the default.
			var defaultPaper = true;
			if (paperSizeComboBox.SelectedIndex == 1) {
				defaultPaper = false;
			}
			string filter = "";
			string userTitle = "";
			// The fragment starts with "and", so it is spliced after the query's own condition
			// text. If the selected item cannot be cast to ComboItem, the catch leaves both the
			// filter and the title part empty, so the report runs unfiltered.
			if (userComboBox.SelectedIndex > 0) {
				try {
					var item = (ComboItem)userComboBox.SelectedItem;
					filter = filter + "and p.UserID = " + item.Id + " ";
					userTitle = "کاربر " + item.Name;
				}
				catch { }
			}
			// The title combines the "payment list" heading, the user name if filtered, and each
			// date that is set, rendered in Persian digits.
			string title = "لیست پرداخت (" + userTitle;
			if (fromDate.HasValue) {
				title = title + " از تاریخ " + PersianDateHelper.ToPersianDigits(PersianDateHelper.LocalizeDate(fromDate.Value));
			}
			if (toDate.HasValue) {
				title = title + " تا تاریخ " + PersianDateHelper.ToPersianDigits(PersianDateHelper.LocalizeDate(toDate.Value));
			}
			// Footer cells are the label "total" (جمع) and a sum filled in after reading. The
			// whole footer is dropped when the footer condition below fails.
			string[] footer = new string[2] {
				"جمع",
				""
			};
			Utils.OpenConnection();
			// The SQL is two string-table fragments with the user filter between them and the
			// ORDER BY at the end. Utils.GetDateCmd also receives a third string-table value and
			// both picker dates.
			OleDbDataReader reader = Utils.GetDateCmd(Strings.GetString2(unchecked(-(-1235189090)) ^ 1234104708) + filter + Strings.GetString2(1542543350 << 1 ^ -1208795454) + GetOrderBy1(), Strings.GetString2(unchecked(-381207570 - -1736924280) ^ 1356794370), fromDate, toDate).ExecuteReader();
			// CheckedItems follows the list's item order, so headers appear in list order, not in
			// the order they were ticked.
			foreach (object column in paymentColumnsList.CheckedItems) {
				columnNames.Add(column.ToString());
			}
			double total = 0.0;
			int rowNumber = 0;
			while (reader.Read()) {
				rowNumber++;
				int index = 0;
				// Each checked column picks a format by its title. "ردیف" gets the 1-based running
				// row number, and the two entry-date titles get the Gregorian date-time and the
				// solar date. One code column is turned into a title by CodeLookup, and "مبلغ"
				// (amount) is formatted as a number. Any title containing "شبکه بانکی" is also
				// numeric but with the other formatting flag; every other title is read raw
				// through GetDatabaseColName.
				string[] rowValues = new string[paymentColumnsList.CheckedItems.Count];
				foreach (object checkedItem in paymentColumnsList.CheckedItems) {
					if (checkedItem.ToString() == "ردیف") {
						rowValues[index++] = rowNumber.ToString();
					}
					else if (checkedItem.ToString() == "تاریخ ورود (میلادی)") {
						rowValues[index++] = PersianDateHelper.LocalizeDateTime(DateTime.Parse(reader[Strings.GetString2(1409158987 ^ 1408212277)].ToString()));
					}
					else if (checkedItem.ToString() == "تاریخ ورود (شمسی)") {
						rowValues[index++] = PersianDateHelper.LocalizeDate(DateTime.Parse(reader[Strings.GetString2(unchecked(571327481 + -1657432764) ^ -1085093031)].ToString()));
					}
					else if (checkedItem.ToString() == Strings.GetString2(unchecked(-(-1163050068)) ^ 1163047324)) {
						rowValues[index++] = CodeLookup.TitleForIndex(int.Parse(reader[Strings.GetString2(unchecked(571327481 + -1657432764) ^ -1085092957)].ToString()));
					}
					else if (checkedItem.ToString() == "مبلغ") {
						rowValues[index++] = Utils.ToNumberString(double.Parse(reader[Strings.GetString2(~-642583602 ^ 643604105)].ToString()), false);
					}
					else if (checkedItem.ToString().Contains("شبکه بانکی")) {
						rowValues[index++] = Utils.ToNumberString(double.Parse(reader[GetDatabaseColName(checkedItem.ToString())].ToString()), true);
					}
					else {
						rowValues[index++] = reader[GetDatabaseColName(checkedItem.ToString())].ToString();
					}
				}
				// Copies into an array sized by the header count. It has the same length as
				// rowValues, since both come from the checked-item count.
				int copyIndex = 0;
				string[] row = new string[columnNames.Count];
				foreach (object checkedItem2 in paymentColumnsList.CheckedItems) {
					row[copyIndex] = rowValues[copyIndex];
					copyIndex++;
				}
				columnValues.Add(row);
				// The total adds a fixed field from every row whether or not that column is shown;
				// for example, rows with 1000 and 2500 give 3500.
				total += double.Parse(reader[Strings.GetString2(unchecked(1245393705 + 358627757) ^ 1602944522)].ToString());
			}
			reader.Close();
			DatabaseHelper.MainConnection.Close();
			var noTotal = true;
			// The sum is shown only if the list's last item is checked and more than one column is
			// checked. With only that last column checked (count 1), the footer is null and the
			// table has no total row.
			if (paymentColumnsList.GetItemChecked(paymentColumnsList.Items.Count - 1) && count > 1) {
				footer[1] = Utils.ToNumberString(total, true);
				noTotal = false;
			}
			if (noTotal) {
				footer = null;
			}
			// The finished HTML replaces reportBrowser's content, which is what the print and PDF
			// actions work on.
			reportBrowser.DocumentText = ReportBuilder4.PrintDocumentBuilder.BuildTableWithFooter(title, columnNames, columnValues, footer, defaultPaper, null);
		}

		/// <summary>
		/// Builds the detail report. It follows the same steps as GetReportCmd, with four
		/// differences: the detail column list and sort, an extra customer filter, the "payment
		/// details" title, and its own column formats.
		/// </summary>
		private void GetReportCmd2() {
			int count = detailColumnsList.CheckedItems.Count;
			if (count == 0) {
				MessageBoxFa.Show("حداقل یک ستون باید انتخاب شود!", "پیغام", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
				return;
			}
			DateTime? fromDate = fromDatePicker.Value;
			DateTime? toDate = toDatePicker.Value;
			columnNames = new List<string>();
			columnValues = new List<string[]>();
			var defaultPaper = true;
			if (paperSizeComboBox.SelectedIndex == 1) {
				defaultPaper = false;
			}
			string filter = "";
			string userTitle = "";
			if (userComboBox.SelectedIndex > 0) {
				try {
					var item = (ComboItem)userComboBox.SelectedItem;
					filter = filter + "and p.UserID = " + item.Id + " ";
					userTitle = "کاربر " + item.Name;
				}
				catch { }
			}
			// The customer filter applies only here; the customer combo is enabled only while
			// detail mode is selected.
			string customerTitle = "";
			if (customerComboBox.SelectedIndex > 0) {
				try {
					var item = (ComboItem)customerComboBox.SelectedItem;
					filter = filter + "and p.CustomerID = " + item.Id + " ";
					customerTitle = "مشتری " + item.Name;
				}
				catch { }
			}
			string title = "جزئیات پرداخت (" + userTitle + customerTitle;
			if (fromDate.HasValue) {
				title = title + " از تاریخ " + PersianDateHelper.ToPersianDigits(PersianDateHelper.LocalizeDate(fromDate.Value));
			}
			if (toDate.HasValue) {
				title = title + " تا تاریخ " + PersianDateHelper.ToPersianDigits(PersianDateHelper.LocalizeDate(toDate.Value));
			}
			string[] footer = new string[2] {
				"جمع",
				""
			};
			Utils.OpenConnection();
			// Same layout as the summary query: two string-table fragments around the user and
			// customer filters, then GetOrderBy2, plus a date field value and the picker range.
			OleDbDataReader reader = Utils.GetDateCmd(Strings.GetString2(53269270 ^ 54345760) + filter + Strings.GetString2(206248768 ^ 207261040) + GetOrderBy2(), Strings.GetString2(-1087557395 ^ -215485804 ^ 1276858397), fromDate, toDate).ExecuteReader();
			foreach (object column in detailColumnsList.CheckedItems) {
				columnNames.Add(column.ToString());
			}
			double total = 0.0;
			int rowNumber = 0;
			while (reader.Read()) {
				rowNumber++;
				int index = 0;
				string[] rowValues = new string[detailColumnsList.CheckedItems.Count];
				// Detail formatting handles the row number, the solar date, one CodeLookup code
				// column and "شبکه بانکی" numbers. It has no Gregorian-date or amount case, and
				// every other title is read through GetDetailColumnName.
				foreach (object checkedItem in detailColumnsList.CheckedItems) {
					if (checkedItem.ToString() == "ردیف") {
						rowValues[index++] = rowNumber.ToString();
					}
					else if (checkedItem.ToString() == "تاریخ ورود (شمسی)") {
						rowValues[index++] = PersianDateHelper.LocalizeDate(DateTime.Parse(reader[Strings.GetString2(2104703635 ^ 2103617783)].ToString()));
					}
					else if (checkedItem.ToString() == Strings.GetString2(-357058059 ^ -357059523)) {
						rowValues[index++] = CodeLookup.TitleForIndex(int.Parse(reader[Strings.GetString2(206248768 ^ 207260126)].ToString()));
					}
					else if (checkedItem.ToString().Contains("شبکه بانکی")) {
						rowValues[index++] = Utils.ToNumberString(double.Parse(reader[GetDetailColumnName(checkedItem.ToString())].ToString()), true);
					}
					else {
						rowValues[index++] = reader[GetDetailColumnName(checkedItem.ToString())].ToString();
					}
				}
				int copyIndex = 0;
				string[] row = new string[columnNames.Count];
				foreach (object checkedItem2 in detailColumnsList.CheckedItems) {
					row[copyIndex] = rowValues[copyIndex];
					copyIndex++;
				}
				columnValues.Add(row);
				// As in the summary report, every row adds to the total regardless of the checked
				// columns.
				total += double.Parse(reader[Strings.GetString2(unchecked(1171175830 - -1366863289) ^ -1755909869)].ToString());
			}
			reader.Close();
			DatabaseHelper.MainConnection.Close();
			var noTotal = true;
			// Same footer rule as the summary: the last detail item is checked and at least two
			// columns are checked.
			if (detailColumnsList.GetItemChecked(detailColumnsList.Items.Count - 1) && count > 1) {
				footer[1] = Utils.ToNumberString(total, true);
				noTotal = false;
			}
			if (noTotal) {
				footer = null;
			}
			reportBrowser.DocumentText = ReportBuilder4.PrintDocumentBuilder.BuildTableWithFooter(title, columnNames, columnValues, footer, defaultPaper, null);
		}

		/// <summary>
		/// The print, preview and page-setup handlers act on whatever HTML reportBrowser currently
		/// holds.
		/// </summary>
		private void printToolStripMenuItem_Click(object sender, EventArgs e) {
			reportBrowser.ShowPrintDialog();
		}

		private void printPreviewToolStripMenuItem_Click(object sender, EventArgs e) {
			reportBrowser.ShowPrintPreviewDialog();
		}

		private void pageSetupToolStripMenuItem_Click(object sender, EventArgs e) {
			reportBrowser.ShowPageSetupDialog();
		}

		/// <summary>
		/// Shared by the toolbar button and the large panel button: report type index 0 builds the
		/// summary, any other index builds the detail report.
		/// </summary>
		private void generateReportToolStripMenuItem_Click(object sender, EventArgs e) {
			if (reportTypeComboBox.SelectedIndex == 0) {
				GetReportCmd();
			}
			else {
				GetReportCmd2();
			}
		}

		/// <summary>
		/// Exports the stored columnNames and columnValues, not the browser HTML, so the file
		/// matches the last built report. An empty browser or an empty header list shows "no report
		/// has been prepared".
		/// </summary>
		private void exportExcelButton_Click(object sender, EventArgs e) {
			if (reportBrowser.DocumentText == "" || columnNames.Count == 0) {
				MessageBoxFa.Show("گزارشی تهیه نشده است.", "پیغام", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
			}
			else if (saveFileDialog.ShowDialog() == DialogResult.OK) {
				Utils.ExportExcel(saveFileDialog.FileName, columnNames, columnValues);
			}
		}

		/// <summary>
		/// PDF export takes the rendered browser content, so it reflects the last report shown.
		/// </summary>
		private void exportPdfButton_Click(object sender, EventArgs e) {
			if (reportBrowser.DocumentText == "") {
				MessageBoxFa.Show("گزارشی تهیه نشده است.", "پیغام", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
			}
			else {
				Utils.ExportPdf(reportBrowser);
			}
		}

		/// <summary>
		/// Shows only the column list and sort group for the chosen mode. The customer filter and
		/// its label are enabled only in detail mode, matching the report that GetReportCmd2
		/// filters by customer.
		/// </summary>
		private void reportTypeComboBox_SelectedIndexChanged(object sender, EventArgs e) {
			if (reportTypeComboBox.SelectedIndex == 0) {
				paymentSortGroupBox.Visible = (paymentColumnsList.Visible = true);
				detailSortGroupBox.Visible = (detailColumnsList.Visible = false);
				customerComboBox.Enabled = (customerLabel.Enabled = false);
			}
			else {
				paymentSortGroupBox.Visible = (paymentColumnsList.Visible = false);
				detailSortGroupBox.Visible = (detailColumnsList.Visible = true);
				customerComboBox.Enabled = (customerLabel.Enabled = true);
			}
		}

		/// <summary>
		/// Collapses or restores the left settings panel; the arrow icon is swapped to show which
		/// way the next click moves it.
		/// </summary>
		private void togglePanelButton_Click(object sender, EventArgs e) {
			if (splitContainer.Panel1Collapsed) {
				splitContainer.Panel1Collapsed = false;
				splitContainer.Panel1.Show();
				togglePanelButton.Image = Resources.Right_1_16;
			}
			else {
				splitContainer.Panel1Collapsed = true;
				splitContainer.Panel1.Hide();
				togglePanelButton.Image = Resources.Left_1_16;
			}
		}

		/// <summary>
		/// These shortcuts work from any control because InitializeComponent sets KeyPreview.
		/// Ctrl+R builds the current report type, Ctrl+P prints, Ctrl+Q previews, Ctrl+X exports
		/// Excel and Ctrl+T exports PDF.
		/// </summary>
		private void PaymentReportForm_KeyDown(object sender, KeyEventArgs e) {
			if (e.Control && e.KeyCode == Keys.R) {
				if (reportTypeComboBox.SelectedIndex == 0) {
					GetReportCmd();
				}
				else {
					GetReportCmd2();
				}
			}
			else if (e.Control && e.KeyCode == Keys.P) {
				reportBrowser.ShowPrintDialog();
			}
			else if (e.Control && e.KeyCode == Keys.Q) {
				reportBrowser.ShowPrintPreviewDialog();
			}
			else if (e.Control && e.KeyCode == Keys.X) {
				exportExcelButton_Click(sender, e);
			}
			else if (e.Control && e.KeyCode == Keys.T) {
				exportPdfButton_Click(sender, e);
			}
		}

		/// <summary>
		/// Index 0 leaves the pickers untouched. Other indexes seed both dates with today, and
		/// Utils.SetDates adjusts them for that preset before they are copied to the pickers.
		/// </summary>
		private void periodComboBox_SelectedIndexChanged(object sender, EventArgs e) {
			if (periodComboBox.SelectedIndex > 0) {
				DateTime? fromDate = DateTime.Today;
				DateTime? toDate = DateTime.Today;
				Utils.SetDates(periodComboBox.SelectedIndex, ref fromDate, ref toDate);
				fromDatePicker.Value = fromDate;
				toDatePicker.Value = toDate;
			}
		}

		/// <summary>
		/// Shows or hides the filter toolbar and swaps the arrow on its toggle button.
		/// </summary>
		private void toggleFilterButton_Click(object sender, EventArgs e) {
			if (filterToolStrip.Visible) {
				filterToolStrip.Visible = false;
				toggleFilterButton.Image = Resources.down_1_16;
			}
			else {
				filterToolStrip.Visible = true;
				toggleFilterButton.Image = Resources.up_1_16;
			}
		}

		/// <summary>
		/// Acts only on the column list of the current report type; the other mode's checks are
		/// left unchanged.
		/// </summary>
		private void selectAllButton_Click(object sender, EventArgs e) {
			if (reportTypeComboBox.SelectedIndex == 0) {
				for (int i = 0; i < paymentColumnsList.Items.Count; i++) {
					paymentColumnsList.SetItemChecked(i, value: true);
				}
				return;
			}
			for (int j = 0; j < detailColumnsList.Items.Count; j++) {
				detailColumnsList.SetItemChecked(j, value: true);
			}
		}

		private void deselectAllButton_Click(object sender, EventArgs e) {
			if (reportTypeComboBox.SelectedIndex == 0) {
				for (int i = 0; i < paymentColumnsList.Items.Count; i++) {
					paymentColumnsList.SetItemChecked(i, value: false);
				}
				return;
			}
			for (int j = 0; j < detailColumnsList.Items.Count; j++) {
				detailColumnsList.SetItemChecked(j, value: false);
			}
		}

		/// <summary>
		/// Restores the saved column visibility: checks everything, then unchecks each saved hidden
		/// column found by its text. Unlike ArrangePaymentReport it ignores UseCustomShow and
		/// leaves sorting untouched.
		/// </summary>
		private void selectDefaultButton_Click(object sender, EventArgs e) {
			if (reportTypeComboBox.SelectedIndex == 0) {
				List<CustomShow> list = CustomShow.GetList(Text);
				for (int i = 0; i < paymentColumnsList.Items.Count; i++) {
					paymentColumnsList.SetItemChecked(i, value: true);
				}
				foreach (CustomShow item in list) {
					int num = paymentColumnsList.Items.IndexOf(item.ColumnNameFa);
					if (num >= 0) {
						paymentColumnsList.SetItemChecked(num, value: false);
					}
				}
				return;
			}
			List<CustomShow> list2 = CustomShow.GetList("ChartForm");
			for (int j = 0; j < detailColumnsList.Items.Count; j++) {
				detailColumnsList.SetItemChecked(j, value: true);
			}
			foreach (CustomShow item2 in list2) {
				int num2 = detailColumnsList.Items.IndexOf(item2.ColumnNameFa);
				if (num2 >= 0) {
					detailColumnsList.SetItemChecked(num2, value: false);
				}
			}
		}

		private void paymentSort1Button_Click(object sender, EventArgs e) {
			SummaryLevel1Asc = !SummaryLevel1Asc;
		}

		private void paymentSort2Button_Click(object sender, EventArgs e) {
			SummaryLevel2Asc = !SummaryLevel2Asc;
		}

		private void detailSort1Button_Click(object sender, EventArgs e) {
			Asc1Detail = !Asc1Detail;
		}

		private void detailSort2Button_Click(object sender, EventArgs e) {
			Asc2Detail = !Asc2Detail;
		}

		/// <summary>
		/// Saves under the same keys that PaymentReportForm_Load reads: the form's Text for the
		/// summary and "ChartForm" for the detail.
		/// </summary>
		private void saveDefaultButton_Click(object sender, EventArgs e) {
			if (reportTypeComboBox.SelectedIndex == 0) {
				SavePaymentDefaults();
			}
			else {
				SaveDetailDefaults("ChartForm");
			}
		}

		/// <summary>
		/// Inserts the sort record if none exists and keeps the returned ID, or reuses the existing
		/// ID and updates it. UseCustomShow is always set, so the next load also re-applies the
		/// hidden columns. Every unchecked column is stored by its visible text, and the whole
		/// group is written even when empty.
		/// </summary>
		private void SavePaymentDefaults() {
			CustomSort customSort = CustomSort.Get(Text);
			var newSort = new CustomSort(0, Text) {
				Level1Name = paymentSort1ComboBox.Text,
				Level1Asc = SummaryLevel1Asc,
				Level2Name = paymentSort2ComboBox.Text,
				Level2Asc = SummaryLevel2Asc,
				UseCustomShow = true
			};
			if (customSort == null) {
				newSort.ID = CustomSort.Insert(newSort);
			}
			else {
				newSort.ID = customSort.ID;
				CustomSort.Update(newSort);
			}
			var list = new List<CustomShow>();
			for (int i = 0; i < paymentColumnsList.Items.Count; i++) {
				if (!paymentColumnsList.GetItemChecked(i)) {
					var item2 = new CustomShow {
						FormName = Text,
						ColumnNameFa = (string)paymentColumnsList.Items[i]
					};
					list.Add(item2);
				}
			}
			CustomShow.InsertGroup(Text, list);
			MessageBoxFa.Show("مرتب سازی و نمایش پیش فرض شما با موفقیت ثبت شد.", "پیغام", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
		}

		/// <summary>
		/// Same insert-or-update flow as SavePaymentDefaults, using the detail sort combos, detail
		/// directions and detail column list under formName.
		/// </summary>
		private void SaveDetailDefaults(string formName) {
			CustomSort customSort = CustomSort.Get(formName);
			var newSort = new CustomSort(0, formName) {
				Level1Name = detailSort1ComboBox.Text,
				Level1Asc = Asc1Detail,
				Level2Name = detailSort2ComboBox.Text,
				Level2Asc = Asc2Detail,
				UseCustomShow = true
			};
			if (customSort == null) {
				newSort.ID = CustomSort.Insert(newSort);
			}
			else {
				newSort.ID = customSort.ID;
				CustomSort.Update(newSort);
			}
			var list = new List<CustomShow>();
			for (int i = 0; i < detailColumnsList.Items.Count; i++) {
				if (!detailColumnsList.GetItemChecked(i)) {
					var item2 = new CustomShow {
						FormName = formName,
						ColumnNameFa = (string)detailColumnsList.Items[i]
					};
					list.Add(item2);
				}
			}
			CustomShow.InsertGroup(formName, list);
			MessageBoxFa.Show("مرتب سازی و نمایش پیش فرض شما با موفقیت ثبت شد.", "پیغام", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
		}

		/// <summary>
		/// Maps a visible summary column title to the reader field holding its value, for columns
		/// without special formatting. A title with no match returns "".
		/// </summary>
		private string GetDatabaseColName(string columnTitle) {
			string columnName = "";
			if (columnTitle == Strings.GetString2(-2060120776 ^ -2060068256)) {
				columnName = Strings.GetString2(1916253098 ^ 1915101652);
			}
			else if (columnTitle == Strings.GetString2(-702945589 ^ -704090035)) {
				columnName = Strings.GetString2(-1617412706 ^ -1618365980);
			}
			else if (columnTitle == Strings.GetString2(508958356 << 6 ^ -1786344988)) {
				columnName = Strings.GetString2(-130134246 >> 4 ^ -7179739);
			}
			else if (columnTitle == Strings.GetString2(-715086434 ^ -714897270)) {
				columnName = Strings.GetString2(-1073899485 ^ -1075048749);
			}
			else if (columnTitle == Strings.GetString2(unchecked(571327481 + -1657432764) ^ -1086104077)) {
				columnName = Strings.GetString2(unchecked(-(-817955613)) ^ 818975097);
			}
			else if (columnTitle == Strings.GetString2(1076887155 ^ 1076884411)) {
				columnName = Strings.GetString2(-500968699 ^ -500022885);
			}
			else if (columnTitle == Strings.GetString2(unchecked(1087424773 + -1729382709) ^ -641772940)) {
				columnName = Strings.GetString2(443561907 ^ 442605755);
			}
			else if (columnTitle == Strings.GetString2(unchecked(-837138938 - 974358897) ^ -1811253351)) {
				columnName = Strings.GetString2(-157420375 ^ -158570991);
			}
			else if (columnTitle == Strings.GetString2(1985665206 ^ 1984646684)) {
				columnName = Strings.GetString2(~830851839 ^ -831805476);
			}
			return columnName;
		}

		/// <summary>
		/// Maps a visible detail column title to a field name. GetReportCmd2 uses it to read cell
		/// values and GetOrderBy2 uses it for sort keys, so one entry serves both.
		/// </summary>
		private string GetDetailColumnName(string columnTitle) {
			string columnName = "";
			if (columnTitle == Strings.GetString2(872718484 ^ 873805330)) {
				columnName = Strings.GetString2(unchecked(-1513597700 + 357454206) ^ -1157158400);
			}
			else if (columnTitle == Strings.GetString2(1844724841 ^ 1844723879)) {
				columnName = Strings.GetString2(718239629 ^ 719250921);
			}
			else if (columnTitle == Strings.GetString2(unchecked(-1513597700 + 357454206) ^ -1156142158)) {
				columnName = Strings.GetString2(1716354657 ^ 1717366015);
			}
			else if (columnTitle == Strings.GetString2(121189729 ^ 121252705)) {
				columnName = Strings.GetString2(-484252410 ^ -483708062);
			}
			else if (columnTitle == Strings.GetString2(718239629 ^ 718251995)) {
				columnName = Strings.GetString2(unchecked(1490324054 + -1726259448) ^ -236062560);
			}
			else if (columnTitle == Strings.GetString2(443561907 ^ 443754955)) {
				columnName = Strings.GetString2(-1890048978 << 1 ^ 515005034);
			}
			else if (columnTitle == Strings.GetString2(1243953438 ^ 1244009524)) {
				columnName = Strings.GetString2(-157420375 ^ -158061403);
			}
			else if (columnTitle == Strings.GetString2(-1073899485 ^ -1073826617)) {
				columnName = Strings.GetString2(unchecked(-(-817955613)) ^ 818467963);
			}
			else if (columnTitle == Strings.GetString2(-357058059 ^ -357264159)) {
				columnName = Strings.GetString2(-1105059125 ^ -1104415483);
			}
			else if (columnTitle == Strings.GetString2(unchecked(1245393705 + 358627757) ^ 1603820290)) {
				columnName = Strings.GetString2(unchecked(-(-469257057)) ^ 468308795);
			}
			else if (columnTitle == Strings.GetString2(unchecked(-(-817955613)) ^ 818033917)) {
				columnName = Strings.GetString2(-715086434 ^ -713999078);
			}
			else if (columnTitle == Strings.GetString2(-144061167 ^ -143983873)) {
				columnName = Strings.GetString2(-1263446301 ^ -1264529839);
			}
			else if (columnTitle == Strings.GetString2(1614549262 ^ 1613907852)) {
				columnName = Strings.GetString2(1208235251 ^ 1209377455);
			}
			return columnName;
		}

		/// <summary>
		/// Maps the summary sort combo text to the column placed after "p." in GetOrderBy1. It is
		/// separate from GetDatabaseColName, so a new sortable column needs an entry here as well;
		/// a title with no match returns "".
		/// </summary>
		private string GetPaymentSortColumn(string columnTitle) {
			string columnName = "";
			if (columnTitle == Strings.GetString2(-1161429406 >> 1 ^ -580769687)) {
				columnName = Strings.GetString2(1751747483 ^ 1752701413);
			}
			else if (columnTitle == Strings.GetString2(989523572 >> 3 ^ 122604360)) {
				columnName = Strings.GetString2(1542543350 << 1 ^ -1208802410);
			}
			else if (columnTitle == Strings.GetString2(unchecked(830306330 - -655362845) ^ 1485746131)) {
				columnName = Strings.GetString2(2104703635 ^ 2103618631);
			}
			else if (columnTitle == Strings.GetString2(973781915 ^ 973706895)) {
				columnName = Strings.GetString2(-1843518062 ^ -1844464798);
			}
			else if (columnTitle == Strings.GetString2(-1006833710 ^ -1006834916)) {
				columnName = Strings.GetString2(unchecked(-1960410022 + 1388889195) ^ -570500447);
			}
			else if (columnTitle == Strings.GetString2(-1890048978 << 1 ^ 514868628)) {
				columnName = Strings.GetString2(unchecked(-(-817955613)) ^ 818975107);
			}
			else if (columnTitle == Strings.GetString2(-1900315197 ^ -1900523417)) {
				columnName = Strings.GetString2(-1890048978 << 1 ^ 513924948);
			}
			else if (columnTitle == Strings.GetString2(unchecked(-(-469257057)) ^ 469008493)) {
				columnName = Strings.GetString2(unchecked(-1513597700 + 357454206) ^ -1157156520);
			}
			else if (columnTitle == Strings.GetString2(unchecked(-1773616239 - 2088887090) ^ 433551093)) {
				columnName = Strings.GetString2(unchecked(-(1601474887)) ^ -1600456341);
			}
			return columnName;
		}

		/// <summary>
		/// Disposing components also releases the toolTip, which InitializeComponent registered in
		/// that container.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates and lays out every control, loads names, captions and list items from the string
		/// table, and wires all event handlers. It also sets KeyPreview so
		/// PaymentReportForm_KeyDown sees keys typed into child controls. The order of items in the
		/// two column lists here fixes report column order, sort combo contents and the footer
		/// rule.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PaymentReportForm));
			this.reportBrowser = new System.Windows.Forms.WebBrowser();
			this.mainToolStrip = new System.Windows.Forms.ToolStrip();
			this.printButton = new System.Windows.Forms.ToolStripButton();
			this.printPreviewButton = new System.Windows.Forms.ToolStripButton();
			this.pageSetupButton = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.paperSizeComboBox = new System.Windows.Forms.ToolStripComboBox();
			this.generateReportButton = new System.Windows.Forms.ToolStripButton();
			this.exportExcelButton = new System.Windows.Forms.ToolStripButton();
			this.exportPdfButton = new System.Windows.Forms.ToolStripButton();
			this.toggleFilterButton = new System.Windows.Forms.ToolStripButton();
			this.paymentColumnsList = new System.Windows.Forms.CheckedListBox();
			this.splitContainer = new System.Windows.Forms.SplitContainer();
			this.detailColumnsList = new System.Windows.Forms.CheckedListBox();
			this.detailSortGroupBox = new System.Windows.Forms.GroupBox();
			this.detailSortTable = new System.Windows.Forms.TableLayoutPanel();
			this.detailSort2Button = new System.Windows.Forms.Button();
			this.detailSort1ComboBox = new System.Windows.Forms.ComboBox();
			this.detailSort2ComboBox = new System.Windows.Forms.ComboBox();
			this.detailSort1Button = new System.Windows.Forms.Button();
			this.detailSortFieldLabel = new System.Windows.Forms.Label();
			this.detailSortOrderLabel = new System.Windows.Forms.Label();
			this.paymentSortGroupBox = new System.Windows.Forms.GroupBox();
			this.paymentSortTable = new System.Windows.Forms.TableLayoutPanel();
			this.paymentSort2Button = new System.Windows.Forms.Button();
			this.paymentSort1ComboBox = new System.Windows.Forms.ComboBox();
			this.paymentSort2ComboBox = new System.Windows.Forms.ComboBox();
			this.paymentSort1Button = new System.Windows.Forms.Button();
			this.paymentSortFieldLabel = new System.Windows.Forms.Label();
			this.paymentSortOrderLabel = new System.Windows.Forms.Label();
			this.columnsStatusStrip = new System.Windows.Forms.StatusStrip();
			this.selectAllButton = new System.Windows.Forms.ToolStripButton();
			this.deselectAllButton = new System.Windows.Forms.ToolStripButton();
			this.selectDefaultButton = new System.Windows.Forms.ToolStripButton();
			this.saveDefaultButton = new System.Windows.Forms.ToolStripButton();
			this.reportButton = new System.Windows.Forms.Button();
			this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
			this.filterToolStrip = new System.Windows.Forms.ToolStrip();
			this.togglePanelButton = new System.Windows.Forms.ToolStripButton();
			this.reportTypeLabel = new System.Windows.Forms.ToolStripLabel();
			this.reportTypeComboBox = new System.Windows.Forms.ToolStripComboBox();
			this.userLabel = new System.Windows.Forms.ToolStripLabel();
			this.userComboBox = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
			this.customerLabel = new System.Windows.Forms.ToolStripLabel();
			this.customerComboBox = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
			this.fromDateLabel = new System.Windows.Forms.ToolStripLabel();
			this.fromDatePicker = new ValdaLor.ToolStripEasyDateTime();
			this.toDateLabel = new System.Windows.Forms.ToolStripLabel();
			this.toDatePicker = new ValdaLor.ToolStripEasyDateTime();
			this.periodLabel = new System.Windows.Forms.ToolStripLabel();
			this.periodComboBox = new System.Windows.Forms.ToolStripComboBox();
			this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.mainToolStrip.SuspendLayout();
			this.splitContainer.Panel1.SuspendLayout();
			this.splitContainer.Panel2.SuspendLayout();
			this.splitContainer.SuspendLayout();
			this.detailSortGroupBox.SuspendLayout();
			this.detailSortTable.SuspendLayout();
			this.paymentSortGroupBox.SuspendLayout();
			this.paymentSortTable.SuspendLayout();
			this.columnsStatusStrip.SuspendLayout();
			this.filterToolStrip.SuspendLayout();
			this.SuspendLayout();
			// 
			// reportBrowser
			// 
			this.reportBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
			this.reportBrowser.Location = new System.Drawing.Point(0, 0);
			this.reportBrowser.MinimumSize = new System.Drawing.Size(20, 20);
			this.reportBrowser.Name = Strings.GetString2(-399707475 << 1 ^ -799423594);
			this.reportBrowser.Size = new System.Drawing.Size(988, 367);
			this.reportBrowser.TabIndex = 0;
			// 
			// mainToolStrip
			// 
			this.mainToolStrip.Font = new System.Drawing.Font(Strings.GetString2(650809123 >> 3 ^ 81351266), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.mainToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.printButton,
				this.printPreviewButton,
				this.pageSetupButton,
				this.toolStripSeparator1,
				this.paperSizeComboBox,
				this.generateReportButton,
				this.exportExcelButton,
				this.exportPdfButton,
				this.toggleFilterButton});
			this.mainToolStrip.Location = new System.Drawing.Point(0, 0);
			this.mainToolStrip.Name = Strings.GetString2(1757446115 ^ 1757466615);
			this.mainToolStrip.Size = new System.Drawing.Size(1192, 25);
			this.mainToolStrip.TabIndex = 2;
			this.mainToolStrip.Text = Strings.GetString2(unchecked(-(-1577060571)) ^ 1577105615);
			// 
			// printButton
			// 
			this.printButton.Image = Resources.Print_16;
			this.printButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.printButton.Name = Strings.GetString2(1974873054 >> 2 ^ 492917525);
			this.printButton.Size = new System.Drawing.Size(49, 22);
			this.printButton.Text = Strings.GetString2(1474545509 ^ -936097339 ^ -1613023214);
			this.printButton.ToolTipText = Strings.GetString2(unchecked(-(2029386765)) ^ -2029603505);
			this.printButton.Click += new System.EventHandler(this.printToolStripMenuItem_Click);
			// 
			// printPreviewButton
			// 
			this.printPreviewButton.Image = Resources.PrintPreview_16;
			this.printPreviewButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.printPreviewButton.Name = Strings.GetString2(unchecked(-1577891880 - -1941986335) ^ 364389071);
			this.printPreviewButton.Size = new System.Drawing.Size(87, 22);
			this.printPreviewButton.Text = Strings.GetString2(-844885141 ^ -844576411);
			this.printPreviewButton.ToolTipText = Strings.GetString2(unchecked(1171175830 - -1366863289) ^ -1756643989);
			this.printPreviewButton.Click += new System.EventHandler(this.printPreviewToolStripMenuItem_Click);
			// 
			// pageSetupButton
			// 
			this.pageSetupButton.Image = Resources.PrintSetup_16;
			this.pageSetupButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.pageSetupButton.Name = Strings.GetString2(102677060 >> 1 ^ 50650166);
			this.pageSetupButton.Size = new System.Drawing.Size(101, 22);
			this.pageSetupButton.Text = Strings.GetString2(unchecked(830306330 - -655362845) ^ 1484872059);
			this.pageSetupButton.Click += new System.EventHandler(this.pageSetupToolStripMenuItem_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = Strings.GetString2(1065793432 ^ 1066046572);
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
			// 
			// paperSizeComboBox
			// 
			this.paperSizeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.paperSizeComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.paperSizeComboBox.Font = new System.Drawing.Font(Strings.GetString2(unchecked(-(1601474887)) ^ -1601475265), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.paperSizeComboBox.Items.AddRange(new object[] {
				Strings.GetString2(~1478348767 ^ -1478355946),
				Strings.GetString2(718239629 ^ 718229875)});
			this.paperSizeComboBox.Name = Strings.GetString2(989523572 >> 3 ^ 122914726);
			this.paperSizeComboBox.Size = new System.Drawing.Size(100, 25);
			// 
			// generateReportButton
			// 
			this.generateReportButton.Image = Resources.Report_16;
			this.generateReportButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.generateReportButton.Name = Strings.GetString2(-566376396 ^ -566867772);
			this.generateReportButton.Size = new System.Drawing.Size(60, 22);
			this.generateReportButton.Text = Strings.GetString2(unchecked(-1513597700 + 357454206) ^ -1155883824);
			this.generateReportButton.ToolTipText = Strings.GetString2(~1967697360 ^ -1967607787);
			this.generateReportButton.Click += new System.EventHandler(this.generateReportToolStripMenuItem_Click);
			// 
			// exportExcelButton
			// 
			this.exportExcelButton.Image = Resources.Excel_16;
			this.exportExcelButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.exportExcelButton.Name = Strings.GetString2(unchecked(-942488866 + -1906898420) ^ 1445088694);
			this.exportExcelButton.Size = new System.Drawing.Size(102, 22);
			this.exportExcelButton.Text = Strings.GetString2(1087003882 ^ -259550990 ^ -1337840062);
			this.exportExcelButton.ToolTipText = Strings.GetString2(unchecked(1087424773 + -1729382709) ^ -642540120);
			this.exportExcelButton.Click += new System.EventHandler(this.exportExcelButton_Click);
			// 
			// exportPdfButton
			// 
			this.exportPdfButton.Image = Resources.Pdf_16;
			this.exportPdfButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.exportPdfButton.Name = Strings.GetString2(1208235251 ^ 1208989541);
			this.exportPdfButton.Size = new System.Drawing.Size(92, 22);
			this.exportPdfButton.Text = Strings.GetString2(unchecked(-(-1163050068)) ^ 1163814596);
			this.exportPdfButton.ToolTipText = Strings.GetString2(508958356 << 6 ^ -1786150996);
			this.exportPdfButton.Click += new System.EventHandler(this.exportPdfButton_Click);
			// 
			// toggleFilterButton
			// 
			this.toggleFilterButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.toggleFilterButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toggleFilterButton.Image = Resources.up_1_16;
			this.toggleFilterButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.toggleFilterButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toggleFilterButton.Name = Strings.GetString2(-1890048978 << 1 ^ 515633712);
			this.toggleFilterButton.Size = new System.Drawing.Size(23, 22);
			this.toggleFilterButton.Click += new System.EventHandler(this.toggleFilterButton_Click);
			// 
			// paymentColumnsList
			// 
			this.paymentColumnsList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.paymentColumnsList.FormattingEnabled = true;
			this.paymentColumnsList.Items.AddRange(new object[] {
				Strings.GetString2(1080837847 ^ 1080852107),
				Strings.GetString2(-484252410 ^ -484298146),
				Strings.GetString2(-1843518062 ^ -1844464876),
				Strings.GetString2(unchecked(-(1601474887)) ^ -1601682851),
				Strings.GetString2(1916253098 ^ 1916051134),
				Strings.GetString2(-1283141262 ^ -1283140164),
				Strings.GetString2(unchecked(-151842137 - 1027628168) ^ -1179468841),
				Strings.GetString2(-484252410 ^ -484325214),
				Strings.GetString2(1474374209 ^ 916382754 ^ 1634927983),
				Strings.GetString2(783123034 ^ 784078064)});
			this.paymentColumnsList.Location = new System.Drawing.Point(0, 282);
			this.paymentColumnsList.Name = Strings.GetString2(-625316183 ^ -625303351);
			this.paymentColumnsList.Size = new System.Drawing.Size(200, 63);
			this.paymentColumnsList.TabIndex = 3;
			// 
			// splitContainer
			// 
			this.splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			this.splitContainer.Location = new System.Drawing.Point(0, 50);
			this.splitContainer.Name = Strings.GetString2(unchecked(-533574636 - 1722370307) ^ 2039029997);
			// 
			// splitContainer.Panel1
			// 
			this.splitContainer.Panel1.Controls.Add(this.detailColumnsList);
			this.splitContainer.Panel1.Controls.Add(this.paymentColumnsList);
			this.splitContainer.Panel1.Controls.Add(this.detailSortGroupBox);
			this.splitContainer.Panel1.Controls.Add(this.paymentSortGroupBox);
			this.splitContainer.Panel1.Controls.Add(this.columnsStatusStrip);
			this.splitContainer.Panel1.Controls.Add(this.reportButton);
			this.splitContainer.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			// 
			// splitContainer.Panel2
			// 
			this.splitContainer.Panel2.Controls.Add(this.reportBrowser);
			this.splitContainer.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.splitContainer.Size = new System.Drawing.Size(1192, 367);
			this.splitContainer.SplitterDistance = 200;
			this.splitContainer.TabIndex = 4;
			// 
			// detailColumnsList
			// 
			this.detailColumnsList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.detailColumnsList.FormattingEnabled = true;
			this.detailColumnsList.Items.AddRange(new object[] {
				Strings.GetString2(-702945589 ^ -702947689),
				Strings.GetString2(844479089 ^ 843328759),
				Strings.GetString2(-1239388477 ^ -1239389683),
				Strings.GetString2(1974873054 >> 2 ^ 493717311),
				Strings.GetString2(-1707147642 ^ -1707220858),
				Strings.GetString2(-1239388477 ^ -1239368043),
				Strings.GetString2(1474374209 ^ 916382754 ^ 1635569691),
				Strings.GetString2(-357058059 ^ -357264161),
				Strings.GetString2(-157420375 ^ -157362099),
				Strings.GetString2(1087003882 ^ -259550990 ^ -1337007860),
				Strings.GetString2(1243953438 ^ 1244008138),
				Strings.GetString2(508958356 << 6 ^ -1786342688),
				Strings.GetString2(-1283141262 ^ -1282939236),
				Strings.GetString2(206248768 ^ 205868482)});
			this.detailColumnsList.Location = new System.Drawing.Point(0, 282);
			this.detailColumnsList.Name = Strings.GetString2(unchecked(-(1438627681)) ^ -1437624643);
			this.detailColumnsList.Size = new System.Drawing.Size(200, 63);
			this.detailColumnsList.TabIndex = 40;
			// 
			// detailSortGroupBox
			// 
			this.detailSortGroupBox.AutoSize = true;
			this.detailSortGroupBox.Controls.Add(this.detailSortTable);
			this.detailSortGroupBox.Dock = System.Windows.Forms.DockStyle.Top;
			this.detailSortGroupBox.Location = new System.Drawing.Point(0, 171);
			this.detailSortGroupBox.Name = Strings.GetString2(-1263446301 ^ -1262581753);
			this.detailSortGroupBox.Size = new System.Drawing.Size(200, 111);
			this.detailSortGroupBox.TabIndex = 39;
			this.detailSortGroupBox.TabStop = false;
			this.detailSortGroupBox.Text = Strings.GetString2(unchecked(-942488866 + -1906898420) ^ 1445336034);
			// 
			// detailSortTable
			// 
			this.detailSortTable.AutoSize = true;
			this.detailSortTable.ColumnCount = 2;
			this.detailSortTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.detailSortTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
			this.detailSortTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.detailSortTable.Controls.Add(this.detailSort2Button, 1, 2);
			this.detailSortTable.Controls.Add(this.detailSort1ComboBox, 0, 1);
			this.detailSortTable.Controls.Add(this.detailSort2ComboBox, 0, 2);
			this.detailSortTable.Controls.Add(this.detailSort1Button, 1, 1);
			this.detailSortTable.Controls.Add(this.detailSortFieldLabel, 0, 0);
			this.detailSortTable.Controls.Add(this.detailSortOrderLabel, 1, 0);
			this.detailSortTable.Dock = System.Windows.Forms.DockStyle.Fill;
			this.detailSortTable.Font = new System.Drawing.Font(Strings.GetString2(unchecked(-1246454453 - 1363828325) ^ 1684684128), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.detailSortTable.Location = new System.Drawing.Point(3, 17);
			this.detailSortTable.Margin = new System.Windows.Forms.Padding(1);
			this.detailSortTable.Name = Strings.GetString2(unchecked(1245393705 + 358627757) ^ 1603580872);
			this.detailSortTable.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
			this.detailSortTable.RowCount = 3;
			this.detailSortTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
			this.detailSortTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.detailSortTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.detailSortTable.Size = new System.Drawing.Size(194, 91);
			this.detailSortTable.TabIndex = 23;
			// 
			// detailSort2Button
			// 
			this.detailSort2Button.Dock = System.Windows.Forms.DockStyle.Fill;
			this.detailSort2Button.Image = Resources.up_1_16;
			this.detailSort2Button.Location = new System.Drawing.Point(1, 59);
			this.detailSort2Button.Margin = new System.Windows.Forms.Padding(1);
			this.detailSort2Button.Name = Strings.GetString2(1844724841 ^ 1845205803);
			this.detailSort2Button.Size = new System.Drawing.Size(48, 28);
			this.detailSort2Button.TabIndex = 32;
			this.detailSort2Button.UseVisualStyleBackColor = true;
			this.detailSort2Button.Click += new System.EventHandler(this.detailSort2Button_Click);
			// 
			// detailSort1ComboBox
			// 
			this.detailSort1ComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.detailSort1ComboBox.DropDownHeight = 300;
			this.detailSort1ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.detailSort1ComboBox.DropDownWidth = 142;
			this.detailSort1ComboBox.FormattingEnabled = true;
			this.detailSort1ComboBox.IntegralHeight = false;
			this.detailSort1ComboBox.Location = new System.Drawing.Point(51, 29);
			this.detailSort1ComboBox.Margin = new System.Windows.Forms.Padding(1);
			this.detailSort1ComboBox.Name = Strings.GetString2(-1500320458 ^ -1499647406);
			this.detailSort1ComboBox.Size = new System.Drawing.Size(142, 22);
			this.detailSort1ComboBox.TabIndex = 30;
			// 
			// detailSort2ComboBox
			// 
			this.detailSort2ComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.detailSort2ComboBox.DropDownHeight = 300;
			this.detailSort2ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.detailSort2ComboBox.FormattingEnabled = true;
			this.detailSort2ComboBox.IntegralHeight = false;
			this.detailSort2ComboBox.Location = new System.Drawing.Point(51, 59);
			this.detailSort2ComboBox.Margin = new System.Windows.Forms.Padding(1);
			this.detailSort2ComboBox.Name = Strings.GetString2(1474545509 ^ -936097339 ^ -1613213404);
			this.detailSort2ComboBox.Size = new System.Drawing.Size(142, 22);
			this.detailSort2ComboBox.TabIndex = 29;
			// 
			// detailSort1Button
			// 
			this.detailSort1Button.Dock = System.Windows.Forms.DockStyle.Fill;
			this.detailSort1Button.Image = Resources.up_1_16;
			this.detailSort1Button.Location = new System.Drawing.Point(1, 29);
			this.detailSort1Button.Margin = new System.Windows.Forms.Padding(1);
			this.detailSort1Button.Name = Strings.GetString2(523185688 ^ 522252732);
			this.detailSort1Button.Size = new System.Drawing.Size(48, 28);
			this.detailSort1Button.TabIndex = 31;
			this.detailSort1Button.UseVisualStyleBackColor = true;
			this.detailSort1Button.Click += new System.EventHandler(this.detailSort1Button_Click);
			// 
			// detailSortFieldLabel
			// 
			this.detailSortFieldLabel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.detailSortFieldLabel.Location = new System.Drawing.Point(53, 3);
			this.detailSortFieldLabel.Name = Strings.GetString2(unchecked(-151842137 - 1027628168) ^ -1179469751);
			this.detailSortFieldLabel.Size = new System.Drawing.Size(138, 25);
			this.detailSortFieldLabel.TabIndex = 34;
			this.detailSortFieldLabel.Text = Strings.GetString2(1358075176 ^ 1358777070);
			this.detailSortFieldLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// detailSortOrderLabel
			// 
			this.detailSortOrderLabel.AutoSize = true;
			this.detailSortOrderLabel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.detailSortOrderLabel.Location = new System.Drawing.Point(1, 4);
			this.detailSortOrderLabel.Margin = new System.Windows.Forms.Padding(1);
			this.detailSortOrderLabel.Name = Strings.GetString2(-1105059125 ^ -1105057975);
			this.detailSortOrderLabel.Size = new System.Drawing.Size(48, 23);
			this.detailSortOrderLabel.TabIndex = 35;
			this.detailSortOrderLabel.Text = Strings.GetString2(unchecked(-(-1235189090)) ^ 1234215610);
			this.detailSortOrderLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// paymentSortGroupBox
			// 
			this.paymentSortGroupBox.AutoSize = true;
			this.paymentSortGroupBox.Controls.Add(this.paymentSortTable);
			this.paymentSortGroupBox.Dock = System.Windows.Forms.DockStyle.Top;
			this.paymentSortGroupBox.Location = new System.Drawing.Point(0, 60);
			this.paymentSortGroupBox.Name = Strings.GetString2(1757446115 ^ 1758437381);
			this.paymentSortGroupBox.Size = new System.Drawing.Size(200, 111);
			this.paymentSortGroupBox.TabIndex = 38;
			this.paymentSortGroupBox.TabStop = false;
			this.paymentSortGroupBox.Text = Strings.GetString2(-1601749776 ^ -1361259728 ^ 240398536);
			// 
			// paymentSortTable
			// 
			this.paymentSortTable.AutoSize = true;
			this.paymentSortTable.ColumnCount = 2;
			this.paymentSortTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.paymentSortTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
			this.paymentSortTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.paymentSortTable.Controls.Add(this.paymentSort2Button, 1, 2);
			this.paymentSortTable.Controls.Add(this.paymentSort1ComboBox, 0, 1);
			this.paymentSortTable.Controls.Add(this.paymentSort2ComboBox, 0, 2);
			this.paymentSortTable.Controls.Add(this.paymentSort1Button, 1, 1);
			this.paymentSortTable.Controls.Add(this.paymentSortFieldLabel, 0, 0);
			this.paymentSortTable.Controls.Add(this.paymentSortOrderLabel, 1, 0);
			this.paymentSortTable.Dock = System.Windows.Forms.DockStyle.Fill;
			this.paymentSortTable.Font = new System.Drawing.Font(Strings.GetString2(unchecked(-(-817955613)) ^ 817954971), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.paymentSortTable.Location = new System.Drawing.Point(3, 17);
			this.paymentSortTable.Margin = new System.Windows.Forms.Padding(1);
			this.paymentSortTable.Name = Strings.GetString2(unchecked(-942488866 + -1906898420) ^ 1445335828);
			this.paymentSortTable.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
			this.paymentSortTable.RowCount = 3;
			this.paymentSortTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
			this.paymentSortTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.paymentSortTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.paymentSortTable.Size = new System.Drawing.Size(194, 91);
			this.paymentSortTable.TabIndex = 23;
			// 
			// paymentSort2Button
			// 
			this.paymentSort2Button.Dock = System.Windows.Forms.DockStyle.Fill;
			this.paymentSort2Button.Image = Resources.up_1_16;
			this.paymentSort2Button.Location = new System.Drawing.Point(1, 59);
			this.paymentSort2Button.Margin = new System.Windows.Forms.Padding(1);
			this.paymentSort2Button.Name = Strings.GetString2(-832621652 ^ -833563718);
			this.paymentSort2Button.Size = new System.Drawing.Size(48, 28);
			this.paymentSort2Button.TabIndex = 32;
			this.paymentSort2Button.UseVisualStyleBackColor = true;
			this.paymentSort2Button.Click += new System.EventHandler(this.paymentSort2Button_Click);
			// 
			// paymentSort1ComboBox
			// 
			this.paymentSort1ComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.paymentSort1ComboBox.DropDownHeight = 300;
			this.paymentSort1ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.paymentSort1ComboBox.DropDownWidth = 142;
			this.paymentSort1ComboBox.FormattingEnabled = true;
			this.paymentSort1ComboBox.IntegralHeight = false;
			this.paymentSort1ComboBox.Location = new System.Drawing.Point(51, 29);
			this.paymentSort1ComboBox.Margin = new System.Windows.Forms.Padding(1);
			this.paymentSort1ComboBox.Name = Strings.GetString2(-1392940562 << 6 ^ 1045797804);
			this.paymentSort1ComboBox.Size = new System.Drawing.Size(142, 22);
			this.paymentSort1ComboBox.TabIndex = 30;
			// 
			// paymentSort2ComboBox
			// 
			this.paymentSort2ComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.paymentSort2ComboBox.DropDownHeight = 300;
			this.paymentSort2ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.paymentSort2ComboBox.FormattingEnabled = true;
			this.paymentSort2ComboBox.IntegralHeight = false;
			this.paymentSort2ComboBox.Location = new System.Drawing.Point(51, 59);
			this.paymentSort2ComboBox.Margin = new System.Windows.Forms.Padding(1);
			this.paymentSort2ComboBox.Name = Strings.GetString2(~1745065628 ^ -1745647325);
			this.paymentSort2ComboBox.Size = new System.Drawing.Size(142, 22);
			this.paymentSort2ComboBox.TabIndex = 29;
			// 
			// paymentSort1Button
			// 
			this.paymentSort1Button.Dock = System.Windows.Forms.DockStyle.Fill;
			this.paymentSort1Button.Image = Resources.up_1_16;
			this.paymentSort1Button.Location = new System.Drawing.Point(1, 29);
			this.paymentSort1Button.Margin = new System.Windows.Forms.Padding(1);
			this.paymentSort1Button.Name = Strings.GetString2(1087003882 ^ -259550990 ^ -1337840564);
			this.paymentSort1Button.Size = new System.Drawing.Size(48, 28);
			this.paymentSort1Button.TabIndex = 31;
			this.paymentSort1Button.UseVisualStyleBackColor = true;
			this.paymentSort1Button.Click += new System.EventHandler(this.paymentSort1Button_Click);
			// 
			// paymentSortFieldLabel
			// 
			this.paymentSortFieldLabel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.paymentSortFieldLabel.Location = new System.Drawing.Point(53, 3);
			this.paymentSortFieldLabel.Name = Strings.GetString2(unchecked(-837138938 - 974358897) ^ -1811325697);
			this.paymentSortFieldLabel.Size = new System.Drawing.Size(138, 25);
			this.paymentSortFieldLabel.TabIndex = 34;
			this.paymentSortFieldLabel.Text = Strings.GetString2(1139403553 ^ 1139160295);
			this.paymentSortFieldLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// paymentSortOrderLabel
			// 
			this.paymentSortOrderLabel.AutoSize = true;
			this.paymentSortOrderLabel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.paymentSortOrderLabel.Location = new System.Drawing.Point(1, 4);
			this.paymentSortOrderLabel.Margin = new System.Windows.Forms.Padding(1);
			this.paymentSortOrderLabel.Name = Strings.GetString2(844478017 << 6 ^ -1788710852);
			this.paymentSortOrderLabel.Size = new System.Drawing.Size(48, 23);
			this.paymentSortOrderLabel.TabIndex = 35;
			this.paymentSortOrderLabel.Text = Strings.GetString2(-1105059125 ^ -1104282349);
			this.paymentSortOrderLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// columnsStatusStrip
			// 
			this.columnsStatusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.selectAllButton,
				this.deselectAllButton,
				this.selectDefaultButton,
				this.saveDefaultButton});
			this.columnsStatusStrip.Location = new System.Drawing.Point(0, 345);
			this.columnsStatusStrip.Name = Strings.GetString2(unchecked(1506261924 + 1588046727) ^ -1200683803);
			this.columnsStatusStrip.ShowItemToolTips = true;
			this.columnsStatusStrip.Size = new System.Drawing.Size(200, 22);
			this.columnsStatusStrip.TabIndex = 35;
			this.columnsStatusStrip.Text = Strings.GetString2(-1006833710 ^ -1006859236);
			// 
			// selectAllButton
			// 
			this.selectAllButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.selectAllButton.Image = Resources.SelectAll_16;
			this.selectAllButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.selectAllButton.Name = Strings.GetString2(-1105059125 ^ -1105051359);
			this.selectAllButton.Size = new System.Drawing.Size(23, 20);
			this.selectAllButton.ToolTipText = Strings.GetString2(unchecked(-(1601474887)) ^ -1601500505);
			this.selectAllButton.Click += new System.EventHandler(this.selectAllButton_Click);
			// 
			// deselectAllButton
			// 
			this.deselectAllButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.deselectAllButton.Image = Resources.DeselectAll_16;
			this.deselectAllButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.deselectAllButton.Name = Strings.GetString2(53269270 ^ 53262112);
			this.deselectAllButton.Size = new System.Drawing.Size(23, 20);
			this.deselectAllButton.ToolTipText = Strings.GetString2(-2060120776 ^ -2060097194);
			this.deselectAllButton.Click += new System.EventHandler(this.deselectAllButton_Click);
			// 
			// selectDefaultButton
			// 
			this.selectDefaultButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.selectDefaultButton.Image = Resources.SelectDefault_16;
			this.selectDefaultButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.selectDefaultButton.Name = Strings.GetString2(206248768 ^ 205847550);
			this.selectDefaultButton.Size = new System.Drawing.Size(23, 20);
			this.selectDefaultButton.ToolTipText = Strings.GetString2(783123034 ^ 783109454);
			this.selectDefaultButton.Click += new System.EventHandler(this.selectDefaultButton_Click);
			// 
			// saveDefaultButton
			// 
			this.saveDefaultButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.saveDefaultButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.saveDefaultButton.Image = Resources.Save_16;
			this.saveDefaultButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.saveDefaultButton.Name = Strings.GetString2(-1006833710 ^ -1007481048);
			this.saveDefaultButton.Size = new System.Drawing.Size(23, 20);
			this.saveDefaultButton.ToolTipText = Strings.GetString2(unchecked(-1577891880 - -1941986335) ^ 364659411);
			this.saveDefaultButton.Click += new System.EventHandler(this.saveDefaultButton_Click);
			// 
			// reportButton
			// 
			this.reportButton.Dock = System.Windows.Forms.DockStyle.Top;
			this.reportButton.Image = Resources.Report_48;
			this.reportButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.reportButton.Location = new System.Drawing.Point(0, 0);
			this.reportButton.Name = Strings.GetString2(-1749757769 ^ -1749340121);
			this.reportButton.Size = new System.Drawing.Size(200, 60);
			this.reportButton.TabIndex = 33;
			this.reportButton.Text = Strings.GetString2(-2092720775 << 3 ^ 437455726);
			this.reportButton.UseVisualStyleBackColor = true;
			this.reportButton.Click += new System.EventHandler(this.generateReportToolStripMenuItem_Click);
			// 
			// saveFileDialog
			// 
			this.saveFileDialog.FileName = Strings.GetString2(-1617412706 ^ -1617436502);
			this.saveFileDialog.Filter = Strings.GetString2(1358075176 ^ 1358040144);
			// 
			// filterToolStrip
			// 
			this.filterToolStrip.Font = new System.Drawing.Font(Strings.GetString2(1985665206 ^ 1985665840), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.filterToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.togglePanelButton,
				this.reportTypeLabel,
				this.reportTypeComboBox,
				this.userLabel,
				this.userComboBox,
				this.customerLabel,
				this.customerComboBox,
				this.fromDateLabel,
				this.fromDatePicker,
				this.toDateLabel,
				this.toDatePicker,
				this.periodLabel,
				this.periodComboBox});
			this.filterToolStrip.Location = new System.Drawing.Point(0, 25);
			this.filterToolStrip.Name = Strings.GetString2(-2092720775 << 3 ^ 438065450);
			this.filterToolStrip.Size = new System.Drawing.Size(1192, 25);
			this.filterToolStrip.TabIndex = 5;
			this.filterToolStrip.Text = Strings.GetString2(1542543350 << 1 ^ -1209918194);
			// 
			// togglePanelButton
			// 
			this.togglePanelButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.togglePanelButton.Image = Resources.Right_1_16;
			this.togglePanelButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.togglePanelButton.Name = Strings.GetString2(867080685 ^ 866335723);
			this.togglePanelButton.Size = new System.Drawing.Size(23, 22);
			this.togglePanelButton.Click += new System.EventHandler(this.togglePanelButton_Click);
			// 
			// reportTypeLabel
			// 
			this.reportTypeLabel.Name = Strings.GetString2(-492266871 >> 3 ^ -61272963);
			this.reportTypeLabel.Size = new System.Drawing.Size(63, 22);
			this.reportTypeLabel.Text = Strings.GetString2(206248768 ^ 205847088);
			// 
			// reportTypeComboBox
			// 
			this.reportTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.reportTypeComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.reportTypeComboBox.Font = new System.Drawing.Font(Strings.GetString2(~1967697360 ^ -1967697495), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.reportTypeComboBox.Items.AddRange(new object[] {
				Strings.GetString2(-399707475 << 1 ^ -800555646),
				Strings.GetString2(unchecked(1087424773 + -1729382709) ^ -642914528)});
			this.reportTypeComboBox.Name = Strings.GetString2(unchecked(1198918779 - 2044381714) ^ -845897617);
			this.reportTypeComboBox.Size = new System.Drawing.Size(90, 25);
			this.reportTypeComboBox.SelectedIndexChanged += new System.EventHandler(this.reportTypeComboBox_SelectedIndexChanged);
			// 
			// userLabel
			// 
			this.userLabel.Name = Strings.GetString2(-1707147642 ^ -1707943942);
			this.userLabel.Size = new System.Drawing.Size(78, 22);
			this.userLabel.Text = Strings.GetString2(unchecked(-(-1235189090)) ^ 1234101348);
			// 
			// userComboBox
			// 
			this.userComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.userComboBox.Font = new System.Drawing.Font(Strings.GetString2(-144061167 ^ -144060777), 8.25F);
			this.userComboBox.HighlightMatches = false;
			this.userComboBox.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
			this.userComboBox.Name = Strings.GetString2(872718484 ^ 873806256);
			this.userComboBox.Size = new System.Drawing.Size(150, 25);
			// 
			// customerLabel
			// 
			this.customerLabel.Name = Strings.GetString2(-2092720775 << 3 ^ 437014274);
			this.customerLabel.Size = new System.Drawing.Size(45, 22);
			this.customerLabel.Text = Strings.GetString2(783123034 ^ 782318292);
			// 
			// customerComboBox
			// 
			this.customerComboBox.DropDownHeight = 300;
			this.customerComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.customerComboBox.Font = new System.Drawing.Font(Strings.GetString2(-492266871 >> 3 ^ -61533993), 8.25F);
			this.customerComboBox.HighlightMatches = false;
			this.customerComboBox.IntegralHeight = false;
			this.customerComboBox.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
			this.customerComboBox.Name = Strings.GetString2(718239629 ^ 717475607);
			this.customerComboBox.Size = new System.Drawing.Size(200, 25);
			// 
			// fromDateLabel
			// 
			this.fromDateLabel.Name = Strings.GetString2(-492266871 >> 3 ^ -61272839);
			this.fromDateLabel.Size = new System.Drawing.Size(44, 22);
			this.fromDateLabel.Text = Strings.GetString2(unchecked(-533574636 - 1722370307) ^ 2038774249);
			// 
			// fromDatePicker
			// 
			this.fromDatePicker.AccessibleName = Strings.GetString2(53269270 ^ 52492694);
			this.fromDatePicker.BackColor = System.Drawing.SystemColors.Window;
			this.fromDatePicker.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.fromDatePicker.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
			this.fromDatePicker.Font = new System.Drawing.Font(Strings.GetString2(-1843518062 ^ -1843517932), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.fromDatePicker.ForeColor = System.Drawing.SystemColors.WindowText;
			this.fromDatePicker.Name = Strings.GetString2(-844885141 ^ -844624735);
			this.fromDatePicker.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.fromDatePicker.Size = new System.Drawing.Size(100, 22);
			this.fromDatePicker.UsePersianFormat = true;
			// 
			// toDateLabel
			// 
			this.toDateLabel.Name = Strings.GetString2(1076887155 ^ 1076090913);
			this.toDateLabel.Size = new System.Drawing.Size(44, 22);
			this.toDateLabel.Text = Strings.GetString2(1145022130 ^ 1144233404);
			// 
			// toDatePicker
			// 
			this.toDatePicker.AccessibleName = Strings.GetString2(-715086434 ^ -714305782);
			this.toDatePicker.BackColor = System.Drawing.SystemColors.Window;
			this.toDatePicker.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.toDatePicker.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
			this.toDatePicker.Font = new System.Drawing.Font(Strings.GetString2(-2104748461 ^ -2104748587), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.toDatePicker.ForeColor = System.Drawing.SystemColors.WindowText;
			this.toDatePicker.Name = Strings.GetString2(2104703635 ^ 2105480035);
			this.toDatePicker.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.toDatePicker.Size = new System.Drawing.Size(100, 22);
			this.toDatePicker.UsePersianFormat = true;
			// 
			// periodLabel
			// 
			this.periodLabel.Name = Strings.GetString2(53269270 ^ 52488242);
			this.periodLabel.Size = new System.Drawing.Size(61, 22);
			this.periodLabel.Text = Strings.GetString2(508958356 << 6 ^ -1786147068);
			// 
			// periodComboBox
			// 
			this.periodComboBox.AccessibleName = Strings.GetString2(-157420375 ^ -158216209);
			this.periodComboBox.AutoSize = false;
			this.periodComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.periodComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.periodComboBox.Font = new System.Drawing.Font(Strings.GetString2(1314539880 ^ 1314540270), 9F);
			this.periodComboBox.Items.AddRange(new object[] {
				Strings.GetString2(unchecked(-(-1163050068)) ^ 1163826762),
				Strings.GetString2(~1967697360 ^ -1967425535),
				Strings.GetString2(unchecked(-1246454453 - 1363828325) ^ 1684411556),
				Strings.GetString2(718239629 ^ 717446613),
				Strings.GetString2(206248768 ^ 205992236),
				Strings.GetString2(-484252410 ^ -483471482),
				Strings.GetString2(594645269 >> 2 ^ 147869393),
				Strings.GetString2(unchecked(-(-469257057)) ^ 469000649)});
			this.periodComboBox.Name = Strings.GetString2(-1890048978 << 1 ^ 515662492);
			this.periodComboBox.Size = new System.Drawing.Size(80, 22);
			this.periodComboBox.SelectedIndexChanged += new System.EventHandler(this.periodComboBox_SelectedIndexChanged);
			// 
			// PaymentReportForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1192, 417);
			this.Controls.Add(this.splitContainer);
			this.Controls.Add(this.filterToolStrip);
			this.Controls.Add(this.mainToolStrip);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject(Strings.GetString2(1916253098 ^ 1916211514))));
			this.KeyPreview = true;
			this.Name = Strings.GetString2(~1478348767 ^ -1478445332);
			this.Text = Strings.GetString2(890639164 >> 2 ^ 222736007);
			this.Load += new System.EventHandler(this.PaymentReportForm_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PaymentReportForm_KeyDown);
			this.mainToolStrip.ResumeLayout(false);
			this.mainToolStrip.PerformLayout();
			this.splitContainer.Panel1.ResumeLayout(false);
			this.splitContainer.Panel1.PerformLayout();
			this.splitContainer.Panel2.ResumeLayout(false);
			this.splitContainer.ResumeLayout(false);
			this.detailSortGroupBox.ResumeLayout(false);
			this.detailSortGroupBox.PerformLayout();
			this.detailSortTable.ResumeLayout(false);
			this.detailSortTable.PerformLayout();
			this.paymentSortGroupBox.ResumeLayout(false);
			this.paymentSortGroupBox.PerformLayout();
			this.paymentSortTable.ResumeLayout(false);
			this.paymentSortTable.PerformLayout();
			this.columnsStatusStrip.ResumeLayout(false);
			this.columnsStatusStrip.PerformLayout();
			this.filterToolStrip.ResumeLayout(false);
			this.filterToolStrip.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		/// <summary>
		/// Container for non-control components such as the toolTip, released in Dispose.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.WebBrowser reportBrowser;
		private System.Windows.Forms.ToolStrip mainToolStrip;
		private System.Windows.Forms.ToolStripButton printButton;
		private System.Windows.Forms.ToolStripButton printPreviewButton;
		private System.Windows.Forms.ToolStripButton pageSetupButton;
		/// <summary>
		/// Item order sets the summary column order. The first item is never a sort choice, and the
		/// last item's check state decides whether the total footer appears.
		/// </summary>
		private System.Windows.Forms.CheckedListBox paymentColumnsList;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripButton generateReportButton;
		private System.Windows.Forms.ToolStripButton exportExcelButton;
		private System.Windows.Forms.ToolStripComboBox paperSizeComboBox;
		private System.Windows.Forms.SplitContainer splitContainer;
		private System.Windows.Forms.SaveFileDialog saveFileDialog;
		private System.Windows.Forms.ToolStrip filterToolStrip;
		private System.Windows.Forms.ToolStripLabel customerLabel;
		private ValdaLor.Controls.EasyCompletionToolStripComboBox customerComboBox;
		private System.Windows.Forms.ToolStripButton exportPdfButton;
		private System.Windows.Forms.ToolStripLabel userLabel;
		private ValdaLor.Controls.EasyCompletionToolStripComboBox userComboBox;
		private System.Windows.Forms.ToolStripLabel reportTypeLabel;
		private System.Windows.Forms.ToolStripComboBox reportTypeComboBox;
		private System.Windows.Forms.ToolStripButton togglePanelButton;
		private System.Windows.Forms.ToolStripLabel fromDateLabel;
		private ValdaLor.ToolStripEasyDateTime fromDatePicker;
		private System.Windows.Forms.ToolStripLabel toDateLabel;
		private ValdaLor.ToolStripEasyDateTime toDatePicker;
		private System.Windows.Forms.ToolStripLabel periodLabel;
		private System.Windows.Forms.ToolStripComboBox periodComboBox;
		private System.Windows.Forms.Button reportButton;
		private System.Windows.Forms.StatusStrip columnsStatusStrip;
		private System.Windows.Forms.ToolStripButton selectAllButton;
		private System.Windows.Forms.ToolStripButton deselectAllButton;
		private System.Windows.Forms.ToolStripButton selectDefaultButton;
		private System.Windows.Forms.ToolStripButton toggleFilterButton;
		/// <summary>
		/// Detail counterpart of paymentColumnsList, with the same first-item and last-item rules.
		/// </summary>
		private System.Windows.Forms.CheckedListBox detailColumnsList;
		private System.Windows.Forms.GroupBox detailSortGroupBox;
		private System.Windows.Forms.TableLayoutPanel detailSortTable;
		private System.Windows.Forms.Button detailSort2Button;
		private System.Windows.Forms.ComboBox detailSort1ComboBox;
		private System.Windows.Forms.ComboBox detailSort2ComboBox;
		private System.Windows.Forms.Button detailSort1Button;
		private System.Windows.Forms.Label detailSortFieldLabel;
		private System.Windows.Forms.Label detailSortOrderLabel;
		private System.Windows.Forms.GroupBox paymentSortGroupBox;
		private System.Windows.Forms.TableLayoutPanel paymentSortTable;
		private System.Windows.Forms.Button paymentSort2Button;
		private System.Windows.Forms.ComboBox paymentSort1ComboBox;
		private System.Windows.Forms.ComboBox paymentSort2ComboBox;
		private System.Windows.Forms.Button paymentSort1Button;
		private System.Windows.Forms.Label paymentSortFieldLabel;
		private System.Windows.Forms.Label paymentSortOrderLabel;
		private System.Windows.Forms.ToolStripButton saveDefaultButton;
		private System.Windows.Forms.ToolTip toolTip;

		/// <summary>
		/// Holds a database ID together with a display name so one combo entry carries both the
		/// filter value and the text shown.
		/// </summary>
		private struct ComboItem {
			public int Id;

			public string Name;

			/// <summary>
			/// Returning Name makes the combos display the name, with the mobile number appended
			/// when PaymentReportForm_Load added it.
			/// </summary>
			public override string ToString() {
				return Name;
			}
		}
	}
}
