/*
 * Lists buy cheques from the qryCheckList query in a ListView and lets the user filter, search,
 * add, edit, delete, change paid status, print, send SMS and import rows from Excel. On load the
 * person filter is filled from the Person table. Fetch rebuilds both the visible list and the
 * backing list lvi from the filter controls, while SearchData only filters lvi in memory. Each
 * row's Tag holds "FinanceID#ChecksID", and the action handlers split it to find the records they
 * change. Every handler that writes to the database ends by calling Fetch, and the form's
 * Activated event calls Fetch too, so the list reloads whenever the window regains focus.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using Core.Shared;
using TelnoVik.Financial;
using TelnoVik.PrintCheck;
using TelnoVik.Properties;
using TelnoVik.Report;
using ValdaLor;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;
using Launcher2;
using PersianDateUtils;
using TextTable = StringTable.StringTable;

namespace TelnoVik.Evidence
{
	/// <summary>
	/// List form for buy cheques. Column positions set in InitializeComponent are the SubItems
	/// indexes that every handler reads, such as 8 for notes and 9 for status.
	/// </summary>
	public class BuyCheckListForm : LocalForm
	{
		/// <summary>
		/// Access rights looked up by the form's Name. That name is assigned in
		/// InitializeComponent, so the constructor must call InitializeComponent before this
		/// lookup. Add, edit, delete, evidence-add and import actions check it.
		/// </summary>
		private UserAccess          u;
		/// <summary>
		/// Total CheckValue of every row loaded by the last Fetch. SearchData reuses it when the
		/// search text is empty instead of summing again.
		/// </summary>
		private double              Sum = 0;
		/// <summary>
		/// Finance record this form is limited to. 0 shows all buy cheques; any other value makes
		/// Load build PartWhere for that one record.
		/// </summary>
		private int                 FID;
		/// <summary>
		/// Every item loaded by the last Fetch, in query order. listView.Items may hold only the
		/// subset that matches the search, so searches always start from here.
		/// </summary>
		private List<ListViewItem>  lvi = new List<ListViewItem>();

		/// <summary>
		/// Kept in the same order as cbPersons.Items, with the "All" entry at index 0, so the
		/// combo's SelectedIndex indexes this list directly.
		/// </summary>
		private List<LookupItem>    Persons = new List<LookupItem>();
		/// <summary>
		/// Finance-type text from the constructor. It is used only when FID is nonzero, through
		/// Check.GetFinanceType and Check.GetFinanceName.
		/// </summary>
		private string              Where   = "";
		/// <summary>
		/// Extra SQL condition that Fetch appends to its query. It stays empty unless Load sets it
		/// for a nonzero FID.
		/// </summary>
		private string              PartWhere = "";
		/// <summary>
		/// Messages built by tsbSendSms_Click and handed to SMSSendingForm. The list is cleared at
		/// the start of each send.
		/// </summary>
		private List<SMSMessage>    SMSMsgs = new List<SMSMessage>();

		private IContainer                  components = null;
		private ListView                    listView;
		private ColumnHeader                chCheckNo;
		private ColumnHeader                chFinanceNo;
		private ColumnHeader                chPerson;
		private ColumnHeader                chBank;
		private ColumnHeader                chAccount;
		private ColumnHeader                chDueDate;
		private ColumnHeader                chValue;
		private ColumnHeader                chRealDueDate;
		private ColumnHeader                chNotes;
		private ColumnHeader                chStatus;
		private ColumnHeader                chReferee;
		private ColumnHeader                chEvidence;
		private ColumnHeader                chCode;
		private ColumnHeader                chFinance;
		private StatusStrip                 statusStrip;
		private ToolStripStatusLabel        tsslCountLabel;
		private ToolStripStatusLabel        tsslCount;
		private ToolStripStatusLabel        tsslSeparator;
		private ToolStripStatusLabel        tslSum;
		private ToolStripStatusLabel        tsslFinanceSeparator;
		private ToolStripStatusLabel        tsslFinance;
		private ToolStrip                   SearchToolStrip;
		private ToolStripLabel              tslSearch;
		private ToolStripTextBox            tsfSearch;
		private ToolStripButton             tsbSearch;
		private ToolStripLabel              tslNotSearch;
		private ToolStripLabel              tslPaidStatus;
		private ToolStripComboBox           cbPaidStatus;
		private ToolStripLabel              tslCheckType;
		private ToolStripComboBox           cbCheckType;
		private ToolStripLabel              tslPersons;
		private ToolStripComboBox           cbPersons;
		private ToolStripLabel              tslFPCMP;
		private ToolStripComboBox           cbFPCMP;
		private ToolStripLabel              tslFromDate;
		private ToolStripEasyDateTime       dtpFromDate;
		private ToolStripLabel              tslToDate;
		private ToolStripEasyDateTime       dtpToDate;
		private ToolStripLabel              tslDateSelect;
		private ToolStripComboBox           cbDateSelect;
		private ToolStripButton             tsbRefresh;
		private ToolStripButton             tsbToolbar;
		private ToolStripButton             tsbAutoSize;
		private ToolStrip                   MainToolStrip;
		private ToolStripButton             tsbAdd;
		private ToolStripButton             tsbEdit;
		private ToolStripButton             tsbDelete;
		private ToolStripButton             tsbAdd2;
		private ToolStripButton             tsbPrintReview;
		private ToolStripButton             tsbPrintFish;
		private ToolStripButton             tsbPrint;
		private ToolStripButton             tsbSendSms;
		private ToolStripSeparator          toolStripSeparator1;
		private ToolStripButton             tsbUpdate;
		private ToolStripButton             tsbBounceCheck;
		private ToolStripButton             tsbClearCheck;
		private ToolStripSeparator          toolStripSeparator2;
		private ToolStripButton             tsbPrintCheck;
		private ToolStripButton             tsbExcel;

		/// <summary>
		/// fID selects a single finance record, with 0 meaning no restriction, and fs is the
		/// finance-type text stored in Where.
		/// </summary>
		public BuyCheckListForm(int fID, string fs)
		{
			InitializeComponent();

			u   = UserAccess.GetFromTag(this.Name);
			FID = fID;
			Where = fs;

			ControlTools.SetFormFont(this);
			if (Utils.DisplayData.ToolbarImageSize == 1)
				ControlTools.SetToolStripImage(MainToolStrip);

			// Currency setup for the list must come before the column removal below, which changes
			// Columns.Count.
			Utils.EditListViewCurrency(ref listView);
			// In the Check edition the last column (index 13 of 14) is removed and the Print
			// button hidden. Fetch sizes each row array by Columns.Count and skips s1[13] under
			// this same condition, so both checks must stay matched or Fetch indexes past the
			// array.
			if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Check)
			{
				tsbPrint.Visible = false;
				listView.Columns.RemoveAt(13);
			}

			// Without View access to the cheque print form, the button is hidden as well as
			// disabled. Fetch and the selection handler set Enabled back to true, so only Visible
			// keeps it out of use. The Ctrl+C shortcut checks both flags.
			if (!UserAccess.GetFromTag("BuyCheckPrintForm").HasAccess(AccessRules.View, false))
			{
				tsbPrintCheck.Enabled = tsbPrintCheck.Visible = false;
			}
		}

		/// <summary>
		/// Sets filter defaults and fills the person combo but does not query cheques. The first
		/// Fetch comes from the Activated handler once the form is shown.
		/// </summary>
		private void BuyCheckListForm_Load(object sender, EventArgs e)
		{
			// Index 0 of each filter combo means no filter in Fetch. For cbDateSelect, index 0
			// also makes tsmGotoDate_Click leave the dates alone.
			cbFPCMP.SelectedIndex = 0;
			cbPaidStatus.SelectedIndex = 0;
			cbCheckType.SelectedIndex = 0;
			cbDateSelect.SelectedIndex = 0;

			// Default range runs from seven days before today to six months after today.
			dtpFromDate.Value = DateTime.Today.AddDays(-7);
			dtpToDate.Value = DateTime.Today.AddMonths(6);

			// A DateLanguage of 1 turns off the Persian display format on both date pickers.
			if (Utils.DisplayData.DateLanguage == 1)
			{
				dtpFromDate.UsePersianFormat = false;
				dtpToDate.UsePersianFormat   = false;
			}

			// The "All" entry has Id 0 and is added to both lists first, so later person entries
			// start at index 1 in both.
			LookupItem s = new LookupItem { Id = 0, Name = Constants.All };
			Persons.Add(s);
			cbPersons.Items.Add(s);

			// Opens the shared main connection, reads every person ordered by Name, then closes
			// it. The ID column must hold an int for the cast below.
			Utils.OpenConnection();
			OleDbDataReader dr = new OleDbCommand(
				"Select * From Person Order By Name", DatabaseHelper.MainConnection).ExecuteReader();
			while (dr.Read())
			{
				s      = new LookupItem();
				s.Id   = (int)dr["ID"];
				s.Name = dr["Name"].ToString();
				Persons.Add(s);
				cbPersons.Items.Add(s);
			}
			dr.Close();
			DatabaseHelper.MainConnection.Close();

			// When limited to one finance record, selecting option 7 fires tsmGotoDate_Click,
			// which sets the range that Utils.SetDates gives for 7. The status strip then shows
			// the record's name and number, and Add and Excel import are disabled.
			if (FID != 0)
			{
				cbDateSelect.SelectedIndex = 7;
				// Both conditions are ANDed onto Fetch's query, for example " And FinanceType = x
				// And FinanceID = 12" for FID 12.
				this.PartWhere = " And FinanceType = " + Check.GetFinanceType(Where) + " And FinanceID = " + FID;
				tsslFinanceSeparator.Visible = tsslFinance.Visible = true;
				tsslFinance.Text = Constants.Finance + Check.GetFinanceName(Where) + Constants.MohasebeNo + FID;
				tsbAdd.Enabled  = tsbExcel.Enabled = false;
			}

			// Setting index 0 here leaves the person filter at "All".
			cbPersons.SelectedIndex = 0;
		}

		/// <summary>
		/// Rebuilds the list from the database using the current filter controls, then recomputes
		/// Sum, the row count and the search button state. It reapplies any search text at the end.
		/// </summary>
		private void Fetch()
		{
			// The list stays hidden while it is rebuilt and is shown again after the status labels
			// are updated.
			listView.Visible        = false;
			DateTime? D1            = dtpFromDate.Value;
			DateTime? D2            = dtpToDate.Value;

			listView.Items.Clear();
			lvi.Clear();
			Sum                     = 0;

			// Where1 comes from the check-type combo: indexes 1 to 4 each add a PaidStatus
			// condition, and index 0 adds nothing.
			string    Where1        = "";
			if (cbCheckType.SelectedIndex == 1)
			{
				Where1             = " And (PaidStatus = '" + Constants.LeftOver +
					"' Or PaidStatus = '" + Constants.LeftOver + "')";
			}
			if (cbCheckType.SelectedIndex == 2)
			{
				Where1             += " And (PaidStatus = 'Discounted')";
			}
			else if (cbCheckType.SelectedIndex == 3)
			{
				Where1             = " And PaidStatus = '" + Constants.HasBounced + "'";
			}
			else if (cbCheckType.SelectedIndex == 4)
			{
				Where1             = " And PaidStatus = '" + Constants.Archive + "'";
			}

			// Where2 comes from the paid-status combo: index 1 limits to 'UnPaid', index 2 adds a
			// fixed condition, and index 0 adds nothing.
			string    Where2       = "";
			if (cbPaidStatus.SelectedIndex == 1)
			{
				Where2             = " And PaidStatus = 'UnPaid'";
			}
			if (cbPaidStatus.SelectedIndex == 2)
			{
				Where2             = TextTable.GetString2(-668339857 ^ 766590919 ^ -175609476);
			}

			// cbFPCMP picks which date column the range applies to. Utils.GetDateCmd receives this
			// column name together with D1 and D2.
			string DateField       = TextTable.GetString2(~1449846254 ^ -1449258143);
			if (cbFPCMP.SelectedIndex == 1)
			{
				DateField          = TextTable.GetString2(-2104748461 ^ -2105074603);
			}

			string Where3          = "";
			// Index 0 is "All", so any higher index maps straight to Persons and filters by that
			// person's ID.
			if (cbPersons.SelectedIndex > 0)
			{
				LookupItem s1      = Persons[cbPersons.SelectedIndex];
				Where3             = " And PersonID = " + s1.Id + TextTable.GetString2(unchecked(1198918779 - 2044381714) ^ -845490063);
			}

			Utils.OpenConnection();
			// The conditions are joined in a fixed order: FinanceType 'BuyCheck', then check type,
			// paid status, person, the finance restriction, and a fixed tail. Each piece starts
			// with " And" so any of them may be empty.
			OleDbDataReader dr     = Utils.GetDateCmd("Select * From qryCheckList Where FinanceType = 'BuyCheck'" + Where1 + Where2 + Where3 + this.PartWhere + TextTable.GetString2(-295551850 ^ -294067162),
				DateField, D1, D2).ExecuteReader();
			while (dr.Read())
			{
				// The array length follows the current column count, which is 13 in the Check
				// edition and 14 otherwise.
				String[] s1        = new String[listView.Columns.Count];
				s1[0]              = dr["CheckDocNO"].ToString();
				s1[1]              = dr["FinanceNO"].ToString();
				s1[2]              = dr["PersonName"].ToString();
				s1[3]              = dr["BankName"].ToString();
				s1[4]              = dr["AccountNO"].ToString();
				// Dates are read as text, parsed, and shown in the local calendar. An empty
				// RealDueDate leaves s1[7] unset.
				s1[5]              = PersianDateHelper.LocalizeDate(DateTime.Parse(dr["DueDate"].ToString()));
				s1[6]              = Utils.ToNumberStringList(Double.Parse(dr["CheckValue"].ToString()), true);
				if (dr["RealDueDate"].ToString() != "")
					s1[7]          = PersianDateHelper.LocalizeDate(DateTime.Parse(dr["RealDueDate"].ToString()));
				s1[8]              = dr["Notes"].ToString();
				s1[9]              = dr["PaidStatus"].ToString();
				// Stored status codes are mapped to display texts. Any other stored value is shown
				// as stored, and the handlers below compare against these display texts.
				if (s1[9] == "UnPaid")
					s1[9]          = Constants.UnPaid;
				else if (s1[9] == "Paid")
					s1[9]          = Constants.Paid;
				else if (s1[9] == "LeftOver")
					s1[9]          = Constants.LeftOver;
				else if (s1[9] == "Discounted")
					s1[9]          = Constants.Discounted;
				s1[10]             = dr["Referee"].ToString();
				s1[11]             = dr["EvidenceCode"].ToString().Replace(Environment.NewLine, " ");
				s1[12]             = dr["Code"].ToString();
				// The finance column is filled only outside the Check edition and only for rows
				// whose FinanceType is not "ClrLt". The column name is built from the finance name
				// and its ID.
				if (SoftwareSetup.SelectedSoftware != Constants.Softwares.Check)
					if (dr["FinanceType"].ToString() != "ClrLt")
						s1[13]     = Check.GetFinanceName(dr["FinanceType"].ToString()) +
							Constants.MohasebeNo + dr["FinanceID"];
				ListViewItem li    = new ListViewItem(s1);
				// The Tag is read back by every action through Split('#'): part 0 is the FinanceID
				// and part 1 the ChecksID.
				li.Tag             = dr["FinanceID"] + "#" + dr["ChecksID"];
				// Row colour follows the display status: green for paid, pink for left over and
				// gray for discounted. Other statuses keep the default colour.
				if (s1[9] == Constants.Paid)
					li.BackColor   = Color.LightGreen;
				else if (s1[9] == Constants.LeftOver)
					li.BackColor   = Color.Pink;
				else if (s1[9] == Constants.Discounted)
					li.BackColor   = Color.LightGray;
				lvi.Add(li);
				listView.Items.Add(li);
				// Sum adds the raw CheckValue, not the formatted text in column 6.
				Sum                += Double.Parse(dr["CheckValue"].ToString());
			}
			dr.Close();
			DatabaseHelper.MainConnection.Close();

			tslSum.Text            = Constants.Sum + Utils.ToNumberStringList(Sum, true)
				+ @" " + CurrencyLabel.Currency;

			tsslCount.Text         = listView.Items.Count.ToString();
			// Rebuilding the list clears the selection, so every selection-based button is
			// disabled until a row is picked again.
			tsbDelete.Enabled      = tsbEdit.Enabled = tsbAdd2.Enabled = tsbBounceCheck.Enabled = tsbUpdate.Enabled = tsbClearCheck.Enabled = tsbPrintCheck.Enabled = tsbPrintReview.Enabled = tsbPrintFish.Enabled = tsbPrint.Enabled = tsbSendSms.Enabled = false;
			listView.Visible = true;

			// When SearchCount is positive and fewer rows than were loaded, typing does not search
			// and the Search button is shown instead. For example, with SearchCount 500 and 800
			// rows, searching needs the button; SearchCount 0 always searches as the user types.
			if (Utils.DisplayData.SearchCount > 0 && lvi.Count > Utils.DisplayData.SearchCount)
				tslNotSearch.Visible = tsbSearch.Visible = true;
			else
				tslNotSearch.Visible = tsbSearch.Visible = false;

			// Reapplies the current search text so a reload keeps the user's filter.
			if (!String.IsNullOrEmpty(tsfSearch.Text))
				SearchData();

			// An AutoSizeList value of 2 skips automatic column sizing after a reload.
			if (Utils.DisplayData.AutoSizeList != 2)
				ControlTools.ListAutoSizeColumns(listView);
		}

		/// <summary>
		/// Any selection enables every row action and none disables them, so the handlers may read
		/// SelectedItems[0] without checking the count.
		/// </summary>
		private void listView_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (listView.SelectedItems.Count > 0)
			{
				tsbDelete.Enabled = tsbEdit.Enabled = tsbAdd2.Enabled = tsbBounceCheck.Enabled = tsbUpdate.Enabled = tsbClearCheck.Enabled = tsbPrintCheck.Enabled = tsbPrintReview.Enabled = tsbPrintFish.Enabled = tsbPrint.Enabled = tsbSendSms.Enabled = true;
			}
			else
			{
				tsbDelete.Enabled = tsbEdit.Enabled = tsbAdd2.Enabled = tsbBounceCheck.Enabled = tsbUpdate.Enabled = tsbClearCheck.Enabled = tsbPrintCheck.Enabled = tsbPrintReview.Enabled = tsbPrintFish.Enabled = tsbPrint.Enabled = tsbSendSms.Enabled = false;
			}
		}

		/// <summary>
		/// The first header click creates the comparer, and later clicks pass the new column to
		/// that same comparer before sorting again.
		/// </summary>
		private void listView_ColumnClick(object sender, ColumnClickEventArgs e)
		{
			if (listView.ListViewItemSorter == null)
				listView.ListViewItemSorter = new ListViewItemComparer(e.Column);
			else
				((ListViewItemComparer)listView.ListViewItemSorter).UpdateComparer(e.Column);

			listView.Sort();
		}

		/// <summary>
		/// Wired to the search box's TextChanged event. It searches on each keystroke unless the
		/// row count is over the SearchCount limit set in Fetch.
		/// </summary>
		private void tsbSearch_Click(object sender, EventArgs e)
		{
			if (Utils.DisplayData.SearchCount > 0 && lvi.Count > Utils.DisplayData.SearchCount)
				return;

			SearchData();
		}

		/// <summary>
		/// Filters lvi in memory and recomputes the count and sum for what is shown. Letters are
		/// normalized on both sides, and a row matches if any sub item contains the text. The break
		/// adds each row once even when several columns match.
		/// </summary>
		private void SearchData()
		{
			double d                = 0;
			double e1               = 0;

			listView.Items.Clear();
			string Text = PersianDateHelper.NormalizePersianLetters(tsfSearch.Text);
			if (String.IsNullOrEmpty(Text))
			{
				// An empty search restores every loaded row and reuses Sum instead of adding
				// values again.
				listView.Items.AddRange(lvi.ToArray());
				d  = Sum;
			}
			else
			{
				foreach (ListViewItem li in lvi)
				{
					for (int i = 0; i < li.SubItems.Count; i++)
					{
						if (PersianDateHelper.NormalizePersianLetters(li.SubItems[i].Text).Contains(Text))
						{
							listView.Items.Add(li);
							// The sum is rebuilt from the formatted text in column 6. A row whose
							// text does not parse is still shown and counted but adds nothing, so
							// two matches of 1000 and 2500 that parse give a sum of 3500.
							if (!Double.TryParse(li.SubItems[6].Text, out e1))
								break;

							d      += e1;
							break;
						}
					}
				}
			}

			tslSum.Text            = Constants.Sum + Utils.ToNumberStringList(d, true)
				+ @" " + CurrencyLabel.Currency;

			tsslCount.Text         = listView.Items.Count.ToString();
			// Rebuilding the visible items drops the selection, so the row actions are disabled
			// again.
			tsbDelete.Enabled      = tsbEdit.Enabled = tsbAdd2.Enabled = tsbBounceCheck.Enabled = tsbUpdate.Enabled = tsbClearCheck.Enabled = tsbPrintCheck.Enabled = tsbPrintReview.Enabled = tsbPrintFish.Enabled = tsbPrint.Enabled = tsbSendSms.Enabled = false;
		}

		/// <summary>
		/// Fetch runs first with the old search text applied. Clearing the text then fires
		/// TextChanged, and SearchData shows every row.
		/// </summary>
		private void tsbRefresh_Click(object sender, EventArgs e)
		{
			Fetch();
			tsfSearch.Text = "";
		}

		/// <summary>
		/// Wired to the Add button and Ctrl+N. It reloads after the dialog whatever its result.
		/// </summary>
		private void tsBnew_Click(object sender, EventArgs e)
		{
			if (!u.HasAccess(AccessRules.Add, true))
				return;

			BuyCheckAddForm f      = new BuyCheckAddForm(0, Constants.AddMode);
			f.ShowDialog();
			Fetch();
		}

		/// <summary>
		/// Also wired to the list's DoubleClick. Paid rows are refused with a message, and the edit
		/// form opens on the FinanceID from the Tag. The list reloads only when the dialog returns
		/// OK.
		/// </summary>
		private void tsbEdit_Click(object sender, EventArgs e)
		{
			if (!u.HasAccess(AccessRules.Edit, true))
				return;

			if (listView.SelectedItems[0].SubItems[9].Text == Constants.Paid)
			{
				MessageBoxFa.Show(Constants.MsgNotSelectClearedCheck, Constants.Attention,
					MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
				return;
			}

			string[] s1            = listView.SelectedItems[0].Tag.ToString().Split('#');
			int FID1               = Int32.Parse(s1[0]);
			Int32.Parse(s1[1]);
			BuyCheckAddForm f      = new BuyCheckAddForm(FID1, Constants.EditMode);
			if (f.ShowDialog() == DialogResult.OK)
				Fetch();
		}

		private void tsbDelete_Click(object sender, EventArgs e)
		{
			if (!u.HasAccess(AccessRules.Delete, true))
				return;

			if (MessageBoxFa.Show(Constants.MsgDeleteCheck, Constants.Attention, MessageBoxFaButtons.YesNo,
					MessageBoxFaIcon.Information) == MBFDialogResult.Yes)
			{
				Utils.OpenConnection();

				bool b             = false;
				// Each selected row deletes its finance record and then the cheques under that
				// FinanceID. The row's status is read from the list first, and a paid cheque is
				// skipped.
				for (int i = 0; i < listView.SelectedItems.Count; i++)
				{
					string[] s     = listView.SelectedItems[i].Tag.ToString().Split('#');
					int FID        = Int32.Parse(s[0]);
					Int32.Parse(s[1]);
					// A row is skipped, and flagged for the message below, when its notes column
					// differs from a fixed text and its status is Paid.
					if (listView.SelectedItems[i].SubItems[8].Text != TextTable.GetString2(650809123 >> 3 ^ 80346156) && listView.SelectedItems[i].SubItems[9].Text == Constants.Paid)
					{
						b          = true;
						continue;
					}
					// The finance row goes first, then every BuyCheck row under that FinanceID,
					// including cheques of the same finance record that were not selected.
					DatabaseHelper.ExecuteMainNonQuery("Delete From BuyFinance Where ID=" + FID);
					DatabaseHelper.ExecuteMainNonQuery("Delete From BuyCheck Where FinanceID=" + FID);
				}
				DatabaseHelper.MainConnection.Close();

				// One message covers all skipped rows, shown after the connection is closed.
				if (b)
					MessageBoxFa.Show(Constants.MsgChecksCanNotDeleteBecausePaid, Constants.Attention,
						MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);

				Fetch();
			}
		}

		/// <summary>
		/// Flips the paid status of each selected row's finance record: UnPaid, LeftOver and
		/// Discounted become Paid, and Paid becomes UnPaid. The update applies to every BuyCheck
		/// row with that FinanceID.
		/// </summary>
		private void tsbUpdate_Click(object sender, EventArgs e)
		{
			if (!u.HasAccess(AccessRules.Edit, true))
				return;

			Utils.OpenConnection();

			bool b                 = false;
			bool c                 = false;
			for (int i = 0; i < listView.SelectedItems.Count; i++)
			{
				string[] s         = listView.SelectedItems[i].Tag.ToString().Split('#');
				int FID            = Int32.Parse(s[0]);
				Int32.Parse(s[1]);
				string s2          = "";

				if (listView.SelectedItems[i].SubItems[9].Text == Constants.UnPaid)
				{
					s2             = "Paid";
				}
				if (listView.SelectedItems[i].SubItems[9].Text == Constants.Paid)
				{
					s2             = "UnPaid";
				}
				if (listView.SelectedItems[i].SubItems[9].Text == Constants.LeftOver)
				{
					s2             = "Paid";
				}
				if (listView.SelectedItems[i].SubItems[9].Text == Constants.Discounted)
				{
					s2             = "Paid";
				}

				DatabaseHelper.ExecuteMainNonQuery("Update BuyCheck Set PaidStatus = \'" + s2 + "' Where FinanceID = " + FID);

				// The flags are decided from the status text shown before the update, since the
				// list is not reloaded until the end. b marks a row that was Paid and c a row that
				// was not. Each message is shown at most once, only for rows whose notes column
				// differs from a fixed text.
				if (listView.SelectedItems[i].SubItems[8].Text != TextTable.GetString2(unchecked(571327481 + -1657432764) ^ -1085016843))
				{
					if (listView.SelectedItems[i].SubItems[9].Text == Constants.Paid)
					{
						b          = true;
					}

					if (listView.SelectedItems[i].SubItems[9].Text == Constants.UnPaid)
					{
						c          = true;
					}
					if (listView.SelectedItems[i].SubItems[9].Text == Constants.LeftOver)
					{
						c          = true;
					}
					if (listView.SelectedItems[i].SubItems[9].Text == Constants.Discounted)
					{
						c          = true;
					}
				}
			}
			DatabaseHelper.MainConnection.Close();

			if (b)
			{
				MessageBoxFa.Show(Constants.MsgSelectCheckPaidYet, Constants.Attention, MessageBoxFaButtons.OK,
					MessageBoxFaIcon.Information);
			}

			if (c)
			{
				MessageBoxFa.Show(Constants.MsgSelectUncheckPaidYet, Constants.Attention, MessageBoxFaButtons.OK,
					MessageBoxFaIcon.Information);
			}

			Fetch();
		}

		/// <summary>
		/// Marks cheques as LeftOver: UnPaid, Paid and Discounted become LeftOver, and LeftOver
		/// goes back to UnPaid. Every BuyCheck row under the FinanceID is updated.
		/// </summary>
		private void tsbBounceCheck_Click(object sender, EventArgs e)
		{
			if (!u.HasAccess(AccessRules.Edit, true))
				return;

			Utils.OpenConnection();

			bool b                 = false;
			for (int i = 0; i < listView.SelectedItems.Count; i++)
			{
				string[] s         = listView.SelectedItems[i].Tag.ToString().Split('#');
				int FID            = Int32.Parse(s[0]);
				Int32.Parse(s[1]);
				string s2          = "";
				if (listView.SelectedItems[i].SubItems[9].Text == Constants.UnPaid)
				{
					s2             = "LeftOver";
				}
				if (listView.SelectedItems[i].SubItems[9].Text == Constants.Paid)
				{
					s2             = "LeftOver";
				}
				if (listView.SelectedItems[i].SubItems[9].Text == Constants.LeftOver)
				{
					s2             = "UnPaid";
				}
				if (listView.SelectedItems[i].SubItems[9].Text == Constants.Discounted)
				{
					s2             = "LeftOver";
				}

				DatabaseHelper.ExecuteMainNonQuery("Update BuyCheck Set PaidStatus = \'" + s2 + "' Where FinanceID = " + FID);

				// The message flag uses the status from before the update, so it marks rows that
				// were Paid whose notes column differs from a fixed text.
				if (listView.SelectedItems[i].SubItems[8].Text != TextTable.GetString2(1320919480 ^ 1319832688) && listView.SelectedItems[i].SubItems[9].Text == Constants.Paid)
				{
					b              = true;
				}
			}
			DatabaseHelper.MainConnection.Close();

			if (b)
				MessageBoxFa.Show(Constants.MsgSelectCheckPaidYet, Constants.Attention, MessageBoxFaButtons.OK,
					MessageBoxFaIcon.Information);

			Fetch();
		}

		/// <summary>
		/// Marks cheques as Discounted: UnPaid, Paid and LeftOver become Discounted, and Discounted
		/// goes back to UnPaid, for every BuyCheck row under the FinanceID.
		/// </summary>
		private void tsbClearCheck_Click(object sender, EventArgs e)
		{
			if (!u.HasAccess(AccessRules.Edit, true))
				return;

			Utils.OpenConnection();

			bool b                 = false;
			for (int i = 0; i < listView.SelectedItems.Count; i++)
			{
				string[] s         = listView.SelectedItems[i].Tag.ToString().Split('#');
				int FID            = Int32.Parse(s[0]);
				Int32.Parse(s[1]);
				string s2          = "";
				if (listView.SelectedItems[i].SubItems[9].Text == Constants.UnPaid)
				{
					s2             = "Discounted";
				}
				if (listView.SelectedItems[i].SubItems[9].Text == Constants.Paid)
				{
					s2             = "Discounted";
				}
				if (listView.SelectedItems[i].SubItems[9].Text == Constants.LeftOver)
				{
					s2             = "Discounted";
				}
				if (listView.SelectedItems[i].SubItems[9].Text == Constants.Discounted)
				{
					s2             = "UnPaid";
				}

				DatabaseHelper.ExecuteMainNonQuery("Update BuyCheck Set PaidStatus = \'" + s2 + "' Where FinanceID = " + FID);

				// The message flag uses the pre-update status, marking rows that were Paid whose
				// notes column differs from a fixed text.
				if (listView.SelectedItems[i].SubItems[8].Text != TextTable.GetString2(1297863508 ^ 1296793244) && listView.SelectedItems[i].SubItems[9].Text == Constants.Paid)
				{
					b          = true;
				}
			}
			DatabaseHelper.MainConnection.Close();

			if (b)
				MessageBoxFa.Show(Constants.MsgChecksCanNotDeleteBecausePaid, Constants.Attention, MessageBoxFaButtons.OK,
					MessageBoxFaIcon.Information);

			Fetch();
		}

		/// <summary>
		/// Wired to cbDateSelect.SelectedIndexChanged. Any index above 0 asks Utils.SetDates for a
		/// preset range and copies it into both pickers. It does not reload; the user refreshes to
		/// apply the range.
		/// </summary>
		private void tsmGotoDate_Click(object sender, EventArgs e)
		{
			if (cbDateSelect.SelectedIndex > 0)
			{
				DateTime? D1 = DateTime.Today;
				DateTime? D2 = DateTime.Today;
				Utils.SetDates(cbDateSelect.SelectedIndex, ref D1, ref D2);
				dtpFromDate.Value = D1;
				dtpToDate.Value   = D2;
			}
		}

		/// <summary>
		/// Opens cheque printing for the first selected row's FinanceID. It is reached from the
		/// print-cheque button and from Ctrl+C.
		/// </summary>
		private void print_Click(object sender, EventArgs e)
		{
			string[] s1            = listView.SelectedItems[0].Tag.ToString().Split('#');
			int FID                = Int32.Parse(s1[0]);
			Int32.Parse(s1[1]);
			(new CheckPrintForm(FID, DocTypes.BuyCheck)).ShowDialog();
		}

		/// <summary>
		/// Prints the finance record of the first selected row in A5 layout. Ctrl+P reaches it too.
		/// </summary>
		private void tsbPrintReviewWithLogo_Click(object sender, EventArgs e)
		{
			(new FinancialPrintForm(Int32.Parse(listView.SelectedItems[0].Tag.ToString().Split('#')[0]), PrintTypes.A5, FinanceTypes.BuyCheck)).ShowDialog();
		}

		/// <summary>
		/// Same as the A5 print but uses the Thermal layout. Ctrl+Q reaches it too.
		/// </summary>
		private void tsbPrintReviewWhitoutLogo_Click(object sender, EventArgs e)
		{
			(new FinancialPrintForm(Int32.Parse(listView.SelectedItems[0].Tag.ToString().Split('#')[0]), PrintTypes.Thermal, FinanceTypes.BuyCheck)).ShowDialog();
		}

		/// <summary>
		/// KeyPreview lets the form see keys before its controls. The first chain works with or
		/// without a selection, and the second runs only when a row is selected. Ctrl+X, Ctrl+V and
		/// Ctrl+C are skipped while the search box has focus, so text editing keeps those keys.
		/// </summary>
		private void ListForm_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F5)
			{
				// Clearing the text fires TextChanged before Fetch runs, so the reload here starts
				// with an empty search.
				tsfSearch.Text = "";
				Fetch();
			}
			else if (e.Control && (e.KeyCode == Keys.N))
			{
				tsBnew_Click(sender, e);
			}
			else if (e.Control && (e.KeyCode == Keys.X) && !tsfSearch.Focused)
			{
				tsbexcel_Click(sender, e);
			}
			else if (e.Control && (e.KeyCode == Keys.F))
			{
				tsfSearch.Focus();
			}

			if (listView.SelectedItems.Count > 0)
			{
				if (e.Control && (e.KeyCode == Keys.E))
				{
					tsbEdit_Click(sender, e);
				}
				else if (e.Control && (e.KeyCode == Keys.D))
				{
					tsbDelete_Click(sender, e);
				}
				else if (e.Control && (e.KeyCode == Keys.P))
				{
					tsbPrintReviewWithLogo_Click(sender, e);
				}
				else if (e.Control && (e.KeyCode == Keys.Q))
				{
					tsbPrintReviewWhitoutLogo_Click(sender, e);
				}
				else if (e.Control && (e.KeyCode == Keys.R))
				{
					tsbUpdate_Click(sender, e);
				}
				else if (e.Control && (e.KeyCode == Keys.O))
				{
					// Ctrl+O works only outside the Check edition, the same case in which the
					// constructor keeps tsbPrint visible.
					if (SoftwareSetup.SelectedSoftware != Constants.Softwares.Check)
						tsbBounce_Click(sender, e);
				}
				else if (e.Control && (e.KeyCode == Keys.B))
				{
					tsbBounceCheck_Click(sender, e);
				}
				else if (e.Control && (e.KeyCode == Keys.V) && !tsfSearch.Focused)
				{
					tsbClearCheck_Click(sender, e);
				}
				else if (e.Control && (e.KeyCode == Keys.M))
				{
					tsbSendSms_Click(sender, e);
				}
				else if (e.Control && (e.KeyCode == Keys.C) && !tsfSearch.Focused && tsbPrintCheck.Enabled && tsbPrintCheck.Visible)
				{
					print_Click(sender, e);
				}
			}
		}

		/// <summary>
		/// Builds one SMS per cheque of the selected finance records, using the template of the SMS
		/// section whose ID is 41, then opens the sending form with the whole batch.
		/// </summary>
		private void tsbSendSms_Click(object sender, EventArgs e)
		{
			SMSSection section     = Array.Find(SoftwareSetup.SmsSections, new Predicate<SMSSection>(s => s.ID == 41));
			SMSMsgs.Clear();

			string Id              = "";
			for (int i = 0; i < listView.SelectedItems.Count; i++)
			{
				string[] Ids       = listView.SelectedItems[i].Tag.ToString().Split('#');
				int Fid            = Int32.Parse(Ids[0]);
				Int32.Parse(Ids[1]);
				// Each FinanceID is wrapped in fixed texts from TextTable to form one condition
				// per row. The conditions are joined into a single WHERE clause.
				Id += TextTable.GetString2(-295551850 ^ -295122160) + Fid + TextTable.GetString2(121189729 ^ 121151479);
			}

			// Removes the last three characters, which the text appended after the final ID left
			// behind.
			Id                     = Id.Substring(0, Id.Length - 3);
			Utils.OpenConnection();
			OleDbDataReader dr     = new OleDbCommand("Select Mobile,ExceptBuyCheckNotPaid,NO,BankName,AccountNO,DueDate,RealDueDate," +
				"PaidStatus,CheckValue,Notes,PersonName,Date,FNO,Referee,FinanceNO,EvidenceCode From qryCheckList Where " + Id, DatabaseHelper.MainConnection).ExecuteReader();
			while (dr.Read())
			{
				// A row whose first looked-up column is empty is queued with empty message text.
				// Otherwise the section's template has each placeholder replaced by a column of
				// the row.
				if (dr[TextTable.GetString2(unchecked(-1246454453 - 1363828325) ^ 1684549470)].ToString() == "")
				{
					SMSMsgs.Add(new SMSMessage(dr[TextTable.GetString2(1844724841 ^ 1844912457)].ToString().Trim(), dr[TextTable.GetString2(53269270 ^ 53396142)].ToString(), ""));
				}
				else
				{
					string m       = section.Text;
					m              = m.Replace(TextTable.GetString2(783123034 ^ 783258510), dr[TextTable.GetString2(1451830473 << 6 ^ -1572265050)].ToString());
					m              = m.Replace(TextTable.GetString2(973781915 ^ 973646443), dr[TextTable.GetString2(844479089 ^ 844606351)].ToString());
					m              = m.Replace(TextTable.GetString2(-484252410 ^ -484378864), dr[TextTable.GetString2(1716354657 ^ 1716481111)].ToString());
					m              = m.Replace(TextTable.GetString2(1663592410 ^ 1663727014), Utils.ToNumberString(Double.Parse(dr["CheckValue"].ToString()), true));
					m              = m.Replace(TextTable.GetString2(1663592410 ^ 1664268716), dr["FinanceNO"].ToString());
					m              = m.Replace(TextTable.GetString2(~1449846254 ^ -1450195809), dr[TextTable.GetString2(-1087557395 ^ -215485804 ^ 1275186061)].ToString());
					// DueDate is cast directly, while RealDueDate is checked for DBNull first and
					// becomes an empty string when null.
					m              = m.Replace(TextTable.GetString2(-101133407 ^ -102626045), PersianDateHelper.LocalizeDate((DateTime)dr["DueDate"]));
					m              = m.Replace(TextTable.GetString2(~1449846254 ^ -1450195797), dr["RealDueDate"] == DBNull.Value ? "" : PersianDateHelper.LocalizeDate((DateTime)dr["RealDueDate"]));
					m              = m.Replace(TextTable.GetString2(872718484 ^ 872854094), dr["EvidenceCode"].ToString());
					m              = m.Replace(TextTable.GetString2(unchecked(1490324054 + -1726259448) ^ -236062118), PersianDateHelper.LocalizeDate(DateTime.Today));
					m              = m.Replace(TextTable.GetString2(844478017 << 6 ^ -1787343206), dr["Referee"].ToString());

					SMSMsgs.Add(new SMSMessage(dr[TextTable.GetString2(1942778350 ^ 1942951118)].ToString().Trim(), dr[TextTable.GetString2(53269270 ^ 53396142)].ToString(), m));
				}
			}
			dr.Close();
			DatabaseHelper.MainConnection.Close();
			new SMSSendingForm(SMSMsgs).ShowDialog();
		}

		/// <summary>
		/// Wired to tsbPrint and to Ctrl+O. Only a Paid row is accepted; otherwise a message is
		/// shown and nothing opens. The document form opens in A5 for the row's FinanceID.
		/// </summary>
		private void tsbBounce_Click(object sender, EventArgs e)
		{
			if (listView.SelectedItems[0].SubItems[9].Text != Constants.Paid)
			{
				MessageBoxFa.Show(Constants.MsgNotSelectBouncedCheck, Constants.Attention, MessageBoxFaButtons.OK,
					MessageBoxFaIcon.Information);
				return;
			}

			string[] s1            = listView.SelectedItems[0].Tag.ToString().Split('#');
			int FID                = Int32.Parse(s1[0]);
			(new DocPrintForm(FID, DocTypes.BuyCheck, PrintTypes.A5)).ShowDialog();
		}

		/// <summary>
		/// Shows or hides the main toolbar, and the arrow image shows which way the next click
		/// goes.
		/// </summary>
		private void tsbToolbar_Click(object sender, EventArgs e)
		{
			if (MainToolStrip.Visible)
			{
				MainToolStrip.Visible         = false;
				tsbToolbar.Image              = Resources.down_1_16;
			}
			else
			{
				MainToolStrip.Visible         = true;
				tsbToolbar.Image              = Resources.up_1_16;
			}
		}

		/// <summary>
		/// Wired to the Search button that Fetch shows above the SearchCount limit. It runs the
		/// same in-memory filter, with the list hidden while items are replaced.
		/// </summary>
		private void tsbSearch_ButtonClick(object sender, EventArgs e)
		{
			listView.Visible                   = false;
			SearchData();
			listView.Visible                   = true;
		}

		private void tsmAutoSizeColumn_Click(object sender, EventArgs e)
		{
			ControlTools.ListAutoSizeColumns(listView);
		}

		/// <summary>
		/// Attached to the form's Activated event, so returning to this window reloads the list
		/// from the database.
		/// </summary>
		private void tsbRefresh_Click_1(object sender, EventArgs e)
		{
			Fetch();
		}

		/// <summary>
		/// Opens the add form on the selected row's FinanceID in a mode named by a fixed text, and
		/// reloads only when the dialog returns OK.
		/// </summary>
		private void tsbEvidenceAdd_Click(object sender, EventArgs e)
		{
			if (!u.HasAccess(AccessRules.Add, true))
				return;

			string[] s1            = listView.SelectedItems[0].Tag.ToString().Split('#');
			int FID                = Int32.Parse(s1[0]);
			Int32.Parse(s1[1]);
			BuyCheckAddForm f      = new BuyCheckAddForm(FID, TextTable.GetString2(-1617412706 ^ -1617663770));
			if (f.ShowDialog() == DialogResult.OK)
				Fetch();
		}

		/// <summary>
		/// Import needs the Add and Edit flags passed together to HasAccess, because the callback
		/// may both insert and update.
		/// </summary>
		private void tsbexcel_Click(object sender, EventArgs e)
		{
			if (!u.HasAccess(AccessRules.Add | AccessRules.Edit, true))
				return;

			Import();
		}

		/// <summary>
		/// The first array row holds the display names of the nine fields and the second a fixed
		/// text for each. The callback reads each ExcelRow's Values by position, so the field order
		/// here sets the indexes it uses.
		/// </summary>
		private void Import()
		{
			ExcelData ed       = new ExcelData(new[,] {
				{ Constants.PersonName, Constants.FormNO, Constants.InceaseDecreasePerson, Constants.CheckNO, Constants.BankNameLabel, Constants.DueDate, Constants.ValueString, Constants.Account, Constants.Notes },
				{ TextTable.GetString2(102677060 >> 1 ^ 50947284), TextTable.GetString2(1496851848 ^ 1496846370), TextTable.GetString2(-699391404 ^ -698587592), TextTable.GetString2(1474374209 ^ 916382754 ^ 1635382165), TextTable.GetString2(-1601749776 ^ -1361259728 ^ 239153342), TextTable.GetString2(-399707475 << 1 ^ -800900410), TextTable.GetString2(2104703635 ^ 2104824791), TextTable.GetString2(1984767224 ^ 1985477452), "" }
			}, GroupInstertUpdateData);
			// A false second argument is paired with a "cannot enter" message and true with an
			// empty one. The data types (Date for fields 3 and 5, Double for 6, String otherwise)
			// match the casts in GroupInstertUpdateData.
			ed.Fields.Add(new ExcelField(Constants.PersonName, false, Constants.CannotPersonEnter, null, ExcelDataType.String, ""));
			ed.Fields.Add(new ExcelField(Constants.FormNO, false, Constants.CannotFormEnter, null, ExcelDataType.String, ""));
			ed.Fields.Add(new ExcelField(Constants.InceaseDecreasePerson, true, "", null, ExcelDataType.String, ""));
			ed.Fields.Add(new ExcelField(Constants.CheckNO, false, Constants.CannotCheckEnter, null, ExcelDataType.Date, ""));
			ed.Fields.Add(new ExcelField(Constants.BankNameLabel, false, Constants.CannotBankNameEnter, null, ExcelDataType.String, ""));
			ed.Fields.Add(new ExcelField(Constants.DueDate, false, Constants.CannotDueDateEnter, null, ExcelDataType.Date, ""));
			ed.Fields.Add(new ExcelField(Constants.ValueString, false, Constants.CannotCheckValueEnter, null, ExcelDataType.Double, ""));
			ed.Fields.Add(new ExcelField(Constants.Account, true, "", null, ExcelDataType.String, ""));
			ed.Fields.Add(new ExcelField(Constants.Notes, true, "", null, ExcelDataType.String, ""));
			// The wizard calls GroupInstertUpdateData with the rows it read. The list reloads when
			// the wizard closes, whether or not anything was saved.
			new ExcelImportWizardForm(ed).ShowDialog();
			Fetch();
		}

		/// <summary>
		/// Saves valid Excel rows on one connection and records the outcome on each row. Invalid
		/// rows are left untouched. The method returns true even when rows fail, because failures
		/// are reported per row through AddResult and Desc.
		/// </summary>
		private static bool GroupInstertUpdateData(List<ExcelRow> rs, bool updateFlag)
		{
			Utils.OpenConnection();

			OleDbDataReader dr = null;
			int FNo = 0;
			// The next FNO continues from the current maximum. On an empty table the cast of a
			// null result throws, the catch keeps FNo at 0, and the first insert gets 1.
			OleDbCommand cmd = new OleDbCommand("Select Max(FNO) As FNo From BuyFinance", DatabaseHelper.MainConnection);
			try { FNo = (int)cmd.ExecuteScalar(); }
			catch { }
			for (int i = 0; i < rs.Count; i++)
			{
				if (rs[i].IsValid)
				{
					int FinanceID           = 0;
					int PID                 = 0;
					string PersonName       = "";
					int IncreaseDecrease    = -1;
					string SecondName       = "";

					// Each row does three parameterized lookups: the person from field 1, a second
					// lookup from field 4, and an existing finance record from field 0. The first
					// two must succeed before anything is written.
					try
					{
						cmd                 = new OleDbCommand(TextTable.GetString2(817955613 ^ 818360233), DatabaseHelper.MainConnection);
						cmd.Parameters.AddWithValue(TextTable.GetString2(-1087557395 ^ -215485804 ^ 1275916243), (string)rs[i].Values[1]);
						dr                  = cmd.ExecuteReader();
						if (dr.HasRows)
						{
							dr.Read();
							PID             = (int)dr[TextTable.GetString2(-1006833710 ^ -1006699280)];
							PersonName      = dr[TextTable.GetString2(1257761383 ^ 1257541447)].ToString();
						}
						dr.Close();
						// No person found leaves PID at 0, so the row fails with a fixed
						// description.
						if (PID == 0)
						{
							rs[i].AddResult = AddDBResult.Fail;
							rs[i].Desc      = TextTable.GetString2(1483675461 ^ 1483291265);
							continue;
						}

						cmd                 = new OleDbCommand(TextTable.GetString2(-1073899485 ^ -1075349427), DatabaseHelper.MainConnection);
						cmd.Parameters.AddWithValue(TextTable.GetString2(1358075176 ^ 1358216188), (string)rs[i].Values[4]);
						dr                  = cmd.ExecuteReader();
						if (dr.HasRows)
						{
							dr.Read();
							IncreaseDecrease = (int)dr[TextTable.GetString2(120645507 >> 3 ^ 15173102)];
							SecondName       = dr[TextTable.GetString2(206248768 ^ 206077050)].ToString();
						}
						dr.Close();
						// The -1 sentinel survives only when the second lookup returns no rows.
						if (IncreaseDecrease == -1)
						{
							rs[i].AddResult = AddDBResult.Fail;
							rs[i].Desc      = TextTable.GetString2(973781915 ^ 973903217);
							continue;
						}

						cmd                 = new OleDbCommand(TextTable.GetString2(973781915 ^ 974150505), DatabaseHelper.MainConnection);
						cmd.Parameters.AddWithValue(TextTable.GetString2(1235189090 ^ 1234534586), (string)rs[i].Values[0]);
						dr                  = cmd.ExecuteReader();
						if (dr.HasRows)
						{
							dr.Read();
							FinanceID       = (int)dr[TextTable.GetString2(469257057 ^ 468892871)];
						}
						dr.Close();

						// No matching finance record means an insert. FNo is incremented just
						// before it, so with a maximum of 41 two new rows get 42 and 43. An insert
						// that throws still uses up its number.
						if (FinanceID == 0)
						{
							FNo++;
							cmd             = new OleDbCommand(TextTable.GetString2(-1617412706 ^ -1618813932), DatabaseHelper.MainConnection);
							// OleDb binds parameters by position, so the order of these
							// AddWithValue calls must match the placeholders in the command text.
							cmd.Parameters.AddWithValue(TextTable.GetString2(-844885141 ^ -844173611), FNo);
							cmd.Parameters.AddWithValue(TextTable.GetString2(973781915 ^ 973096515), (string)rs[i].Values[0]);
							cmd.Parameters.AddWithValue(TextTable.GetString2(-699391404 ^ -699257608), PID);
							cmd.Parameters.AddWithValue(TextTable.GetString2(~1362406075 ^ -1362271214), PersonName);
							cmd.Parameters.AddWithValue(TextTable.GetString2(1243953438 ^ 1243914478), IncreaseDecrease);
							cmd.Parameters.AddWithValue(TextTable.GetString2(-2104748461 ^ -2104870777), SecondName);
							cmd.Parameters.AddWithValue(TextTable.GetString2(-1161429406 >> 1 ^ -580386101), (string)rs[i].Values[2]);
							cmd.Parameters.AddWithValue(TextTable.GetString2(unchecked(2121285757 - -567432351) ^ -1605866734), (DateTime)rs[i].Values[5]);
							cmd.Parameters.AddWithValue(TextTable.GetString2(1145022130 ^ 1144346772), (double)rs[i].Values[6]);
							cmd.Parameters.AddWithValue(TextTable.GetString2(1942778350 ^ 1942392750), TextTable.GetString2(unchecked(1198918779 - 2044381714) ^ -845459397));
							cmd.Parameters.AddWithValue(TextTable.GetString2(-2092720775 << 3 ^ 437654932), (string)rs[i].Values[8]);
							cmd.Parameters.AddWithValue(TextTable.GetString2(-1441687334 << 5 ^ 1111090484), (DateTime)rs[i].Values[3]);
							cmd.Parameters.AddWithValue(TextTable.GetString2(unchecked(1028852686 + 809886998) ^ 1838288490), "");
							cmd.Parameters.AddWithValue(TextTable.GetString2(1483675461 ^ 1483074019), (string)rs[i].Values[7]);
							cmd.Parameters.AddWithValue(TextTable.GetString2(1974873054 >> 2 ^ 493599537), User.CurrentUser.ID);

							cmd.ExecuteNonQuery();

							rs[i].AddResult = AddDBResult.Insert;
						}
						else
						{
							// An existing record is updated only when the wizard asks for updates;
							// otherwise the row is marked Ignored. The update's parameters follow
							// the insert's order, with FinanceID added last.
							if (updateFlag)
							{
								cmd             = new OleDbCommand(TextTable.GetString2(unchecked(1506261924 + 1588046727) ^ -1200258127), DatabaseHelper.MainConnection);
								cmd.Parameters.AddWithValue(TextTable.GetString2(-1500320458 ^ -1499983634), (string)rs[i].Values[0]);
								cmd.Parameters.AddWithValue(TextTable.GetString2(-1073899485 ^ -1073768817), PID);
								cmd.Parameters.AddWithValue(TextTable.GetString2(unchecked(-837138938 - 974358897) ^ -1811903037), PersonName);
								cmd.Parameters.AddWithValue(TextTable.GetString2(-1006833710 ^ -1006799326), IncreaseDecrease);
								cmd.Parameters.AddWithValue(TextTable.GetString2(unchecked(1028852686 + 809886998) ^ 1839128112), SecondName);
								cmd.Parameters.AddWithValue(TextTable.GetString2(1314539880 ^ 1313911954), (string)rs[i].Values[2]);
								cmd.Parameters.AddWithValue(TextTable.GetString2(-1601749776 ^ -1361259728 ^ 240193998), (DateTime)rs[i].Values[5]);
								cmd.Parameters.AddWithValue(TextTable.GetString2(-702945589 ^ -703391507), (double)rs[i].Values[6]);
								cmd.Parameters.AddWithValue(TextTable.GetString2(1051817594 << 4 ^ -350381600), TextTable.GetString2(-2092720775 << 3 ^ 438106522));
								cmd.Parameters.AddWithValue(TextTable.GetString2(-101133407 ^ -101569027), (string)rs[i].Values[8]);
								cmd.Parameters.AddWithValue(TextTable.GetString2(-426321768 ^ -425974036), (DateTime)rs[i].Values[3]);
								cmd.Parameters.AddWithValue(TextTable.GetString2(-1161429406 >> 1 ^ -580386369), "");
								cmd.Parameters.AddWithValue(TextTable.GetString2(-1239388477 ^ -1238724507), (string)rs[i].Values[7]);
								cmd.Parameters.AddWithValue(TextTable.GetString2(1087003882 ^ -259550990 ^ -1337197090), User.CurrentUser.ID);
								cmd.Parameters.AddWithValue(TextTable.GetString2(unchecked(-1482147772 - 641397732) ^ -2123908642), FinanceID);
								cmd.ExecuteNonQuery();

								rs[i].AddResult = AddDBResult.Update;
							}
							else
							{
								rs[i].AddResult = AddDBResult.Ignored;
							}
						}
					}
					catch
					{
						// Any failure in the lookups, casts or writes marks just this row as
						// failed and moves on to the next one.
						rs[i].AddResult = AddDBResult.Fail;
						rs[i].Desc      = Constants.Error;
					}
				}
			}
			DatabaseHelper.MainConnection.Close();
			return true;
		}

		/// <summary>
		/// Releases the designer components along with the form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
				components.Dispose();
			base.Dispose(disposing);
		}

		/// <summary>
		/// The column order added here fixes indexes 0 to 13 used by Fetch and every handler. The
		/// wiring links DoubleClick to edit, the search box's TextChanged to live search, Activated
		/// to Fetch, and KeyDown to the shortcuts.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(BuyCheckListForm));
			listView             = new ListView();
			chCheckNo            = new ColumnHeader();
			chFinanceNo          = new ColumnHeader();
			chPerson             = new ColumnHeader();
			chBank               = new ColumnHeader();
			chAccount            = new ColumnHeader();
			chDueDate            = new ColumnHeader();
			chValue              = new ColumnHeader();
			chRealDueDate        = new ColumnHeader();
			chNotes              = new ColumnHeader();
			chStatus             = new ColumnHeader();
			chReferee            = new ColumnHeader();
			chEvidence           = new ColumnHeader();
			chCode               = new ColumnHeader();
			chFinance            = new ColumnHeader();
			statusStrip          = new StatusStrip();
			tsslCountLabel       = new ToolStripStatusLabel();
			tsslCount            = new ToolStripStatusLabel();
			tsslSeparator        = new ToolStripStatusLabel();
			tslSum               = new ToolStripStatusLabel();
			tsslFinanceSeparator = new ToolStripStatusLabel();
			tsslFinance          = new ToolStripStatusLabel();
			SearchToolStrip      = new ToolStrip();
			tslSearch            = new ToolStripLabel();
			tsfSearch            = new ToolStripTextBox();
			tsbSearch            = new ToolStripButton();
			tslNotSearch         = new ToolStripLabel();
			tslPaidStatus        = new ToolStripLabel();
			cbPaidStatus         = new ToolStripComboBox();
			tslCheckType         = new ToolStripLabel();
			cbCheckType          = new ToolStripComboBox();
			tslPersons           = new ToolStripLabel();
			cbPersons            = new ToolStripComboBox();
			tslFPCMP             = new ToolStripLabel();
			cbFPCMP              = new ToolStripComboBox();
			tslFromDate          = new ToolStripLabel();
			dtpFromDate          = new ToolStripEasyDateTime();
			tslToDate            = new ToolStripLabel();
			dtpToDate            = new ToolStripEasyDateTime();
			tslDateSelect        = new ToolStripLabel();
			cbDateSelect         = new ToolStripComboBox();
			tsbRefresh           = new ToolStripButton();
			tsbToolbar           = new ToolStripButton();
			tsbAutoSize          = new ToolStripButton();
			MainToolStrip        = new ToolStrip();
			tsbAdd               = new ToolStripButton();
			tsbEdit              = new ToolStripButton();
			tsbDelete            = new ToolStripButton();
			tsbAdd2              = new ToolStripButton();
			tsbPrintReview       = new ToolStripButton();
			tsbPrintFish         = new ToolStripButton();
			tsbPrint             = new ToolStripButton();
			tsbSendSms           = new ToolStripButton();
			toolStripSeparator1  = new ToolStripSeparator();
			tsbUpdate            = new ToolStripButton();
			tsbBounceCheck       = new ToolStripButton();
			tsbClearCheck        = new ToolStripButton();
			toolStripSeparator2  = new ToolStripSeparator();
			tsbPrintCheck        = new ToolStripButton();
			tsbExcel             = new ToolStripButton();
			statusStrip.SuspendLayout();
			SearchToolStrip.SuspendLayout();
			MainToolStrip.SuspendLayout();
			SuspendLayout();

			listView.Columns.AddRange(new ColumnHeader[] { chCheckNo, chFinanceNo, chPerson, chBank, chAccount, chDueDate, chValue, chRealDueDate, chNotes, chStatus, chReferee, chEvidence, chCode, chFinance });
			listView.Dock = DockStyle.Fill;
			listView.FullRowSelect = true;
			listView.GridLines = true;
			listView.HideSelection = false;
			listView.Location = new Point(0, 94);
			listView.Name = TextTable.GetString2(-58935414 ^ -59281596);
			listView.RightToLeftLayout = true;
			listView.Size = new Size(1362, 267);
			listView.TabIndex = 7;
			listView.UseCompatibleStateImageBehavior = false;
			listView.View = View.Details;
			listView.ColumnClick += new ColumnClickEventHandler(listView_ColumnClick);
			listView.SelectedIndexChanged += new EventHandler(listView_SelectedIndexChanged);
			listView.DoubleClick += new EventHandler(tsbEdit_Click);

			chCheckNo.Text = TextTable.GetString2(-699391404 ^ -698791258);
			chCheckNo.Width = 56;
			chFinanceNo.Text = TextTable.GetString2(-101133407 ^ -101598559);
			chFinanceNo.Width = 76;
			chPerson.Text = TextTable.GetString2(1297863508 ^ 1296793116);
			chPerson.Width = 80;
			chBank.Text = TextTable.GetString2(-1073899485 ^ -1074466505);
			chBank.Width = 79;
			chAccount.Text = TextTable.GetString2(53269270 ^ 53393102);
			chAccount.Width = 86;
			chDueDate.Text = TextTable.GetString2(-2092720775 << 3 ^ 438292018);
			chDueDate.Width = 83;
			chValue.Text = TextTable.GetString2(1542543350 << 1 ^ -1209206418);
			chValue.Width = 116;
			chRealDueDate.Text = TextTable.GetString2(844478017 << 6 ^ -1788368802);
			chRealDueDate.Width = 97;
			chNotes.Text = TextTable.GetString2(-395201980 << 6 ^ 477903972);
			chNotes.Width = 89;
			chStatus.Text = TextTable.GetString2(740378338 ^ 740453930);
			chStatus.Width = 87;
			chReferee.Text = TextTable.GetString2(2104703635 ^ 2105082479);
			chReferee.Width = 100;
			chEvidence.Text = TextTable.GetString2(1485183426 ^ 1485124710);
			chEvidence.Width = 200;
			chCode.Text = TextTable.GetString2(1297863508 ^ 1296793120);
			chCode.Width = 100;
			chFinance.Text = TextTable.GetString2(228108386 ^ 227727228);
			chFinance.Width = 100;

			statusStrip.Font = new Font(TextTable.GetString2(1051817594 << 4 ^ -350788570), 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			statusStrip.Items.AddRange(new ToolStripItem[] { tsslCountLabel, tsslCount, tsslSeparator, tslSum, tsslFinanceSeparator, tsslFinance });
			statusStrip.Location = new Point(0, 361);
			statusStrip.Name = TextTable.GetString2(-1747812338 ^ -1747786816);
			statusStrip.Size = new Size(1362, 22);
			statusStrip.TabIndex = 5;
			statusStrip.Text = TextTable.GetString2(-1749757769 ^ -1749765255);

			tsslCountLabel.Name = TextTable.GetString2(unchecked(-1960410022 + 1388889195) ^ -571484239);
			tsslCountLabel.Size = new Size(77, 17);
			tsslCountLabel.Text = TextTable.GetString2(-699391404 ^ -698612648);

			tsslCount.Name = TextTable.GetString2(844479089 ^ 844440961);
			tsslCount.Size = new Size(0, 17);

			tsslSeparator.Name = TextTable.GetString2(~1478348767 ^ -1477857168);
			tsslSeparator.Size = new Size(12, 17);
			tsslSeparator.Text = TextTable.GetString2(unchecked(1087424773 + -1729382709) ^ -641918458);

			tslSum.Name = TextTable.GetString2(1358075176 ^ 1358742496);
			tslSum.Size = new Size(52, 17);
			tslSum.Text = TextTable.GetString2(-1239388477 ^ -1238484965);

			tsslFinanceSeparator.Name = TextTable.GetString2(1314539880 ^ 1314585670);
			tsslFinanceSeparator.Size = new Size(12, 17);
			tsslFinanceSeparator.Text = TextTable.GetString2(1577060571 ^ 1577151757);
			tsslFinanceSeparator.Visible = false;

			tsslFinance.Name = TextTable.GetString2(~-642583602 ^ 641818085);
			tsslFinance.Size = new Size(24, 17);
			tsslFinance.Text = TextTable.GetString2(206248768 ^ 206728956);
			tsslFinance.Visible = false;

			SearchToolStrip.Font = new Font(TextTable.GetString2(-1747812338 ^ -1747811448), 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			SearchToolStrip.Items.AddRange(new ToolStripItem[] { tslSearch, tsfSearch, tsbSearch, tslNotSearch, tslPaidStatus, cbPaidStatus, tslCheckType, cbCheckType, tslPersons, cbPersons, tslFPCMP, cbFPCMP, tslFromDate, dtpFromDate, tslToDate, dtpToDate, tslDateSelect, cbDateSelect, tsbRefresh, tsbToolbar, tsbAutoSize });
			SearchToolStrip.Location = new Point(0, 69);
			SearchToolStrip.Name = TextTable.GetString2(unchecked(-381207570 - -1736924280) ^ 1355688580);
			SearchToolStrip.Size = new Size(1362, 25);
			SearchToolStrip.TabIndex = 8;
			SearchToolStrip.Text = TextTable.GetString2(1451830473 << 6 ^ -1572110174);

			tslSearch.Font = new Font(TextTable.GetString2(-1263446301 ^ -1263446683), 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			tslSearch.Name = TextTable.GetString2(-144061167 ^ -144317331);
			tslSearch.Size = new Size(49, 22);
			tslSearch.Text = TextTable.GetString2(1358075176 ^ 1358163978);

			tsfSearch.BorderStyle = BorderStyle.FixedSingle;
			tsfSearch.Font = new Font(TextTable.GetString2(1577060571 ^ 1577061213), 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			tsfSearch.Name = TextTable.GetString2(1757446115 ^ 1758224557);
			tsfSearch.Size = new Size(100, 25);
			tsfSearch.TextChanged += new EventHandler(tsbSearch_Click);

			tsbSearch.Image = Resources.Search_16;
			tsbSearch.ImageTransparentColor = Color.Magenta;
			tsbSearch.Name = TextTable.GetString2(-1749757769 ^ -1749495853);
			tsbSearch.Size = new Size(65, 22);
			tsbSearch.Text = TextTable.GetString2(-1890048978 << 1 ^ 515659558);
			tsbSearch.Visible = false;
			tsbSearch.Click += new EventHandler(tsbSearch_ButtonClick);

			tslNotSearch.Name = TextTable.GetString2(1496851848 ^ 1496594944);
			tslNotSearch.Size = new Size(20, 22);
			tslNotSearch.Text = TextTable.GetString2(1084379799 >> 6 ^ 17733332);
			tslNotSearch.Visible = false;

			tslPaidStatus.Name = TextTable.GetString2(690454965 << 6 ^ 1240232556);
			tslPaidStatus.Size = new Size(26, 22);
			tslPaidStatus.Text = TextTable.GetString2(-1105059125 ^ -1103575741);

			cbPaidStatus.DropDownStyle = ComboBoxStyle.DropDownList;
			cbPaidStatus.DropDownWidth = 100;
			cbPaidStatus.FlatStyle = FlatStyle.Standard;
			cbPaidStatus.Font = new Font(TextTable.GetString2(1139403553 ^ 1139402919), 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			cbPaidStatus.Items.AddRange(new object[] {
				TextTable.GetString2(817955613 ^ 819046397),
				TextTable.GetString2(unchecked(-1960410022 + 1388889195) ^ -571487337),
				TextTable.GetString2(-144061167 ^ -143040295) });
			cbPaidStatus.Name = TextTable.GetString2(783123034 ^ 782357368);
			cbPaidStatus.Size = new Size(80, 25);

			tslCheckType.Name = TextTable.GetString2(1051817594 << 4 ^ -350714440);
			tslCheckType.Size = new Size(46, 22);
			tslCheckType.Text = TextTable.GetString2(-492266871 >> 3 ^ -62573193);

			cbCheckType.DropDownStyle = ComboBoxStyle.DropDownList;
			cbCheckType.DropDownWidth = 100;
			cbCheckType.FlatStyle = FlatStyle.Standard;
			cbCheckType.Font = new Font(TextTable.GetString2(-702945589 ^ -702945971), 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			cbCheckType.Items.AddRange(new object[] {
				TextTable.GetString2(1139403553 ^ 1140412353),
				TextTable.GetString2(1297863508 ^ 1296793344),
				TextTable.GetString2(120645507 >> 3 ^ 16167064),
				TextTable.GetString2(740378338 ^ 741468824),
				TextTable.GetString2(1496851848 ^ 1495828760) });
			cbCheckType.Name = TextTable.GetString2(53269270 ^ 54296264);
			cbCheckType.Size = new Size(80, 25);

			tslPersons.Name = TextTable.GetString2(-566376396 ^ -567427040);
			tslPersons.Size = new Size(64, 22);
			tslPersons.Text = TextTable.GetString2(1451830473 << 6 ^ -1571053644);

			cbPersons.DropDownStyle = ComboBoxStyle.DropDownList;
			cbPersons.DropDownWidth = 150;
			cbPersons.FlatStyle = FlatStyle.Standard;
			cbPersons.Font = new Font(TextTable.GetString2(53269270 ^ 53268624), 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			cbPersons.Name = TextTable.GetString2(1208235251 ^ 1209309947);
			cbPersons.Size = new Size(80, 25);

			tslFPCMP.Name = TextTable.GetString2(523185688 ^ 522389422);
			tslFPCMP.Size = new Size(20, 22);
			tslFPCMP.Text = TextTable.GetString2(121189729 ^ 120924927);

			cbFPCMP.DropDownStyle = ComboBoxStyle.DropDownList;
			cbFPCMP.DropDownWidth = 100;
			cbFPCMP.FlatStyle = FlatStyle.Standard;
			cbFPCMP.Font = new Font(TextTable.GetString2(1844724841 ^ 1844725743), 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			cbFPCMP.Items.AddRange(new object[] {
				TextTable.GetString2(1473887095 ^ 1473945229),
				TextTable.GetString2(unchecked(-533574636 - 1722370307) ^ 2038643471) });
			cbFPCMP.Name = TextTable.GetString2(unchecked(-1246454453 - 1363828325) ^ 1684683354);
			cbFPCMP.Size = new Size(80, 25);

			tslFromDate.Name = TextTable.GetString2(-500968699 ^ -500183891);
			tslFromDate.Size = new Size(44, 22);
			tslFromDate.Text = TextTable.GetString2(-1006833710 ^ -1007626966);

			dtpFromDate.BackColor = SystemColors.Window;
			dtpFromDate.CalendarRightToLeft = RightToLeft.Yes;
			dtpFromDate.CalendarTitleBackColor = SystemColors.GradientInactiveCaption;
			dtpFromDate.Font = new Font(TextTable.GetString2(1893170179 ^ 1893171077), 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			dtpFromDate.ForeColor = SystemColors.WindowText;
			dtpFromDate.Name = TextTable.GetString2(690454965 << 6 ^ 1240232586);
			dtpFromDate.RightToLeft = RightToLeft.No;
			dtpFromDate.Size = new Size(100, 22);
			dtpFromDate.UsePersianFormat = true;

			tslToDate.Name = TextTable.GetString2(-295551850 ^ -294774076);
			tslToDate.Size = new Size(44, 22);
			tslToDate.Text = TextTable.GetString2(-1749757769 ^ -1749488711);

			dtpToDate.BackColor = SystemColors.Window;
			dtpToDate.CalendarRightToLeft = RightToLeft.Yes;
			dtpToDate.CalendarTitleBackColor = SystemColors.GradientInactiveCaption;
			dtpToDate.Font = new Font(TextTable.GetString2(-295551850 ^ -295551216), 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			dtpToDate.ForeColor = SystemColors.WindowText;
			dtpToDate.Name = TextTable.GetString2(-357058059 ^ -356806651);
			dtpToDate.RightToLeft = RightToLeft.No;
			dtpToDate.Size = new Size(100, 22);
			dtpToDate.UsePersianFormat = true;

			tslDateSelect.Name = TextTable.GetString2(-1392940562 << 6 ^ 1045840036);
			tslDateSelect.Size = new Size(61, 22);
			tslDateSelect.Text = TextTable.GetString2(1320919480 ^ 1320651708);

			cbDateSelect.AutoSize = false;
			cbDateSelect.DropDownStyle = ComboBoxStyle.DropDownList;
			cbDateSelect.FlatStyle = FlatStyle.Standard;
			cbDateSelect.Font = new Font(TextTable.GetString2(-1500320458 ^ -1500320080), 9F);
			cbDateSelect.Items.AddRange(new object[] {
				TextTable.GetString2(1409158987 ^ 1408378197),
				TextTable.GetString2(-130134246 >> 4 ^ -7352609),
				TextTable.GetString2(-1283141262 ^ -1282868432),
				TextTable.GetString2(102677060 >> 1 ^ 50558842),
				TextTable.GetString2(1257761383 ^ 1258012683),
				TextTable.GetString2(-1105059125 ^ -1104279477),
				TextTable.GetString2(~1478348767 ^ -1477567820),
				TextTable.GetString2(443561907 ^ 444341531) });
			cbDateSelect.Name = TextTable.GetString2(unchecked(-837138938 - 974358897) ^ -1811245483);
			cbDateSelect.Size = new Size(77, 22);
			cbDateSelect.SelectedIndexChanged += new EventHandler(tsmGotoDate_Click);

			tsbRefresh.Image = Resources.Refresh_16;
			tsbRefresh.ImageTransparentColor = Color.Magenta;
			tsbRefresh.Name = TextTable.GetString2(-844885141 ^ -844131757);
			tsbRefresh.Size = new Size(91, 22);
			tsbRefresh.Text = TextTable.GetString2(-1283141262 ^ -1282870924);
			tsbRefresh.ToolTipText = TextTable.GetString2(-970542865 ^ -970288947);
			tsbRefresh.Click += new EventHandler(tsbRefresh_Click);

			tsbToolbar.Alignment = ToolStripItemAlignment.Right;
			tsbToolbar.DisplayStyle = ToolStripItemDisplayStyle.Image;
			tsbToolbar.Image = Resources.up_1_16;
			tsbToolbar.ImageScaling = ToolStripItemImageScaling.None;
			tsbToolbar.ImageTransparentColor = Color.Magenta;
			tsbToolbar.Name = TextTable.GetString2(unchecked(-1960410022 + 1388889195) ^ -572198231);
			tsbToolbar.Size = new Size(23, 22);
			tsbToolbar.Click += new EventHandler(tsbToolbar_Click);

			tsbAutoSize.Alignment = ToolStripItemAlignment.Right;
			tsbAutoSize.DisplayStyle = ToolStripItemDisplayStyle.Image;
			tsbAutoSize.Image = Resources.Resize_16;
			tsbAutoSize.ImageScaling = ToolStripItemImageScaling.None;
			tsbAutoSize.ImageTransparentColor = Color.Magenta;
			tsbAutoSize.Name = TextTable.GetString2(-1890048978 << 1 ^ 515663892);
			tsbAutoSize.Size = new Size(23, 22);
			tsbAutoSize.Text = TextTable.GetString2(-1601749776 ^ -1361259728 ^ 240632178);
			tsbAutoSize.Click += new EventHandler(tsmAutoSizeColumn_Click);

			MainToolStrip.Font = new Font(TextTable.GetString2(-399707475 << 1 ^ -799414564), 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			MainToolStrip.ImageScalingSize = new Size(48, 48);
			MainToolStrip.Items.AddRange(new ToolStripItem[] { tsbAdd, tsbEdit, tsbDelete, tsbAdd2, tsbPrintReview, tsbPrintFish, tsbPrint, tsbSendSms, toolStripSeparator1, tsbUpdate, tsbBounceCheck, tsbClearCheck, toolStripSeparator2, tsbPrintCheck, tsbExcel });
			MainToolStrip.Location = new Point(0, 0);
			MainToolStrip.Name = TextTable.GetString2(-1747812338 ^ -1747832806);
			MainToolStrip.Size = new Size(1362, 69);
			MainToolStrip.TabIndex = 6;
			MainToolStrip.Text = TextTable.GetString2(-484252410 ^ -484289262);

			tsbAdd.Image = Resources.FolderAdd_48;
			tsbAdd.ImageScaling = ToolStripItemImageScaling.None;
			tsbAdd.ImageTransparentColor = Color.Magenta;
			tsbAdd.Name = TextTable.GetString2(~1967697360 ^ -1967424479);
			tsbAdd.Size = new Size(52, 66);
			tsbAdd.Text = TextTable.GetString2(-484252410 ^ -483816736);
			tsbAdd.TextImageRelation = TextImageRelation.ImageAboveText;
			tsbAdd.ToolTipText = TextTable.GetString2(~797863334 ^ -797066129);
			tsbAdd.Click += new EventHandler(tsBnew_Click);

			tsbEdit.Enabled = false;
			tsbEdit.Image = Resources.FolderEdit_48;
			tsbEdit.ImageScaling = ToolStripItemImageScaling.None;
			tsbEdit.ImageTransparentColor = Color.Magenta;
			tsbEdit.Name = TextTable.GetString2(1757446115 ^ 1758220727);
			tsbEdit.Size = new Size(52, 66);
			tsbEdit.Text = TextTable.GetString2(1243953438 ^ 1244550892);
			tsbEdit.TextImageRelation = TextImageRelation.ImageAboveText;
			tsbEdit.ToolTipText = TextTable.GetString2(1614549262 ^ 1613774704);
			tsbEdit.Click += new EventHandler(tsbEdit_Click);

			tsbDelete.Enabled = false;
			tsbDelete.Image = Resources.FolderDelete_48;
			tsbDelete.ImageScaling = ToolStripItemImageScaling.None;
			tsbDelete.ImageTransparentColor = Color.Magenta;
			tsbDelete.Name = TextTable.GetString2(-399707475 << 1 ^ -799684666);
			tsbDelete.Size = new Size(52, 66);
			tsbDelete.Text = TextTable.GetString2(-1900315197 ^ -1901064767);
			tsbDelete.TextImageRelation = TextImageRelation.ImageAboveText;
			tsbDelete.ToolTipText = TextTable.GetString2(1474545509 ^ -936097339 ^ -1612993430);
			tsbDelete.Click += new EventHandler(tsbDelete_Click);

			tsbAdd2.Enabled = false;
			tsbAdd2.Image = Resources.FolderCopy_48;
			tsbAdd2.ImageScaling = ToolStripItemImageScaling.None;
			tsbAdd2.ImageTransparentColor = Color.Magenta;
			tsbAdd2.Name = TextTable.GetString2(1614549262 ^ 1613814050);
			tsbAdd2.Size = new Size(62, 66);
			tsbAdd2.Text = TextTable.GetString2(844478017 << 6 ^ -1788782570);
			tsbAdd2.TextImageRelation = TextImageRelation.ImageAboveText;
			tsbAdd2.ToolTipText = TextTable.GetString2(120645507 >> 3 ^ 15389850);
			tsbAdd2.Click += new EventHandler(tsbEvidenceAdd_Click);

			tsbPrintReview.Enabled = false;
			tsbPrintReview.Image = Resources.FolderPrint_48;
			tsbPrintReview.ImageScaling = ToolStripItemImageScaling.None;
			tsbPrintReview.ImageTransparentColor = Color.Magenta;
			tsbPrintReview.Name = TextTable.GetString2(206248768 ^ 206024134);
			tsbPrintReview.Size = new Size(52, 66);
			tsbPrintReview.Text = TextTable.GetString2(~797863334 ^ -797104917);
			tsbPrintReview.TextImageRelation = TextImageRelation.ImageAboveText;
			tsbPrintReview.ToolTipText = TextTable.GetString2(-625316183 ^ -625551339);
			tsbPrintReview.Click += new EventHandler(tsbPrintReviewWithLogo_Click);

			tsbPrintFish.Enabled = false;
			tsbPrintFish.Image = Resources.FolderFishPrint_48;
			tsbPrintFish.ImageScaling = ToolStripItemImageScaling.None;
			tsbPrintFish.ImageTransparentColor = Color.Magenta;
			tsbPrintFish.Name = TextTable.GetString2(872718484 ^ 873057358);
			tsbPrintFish.Size = new Size(72, 66);
			tsbPrintFish.Text = TextTable.GetString2(-1900315197 ^ -1900670771);
			tsbPrintFish.TextImageRelation = TextImageRelation.ImageAboveText;
			tsbPrintFish.ToolTipText = TextTable.GetString2(121189729 ^ 120870983);
			tsbPrintFish.Click += new EventHandler(tsbPrintReviewWhitoutLogo_Click);

			tsbPrint.Enabled = false;
			tsbPrint.Image = Resources.FolderPrintGreen_48;
			tsbPrint.ImageScaling = ToolStripItemImageScaling.None;
			tsbPrint.ImageTransparentColor = Color.Magenta;
			tsbPrint.Name = TextTable.GetString2(unchecked(-837138938 - 974358897) ^ -1810793533);
			tsbPrint.Size = new Size(60, 66);
			tsbPrint.Text = TextTable.GetString2(960977845 ^ 961584189);
			tsbPrint.TextImageRelation = TextImageRelation.ImageAboveText;
			tsbPrint.ToolTipText = TextTable.GetString2(1080837847 ^ 1081516355);
			tsbPrint.Click += new EventHandler(tsbBounce_Click);

			tsbSendSms.Enabled = false;
			tsbSendSms.Image = Resources.FolderSMS_48;
			tsbSendSms.ImageScaling = ToolStripItemImageScaling.None;
			tsbSendSms.ImageTransparentColor = Color.Magenta;
			tsbSendSms.Name = TextTable.GetString2(unchecked(1028852686 + 809886998) ^ 1838495062);
			tsbSendSms.Size = new Size(75, 66);
			tsbSendSms.Text = TextTable.GetString2(-625316183 ^ -625769949);
			tsbSendSms.TextImageRelation = TextImageRelation.ImageAboveText;
			tsbSendSms.ToolTipText = TextTable.GetString2(-1843518062 ^ -1844191160);
			tsbSendSms.Click += new EventHandler(tsbSendSms_Click);

			toolStripSeparator1.Name = TextTable.GetString2(-715086434 ^ -714307990);
			toolStripSeparator1.Size = new Size(6, 69);

			tsbUpdate.Enabled = false;
			tsbUpdate.Image = Resources.FolderDown_48;
			tsbUpdate.ImageScaling = ToolStripItemImageScaling.None;
			tsbUpdate.ImageTransparentColor = Color.Magenta;
			tsbUpdate.Name = TextTable.GetString2(1542543350 << 1 ^ -1209023812);
			tsbUpdate.Size = new Size(62, 66);
			tsbUpdate.Text = TextTable.GetString2(unchecked(1198918779 - 2044381714) ^ -846467583);
			tsbUpdate.TextImageRelation = TextImageRelation.ImageAboveText;
			tsbUpdate.ToolTipText = TextTable.GetString2(206248768 ^ 206699760);
			tsbUpdate.Click += new EventHandler(tsbUpdate_Click);

			tsbBounceCheck.Enabled = false;
			tsbBounceCheck.Image = Resources.FolderUp_48;
			tsbBounceCheck.ImageScaling = ToolStripItemImageScaling.None;
			tsbBounceCheck.ImageTransparentColor = Color.Magenta;
			tsbBounceCheck.Name = TextTable.GetString2(~797863334 ^ -798263923);
			tsbBounceCheck.Size = new Size(78, 66);
			tsbBounceCheck.Text = TextTable.GetString2(1208235251 ^ 1209309321);
			tsbBounceCheck.TextImageRelation = TextImageRelation.ImageAboveText;
			tsbBounceCheck.ToolTipText = TextTable.GetString2(228108386 ^ 226643864);
			tsbBounceCheck.Click += new EventHandler(tsbBounceCheck_Click);

			tsbClearCheck.Enabled = false;
			tsbClearCheck.Image = Resources.FolderCancel_48;
			tsbClearCheck.ImageScaling = ToolStripItemImageScaling.None;
			tsbClearCheck.ImageTransparentColor = Color.Magenta;
			tsbClearCheck.Name = TextTable.GetString2(1051817594 << 4 ^ -351432830);
			tsbClearCheck.Size = new Size(64, 66);
			tsbClearCheck.Text = TextTable.GetString2(unchecked(-151842137 - 1027628168) ^ -1180558705);
			tsbClearCheck.TextImageRelation = TextImageRelation.ImageAboveText;
			tsbClearCheck.ToolTipText = TextTable.GetString2(1243953438 ^ 1245696334);
			tsbClearCheck.Click += new EventHandler(tsbClearCheck_Click);

			toolStripSeparator2.Name = TextTable.GetString2(121189729 ^ 120919827);
			toolStripSeparator2.Size = new Size(6, 69);

			tsbPrintCheck.Enabled = false;
			tsbPrintCheck.Image = Resources.FolderPrintOrange_48;
			tsbPrintCheck.ImageScaling = ToolStripItemImageScaling.None;
			tsbPrintCheck.ImageTransparentColor = Color.Magenta;
			tsbPrintCheck.Name = TextTable.GetString2(1257761383 ^ 1257046545);
			tsbPrintCheck.Size = new Size(57, 66);
			tsbPrintCheck.Text = TextTable.GetString2(~1362406075 ^ -1362972206);
			tsbPrintCheck.TextImageRelation = TextImageRelation.ImageAboveText;
			tsbPrintCheck.ToolTipText = TextTable.GetString2(1297863508 ^ 1296120824);
			tsbPrintCheck.Click += new EventHandler(print_Click);

			tsbExcel.Image = Resources.FolderExcel_48;
			tsbExcel.ImageScaling = ToolStripItemImageScaling.None;
			tsbExcel.ImageTransparentColor = Color.Magenta;
			tsbExcel.Name = TextTable.GetString2(1257761383 ^ 1258016619);
			tsbExcel.Size = new Size(77, 66);
			tsbExcel.Text = TextTable.GetString2(-1617412706 ^ -1617807784);
			tsbExcel.TextImageRelation = TextImageRelation.ImageAboveText;
			tsbExcel.ToolTipText = TextTable.GetString2(1084379799 >> 6 ^ 17738866);
			tsbExcel.Click += new EventHandler(tsbexcel_Click);

			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(1362, 383);
			Controls.Add(listView);
			Controls.Add(statusStrip);
			Controls.Add(SearchToolStrip);
			Controls.Add(MainToolStrip);
			Icon = (Icon)resources.GetObject(TextTable.GetString2(1235189090 ^ 1235214322));
			KeyPreview = true;
			Name = TextTable.GetString2(844479089 ^ 844577317);
			this.Text = TextTable.GetString2(740378338 ^ 740860596);
			Activated += new EventHandler(tsbRefresh_Click_1);
			Load += new EventHandler(BuyCheckListForm_Load);
			KeyDown += new KeyEventHandler(ListForm_KeyDown);
			statusStrip.ResumeLayout(false);
			statusStrip.PerformLayout();
			SearchToolStrip.ResumeLayout(false);
			SearchToolStrip.PerformLayout();
			MainToolStrip.ResumeLayout(false);
			MainToolStrip.PerformLayout();
			ResumeLayout(false);
			PerformLayout();
		}

		/// <summary>
		/// Id and display name for one person. ToString returns Name, so the combo box shows the
		/// name. As a struct, each read from Persons yields a copy.
		/// </summary>
		private struct LookupItem
		{
			public int    Id;
			public string Name;

			public override string ToString()
			{
				return Name;
			}
		}
	}
}
