/*
 * Lists salary records from the main OleDb database, filtered by year, month, group and person,
 * and lets the user add, edit, copy, delete, print, pay and text them. Load fills the filter combo
 * boxes and then calls LoadList. LoadList builds a condition string, runs the query, and fills
 * both the list view and the allItems cache; FilterList then narrows the visible rows from that
 * cache by search text without querying again. Printing builds an HTML slip in LoadFactor and
 * loads it into printBrowser. Its DocumentCompleted handler either previews the slip or, in group
 * mode, prints it and loads the next one, using isGroupPrinting, printIndices and printPosition as
 * shared state. Each database step opens the shared main connection through Utils.OpenConnection
 * and closes it once its readers are done.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using System.Data.OleDb;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using Core.Shared;
using PersianDateUtils;
using FactorPrinting;
using Billing.Sales;
using Launcher2;

namespace TelnoVik.Salary
{
	/// <summary>
	/// The designer-built controls are created in InitializeComponent. The state used by printing
	/// and SMS sending is declared at the end of the class.
	/// </summary>
	public class SalaryListForm : ValdaLor.Forms.LocalSoftForm
	{
		/// <summary>
		/// Holds the rights for this form, looked up by its Name. The add, edit, copy, delete and
		/// group-add handlers check it and return early when the right is missing.
		/// </summary>
		private ValdaLor.Classes.UserAccess userAccess;
		/// <summary>
		/// Holds every row returned by the last LoadList. FilterList rebuilds the visible items
		/// from this list, so searching never goes back to the database.
		/// </summary>
		private List<ListViewItem> allItems = new List<ListViewItem>();
		private System.Windows.Forms.ColumnHeader columnHeader8;
		private System.Windows.Forms.ColumnHeader columnHeader7;
		private System.Windows.Forms.ColumnHeader columnHeader6;
		private System.Windows.Forms.ColumnHeader columnHeader5;
		private System.Windows.Forms.ColumnHeader columnHeader4;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		/// <summary>
		/// Has ten columns, filled from values[0..9] in LoadList. Each item's Tag holds the record
		/// id as a boxed int, which the edit, delete, print, details, pay, copy and SMS handlers
		/// read.
		/// </summary>
		private System.Windows.Forms.ListView salaryListView;
		private System.Windows.Forms.ColumnHeader columnHeader9;
		private System.Windows.Forms.ToolStripButton deleteButton;
		private System.Windows.Forms.ToolStripButton editButton;
		private System.Windows.Forms.ToolStripButton addButton;
		private System.Windows.Forms.ToolStrip mainToolStrip;
		private System.Windows.Forms.ToolStripStatusLabel countStatusLabel;
		private System.Windows.Forms.ToolStripStatusLabel countTitleStatusLabel;
		private System.Windows.Forms.StatusStrip statusStrip;
		private System.Windows.Forms.ToolStripButton printButton;
		private System.Windows.Forms.ToolStrip filterToolStrip;
		private System.Windows.Forms.ToolStripLabel yearLabel;
		private System.Windows.Forms.ToolStripLabel monthLabel;
		private System.Windows.Forms.ToolStripLabel personLabel;
		private System.Windows.Forms.ToolStripButton refreshButton;
		/// <summary>
		/// Refilled whenever the group selection changes. Index 0 is a plain string entry that
		/// LoadList treats as "no person filter"; later entries are SalaryRow values.
		/// </summary>
		private ValdaLor.Controls.EasyCompletionToolStripComboBox personComboBox;
		/// <summary>
		/// Has thirteen entries. Index 0 means no month filter; any other entry's text is turned
		/// into a month number by PersianDateHelper.
		/// </summary>
		private System.Windows.Forms.ToolStripComboBox monthComboBox;
		/// <summary>
		/// Index 0 is a fixed non-year entry meaning no year filter; the following entries are year
		/// numbers added in Load.
		/// </summary>
		private System.Windows.Forms.ToolStripComboBox yearComboBox;
		/// <summary>
		/// When index 1 is selected, LoadFactor passes showTaxServices = false to the slip builder.
		/// </summary>
		private System.Windows.Forms.ToolStripComboBox paperSizeComboBox;
		private System.Windows.Forms.ToolStripButton groupPrintButton;
		private System.Windows.Forms.ColumnHeader columnHeader10;
		private System.Windows.Forms.ToolStripLabel groupLabel;
		private ValdaLor.Controls.EasyCompletionToolStripComboBox groupComboBox;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ToolStripLabel searchLabel;
		private System.Windows.Forms.ToolStripTextBox searchTextBox;
		private System.Windows.Forms.ToolStripButton printSettingsButton;
		private System.Windows.Forms.ToolStripStatusLabel separatorStatusLabel;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ToolStripStatusLabel sumStatusLabel;
		private System.Windows.Forms.ToolStripButton detailsButton;
		private System.Windows.Forms.ToolStripButton addGroupButton;
		private System.Windows.Forms.ToolStripButton autoSizeButton;
		private System.Windows.Forms.ToolStripButton toggleToolbarButton;
		private System.Windows.Forms.ToolStripButton searchButton;
		private System.Windows.Forms.ToolStripLabel searchHintLabel;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripButton payButton;
		private System.Windows.Forms.ToolStripButton smsButton;
		private System.Windows.Forms.ToolStripButton copyButton;

		/// <summary>
		/// After the controls exist, hides buttons according to the running edition and to the
		/// rights attached to other forms.
		/// </summary>
		public SalaryListForm()
		{
			InitializeComponent();
			
			// Must run after InitializeComponent, because Name is assigned there.
			userAccess = ValdaLor.Classes.UserAccess.GetFromTag(Name);

			ValdaLor.Code.Utils.EditListViewCurrency(ref salaryListView);
			ValdaLor.Classes.ControlTools.SetFormFont(this);
			if (ValdaLor.Code.Utils.DisplayData.ToolbarImageSize == 1)
				ValdaLor.Classes.ControlTools.SetToolStripImage(mainToolStrip);

			// The Salary and SalaryPlus editions never show the pay button.
			if (SoftwareSetup.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Salary ||
				SoftwareSetup.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.SalaryPlus)
			{
				payButton.Enabled = payButton.Visible = false;
			}

			// This check and the two after it look up rights under other forms' tags, passing
			// false, and hide the button that leads to that form. KeyDown tests Visible on these
			// buttons, so hiding one also disables its shortcut.
			if (!ValdaLor.Classes.UserAccess.GetFromTag(StringTable.StringTable.GetString2(unchecked(-(-817955613)) ^ 818006357)).HasAccess(ValdaLor.Classes.AccessRules.View, false))
			{
				printSettingsButton.Enabled = printSettingsButton.Visible = false;
			}

			if (!ValdaLor.Classes.UserAccess.GetFromTag(StringTable.StringTable.GetString2(-1707147642 ^ -1707312102)).HasAccess(ValdaLor.Classes.AccessRules.View, false))
			{
				detailsButton.Enabled = detailsButton.Visible = false;
			}

			// Without Add rights on this tag the pay button is hidden, whatever the edition.
			if (!ValdaLor.Classes.UserAccess.GetFromTag(StringTable.StringTable.GetString2(~797863334 ^ -797709053)).HasAccess(ValdaLor.Classes.AccessRules.Add, false))
			{
				payButton.Enabled = payButton.Visible = false;
			}
		}

		/// <summary>
		/// Order matters here. The combo boxes are filled before their selections are set. Setting
		/// groupComboBox.SelectedIndex to 0 fires groupComboBox_SelectedIndexChanged, which fills
		/// personComboBox before LoadList reads it.
		/// </summary>
		private void SalaryListForm_Load(object sender, EventArgs e)
		{
			// A PaperSize of 1 selects index 1 and a PaperSize of 2 selects index 0. Any other
			// value leaves no selection (-1); since that is not 1, tax services stay shown.
			if (ValdaLor.Code.Utils.DisplayData.PaperSize == 1)
				paperSizeComboBox.SelectedIndex = 1;
			else if (ValdaLor.Code.Utils.DisplayData.PaperSize == 2)
				paperSizeComboBox.SelectedIndex = 0;

			// The browser is created with the field. It is wired and docked only here, so the
			// handler is attached once per form.
			printBrowser.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(printBrowser_DocumentCompleted);
			Controls.Add(printBrowser);
			printBrowser.Dock = DockStyle.Fill;

			// A fixed first entry (no filter) comes first, then the years currentYear-20 through
			// currentYear+10. For example, for 1403 the list runs from 1383 to 1413, which is 31
			// years.
			yearComboBox.Items.Add(StringTable.StringTable.GetString2(650809123 >> 3 ^ 81132910));
			// The year comes from the Persian calendar, so the year filter and the default
			// selection use Persian years.
			int currentYear = new PersianCalendar().GetYear(DateTime.Today);
			for (int i = currentYear - 20; i < currentYear + 11; i++)
			{
				yearComboBox.Items.Add(i.ToString());
			}

			// The first group entry is a plain string. Every database row after it becomes a
			// SalaryRow holding an id and display text.
			groupComboBox.Items.Add(StringTable.StringTable.GetString2(867080685 ^ 866468567));
			ValdaLor.Code.Utils.OpenConnection();
			OleDbDataReader sqlDr = new OleDbCommand(StringTable.StringTable.GetString2(-1441687334 << 5 ^ 1111015450), DatabaseHelper.MainConnection).ExecuteReader();
			while (sqlDr.Read())
			{
				SalaryRow row;
				// The (int) unboxing cast requires this column to come back as Int32; any other
				// type throws InvalidCastException.
				row.Id = (int)sqlDr[StringTable.StringTable.GetString2(unchecked(2121285757 - -567432351) ^ -1606270854)];
				row.Text = sqlDr[StringTable.StringTable.GetString2(872718484 ^ 872707664)].ToString();
				groupComboBox.Items.Add(row);
			}
			sqlDr.Close();
			DatabaseHelper.MainConnection.Close();

			// Month index 0 means no month filter. The year is preselected by its string, so the
			// first load is limited to the current Persian year.
			monthComboBox.SelectedIndex = 0;
			yearComboBox.SelectedItem = currentYear.ToString();
			groupComboBox.SelectedIndex = 0;
			LoadList();
		}

		/// <summary>
		/// Builds an optional condition string from the four filters and reloads the list and the
		/// cache. It then updates the count and sum labels, disables the selection-dependent
		/// buttons, and re-applies the search.
		/// </summary>
		private void LoadList()
		{
			// The list stays hidden while it is cleared and refilled, and is shown again after the
			// totals are written.
			salaryListView.Visible = false;

			// Set when at least one condition was appended. Only then is the text trimmed and
			// given its leading fragment.
			bool logic = false;
			string sql = "";

			if (yearComboBox.SelectedIndex != 0)
			{
				// The year text goes straight into the condition, wrapped between two string-table
				// fragments.
				sql += StringTable.StringTable.GetString2(unchecked(-942488866 + -1906898420) ^ 1445429250) + yearComboBox.Text + StringTable.StringTable.GetString2(~1967697360 ^ -1967732681);
				logic = true;
			}

			if (monthComboBox.SelectedIndex != 0)
			{
				// The month name is turned into its number, which is formatted with a format
				// string from the string table.
				sql += StringTable.StringTable.GetString2(unchecked(-255096722 + -1468754158) ^ -1722920290) + PersianDateHelper.GetMonthNumberFromName(monthComboBox.Text).ToString(StringTable.StringTable.GetString2(~1449846254 ^ -1449848255)) + StringTable.StringTable.GetString2(-625316183 ^ -625728533);
				logic = true;
			}

			// The test "> 0" skips both the index-0 entry and no selection (-1). If the selected
			// item is not a SalaryRow, the cast throws, the catch swallows it, and this condition
			// is simply left out.
			if (groupComboBox.SelectedIndex > 0)
			{
				try
				{
					SalaryRow selectedRow = (SalaryRow)groupComboBox.SelectedItem;
					sql += StringTable.StringTable.GetString2(1139403553 ^ 1139254899) + selectedRow.Id.ToString() + StringTable.StringTable.GetString2(-1890048978 << 1 ^ 514970180);
					logic = true;
				}
				catch
				{
				}
			}

			if (personComboBox.SelectedIndex > 0)
			{
				try
				{
					SalaryRow selectedRow = (SalaryRow)personComboBox.SelectedItem;
					// Works like the group condition, but uses the person id from personComboBox.
					sql += StringTable.StringTable.GetString2(unchecked(-(-1577060571)) ^ 1577993557) + selectedRow.Id.ToString() + StringTable.StringTable.GetString2(872718484 ^ 872757900);
					logic = true;
				}
				catch
				{
				}
			}

			if (logic)
			{
				// Drops the last four characters of the accumulated conditions and then puts the
				// leading fragment in front. When no filter is set, sql stays empty and the query
				// runs without conditions.
				sql = sql.Substring(0, sql.Length - 4);
				sql = StringTable.StringTable.GetString2(1409158987 ^ 1408759427) + sql;
			}

			// Both collections are cleared so the cache holds exactly what this query returns.
			salaryListView.Items.Clear();
			allItems.Clear();
			
			double totalValue = 0;
			ValdaLor.Code.Utils.OpenConnection();
			OleDbDataReader sqlDr = new OleDbCommand(StringTable.StringTable.GetString2(1076887155 ^ 1075947673) + sql, DatabaseHelper.MainConnection).ExecuteReader();
			while (sqlDr.Read())
			{
				// The array is sized to the column count, ten here, so every column gets a value
				// even if the count changes.
				string[] values = new string[salaryListView.Columns.Count];
				values[0] = sqlDr[StringTable.StringTable.GetString2(~1745065628 ^ -1745043545)].ToString();
				values[1] = sqlDr[StringTable.StringTable.GetString2(523185688 ^ 522647676)].ToString();
				values[2] = sqlDr[StringTable.StringTable.GetString2(1451830473 << 6 ^ -1572265026)].ToString();
				values[3] = sqlDr[StringTable.StringTable.GetString2(1474545509 ^ -936097339 ^ -1613390698)].ToString();
				values[4] = sqlDr[StringTable.StringTable.GetString2(973781915 ^ 973384413)].ToString();
				// Column 5 joins one field, a separator, and the TeensWord form of another field.
				values[5] = sqlDr[StringTable.StringTable.GetString2(1573173967 ^ 1573563281)].ToString() + StringTable.StringTable.GetString2(1051817594 << 4 ^ -350828174) + PersianDateHelper.TeensWord(sqlDr[StringTable.StringTable.GetString2(-58935414 ^ -59595052)].ToString());
				// Columns 6 to 8 are parsed as double and reformatted. A non-numeric or empty
				// value throws FormatException and stops the load.
				values[6] = double.Parse(sqlDr[StringTable.StringTable.GetString2(1716354657 ^ 1715694693)].ToString()).ToString(StringTable.StringTable.GetString2(-566376396 ^ -566399028));
				values[7] = double.Parse(sqlDr[StringTable.StringTable.GetString2(718239629 ^ 717317523)].ToString()).ToString(StringTable.StringTable.GetString2(-484252410 ^ -484293890));
				values[8] = double.Parse(sqlDr[StringTable.StringTable.GetString2(~830851839 ^ -831082734)].ToString()).ToString(StringTable.StringTable.GetString2(-1890048978 << 1 ^ 514912164));
				values[9] = sqlDr[StringTable.StringTable.GetString2(7287340 ^ 6365252)].ToString();

				ListViewItem item = new ListViewItem(values);
				// Stores the record id as the item's Tag. Every later handler unboxes it with
				// (int), so it must stay an int.
				item.Tag = (int)sqlDr[StringTable.StringTable.GetString2(-1707147642 ^ -1707977234)];
				allItems.Add(item);
				salaryListView.Items.Add(item);
				// The total covers every row returned, not only the rows the search leaves
				// visible. FilterList never recomputes it.
				totalValue += double.Parse(sqlDr[StringTable.StringTable.GetString2(-970542865 ^ -970315011)].ToString());
			}
			sqlDr.Close();
			DatabaseHelper.MainConnection.Close();
			// The sum label reads: a prefix, the formatted total, a separator, then the currency
			// name.
			sumStatusLabel.Text = StringTable.StringTable.GetString2(1716354657 ^ 1715678287) + ValdaLor.Code.Utils.ToNumberStringList(totalValue, true) + StringTable.StringTable.GetString2(1080837847 ^ 1080848053) + ValdaLor.Controls.CurrencyLabel.Currency;
			countStatusLabel.Text = salaryListView.Items.Count.ToString();

			// Items.Clear also clears the selection, so the buttons that need a selected row are
			// switched off here.
			deleteButton.Enabled = editButton.Enabled = copyButton.Enabled = printButton.Enabled = smsButton.Enabled = detailsButton.Enabled = false;

			salaryListView.Visible = true;

			// Manual-search mode: when SearchCount is positive and the cache is larger than it,
			// typing does not filter and the search button must be used. For example, with
			// SearchCount 500 and 800 rows, the button and hint appear.
			searchHintLabel.Visible = searchButton.Visible = (ValdaLor.Code.Utils.DisplayData.SearchCount > 0 && allItems.Count > ValdaLor.Code.Utils.DisplayData.SearchCount);

			// Re-applies the current search text, so the list stays filtered after a reload.
			if (!string.IsNullOrEmpty(searchTextBox.Text))
				FilterList();

			// A value of 2 turns off automatic column sizing after a load.
			if (ValdaLor.Code.Utils.DisplayData.AutoSizeList != 2)
				ValdaLor.Classes.ControlTools.ListAutoSizeColumns(salaryListView);
		}

		/// <summary>
		/// Opens SalaryAddForm with id 0 and a mode string, and reloads the list only when the
		/// dialog returns OK.
		/// </summary>
		private void addButton_Click(object sender, EventArgs e)
		{
			if (!userAccess.HasAccess(AccessRules.Add, true))
				return;

			// Id 0 together with this mode string tells SalaryAddForm to create a new record; edit
			// and copy pass an existing id with other strings.
			SalaryAddForm addForm = new SalaryAddForm(0, StringTable.StringTable.GetString2(121189729 ^ 120976373));
			if (addForm.ShowDialog() == DialogResult.OK)
				LoadList();
		}

		/// <summary>
		/// Enables or disables all seven selection-dependent buttons together, based on whether
		/// anything is selected.
		/// </summary>
		private void salaryListView_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (salaryListView.SelectedItems.Count > 0)
				deleteButton.Enabled = editButton.Enabled = copyButton.Enabled = printButton.Enabled = smsButton.Enabled = detailsButton.Enabled = payButton.Enabled = true;
			else
				deleteButton.Enabled = editButton.Enabled = copyButton.Enabled = printButton.Enabled = smsButton.Enabled = detailsButton.Enabled = payButton.Enabled = false;
		}

		/// <summary>
		/// Keeps a single comparer on the list. The first click creates it for the clicked column;
		/// later clicks pass the new column to UpdateComparer before sorting again.
		/// </summary>
		private void salaryListView_ColumnClick(object sender, ColumnClickEventArgs e)
		{
			if (salaryListView.ListViewItemSorter == null)
				salaryListView.ListViewItemSorter = new ValdaLor.Code.ListViewItemComparer(e.Column);
			else
				((ValdaLor.Code.ListViewItemComparer)salaryListView.ListViewItemSorter).UpdateComparer(e.Column);

			salaryListView.Sort();
		}

		/// <summary>
		/// Also wired to the list's DoubleClick. It edits the first selected item only.
		/// </summary>
		private void editButton_Click(object sender, EventArgs e)
		{
			if (!userAccess.HasAccess(AccessRules.Edit, true))
				return;

			SalaryAddForm addForm = new SalaryAddForm((int)salaryListView.SelectedItems[0].Tag, StringTable.StringTable.GetString2(-1283141262 ^ -1282898844));
			if (addForm.ShowDialog() == DialogResult.OK)
				LoadList();
		}

		/// <summary>
		/// After the user confirms, runs two delete commands for each selected id on one open
		/// connection, then reloads. The list is not changed until LoadList runs, so SelectedItems
		/// keeps the same contents throughout the loop.
		/// </summary>
		private void deleteButton_Click(object sender, EventArgs e)
		{
			if (!userAccess.HasAccess(AccessRules.Delete, true))
				return;

			if (ValdaLor.Controls.MessageBoxFa.Show(StringTable.StringTable.GetString2(-1392940562 << 6 ^ 1045851578), StringTable.StringTable.GetString2(-157420375 ^ -157450865), ValdaLor.Controls.MessageBoxFaButtons.YesNo, ValdaLor.Controls.MessageBoxFaIcon.Information) == ValdaLor.Controls.MBFDialogResult.Yes)
			{
				ValdaLor.Code.Utils.OpenConnection();
				for (int i = 0; i < salaryListView.SelectedItems.Count; i++)
				{
					int salaryId = (int)salaryListView.SelectedItems[i].Tag;
					// The two commands are built from different string-table entries and run back
					// to back for the same id.
					DatabaseHelper.ExecuteMainNonQuery(StringTable.StringTable.GetString2(-1707147642 ^ -1708087404) + salaryId.ToString());
					DatabaseHelper.ExecuteMainNonQuery(StringTable.StringTable.GetString2(740378338 ^ 741304826) + salaryId.ToString());
				}
				DatabaseHelper.MainConnection.Close();
				LoadList();
			}
		}

		/// <summary>
		/// Opens the print dialog for the first selected record; the group print uses the browser
		/// path instead.
		/// </summary>
		private void printButton_Click(object sender, EventArgs e)
		{
			SalaryPrintForm printForm = new SalaryPrintForm((int)salaryListView.SelectedItems[0].Tag);
			printForm.ShowDialog();
		}

		/// <summary>
		/// Clearing the text fires TextChanged, which may filter the old cache before LoadList
		/// replaces it.
		/// </summary>
		private void refreshButton_Click(object sender, EventArgs e)
		{
			searchTextBox.Text = "";
			LoadList();
		}

		/// <summary>
		/// Starts a chain that prints every selected record in turn. With nothing selected it shows
		/// a message and stops.
		/// </summary>
		private void groupPrintButton_Click(object sender, EventArgs e)
		{
			if (salaryListView.SelectedIndices.Count == 0)
			{
				ValdaLor.Controls.MessageBoxFa.Show(StringTable.StringTable.GetString2(-1006833710 ^ -1007503692), StringTable.StringTable.GetString2(~2135269751 ^ -2135238738), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
				return;
			}

			// Snapshots the selected indices. The array length decides when the chain in
			// printBrowser_DocumentCompleted ends.
			printIndices = new int[salaryListView.SelectedIndices.Count];
			for (int i = 0; i < salaryListView.SelectedIndices.Count; i++)
			{
				printIndices[i] = salaryListView.SelectedIndices[i];
			}
			printPosition = 0;

			// The flag must be set before LoadFactor, because loading a document raises
			// DocumentCompleted, which reads it.
			isGroupPrinting = true;
			LoadFactor(0);
			// The form stays disabled until the last slip's DocumentCompleted sets Enabled back to
			// true, so the selection cannot change mid-chain.
			Enabled = false;
		}

		/// <summary>
		/// In group mode, prints the loaded slip, then either stops or loads the next one. For
		/// example, with three selected records it runs at positions 0, 1 and 2; at position 2,
		/// Length 3 equals 2+1, so the form is re-enabled. Outside group mode it opens the print
		/// preview.
		/// </summary>
		private void printBrowser_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
		{
			if (isGroupPrinting)
			{
				printBrowser.Print();
				if (printIndices.Length == printPosition + 1)
				{
					Enabled = true;
					return;
				}
				printPosition++;
				LoadFactor(printPosition);
			}
			else
				printBrowser.ShowPrintPreviewDialog();
		}

		/// <summary>
		/// Collects one salary's data into the parallel factorTitles and factorValues lists and
		/// several side lists, then has FactorReportPrinter build the HTML. Assigning that HTML to
		/// printBrowser raises DocumentCompleted.
		/// </summary>
		private void LoadFactor(int index)
		{
			// The index counts positions within SelectedItems. Group printing passes 0 through
			// Length-1.
			int salaryId = (int)salaryListView.SelectedItems[index].Tag;
			factorTitles = new List<string>();
			factorValues = new List<string>();

			bool showTaxServices = true;
			if (paperSizeComboBox.SelectedIndex == 1)
				showTaxServices = false;

			ValdaLor.Code.Utils.OpenConnection();
			List<string> PlusEmployeeAmountTitleList = new List<string>();
			List<double> PlusEmployeeAmountValueList = new List<double>();
			List<string> MinusEmployeeAmountTitleList = new List<string>();
			List<double> MinusEmployeeAmountValueList = new List<double>();
			// Reads the detail rows for this salary. Only positive amounts are kept, and a boolean
			// column sends each one to the plus lists or the minus lists. bool.Parse throws on any
			// text other than True or False.
			OleDbDataReader sqlDr = new OleDbCommand(StringTable.StringTable.GetString2(1916253098 ^ 1916379516) + salaryId.ToString(), DatabaseHelper.MainConnection).ExecuteReader();
			while (sqlDr.Read())
			{
				if (double.Parse(sqlDr[StringTable.StringTable.GetString2(~830851839 ^ -831083352)].ToString()) > 0)
				{
					if (bool.Parse(sqlDr[StringTable.StringTable.GetString2(7287340 ^ 6531924)].ToString()))
					{
						PlusEmployeeAmountTitleList.Add(sqlDr[StringTable.StringTable.GetString2(102677060 >> 1 ^ 50578610)].ToString());
						PlusEmployeeAmountValueList.Add(double.Parse(sqlDr[StringTable.StringTable.GetString2(-395201980 << 6 ^ 476055720)].ToString()));
					}
					else
					{
						MinusEmployeeAmountTitleList.Add(sqlDr[StringTable.StringTable.GetString2(~1478348767 ^ -1477531216)].ToString());
						MinusEmployeeAmountValueList.Add(double.Parse(sqlDr[StringTable.StringTable.GetString2(unchecked(-(101133407)) ^ -101430775)].ToString()));
					}
				}
			}
			sqlDr.Close();


			List<string> isarTitleList = new List<string>();
			List<double> isarValueList = new List<double>();
			sqlDr = new OleDbCommand(StringTable.StringTable.GetString2(~388814184 ^ -388154759) + salaryId.ToString(), DatabaseHelper.MainConnection).ExecuteReader();
			// The Read result is not checked; the fields below assume a row exists.
			sqlDr.Read();
			int personId = int.Parse(sqlDr[StringTable.StringTable.GetString2(-1617412706 ^ -1617285444)].ToString());
			int yearValue = int.Parse(sqlDr[StringTable.StringTable.GetString2(unchecked(1245393705 + 358627757) ^ 1603632528)].ToString());
			int monthNumber = GetMonthNumber(sqlDr[StringTable.StringTable.GetString2(1757446115 ^ 1758359229)].ToString());
			// Counts months on a single scale. For example, year 1402 and month 5 give 12*1402+5 =
			// 16829.
			int allMonthNumber = 12 * yearValue + monthNumber;
			string descriptionValue = "";
			// The description suffix is added only when the field is not empty. That field is then
			// parsed as a double and formatted.
			if (sqlDr[StringTable.StringTable.GetString2(1087003882 ^ -259550990 ^ -1337729384)].ToString() != "")
				descriptionValue = StringTable.StringTable.GetString2(-1263446301 ^ -1262547125) + ValdaLor.Code.Utils.ToNumberString(double.Parse(sqlDr[StringTable.StringTable.GetString2(unchecked(1087424773 + -1729382709) ^ -642618032)].ToString()), false) + StringTable.StringTable.GetString2(-395201980 << 6 ^ 476235986);
			sqlDr.Close();

			// The server URL decides which query form runs. One form puts personId and
			// allMonthNumber into the command text; the other uses parameters with the last day of
			// the month.
			if (SoftwareSetup.ServerUrl.Contains(StringTable.StringTable.GetString2(unchecked(-533574636 - 1722370307) ^ 2039173337)))
			{
				sqlDr = new OleDbCommand(StringTable.StringTable.GetString2(unchecked(-1773616239 - 2088887090) ^ 432585151) + personId.ToString() + StringTable.StringTable.GetString2(718239629 ^ 717302601) + allMonthNumber.ToString() + StringTable.StringTable.GetString2(1844724841 ^ 1845106947), DatabaseHelper.MainConnection).ExecuteReader();
				while (sqlDr.Read())
				{
					isarTitleList.Add(sqlDr[StringTable.StringTable.GetString2(-625316183 ^ -625706741)].ToString());
					isarValueList.Add(double.Parse(sqlDr[StringTable.StringTable.GetString2(1974873054 >> 2 ^ 493082377)].ToString()));
				}
				sqlDr.Close();
			}
			else
			{
				// Computes the end date of the salary's Persian month from yearValue and
				// monthNumber.
				DateTime DateSQL = PersianDateHelper.GetLastDayOfPersianMonth(yearValue, monthNumber);
				OleDbCommand sqlCommand = new OleDbCommand(StringTable.StringTable.GetString2(unchecked(1171175830 - -1366863289) ^ -1756808849), DatabaseHelper.MainConnection);
				// OleDb binds parameters by position, not by name. These two AddWithValue calls
				// must stay in the same order as the placeholders in the command text.
				sqlCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(~1478348767 ^ -1478476148), personId);
				sqlCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(unchecked(-1773616239 - 2088887090) ^ 432601821), DateSQL);
				sqlDr = sqlCommand.ExecuteReader();
				while (sqlDr.Read())
				{
					isarTitleList.Add(sqlDr[StringTable.StringTable.GetString2(1974873054 >> 2 ^ 493067605)].ToString());
					isarValueList.Add(double.Parse(sqlDr[StringTable.StringTable.GetString2(unchecked(-151842137 - 1027628168) ^ -1178801183)].ToString()));
				}
				sqlDr.Close();
			}

			double baseValue = 0;
			// Reads one base amount for the record's year and person. Later, the slip shows it
			// along with pay minus base.
			sqlDr = new OleDbCommand(StringTable.StringTable.GetString2(-399707475 << 1 ^ -799570922) + yearValue.ToString() + StringTable.StringTable.GetString2(-426321768 ^ -426198658) + personId.ToString(), DatabaseHelper.MainConnection).ExecuteReader();
			sqlDr.Read();
			baseValue = double.Parse(sqlDr[StringTable.StringTable.GetString2(-970542865 ^ -970403099)].ToString());
			sqlDr.Close();

			// This reader stays open for every field read below, up to the Close that follows the
			// last factor pair.
			sqlDr = new OleDbCommand(StringTable.StringTable.GetString2(-58935414 ^ -59583058) + salaryId.ToString(), DatabaseHelper.MainConnection).ExecuteReader();
			sqlDr.Read();
			double payValue = double.Parse(sqlDr[StringTable.StringTable.GetString2(-1283141262 ^ -1282863464)].ToString());

			string imageValue = "";
			// Uses the image file named by this record if it exists under the application
			// directory; otherwise it uses a default path.
			if (System.IO.File.Exists(SoftwareSetup.AppDirectory + StringTable.StringTable.GetString2(1065793432 ^ 1066234816) + sqlDr[StringTable.StringTable.GetString2(unchecked(-1482147772 - 641397732) ^ -2124208322)].ToString() + StringTable.StringTable.GetString2(1451830473 << 6 ^ -1572778670)))
				imageValue = SoftwareSetup.AppDirectory + StringTable.StringTable.GetString2(-699391404 ^ -698620404) + sqlDr[StringTable.StringTable.GetString2(unchecked(-1513597700 + 357454206) ^ -1156004572)].ToString() + StringTable.StringTable.GetString2(-1441687334 << 5 ^ 1111057490);
			else
				imageValue = SoftwareSetup.AppDirectory + StringTable.StringTable.GetString2(~2135269751 ^ -2135844164);
			// Titles and values are kept as parallel lists paired by position: one pair here, then
			// 10 titles and 10 values, then 8 and 8, then 4 and 4, then one more pair. Adding or
			// removing a title without its value shifts every later pairing.
			factorTitles.Add(StringTable.StringTable.GetString2(1614549262 ^ 1614562808));
			factorValues.Add(PersianDateHelper.TeensWord(sqlDr[StringTable.StringTable.GetString2(53269270 ^ 52609608)].ToString()) + StringTable.StringTable.GetString2(2104703635 ^ 2104693489) + ValdaLor.Code.Utils.ToNumberString(double.Parse(sqlDr[StringTable.StringTable.GetString2(unchecked(1490324054 + -1726259448) ^ -236849128)].ToString()), false) + descriptionValue);
			factorTitles.Add(StringTable.StringTable.GetString2(~1967697360 ^ -1967708825));
			factorTitles.Add(StringTable.StringTable.GetString2(unchecked(-(2029386765)) ^ -2029445749));
			factorTitles.Add(StringTable.StringTable.GetString2(-1087557395 ^ -215485804 ^ 1275714681));
			factorTitles.Add(StringTable.StringTable.GetString2(1751747483 ^ 1751820105));
			factorTitles.Add(StringTable.StringTable.GetString2(-1843518062 ^ -1843931792));
			factorTitles.Add(StringTable.StringTable.GetString2(unchecked(-(-228108386)) ^ 228296008));
			factorTitles.Add(StringTable.StringTable.GetString2(unchecked(-381207570 - -1736924280) ^ 1355658588));
			factorTitles.Add(StringTable.StringTable.GetString2(unchecked(-1246454453 - 1363828325) ^ 1684607490));
			factorTitles.Add(StringTable.StringTable.GetString2(-484252410 ^ -484324870));
			factorTitles.Add(StringTable.StringTable.GetString2(102677060 >> 1 ^ 51335402));
			factorValues.Add(sqlDr[StringTable.StringTable.GetString2(1208235251 ^ 1208362253)].ToString());
			factorValues.Add(sqlDr[StringTable.StringTable.GetString2(650809123 >> 3 ^ 81478610)].ToString());
			factorValues.Add(sqlDr[StringTable.StringTable.GetString2(-492266871 >> 3 ^ -61029067)].ToString());
			factorValues.Add(sqlDr[StringTable.StringTable.GetString2(unchecked(-(1438627681)) ^ -1438015615)].ToString());
			factorValues.Add(sqlDr[StringTable.StringTable.GetString2(1614549262 ^ 1614137568)].ToString());
			factorValues.Add(sqlDr[StringTable.StringTable.GetString2(-844885141 ^ -844248217)].ToString());
			factorValues.Add(sqlDr[StringTable.StringTable.GetString2(844479089 ^ 844915269)].ToString());
			factorValues.Add(sqlDr[StringTable.StringTable.GetString2(unchecked(571327481 + -1657432764) ^ -1085632933)].ToString());
			factorValues.Add(sqlDr[StringTable.StringTable.GetString2(1409158987 ^ 1408751809)].ToString());
			factorValues.Add(sqlDr[StringTable.StringTable.GetString2(1716354657 ^ 1715775951)].ToString());
			factorTitles.Add(StringTable.StringTable.GetString2(1916253098 ^ 1916391458));
			factorTitles.Add(StringTable.StringTable.GetString2(1942778350 ^ 1942098498));
			factorTitles.Add(StringTable.StringTable.GetString2(-500968699 ^ -500322103));
			factorTitles.Add(StringTable.StringTable.GetString2(-1263446301 ^ -1262537459));
			factorTitles.Add(StringTable.StringTable.GetString2(650809123 >> 3 ^ 81212898));
			factorTitles.Add(StringTable.StringTable.GetString2(-566376396 ^ -567038958));
			factorTitles.Add(StringTable.StringTable.GetString2(-399707475 << 1 ^ -799797742));
			factorTitles.Add(StringTable.StringTable.GetString2(1663592410 ^ 1663435658));
			factorValues.Add(sqlDr[StringTable.StringTable.GetString2(-1707147642 ^ -1707938852)].ToString());
			factorValues.Add(sqlDr[StringTable.StringTable.GetString2(~388814184 ^ -388022491)].ToString());
			factorValues.Add(sqlDr[StringTable.StringTable.GetString2(-395201980 << 6 ^ 476218168)].ToString());
			factorValues.Add(sqlDr[StringTable.StringTable.GetString2(-484252410 ^ -483592362)].ToString());
			factorValues.Add(sqlDr[StringTable.StringTable.GetString2(unchecked(-(2029386765)) ^ -2029647033)].ToString());
			factorValues.Add(sqlDr[StringTable.StringTable.GetString2(1257761383 ^ 1258022665)].ToString());
			factorValues.Add(baseValue.ToString());
			// The last value in this group is payValue minus baseValue.
			factorValues.Add((payValue - baseValue).ToString());
			factorTitles.Add(StringTable.StringTable.GetString2(1451830473 << 6 ^ -1572514112) + ValdaLor.Controls.CurrencyLabel.Currency + StringTable.StringTable.GetString2(1474545509 ^ -936097339 ^ -1613252348));
			factorTitles.Add(StringTable.StringTable.GetString2(unchecked(-1482147772 - 641397732) ^ -2124209976) + ValdaLor.Controls.CurrencyLabel.Currency + StringTable.StringTable.GetString2(-426321768 ^ -426315972));
			factorTitles.Add(StringTable.StringTable.GetString2(unchecked(-(1601474887)) ^ -1601893763) + ValdaLor.Controls.CurrencyLabel.Currency + StringTable.StringTable.GetString2(890639164 >> 2 ^ 222671723));
			factorTitles.Add(StringTable.StringTable.GetString2(-715086434 ^ -714161802));
			factorValues.Add(sqlDr[StringTable.StringTable.GetString2(1065793432 ^ 1065919900)].ToString());
			factorValues.Add(sqlDr[StringTable.StringTable.GetString2(1663592410 ^ 1663464900)].ToString());
			factorValues.Add(sqlDr[StringTable.StringTable.GetString2(120645507 >> 3 ^ 15369954)].ToString());
			// A negative remaining amount has its sign flipped and gets a prefix text. For
			// example, -250000 becomes the prefix followed by FormatMoney(250000).
			double remainValue = double.Parse(sqlDr[StringTable.StringTable.GetString2(unchecked(-(2029386765)) ^ -2029610527)].ToString());
			string remainText = "";
			if (remainValue < 0)
			{
				remainValue *= -1;
				remainText = StringTable.StringTable.GetString2(1483675461 ^ 1483131211);
			}
			remainText += PersianDateHelper.FormatMoney(remainValue);
			factorValues.Add(remainText);
			factorTitles.Add(StringTable.StringTable.GetString2(unchecked(2121285757 - -567432351) ^ -1606243136));
			factorValues.Add(sqlDr[StringTable.StringTable.GetString2(-157420375 ^ -158079295)].ToString());
			sqlDr.Close();

			// Only the AS edition adds the pending-tax lines. The sign of the amount chooses which
			// pair of titles is used.
			if (SoftwareSetup.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.AS)
			{
				// GetPendingTax returns 0 when neither display setting is 2. That takes the ">= 0"
				// branch, where both inner checks fail again, so nothing is added.
				long pendingValue = GetPendingTax(salaryId);
				if (pendingValue < 0)
				{
					// Flipped to positive so that the amount and its word form print without a
					// sign; the title carries the direction.
					pendingValue *= -1;

					if (ValdaLor.Code.Utils.DisplayData.FactorDebtor == 2)
					{
						factorTitles.Add(StringTable.StringTable.GetString2(-1749757769 ^ -1749371457) + ValdaLor.Controls.CurrencyLabel.Currency + StringTable.StringTable.GetString2(7287340 ^ 7275912));
						factorValues.Add(ValdaLor.Code.Utils.ToNumberString((double)pendingValue, true));
					}

					if (ValdaLor.Code.Utils.DisplayData.FactorDebtorLetter == 2)
					{
						string pendingLetters = PersianDateHelper.FormatMoney(pendingValue);
						factorTitles.Add(StringTable.StringTable.GetString2(unchecked(-(-1163050068)) ^ 1163712868));
						factorValues.Add(pendingLetters + StringTable.StringTable.GetString2(-1441687334 << 5 ^ 1110651682) + ValdaLor.Controls.CurrencyLabel.Currency);
					}
				}
				else if (pendingValue >= 0)
				{
					if (ValdaLor.Code.Utils.DisplayData.FactorDebtor == 2)
					{
						factorTitles.Add(StringTable.StringTable.GetString2(1985665206 ^ 1985265118) + ValdaLor.Controls.CurrencyLabel.Currency + StringTable.StringTable.GetString2(740378338 ^ 740389190));
						factorValues.Add(ValdaLor.Code.Utils.ToNumberString((double)pendingValue, true));
					}

					if (ValdaLor.Code.Utils.DisplayData.FactorDebtorLetter == 2)
					{
						string pendingLetters = PersianDateHelper.FormatMoney(pendingValue);
						factorTitles.Add(StringTable.StringTable.GetString2(-426321768 ^ -426197752));
						factorValues.Add(pendingLetters + StringTable.StringTable.GetString2(523185688 ^ 523175546) + ValdaLor.Controls.CurrencyLabel.Currency);
					}
				}
			}
			// Closed only after every reader above is done, since they all share this connection.
			DatabaseHelper.MainConnection.Close();

			// Setting DocumentText starts loading, and printBrowser_DocumentCompleted runs once
			// the document is ready.
			printBrowser.DocumentText = FactorReportPrinter.BuildFactorText(StringTable.StringTable.GetString2(740378338 ^ 741286698), factorTitles, factorValues, showTaxServices, imageValue, PlusEmployeeAmountTitleList, PlusEmployeeAmountValueList, MinusEmployeeAmountTitleList, MinusEmployeeAmountValueList, isarTitleList, isarValueList);
		}

		/// <summary>
		/// Queries only when one of the two display settings is 2. It finds the invoice id linked
		/// to the salary and asks InvoiceService for its pending tax. The cast to long drops any
		/// fraction, and int.Parse throws if the id is empty.
		/// </summary>
		private long GetPendingTax(int salaryId)
		{
			long pendingValue = 0;

			if (ValdaLor.Code.Utils.DisplayData.FactorDebtor == 2 || ValdaLor.Code.Utils.DisplayData.FactorDebtorLetter == 2)
			{
				string invoiceId = "";
				OleDbDataReader sqlDr = new OleDbCommand(StringTable.StringTable.GetString2(unchecked(-(-1235189090)) ^ 1234267532) + salaryId.ToString(), DatabaseHelper.MainConnection).ExecuteReader();
				sqlDr.Read();
				invoiceId = sqlDr[StringTable.StringTable.GetString2(1243953438 ^ 1244080700)].ToString();
				sqlDr.Close();
				pendingValue = (long)InvoiceService.GetPendingTax(int.Parse(invoiceId));
			}
			
			return pendingValue;
		}

		/// <summary>
		/// Matches the name against twelve string-table entries in order. Any name that matches
		/// none of them returns 1, which then feeds allMonthNumber and the month-end date in
		/// LoadFactor.
		/// </summary>
		private int GetMonthNumber(string monthName)
		{
			if (monthName == StringTable.StringTable.GetString2(1145022130 ^ 1144358628))
				return 1;
			if (monthName == StringTable.StringTable.GetString2(-1441687334 << 5 ^ 1111046952))
				return 2;
			if (monthName == StringTable.StringTable.GetString2(unchecked(-(-817955613)) ^ 818619233))
				return 3;
			if (monthName == StringTable.StringTable.GetString2(-399707475 << 1 ^ -799816240))
				return 4;
			if (monthName == StringTable.StringTable.GetString2(-1747812338 ^ -1747410790))
				return 5;
			if (monthName == StringTable.StringTable.GetString2(1065793432 ^ 1066178362))
				return 6;
			if (monthName == StringTable.StringTable.GetString2(890639164 >> 2 ^ 223323261))
				return 7;
			if (monthName == StringTable.StringTable.GetString2(unchecked(-(2029386765)) ^ -2030034097))
				return 8;
			if (monthName == StringTable.StringTable.GetString2(-1087557395 ^ -215485804 ^ 1275126449))
				return 9;
			if (monthName == StringTable.StringTable.GetString2(unchecked(-1577891880 - -1941986335) ^ 364479269))
				return 10;
			if (monthName == StringTable.StringTable.GetString2(-500968699 ^ -500567073))
				return 11;
			if (monthName == StringTable.StringTable.GetString2(1474545509 ^ -936097339 ^ -1612861882))
				return 12;

			return 1;
		}

		/// <summary>
		/// KeyPreview is set, so the form sees these keys before the focused control. The first
		/// chain holds the shortcuts that need no selection; the second runs only while an item is
		/// selected.
		/// </summary>
		private void SalaryListForm_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F5)
			{
				searchTextBox.Text = "";
				LoadList();
			}
			else if (e.Control && e.KeyCode == Keys.N)
				addButton_Click(sender, e);
			else if (e.Control && e.KeyCode == Keys.Q)
				groupPrintButton_Click(sender, e);
			else if (e.Control && e.KeyCode == Keys.S && printSettingsButton.Visible)
				printSettingsButton_Click(sender, e);
			else if (e.Control && e.KeyCode == Keys.G)
				addGroupButton_Click(sender, e);
			else if (e.Control && e.KeyCode == Keys.F)
				searchTextBox.Focus();

			if (salaryListView.SelectedItems.Count > 0)
			{
				if (e.Control && e.KeyCode == Keys.E)
					editButton_Click(sender, e);
				else if (e.Control && e.KeyCode == Keys.D)
					deleteButton_Click(sender, e);
				else if (e.Control && e.KeyCode == Keys.C && !searchTextBox.Focused)
					copyButton_Click(sender, e);
				else if (e.Control && e.KeyCode == Keys.P)
					printButton_Click(sender, e);
				else if (e.Control && e.KeyCode == Keys.J && detailsButton.Visible)
					detailsButton_Click(sender, e);
				else if (e.Control && e.KeyCode == Keys.T && payButton.Visible)
					payButton_Click(sender, e);
			}
		}

		/// <summary>
		/// Filters as the user types, except in manual-search mode, where searchButton must be used
		/// instead.
		/// </summary>
		private void searchTextBox_TextChanged(object sender, EventArgs e)
		{
			if (ValdaLor.Code.Utils.DisplayData.SearchCount > 0 && allItems.Count > ValdaLor.Code.Utils.DisplayData.SearchCount)
				return;

			FilterList();
		}

		private void printSettingsButton_Click(object sender, EventArgs e)
		{
			TelnoVik.Setting.PrintSettingForm settingForm = new TelnoVik.Setting.PrintSettingForm();
			settingForm.ShowDialog();
		}

		/// <summary>
		/// Opens the details list without a dialog, as an MDI child of this form's parent.
		/// </summary>
		private void detailsButton_Click(object sender, EventArgs e)
		{
			SalaryDetailListForm detailForm = new SalaryDetailListForm((int)salaryListView.SelectedItems[0].Tag);
			detailForm.MdiParent = ParentForm;
			detailForm.Show();
		}

		/// <summary>
		/// Requires Add rights. The list reloads only when the group dialog returns OK.
		/// </summary>
		private void addGroupButton_Click(object sender, EventArgs e)
		{
			if (!userAccess.HasAccess(AccessRules.Add, true))
				return;

			SalaryAddGroupForm addGroupForm = new SalaryAddGroupForm();
			if (addGroupForm.ShowDialog() == DialogResult.OK)
				LoadList();
		}

		/// <summary>
		/// Shows or hides the main toolbar and switches the arrow image to match.
		/// </summary>
		private void toggleToolbarButton_Click(object sender, EventArgs e)
		{
			if (mainToolStrip.Visible)
			{
				mainToolStrip.Visible = false;
				toggleToolbarButton.Image = TelnoVik.Properties.Resources.down_1_16;
			}
			else
			{
				mainToolStrip.Visible = true;
				toggleToolbarButton.Image = TelnoVik.Properties.Resources.up_1_16;
			}
		}

		private void autoSizeButton_Click(object sender, EventArgs e)
		{
			ValdaLor.Classes.ControlTools.ListAutoSizeColumns(salaryListView);
		}

		/// <summary>
		/// Rebuilds the visible list from allItems. An item stays if any of its cells contains the
		/// search text, with both sides passed through NormalizePersianLetters first. The match
		/// uses string.Contains, which is ordinal and case-sensitive. The same ListViewItem objects
		/// are reused, so their Tags are kept.
		/// </summary>
		private void FilterList()
		{
			salaryListView.Items.Clear();
			string searchText = PersianDateHelper.NormalizePersianLetters(searchTextBox.Text);
			// An empty search text, after normalization, restores the whole cache.
			if (string.IsNullOrEmpty(searchText))
				salaryListView.Items.AddRange(allItems.ToArray());
			else
			{
				foreach (ListViewItem item in allItems)
				{
					for (int i = 0; i < item.SubItems.Count; i++)
						if (PersianDateHelper.NormalizePersianLetters(item.SubItems[i].Text).Contains(searchText))
						{
							salaryListView.Items.Add(item);
							break;
						}
				}
			}

			// The count follows the filtered rows; the sum label still shows the total for all
			// loaded rows.
			countStatusLabel.Text = salaryListView.Items.Count.ToString();

			deleteButton.Enabled = editButton.Enabled = copyButton.Enabled = printButton.Enabled = smsButton.Enabled = detailsButton.Enabled = false;
		}

		/// <summary>
		/// Hides the list while it is refilled in manual-search mode.
		/// </summary>
		private void searchButton_Click(object sender, EventArgs e)
		{
			salaryListView.Visible = false;
			FilterList();
			salaryListView.Visible = true;
		}

		/// <summary>
		/// Rebuilds the person list for the chosen group and resets it to index 0. It does not
		/// reload the salary list; that happens on refresh or in Load.
		/// </summary>
		private void groupComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			string groupWhere = "";
			if (groupComboBox.SelectedIndex > 0)
			{
				try
				{
					SalaryRow selectedRow = (SalaryRow)groupComboBox.SelectedItem;
					// When no group is selected, groupWhere stays empty and the query returns
					// people from all groups.
					groupWhere = StringTable.StringTable.GetString2(~1449846254 ^ -1449594293) + selectedRow.Id.ToString();
				}
				catch
				{
				}
			}

			personComboBox.Items.Clear();
			personComboBox.Items.Add(StringTable.StringTable.GetString2(-1006833710 ^ -1007664358));
			ValdaLor.Code.Utils.OpenConnection();
			OleDbDataReader sqlDr = new OleDbCommand(StringTable.StringTable.GetString2(unchecked(571327481 + -1657432764) ^ -1085469357) + groupWhere + StringTable.StringTable.GetString2(-1161429406 >> 1 ^ -579986035), DatabaseHelper.MainConnection).ExecuteReader();
			while (sqlDr.Read())
			{
				SalaryRow row;
				row.Id = (int)sqlDr[StringTable.StringTable.GetString2(unchecked(-(-1577060571)) ^ 1577196537)];
				row.Text = sqlDr[StringTable.StringTable.GetString2(-295551850 ^ -295609930)].ToString();
				// With ShowMobile equal to 2, a non-empty extra field is appended to the person's
				// display text.
				if (ValdaLor.Code.Utils.DisplayData.ShowMobile == 2 && sqlDr[StringTable.StringTable.GetString2(1485183426 ^ 1485047930)].ToString() != "")
					row.Text += StringTable.StringTable.GetString2(1257761383 ^ 1257653429) + sqlDr[StringTable.StringTable.GetString2(1916253098 ^ 1916117522)].ToString();
				personComboBox.Items.Add(row);
			}
			sqlDr.Close();
			DatabaseHelper.MainConnection.Close();
			// Resets the person filter to its index-0 entry, which LoadList treats as no filter.
			personComboBox.SelectedIndex = 0;
		}

		/// <summary>
		/// Reads the person, amount and description text for the first selected salary, then opens
		/// a new payment form (id 0) filled with them.
		/// </summary>
		private void payButton_Click(object sender, EventArgs e)
		{
			int salaryId = (int)salaryListView.SelectedItems[0].Tag;
			ValdaLor.Code.Utils.OpenConnection();
			OleDbDataReader sqlDr = new OleDbCommand(StringTable.StringTable.GetString2(~2135269751 ^ -2135667098) + salaryId.ToString(), DatabaseHelper.MainConnection).ExecuteReader();
			sqlDr.Read();
			int personId = int.Parse(sqlDr[StringTable.StringTable.GetString2(1757446115 ^ 1757572289)].ToString());
			double payValue = double.Parse(sqlDr[StringTable.StringTable.GetString2(-1239388477 ^ -1238567727)].ToString());
			// The description joins a string-table prefix, the TeensWord form of one field, a
			// separator, and a numeric field reparsed as double.
			string description = StringTable.StringTable.GetString2(1065793432 ^ 1065931364) + PersianDateHelper.TeensWord(sqlDr[StringTable.StringTable.GetString2(1542543350 << 1 ^ -1209221454)].ToString()) + StringTable.StringTable.GetString2(-1601749776 ^ -1361259728 ^ 240895906) + double.Parse(sqlDr[StringTable.StringTable.GetString2(unchecked(1028852686 + 809886998) ^ 1838604706)].ToString()).ToString();
			sqlDr.Close();
			DatabaseHelper.MainConnection.Close();

			TelnoVik.Financial.PayAddForm payForm = new TelnoVik.Financial.PayAddForm(0, personId, payValue, description);
			payForm.ShowDialog();
		}

		/// <summary>
		/// Builds one SMS message per matching record, using the SMS section with ID 24 as the
		/// template. Rows whose checked field is empty get a message with empty text.
		/// </summary>
		private void smsButton_Click(object sender, EventArgs e)
		{
			ValdaLor.Code.SMSSection smsSection = Array.Find(SoftwareSetup.SmsSections, section => section.ID == 24);

			smsMessages.Clear();
			string sqlWhere = StringTable.StringTable.GetString2(-500968699 ^ -500958361);
			for (int i = 0; i < salaryListView.SelectedItems.Count; i++)
			{
				// Each selected Tag is placed between two fragments; a null Tag contributes an
				// empty string.
				sqlWhere += StringTable.StringTable.GetString2(523185688 ^ 522274828) + salaryListView.SelectedItems[i].Tag?.ToString() + StringTable.StringTable.GetString2(172830038 ^ 172787648);
			}
			// Drops the last three characters of the built clause.
			sqlWhere = sqlWhere.Substring(0, sqlWhere.Length - 3);

			ValdaLor.Code.Utils.OpenConnection();
			OleDbDataReader sqlDr = new OleDbCommand(StringTable.StringTable.GetString2(1065793432 ^ 1065931190) + sqlWhere, DatabaseHelper.MainConnection).ExecuteReader();
			while (sqlDr.Read())
			{
				// For rows where this field is empty, the template is never read, and the message
				// is added with empty text.
				if (sqlDr[StringTable.StringTable.GetString2(1916253098 ^ 1916117522)].ToString() == "")
					smsMessages.Add(new ValdaLor.Code.SMSMessage(sqlDr[StringTable.StringTable.GetString2(-130134246 >> 4 ^ -8355375)].ToString().Trim(), sqlDr[StringTable.StringTable.GetString2(~1449846254 ^ -1449718871)].ToString(), ""));
				else
				{
					// Placeholders in the template are replaced one after another with fields from
					// the row, formatted numbers, and today's date.
					string messageString = smsSection.Text;
					messageString = messageString.Replace(StringTable.StringTable.GetString2(-832621652 ^ -832757128), sqlDr[StringTable.StringTable.GetString2(unchecked(-(-1163050068)) ^ 1162915250)].ToString());
					messageString = messageString.Replace(StringTable.StringTable.GetString2(1474374209 ^ 916382754 ^ 1635639187), sqlDr[StringTable.StringTable.GetString2(-426321768 ^ -426456730)].ToString());
					messageString = messageString.Replace(StringTable.StringTable.GetString2(1485183426 ^ 1485048788), sqlDr[StringTable.StringTable.GetString2(~1362406075 ^ -1362540686)].ToString());
					messageString = messageString.Replace(StringTable.StringTable.GetString2(-399707475 << 1 ^ -799551488), PersianDateHelper.TeensWord(sqlDr[StringTable.StringTable.GetString2(1451830473 << 6 ^ -1572527330)].ToString()) + StringTable.StringTable.GetString2(-844885141 ^ -844874999) + ValdaLor.Code.Utils.ToNumberString(double.Parse(sqlDr[StringTable.StringTable.GetString2(1984767224 ^ 1984116158)].ToString()), false));
					messageString = messageString.Replace(StringTable.StringTable.GetString2(~1362406075 ^ -1362796496), ValdaLor.Code.Utils.ToNumberString(double.Parse(sqlDr[StringTable.StringTable.GetString2(unchecked(571327481 + -1657432764) ^ -1085453511)].ToString()), true));
					messageString = messageString.Replace(StringTable.StringTable.GetString2(1080837847 ^ 1080193859), ValdaLor.Code.Utils.ToNumberString(double.Parse(sqlDr[StringTable.StringTable.GetString2(~-642583602 ^ 641932847)].ToString()), true));
					messageString = messageString.Replace(StringTable.StringTable.GetString2(-1890048978 << 1 ^ 515004960), ValdaLor.Code.Utils.ToNumberString(double.Parse(sqlDr[StringTable.StringTable.GetString2(1133865176 ^ 1134162634)].ToString()), true));
					messageString = messageString.Replace(StringTable.StringTable.GetString2(844478017 << 6 ^ -1787854182), sqlDr[StringTable.StringTable.GetString2(-484252410 ^ -483592338)].ToString());
					// Uses today's date, localized by PersianDateHelper, not a date from the
					// record.
					messageString = messageString.Replace(StringTable.StringTable.GetString2(1297863508 ^ 1297727568), PersianDateHelper.LocalizeDate(DateTime.Today));
					smsMessages.Add(new ValdaLor.Code.SMSMessage(sqlDr[StringTable.StringTable.GetString2(-1617412706 ^ -1617209154)].ToString().Trim(), sqlDr[StringTable.StringTable.GetString2(~1745065628 ^ -1744930597)].ToString(), messageString));
				}
			}
			sqlDr.Close();
			DatabaseHelper.MainConnection.Close();

			// The sending form gets the shared smsMessages list, which is cleared at the start of
			// each send.
			ValdaLor.Forms.SMSSendingForm sendingForm = new ValdaLor.Forms.SMSSendingForm(smsMessages);
			sendingForm.ShowDialog();
		}

		/// <summary>
		/// Requires Add rights. It opens the add form with the selected id and its own mode string,
		/// and reloads only on OK.
		/// </summary>
		private void copyButton_Click(object sender, EventArgs e)
		{
			if (!userAccess.HasAccess(AccessRules.Add, true))
				return;

			SalaryAddForm addForm = new SalaryAddForm((int)salaryListView.SelectedItems[0].Tag, StringTable.StringTable.GetString2(unchecked(2121285757 - -567432351) ^ -1605451676));
			if (addForm.ShowDialog() == DialogResult.OK)
				LoadList();
		}

		/// <summary>
		/// Disposes the designer container when the form is disposed from code.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
				components.Dispose();
			base.Dispose(disposing);
		}
		/// <summary>
		/// Creates and lays out the list, the toolbars and the status strip, and wires the
		/// handlers, Load and KeyDown. It also sets KeyPreview, which the keyboard shortcuts rely
		/// on.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SalaryListForm));
			columnHeader8 = new System.Windows.Forms.ColumnHeader();
			columnHeader7 = new System.Windows.Forms.ColumnHeader();
			columnHeader6 = new System.Windows.Forms.ColumnHeader();
			columnHeader5 = new System.Windows.Forms.ColumnHeader();
			columnHeader4 = new System.Windows.Forms.ColumnHeader();
			columnHeader3 = new System.Windows.Forms.ColumnHeader();
			columnHeader2 = new System.Windows.Forms.ColumnHeader();
			salaryListView = new System.Windows.Forms.ListView();
			columnHeader1 = new System.Windows.Forms.ColumnHeader();
			columnHeader9 = new System.Windows.Forms.ColumnHeader();
			columnHeader10 = new System.Windows.Forms.ColumnHeader();
			deleteButton = new System.Windows.Forms.ToolStripButton();
			editButton = new System.Windows.Forms.ToolStripButton();
			addButton = new System.Windows.Forms.ToolStripButton();
			mainToolStrip = new System.Windows.Forms.ToolStrip();
			printButton = new System.Windows.Forms.ToolStripButton();
			groupPrintButton = new System.Windows.Forms.ToolStripButton();
			copyButton = new System.Windows.Forms.ToolStripButton();
			toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			detailsButton = new System.Windows.Forms.ToolStripButton();
			addGroupButton = new System.Windows.Forms.ToolStripButton();
			toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			printSettingsButton = new System.Windows.Forms.ToolStripButton();
			payButton = new System.Windows.Forms.ToolStripButton();
			smsButton = new System.Windows.Forms.ToolStripButton();
			countStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
			countTitleStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
			statusStrip = new System.Windows.Forms.StatusStrip();
			separatorStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
			sumStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
			filterToolStrip = new System.Windows.Forms.ToolStrip();
			searchLabel = new System.Windows.Forms.ToolStripLabel();
			searchTextBox = new System.Windows.Forms.ToolStripTextBox();
			searchButton = new System.Windows.Forms.ToolStripButton();
			searchHintLabel = new System.Windows.Forms.ToolStripLabel();
			groupLabel = new System.Windows.Forms.ToolStripLabel();
			groupComboBox = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
			personLabel = new System.Windows.Forms.ToolStripLabel();
			personComboBox = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
			yearLabel = new System.Windows.Forms.ToolStripLabel();
			yearComboBox = new System.Windows.Forms.ToolStripComboBox();
			monthLabel = new System.Windows.Forms.ToolStripLabel();
			monthComboBox = new System.Windows.Forms.ToolStripComboBox();
			paperSizeComboBox = new System.Windows.Forms.ToolStripComboBox();
			refreshButton = new System.Windows.Forms.ToolStripButton();
			toggleToolbarButton = new System.Windows.Forms.ToolStripButton();
			autoSizeButton = new System.Windows.Forms.ToolStripButton();
			mainToolStrip.SuspendLayout();
			statusStrip.SuspendLayout();
			filterToolStrip.SuspendLayout();
			SuspendLayout();
			columnHeader8.Text = StringTable.StringTable.GetString2(1974873054 >> 2 ^ 492911887);
			columnHeader8.Width = 130;
			columnHeader7.Text = StringTable.StringTable.GetString2(1474374209 ^ 916382754 ^ 1634957733);
			columnHeader7.Width = 130;
			columnHeader6.Text = StringTable.StringTable.GetString2(1984767224 ^ 1984786446);
			columnHeader6.Width = 80;
			columnHeader5.Text = StringTable.StringTable.GetString2(-2060120776 ^ -2060049234);
			columnHeader5.Width = 80;
			columnHeader4.Text = StringTable.StringTable.GetString2(1208235251 ^ 1208429195);
			columnHeader4.Width = 80;
			columnHeader3.Text = StringTable.StringTable.GetString2(-1006833710 ^ -1006856038);
			columnHeader3.Width = 80;
			columnHeader2.Text = StringTable.StringTable.GetString2(-1073899485 ^ -1073838557);
			columnHeader2.Width = 90;
			salaryListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            columnHeader1,
            columnHeader2,
            columnHeader3,
            columnHeader4,
            columnHeader5,
            columnHeader6,
            columnHeader7,
            columnHeader8,
            columnHeader9,
            columnHeader10});
			salaryListView.Dock = System.Windows.Forms.DockStyle.Fill;
			salaryListView.FullRowSelect = true;
			salaryListView.GridLines = true;
			salaryListView.HideSelection = false;
			salaryListView.Location = new System.Drawing.Point(0, 94);
			salaryListView.Name = StringTable.StringTable.GetString2(1297863508 ^ 1297091482);
			salaryListView.RightToLeftLayout = true;
			salaryListView.Size = new System.Drawing.Size(1208, 277);
			salaryListView.TabIndex = 5;
			salaryListView.UseCompatibleStateImageBehavior = false;
			salaryListView.View = System.Windows.Forms.View.Details;
			salaryListView.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(salaryListView_ColumnClick);
			salaryListView.SelectedIndexChanged += new System.EventHandler(salaryListView_SelectedIndexChanged);
			salaryListView.DoubleClick += new System.EventHandler(editButton_Click);
			columnHeader1.Text = StringTable.StringTable.GetString2(~-642583602 ^ 642650763);
			columnHeader1.Width = 74;
			columnHeader9.Text = StringTable.StringTable.GetString2(1942778350 ^ 1942100004);
			columnHeader9.Width = 130;
			columnHeader10.Text = StringTable.StringTable.GetString2(-1747812338 ^ -1747866198);
			columnHeader10.Width = 193;
			deleteButton.Enabled = false;
			deleteButton.Image = TelnoVik.Properties.Resources.FolderDelete_48;
			deleteButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			deleteButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			deleteButton.Name = StringTable.StringTable.GetString2(-1283141262 ^ -1282870290);
			deleteButton.Size = new System.Drawing.Size(52, 66);
			deleteButton.Text = StringTable.StringTable.GetString2(1757446115 ^ 1758138337);
			deleteButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			deleteButton.ToolTipText = StringTable.StringTable.GetString2(-702945589 ^ -703216639);
			deleteButton.Click += new System.EventHandler(deleteButton_Click);
			editButton.Enabled = false;
			editButton.Image = TelnoVik.Properties.Resources.FolderEdit_48;
			editButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			editButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			editButton.Name = StringTable.StringTable.GetString2(-844885141 ^ -844612289);
			editButton.Size = new System.Drawing.Size(52, 66);
			editButton.Text = StringTable.StringTable.GetString2(120645507 >> 3 ^ 15561474);
			editButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			editButton.ToolTipText = StringTable.StringTable.GetString2(989523572 >> 3 ^ 122909616);
			editButton.Click += new System.EventHandler(editButton_Click);
			addButton.Image = TelnoVik.Properties.Resources.FolderAdd_48;
			addButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			addButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			addButton.Name = StringTable.StringTable.GetString2(unchecked(-(-228108386)) ^ 227837548);
			addButton.Size = new System.Drawing.Size(52, 66);
			addButton.Text = StringTable.StringTable.GetString2(-844885141 ^ -844137331);
			addButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			addButton.ToolTipText = StringTable.StringTable.GetString2(1716354657 ^ 1715556439);
			addButton.Click += new System.EventHandler(addButton_Click);
			mainToolStrip.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(-426321768 ^ -426321122), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			mainToolStrip.ImageScalingSize = new System.Drawing.Size(48, 48);
			mainToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            addButton,
            editButton,
            deleteButton,
            printButton,
            groupPrintButton,
            copyButton,
            toolStripSeparator1,
            detailsButton,
            addGroupButton,
            toolStripSeparator2,
            printSettingsButton,
            payButton,
            smsButton});
			mainToolStrip.Location = new System.Drawing.Point(0, 0);
			mainToolStrip.Name = StringTable.StringTable.GetString2(-1161429406 >> 1 ^ -580759771);
			mainToolStrip.Size = new System.Drawing.Size(1208, 69);
			mainToolStrip.TabIndex = 4;
			mainToolStrip.Text = StringTable.StringTable.GetString2(1051817594 << 4 ^ -350758988);
			printButton.Enabled = false;
			printButton.Image = TelnoVik.Properties.Resources.FolderPrint_48;
			printButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			printButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			printButton.Name = StringTable.StringTable.GetString2(~1449846254 ^ -1449546601);
			printButton.Size = new System.Drawing.Size(52, 66);
			printButton.Text = StringTable.StringTable.GetString2(1297863508 ^ 1297573350);
			printButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			printButton.ToolTipText = StringTable.StringTable.GetString2(7287340 ^ 6522000);
			printButton.Click += new System.EventHandler(printButton_Click);
			groupPrintButton.Image = TelnoVik.Properties.Resources.FolderPrintOrange_48;
			groupPrintButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			groupPrintButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			groupPrintButton.Name = StringTable.StringTable.GetString2(-500968699 ^ -500319491);
			groupPrintButton.Size = new System.Drawing.Size(73, 66);
			groupPrintButton.Text = StringTable.StringTable.GetString2(508958356 << 6 ^ -1785999570);
			groupPrintButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			groupPrintButton.ToolTipText = StringTable.StringTable.GetString2(unchecked(-1482147772 - 641397732) ^ -2124206556);
			groupPrintButton.Click += new System.EventHandler(groupPrintButton_Click);
			copyButton.Enabled = false;
			copyButton.Image = TelnoVik.Properties.Resources.FolderCopy_48;
			copyButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			copyButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			copyButton.Name = StringTable.StringTable.GetString2(341681863 ^ 340881131);
			copyButton.Size = new System.Drawing.Size(62, 66);
			copyButton.Text = StringTable.StringTable.GetString2(-1747812338 ^ -1747040168);
			copyButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			copyButton.ToolTipText = StringTable.StringTable.GetString2(1751747483 ^ 1751466993);
			copyButton.Click += new System.EventHandler(copyButton_Click);
			toolStripSeparator1.Name = StringTable.StringTable.GetString2(1087003882 ^ -259550990 ^ -1337856020);
			toolStripSeparator1.Size = new System.Drawing.Size(6, 69);
			detailsButton.Enabled = false;
			detailsButton.Image = TelnoVik.Properties.Resources.FolderEdit_48;
			detailsButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			detailsButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			detailsButton.Name = StringTable.StringTable.GetString2(206248768 ^ 205877548);
			detailsButton.Size = new System.Drawing.Size(114, 66);
			detailsButton.Text = StringTable.StringTable.GetString2(1297863508 ^ 1297463798);
			detailsButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			detailsButton.ToolTipText = StringTable.StringTable.GetString2(989523572 >> 3 ^ 122763016);
			detailsButton.Click += new System.EventHandler(detailsButton_Click);
			addGroupButton.Image = TelnoVik.Properties.Resources.FolderAdd_48;
			addGroupButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			addGroupButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			addGroupButton.Name = StringTable.StringTable.GetString2(-1747812338 ^ -1747044650);
			addGroupButton.Size = new System.Drawing.Size(116, 66);
			addGroupButton.Text = StringTable.StringTable.GetString2(1893170179 ^ 1893275391);
			addGroupButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			addGroupButton.ToolTipText = StringTable.StringTable.GetString2(1080837847 ^ 1080176073);
			addGroupButton.Click += new System.EventHandler(addGroupButton_Click);
			toolStripSeparator2.Name = StringTable.StringTable.GetString2(1314539880 ^ 1314286362);
			toolStripSeparator2.Size = new System.Drawing.Size(6, 69);
			printSettingsButton.Image = TelnoVik.Properties.Resources.FolderSettings_48;
			printSettingsButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			printSettingsButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			printSettingsButton.Name = StringTable.StringTable.GetString2(unchecked(571327481 + -1657432764) ^ -1085309039);
			printSettingsButton.Size = new System.Drawing.Size(77, 66);
			printSettingsButton.Text = StringTable.StringTable.GetString2(unchecked(-(-469257057)) ^ 469051013);
			printSettingsButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			printSettingsButton.ToolTipText = StringTable.StringTable.GetString2(1076887155 ^ 1076007821);
			printSettingsButton.Click += new System.EventHandler(printSettingsButton_Click);
			payButton.Enabled = false;
			payButton.Image = TelnoVik.Properties.Resources.FolderUp_48;
			payButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			payButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			payButton.Name = StringTable.StringTable.GetString2(unchecked(1087424773 + -1729382709) ^ -642640766);
			payButton.Size = new System.Drawing.Size(69, 66);
			payButton.Text = StringTable.StringTable.GetString2(-1601749776 ^ -1361259728 ^ 240485562);
			payButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			payButton.ToolTipText = StringTable.StringTable.GetString2(unchecked(830306330 - -655362845) ^ 1485039781);
			payButton.Click += new System.EventHandler(payButton_Click);
			smsButton.Enabled = false;
			smsButton.Image = TelnoVik.Properties.Resources.FolderSMS_48;
			smsButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			smsButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			smsButton.Name = StringTable.StringTable.GetString2(1409158987 ^ 1408486137);
			smsButton.Size = new System.Drawing.Size(75, 66);
			smsButton.Text = StringTable.StringTable.GetString2(890639164 >> 2 ^ 223111237);
			smsButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			smsButton.ToolTipText = StringTable.StringTable.GetString2(unchecked(-(-817955613)) ^ 818726599);
			smsButton.Click += new System.EventHandler(smsButton_Click);
			countStatusLabel.Name = StringTable.StringTable.GetString2(1320919480 ^ 1320894024);
			countStatusLabel.Size = new System.Drawing.Size(0, 17);
			countTitleStatusLabel.Name = StringTable.StringTable.GetString2(-484252410 ^ -484279694);
			countTitleStatusLabel.Size = new System.Drawing.Size(77, 17);
			countTitleStatusLabel.Text = StringTable.StringTable.GetString2(unchecked(-(-228108386)) ^ 227839598);
			statusStrip.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(-144061167 ^ -144060777), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            countTitleStatusLabel,
            countStatusLabel,
            separatorStatusLabel,
            sumStatusLabel});
			statusStrip.Location = new System.Drawing.Point(0, 371);
			statusStrip.Name = StringTable.StringTable.GetString2(~2135269751 ^ -2135278266);
			statusStrip.Size = new System.Drawing.Size(1208, 22);
			statusStrip.TabIndex = 3;
			statusStrip.Text = StringTable.StringTable.GetString2(~-642583602 ^ 642609151);
			separatorStatusLabel.Name = StringTable.StringTable.GetString2(1243953438 ^ 1244576078);
			separatorStatusLabel.Size = new System.Drawing.Size(12, 17);
			separatorStatusLabel.Text = StringTable.StringTable.GetString2(-625316183 ^ -625276033);
			sumStatusLabel.Name = StringTable.StringTable.GetString2(1942778350 ^ 1942103846);
			sumStatusLabel.Size = new System.Drawing.Size(52, 17);
			sumStatusLabel.Text = StringTable.StringTable.GetString2(unchecked(571327481 + -1657432764) ^ -1085468699);
			filterToolStrip.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(1942778350 ^ 1942778472), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			filterToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            searchLabel,
            searchTextBox,
            searchButton,
            searchHintLabel,
            groupLabel,
            groupComboBox,
            personLabel,
            personComboBox,
            yearLabel,
            yearComboBox,
            monthLabel,
            monthComboBox,
            paperSizeComboBox,
            refreshButton,
            toggleToolbarButton,
            autoSizeButton});
			filterToolStrip.Location = new System.Drawing.Point(0, 69);
			filterToolStrip.Name = StringTable.StringTable.GetString2(102677060 >> 1 ^ 51376064);
			filterToolStrip.Size = new System.Drawing.Size(1208, 25);
			filterToolStrip.TabIndex = 7;
			filterToolStrip.Text = StringTable.StringTable.GetString2(unchecked(1198918779 - 2044381714) ^ -845418357);
			searchLabel.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(690454965 << 6 ^ 1239445190), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			searchLabel.Name = StringTable.StringTable.GetString2(508958356 << 6 ^ -1786136020);
			searchLabel.Size = new System.Drawing.Size(49, 22);
			searchLabel.Text = StringTable.StringTable.GetString2(443561907 ^ 443634321);
			searchTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			searchTextBox.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(1314539880 ^ 1314540270), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			searchTextBox.Name = StringTable.StringTable.GetString2(844478017 << 6 ^ -1788768498);
			searchTextBox.Size = new System.Drawing.Size(100, 25);
			searchTextBox.TextChanged += new System.EventHandler(searchTextBox_TextChanged);
			searchButton.Image = global::TelnoVik.Properties.Resources.Search_16;
			searchButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			searchButton.Name = StringTable.StringTable.GetString2(-130134246 >> 4 ^ -7341163);
			searchButton.Size = new System.Drawing.Size(65, 22);
			searchButton.Text = StringTable.StringTable.GetString2(unchecked(1245393705 + 358627757) ^ 1603761068);
			searchButton.Visible = false;
			searchButton.Click += new System.EventHandler(searchButton_Click);
			searchHintLabel.Name = StringTable.StringTable.GetString2(-844885141 ^ -844624669);
			searchHintLabel.Size = new System.Drawing.Size(20, 22);
			searchHintLabel.Text = StringTable.StringTable.GetString2(unchecked(-(2029386765)) ^ -2029642643);
			searchHintLabel.Visible = false;
			groupLabel.Name = StringTable.StringTable.GetString2(-1105059125 ^ -1104274961);
			groupLabel.Size = new System.Drawing.Size(33, 22);
			groupLabel.Text = StringTable.StringTable.GetString2(-1707147642 ^ -1707950704);
			groupComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			groupComboBox.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(unchecked(-1577891880 - -1941986335) ^ 364093553), 8.25F);
			groupComboBox.HighlightMatches = false;
			groupComboBox.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
			groupComboBox.Name = StringTable.StringTable.GetString2(1473887095 ^ 1473404855);
			groupComboBox.Size = new System.Drawing.Size(150, 25);
			groupComboBox.SelectedIndexChanged += new System.EventHandler(groupComboBox_SelectedIndexChanged);
			personLabel.Name = StringTable.StringTable.GetString2(1716354657 ^ 1715558173);
			personLabel.Size = new System.Drawing.Size(45, 22);
			personLabel.Text = StringTable.StringTable.GetString2(unchecked(-381207570 - -1736924280) ^ 1354899688);
			personComboBox.DropDownHeight = 300;
			personComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			personComboBox.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(-2060120776 ^ -2060120386), 8.25F);
			personComboBox.HighlightMatches = false;
			personComboBox.IntegralHeight = false;
			personComboBox.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
			personComboBox.Name = StringTable.StringTable.GetString2(172830038 ^ 172070348);
			personComboBox.Size = new System.Drawing.Size(200, 25);
			yearLabel.Name = StringTable.StringTable.GetString2(989523572 >> 3 ^ 122896998);
			yearLabel.Size = new System.Drawing.Size(35, 22);
			yearLabel.Text = StringTable.StringTable.GetString2(unchecked(-255096722 + -1468754158) ^ -1723043300);
			yearComboBox.DropDownHeight = 200;
			yearComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			yearComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			yearComboBox.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(-1747812338 ^ -1747811448), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			yearComboBox.IntegralHeight = false;
			yearComboBox.Name = StringTable.StringTable.GetString2(718239629 ^ 717429479);
			yearComboBox.Size = new System.Drawing.Size(90, 25);
			monthLabel.Name = StringTable.StringTable.GetString2(-1900315197 ^ -1900586095);
			monthLabel.Size = new System.Drawing.Size(27, 22);
			monthLabel.Text = StringTable.StringTable.GetString2(-699391404 ^ -698593340);
			monthComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			monthComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			monthComboBox.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(206248768 ^ 206248134), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			monthComboBox.Items.AddRange(unchecked(new object[] {
            StringTable.StringTable.GetString2(1474374209 ^ 916382754 ^ 1634956821),
            StringTable.StringTable.GetString2(~830851839 ^ -831515306),
            StringTable.StringTable.GetString2(1474374209 ^ 916382754 ^ 1635118603),
            StringTable.StringTable.GetString2(960977845 ^ 961379273),
            StringTable.StringTable.GetString2(-1392940562 << 6 ^ 1045453578),
            StringTable.StringTable.GetString2(-533574636 - 1722370307 ^ 2038637445),
            StringTable.StringTable.GetString2(-2060120776 ^ -2059457126),
            StringTable.StringTable.GetString2(-625316183 ^ -625979877),
            StringTable.StringTable.GetString2(1087424773 + -1729382709 ^ -642359444),
            StringTable.StringTable.GetString2(1506261924 + 1588046727 ^ -1201322013),
            StringTable.StringTable.GetString2(102677060 >> 1 ^ 50691568),
            StringTable.StringTable.GetString2(-151842137 - 1027628168 ^ -1179085115),
            StringTable.StringTable.GetString2(-844885141 ^ -844221555)}));
			monthComboBox.Name = StringTable.StringTable.GetString2(unchecked(-1773616239 - 2088887090) ^ 432704803);
			monthComboBox.Size = new System.Drawing.Size(90, 25);
			paperSizeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			paperSizeComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			paperSizeComboBox.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(1496851848 ^ 1496851982), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			paperSizeComboBox.Items.AddRange(new object[] {
            StringTable.StringTable.GetString2(-2104748461 ^ -2104741275),
            StringTable.StringTable.GetString2(690454965 << 6 ^ 1239436222)});
			paperSizeComboBox.Name = StringTable.StringTable.GetString2(1139403553 ^ 1139093833);
			paperSizeComboBox.Size = new System.Drawing.Size(75, 25);
			refreshButton.Image = global::TelnoVik.Properties.Resources.Refresh_16;
			refreshButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			refreshButton.Name = StringTable.StringTable.GetString2(unchecked(1198918779 - 2044381714) ^ -846150787);
			refreshButton.Size = new System.Drawing.Size(91, 22);
			refreshButton.Text = StringTable.StringTable.GetString2(unchecked(1506261924 + 1588046727) ^ -1201453267);
			refreshButton.ToolTipText = StringTable.StringTable.GetString2(1080837847 ^ 1080059637);
			refreshButton.Click += new System.EventHandler(refreshButton_Click);
			toggleToolbarButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			toggleToolbarButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			toggleToolbarButton.Image = global::TelnoVik.Properties.Resources.up_1_16;
			toggleToolbarButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			toggleToolbarButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			toggleToolbarButton.Name = StringTable.StringTable.GetString2(872718484 ^ 873405176);
			toggleToolbarButton.Size = new System.Drawing.Size(23, 22);
			toggleToolbarButton.Click += new System.EventHandler(toggleToolbarButton_Click);
			autoSizeButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			autoSizeButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			autoSizeButton.Image = global::TelnoVik.Properties.Resources.Resize_16;
			autoSizeButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			autoSizeButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			autoSizeButton.Name = StringTable.StringTable.GetString2(-1087557395 ^ -215485804 ^ 1275519537);
			autoSizeButton.Size = new System.Drawing.Size(23, 22);
			autoSizeButton.Text = StringTable.StringTable.GetString2(1663592410 ^ 1663322472);
			autoSizeButton.Click += new System.EventHandler(autoSizeButton_Click);
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			ClientSize = new System.Drawing.Size(1208, 393);
			Controls.Add(salaryListView);
			Controls.Add(filterToolStrip);
			Controls.Add(mainToolStrip);
			Controls.Add(statusStrip);
			Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.StringTable.GetString2(unchecked(-(-469257057)) ^ 469297649))));
			KeyPreview = true;
			Name = StringTable.StringTable.GetString2(unchecked(-(-228108386)) ^ 228207134);
			this.Text = StringTable.StringTable.GetString2(unchecked(-(-1577060571)) ^ 1577708929);
			Load += new System.EventHandler(SalaryListForm_Load);
			KeyDown += new System.Windows.Forms.KeyEventHandler(SalaryListForm_KeyDown);
			mainToolStrip.ResumeLayout(false);
			mainToolStrip.PerformLayout();
			statusStrip.ResumeLayout(false);
			statusStrip.PerformLayout();
			filterToolStrip.ResumeLayout(false);
			filterToolStrip.PerformLayout();
			ResumeLayout(false);
			PerformLayout();
		}

		/// <summary>
		/// Parallel lists that LoadFactor replaces on each call and passes to the slip builder.
		/// </summary>
		private List<string> factorTitles;
		private List<string> factorValues;
		/// <summary>
		/// Created with the form; it is docked into the form and wired to DocumentCompleted in
		/// Load.
		/// </summary>
		private WebBrowser printBrowser = new WebBrowser();
		/// <summary>
		/// Reused for every SMS send and cleared at the start of smsButton_Click.
		/// </summary>
		private List<ValdaLor.Code.SMSMessage> smsMessages = new List<ValdaLor.Code.SMSMessage>();
		/// <summary>
		/// When true, DocumentCompleted prints the slip and moves on instead of showing a preview.
		/// </summary>
		private bool isGroupPrinting = false;
		/// <summary>
		/// Positions copied from the selection when group printing starts; the length sets how many
		/// slips are printed.
		/// </summary>
		private int[] printIndices;
		/// <summary>
		/// The position of the slip currently loaded; it advances by one after each print.
		/// </summary>
		private int printPosition = 0;
		/// <summary>
		/// A combo-box item pairing a database id with its display text. ToString returns Text, so
		/// that is what the box shows. It is a struct, so reading it from SelectedItem unboxes a
		/// copy.
		/// </summary>
		struct SalaryRow
		{
			public int Id;
			public string Text;
			public override string ToString()
			{
				return Text;
			}
		}
	}
}
