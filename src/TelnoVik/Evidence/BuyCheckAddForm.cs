/*
 * Adds, edits, views or reverses a cheque record in the BuyChecks table through a WinForms dialog
 * backed by an OleDb connection. On load, the form fills its customer, buyer and bank-account
 * lists and, for an existing record, copies that row's values into the controls. A bank-account
 * selection then loads that account's cheque leaves. Saving validates the form, then either
 * inserts a new row (optionally with a linked SLorryrent payment and a register row) or updates
 * the existing one. SMS notices go out only after the connection is closed. The lists of ComboItem
 * values are kept index-for-index with their combo boxes, so a SelectedIndex can be used directly
 * as a list index.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

using Core.Shared;
using ValdaLor;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;
using TelnoVik.Framework;
using Launcher2;
using PersianDateUtils;

namespace TelnoVik.Evidence
{
	public class BuyCheckAddForm : LocalForm
	{
		/// <summary>
		/// Holds one row of a lookup list. ToString returns Name, so combo boxes display the Name
		/// while the Id stays available through the parallel list.
		/// </summary>
		private struct ComboItem
		{
			public int Id;

			public string Name;

			/// <summary>
			/// Holds the raw Country column for customers and the Holder column for cheque leaves;
			/// buyers and bank accounts leave it unset.
			/// </summary>
			public string Detail;

			public override string ToString()
			{
				return this.Name;
			}
		}

		/// <summary>
		/// Zero means the next save inserts a new row. After an insert it holds the new IDX, so a
		/// second OK click updates that row instead of inserting again.
		/// </summary>
		private int checkId = 0;

		/// <summary>
		/// Keeps the id of the record being reversed in ReturnBuyChecks mode, after checkId is
		/// zeroed, so SaveCheck can rewrite that row's Description.
		/// </summary>
		private int returnedCheckId = 0;

		/// <summary>
		/// Stays 0 for new records, so the leaf query in bankAccountComboBox_SelectedIndexChanged
		/// then lists every leaf id of the account.
		/// </summary>
		private int bankChequeId = 0;

		private IContainer components = null;

		private Button okButton;

		private ValidatorExtender validator;

		private Button cancelButton;

		private GroupBox checkGroupBox;

		private TextBox referenceTextBox;

		private Label referenceLabel;

		private TextBox descriptionTextBox;

		private Label descriptionLabel;

		private Label entryDateLabel;

		private TextBox numberTextBox;

		private Label buyerLabel;

		private Label numberLabel;

		private Label costLabel;

		private ComboBox buyerComboBox;

		private Label customerLabel;

		private CheckBox registerTransactionCheckBox;

		private Label transactionCurrencyLabel;

		private Label transactionAmountLabel;

		private NumericTextBox costTextBox;

		private NumericTextBox transactionCostTextBox;

		private Label chequeDateLabel;

		/// <summary>
		/// Each of these lists receives its items in the same order as its combo box, so
		/// list[combo.SelectedIndex] is the selected row.
		/// </summary>
		private List<BuyCheckAddForm.ComboItem> customers = new List<BuyCheckAddForm.ComboItem>();

		private List<BuyCheckAddForm.ComboItem> buyers = new List<BuyCheckAddForm.ComboItem>();

		private List<BuyCheckAddForm.ComboItem> bankAccounts = new List<BuyCheckAddForm.ComboItem>();

		private List<BuyCheckAddForm.ComboItem> chequeLeaves = new List<BuyCheckAddForm.ComboItem>();

		private EasyCompletionComboBox customerComboBox;

		private CurrencyLabel currencyLabel;

		private Button addCustomerButton;

		private EasyDateTime chequeDateTime;

		private EasyDateTime entryDateTime;

		private Label bottomStripLabel;

		/// <summary>
		/// Empty for ordinary inserts; set to "ReturnBuyChecks" for a reversal and written to
		/// DocumentTag only by the insert.
		/// </summary>
		private string documentTag = "";

		private Button saveButton;

		private TextBox holderTextBox;

		private Label holderLabel;

		private Label convertedCostLabel;

		private Label convertedCostCaptionLabel;

		private CheckBox createPaymentCheckBox;

		private Button copyCustomerButton;

		private ComboBox chequeLeafComboBox;

		private ComboBox bankAccountComboBox;

		private Label chequeLeafLabel;

		private Label bankAccountLabel;

		/// <summary>
		/// The mode strings compared here are "ReturnBuyChecks", "EditBuyChecks", "ViewBuyChecks"
		/// and Constants.EditMode; any other value with a nonzero id takes the plain load path.
		/// </summary>
		private string mode = "";

		public BuyCheckAddForm(int id, string m)
		{
			this.InitializeComponent();
			this.checkId = id;
			this.mode = m;
			// An existing record hides the save button, leaving OK, which updates the row and
			// closes the form.
			if (this.checkId > 0)
			{
				this.saveButton.Visible = false;
			}
			// Without Add access on this tag, the inline add-customer button is both hidden and
			// disabled.
			if (!UserAccess.GetFromTag("ASEvidenceBuyChecks").HasAccess(AccessRules.Add, false))
			{
				this.addCustomerButton.Enabled = (this.addCustomerButton.Visible = false);
			}
		}

		private void BuyCheckAddForm_Load(object sender, EventArgs e)
		{
			// Today is the default for both dates; the load branches below overwrite them from the
			// stored row.
			this.entryDateTime.Value = new DateTime?(DateTime.Today);
			this.chequeDateTime.Value = new DateTime?(DateTime.Today);
			// Both pickers start in Persian format from InitializeComponent; a setting of 1 turns
			// that off for both.
			if (Utils.DisplayData.EnterDateLanguage == 1)
			{
				this.entryDateTime.UsePersianFormat = false;
				this.chequeDateTime.UsePersianFormat = false;
			}
			// One connection serves the three lookup readers and any record read, and it is closed
			// below before the bank and leaf selections are applied.
			Utils.OpenConnection();
			OleDbCommand oleDbCommand = new OleDbCommand("SELECT ID, Name, Country FROM PcPosCustomers ORDER BY Name", DatabaseHelper.MainConnection);
			OleDbDataReader reader = oleDbCommand.ExecuteReader();
			while (reader.Read())
			{
				BuyCheckAddForm.ComboItem item = default(BuyCheckAddForm.ComboItem);
				item.Id = (int)reader["ID"];
				item.Name = reader["Name"].ToString();
				// With ShowMobile set to 2, the displayed name gains the Country text, while
				// Detail keeps the raw column for SendCheckSms.
				if (Utils.DisplayData.ShowMobile == 2 && reader["Country"].ToString() != "")
				{
					item.Name += " [" + reader["Country"].ToString();
				}
				item.Detail = reader["Country"].ToString();
				this.customers.Add(item);
				this.customerComboBox.Items.Add(item);
			}
			reader.Close();
			oleDbCommand = new OleDbCommand("SELECT ID, Name FROM Buyers ORDER BY Name", DatabaseHelper.MainConnection);
			reader = oleDbCommand.ExecuteReader();
			while (reader.Read())
			{
				BuyCheckAddForm.ComboItem item2 = default(BuyCheckAddForm.ComboItem);
				item2.Id = (int)reader["ID"];
				item2.Name = reader["Name"].ToString();
				this.buyers.Add(item2);
				this.buyerComboBox.Items.Add(item2);
			}
			reader.Close();
			oleDbCommand = new OleDbCommand("SELECT ID, Name FROM BankAccounts ORDER BY Name", DatabaseHelper.MainConnection);
			reader = oleDbCommand.ExecuteReader();
			while (reader.Read())
			{
				BuyCheckAddForm.ComboItem item3 = default(BuyCheckAddForm.ComboItem);
				item3.Id = (int)reader["ID"];
				item3.Name = reader["Name"].ToString();
				this.bankAccounts.Add(item3);
				this.bankAccountComboBox.Items.Add(item3);
			}
			reader.Close();
			// The first buyer is preselected; when loading, only a stored BuyerID above 0 replaces
			// it.
			if (this.buyerComboBox.Items.Count > 0)
			{
				this.buyerComboBox.SelectedIndex = 0;
			}
			// The bank-account and leaf ids from the stored row wait here until the connection is
			// closed, because applying them runs the leaf-loading handler.
			int ownerId = 0;
			int subjectId = 0;
			// Edit and view load the row into the same record, while a reversal copies it into a
			// new record; with id 0, the form stays blank.
			if (this.mode != "ReturnBuyChecks" && this.checkId != 0)
			{
				oleDbCommand = new OleDbCommand("SELECT * FROM BuyChecks WHERE ID = " + this.checkId.ToString(), DatabaseHelper.MainConnection);
				reader = oleDbCommand.ExecuteReader();
				reader.Read();
				// The stored CustomerID is mapped back to its display name, and setting Text
				// selects the matching combo item.
				this.customerComboBox.Text = this.customers.Find((BuyCheckAddForm.ComboItem x) => x.Id == int.Parse(reader["CustomerID"].ToString())).Name;
				this.entryDateTime.Value = new DateTime?((DateTime)reader["EntryDate"]);
				int typeId = int.Parse(reader["BuyerID"].ToString());
				if (this.buyerComboBox.Items.Count > 0 && typeId > 0)
				{
					this.buyerComboBox.Text = this.buyers.Find((BuyCheckAddForm.ComboItem x) => x.Id == typeId).Name;
				}
				this.referenceTextBox.Text = reader["Reference"].ToString();
				this.costTextBox.Text = reader["Cost"].ToString();
				this.descriptionTextBox.Text = reader["Description"].ToString();
				// A null ChequeDate reads as an empty string, so the cheque date keeps today's
				// value.
				if (reader["ChequeDate"].ToString() != "")
				{
					this.chequeDateTime.Value = new DateTime?((DateTime)reader["ChequeDate"]);
				}
				// Outside the Check software, when editing a row whose SaleInvoiceId is not -1,
				// the customer and the add-customer button are locked.
				if (SoftwareSetup.SelectedSoftware != ValdaLor.Classes.Constants.Softwares.Check && reader["SaleInvoiceId"].ToString() != "-1" && this.mode == "EditBuyChecks")
				{
					this.customerComboBox.Enabled = (this.addCustomerButton.Enabled = false);
				}
				// LorryrentStatus holds the bank-account id, the same column SaveCheck writes
				// bankAccountId into.
				ownerId = int.Parse(reader["LorryrentStatus"].ToString());
				// bankChequeId is set in edit and view modes. It becomes the lower bound of the
				// leaf query and the "previous leaf" in SaveCheck.
				this.bankChequeId = (subjectId = int.Parse(reader["LorryrentBankId"].ToString()));
				// The list's edit (Constants.EditMode) loads them too, as its update writes both back.
				if (this.mode == "ViewBuyChecks" || this.mode == ValdaLor.Classes.Constants.EditMode)
				{
					this.numberTextBox.Text = reader["Number"].ToString();
					this.holderTextBox.Text = reader["Holder"].ToString();
				}
				reader.Close();
			}
			else if (this.mode == "ReturnBuyChecks" && this.checkId != 0)
			{
				// A reversal copies the number, dates, amounts, text and holder, and takes the
				// buyer by its stored name rather than by id. The customer is not copied, so it
				// must be chosen again.
				oleDbCommand = new OleDbCommand("SELECT * FROM BuyChecks WHERE ID = " + this.checkId.ToString(), DatabaseHelper.MainConnection);
				reader = oleDbCommand.ExecuteReader();
				reader.Read();
				this.numberTextBox.Text = reader["Number"].ToString();
				this.entryDateTime.Value = new DateTime?((DateTime)reader["EntryDate"]);
				this.buyerComboBox.Text = reader["Buyer"].ToString();
				this.costTextBox.Text = reader["Cost"].ToString();
				this.descriptionTextBox.Text = reader["Description"].ToString();
				this.referenceTextBox.Text = reader["Reference"].ToString();
				if (reader["ChequeDate"].ToString() != "")
				{
					this.chequeDateTime.Value = new DateTime?((DateTime)reader["ChequeDate"]);
				}
				this.holderTextBox.Text = reader["Holder"].ToString();
				reader.Close();
				// Zeroing checkId makes SaveCheck insert a new row tagged as a reversal, while
				// returnedCheckId remembers the source row.
				this.documentTag = "ReturnBuyChecks";
				this.returnedCheckId = this.checkId;
				this.checkId = 0;
			}
			DatabaseHelper.MainConnection.Close();
			// The bank account must be set before the leaf: setting Text on this drop-down list
			// selects the item and raises SelectedIndexChanged, which fills chequeLeafComboBox.
			// Without that, the leaf check below would find no items.
			if (this.bankAccountComboBox.Items.Count > 0 && ownerId > 0)
			{
				this.bankAccountComboBox.Text = this.bankAccounts.Find((BuyCheckAddForm.ComboItem x) => x.Id == ownerId).Name;
			}
			if (this.chequeLeafComboBox.Items.Count > 0 && subjectId > 0)
			{
				this.chequeLeafComboBox.Text = this.chequeLeaves.Find((BuyCheckAddForm.ComboItem x) => x.Id == subjectId).Name;
			}
			// A reversal always gets today as its cheque date instead of the copied one.
			if (this.mode == "ReturnBuyChecks")
			{
				this.checkId = 0;
				this.chequeDateTime.Value = new DateTime?(DateTime.Today);
			}
			// The payment option is shown and pre-checked only for new records outside the Check
			// software. InitializeComponent leaves it hidden and disabled.
			if (SoftwareSetup.SelectedSoftware != ValdaLor.Classes.Constants.Softwares.Check && this.checkId == 0)
			{
				this.createPaymentCheckBox.Enabled = (this.createPaymentCheckBox.Visible = true);
				this.createPaymentCheckBox.Checked = true;
			}
		}

		private void okButton_Click(object sender, EventArgs e)
		{
			// OK saves and, on success, closes the form with DialogResult.OK.
			this.SaveCheck(true);
		}

		private void saveButton_Click(object sender, EventArgs e)
		{
			// Save keeps the form open. After a successful save it zeroes checkId and clears
			// number and holder, so the next click inserts another cheque with the remaining
			// fields kept.
			if (this.SaveCheck(false))
			{
				MessageBoxFa.Show("سند چک خرج/مصرف شما ثبت و ذخیره گردید.", "ثبت و ذخیره", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
				this.checkId = 0;
				this.numberTextBox.Text = "";
				this.holderTextBox.Text = "";
			}
		}

		private bool SaveCheck(bool closeForm)
		{
			// Validation runs first. validator_ValidatePro ensures a customer item is selected and
			// the cost parses, which the indexing and double.Parse below depend on.
			if (!this.validator.Validate())
			{
				return false;
			}
			// When DatabaseHelper.ExistsRecord reports the trimmed number, the user is asked to
			// continue, and answering No aborts the save before anything is written.
			if (DatabaseHelper.ExistsRecord("BuyChecks", "ID", this.numberTextBox.Text.Trim(), "Number", this.checkId) && MessageBoxFa.Show("دسته چک وارد شده قبلا در سیستم ثبت شده است.\nآیا مایل به دنبال کردن عملیات هستید؟", "توجه", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Question) == MBFDialogResult.No)
			{
				return false;
			}
			Utils.OpenConnection();
			bool isNew = false;
			bool paymentCreated = false;
			int paymentState = 0;
			int paymentNumber = 0;
			OleDbCommand oleDbCommand;
			if (this.checkId == 0)
			{
				// The payment row is written before the cheque so its number can go into the
				// cheque's SLorryrentId column; PaymentState becomes 1.
				if (SoftwareSetup.SelectedSoftware != ValdaLor.Classes.Constants.Softwares.Check && this.createPaymentCheckBox.Checked)
				{
					paymentState = 1;
					paymentNumber = this.CreatePayment();
					paymentCreated = true;
				}
				// The new IDX is the largest existing IDX plus one, e.g. 41 gives 42. On an empty
				// table the scalar cannot be cast to int, and the catch leaves it at 1.
				string cmdText = "SELECT MAX(IDX) FROM BuyChecks";
				oleDbCommand = new OleDbCommand(cmdText, DatabaseHelper.MainConnection);
				int nextIdx = 1;
				try
				{
					nextIdx = (int)oleDbCommand.ExecuteScalar() + 1;
				}
				catch
				{
				}
				// The two column lists differ only by PaymentState and SLorryrentId. OleDb binds
				// parameters by position, so the values added below follow the same order, with
				// the two optional ones added between DocumentTag and Holder.
				if (SoftwareSetup.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Check)
				{
					cmdText = "INSERT INTO BuyChecks (IDX, Number, CustomerID, CustomerName, BuyerId, Buyer, Reference, EntryDate, Cost, DeptorTag, Description, ChequeDate, DocumentTag, Holder, CreatedBy, LorryrentStatus, LorryrentBankId) ";
					cmdText += "VALUES(@IDX, @Number, @CustomerID, @CustomerName, @BuyerId, @Buyer, @Reference, @EntryDate, @Cost, @DeptorTag, @Description, @ChequeDate, @DocumentTag, @Holder, @CreatedBy, @LorryrentStatus, @LorryrentBankId)";
					oleDbCommand = new OleDbCommand(cmdText, DatabaseHelper.MainConnection);
				}
				else
				{
					cmdText = "INSERT INTO BuyChecks (IDX, Number, CustomerID, CustomerName, BuyerId, Buyer, Reference, EntryDate, Cost, DeptorTag, Description, ChequeDate, DocumentTag, PaymentState, SLorryrentId, Holder, CreatedBy, LorryrentStatus, LorryrentBankId) ";
					cmdText += "VALUES(@IDX, @Number, @CustomerID, @CustomerName, @BuyerId, @Buyer, @Reference, @EntryDate, @Cost, @DeptorTag, @Description, @ChequeDate, @DocumentTag, @PaymentState, @SLorryrentId, @Holder, @CreatedBy, @LorryrentStatus, @LorryrentBankId)";
					oleDbCommand = new OleDbCommand(cmdText, DatabaseHelper.MainConnection);
				}
				oleDbCommand.Parameters.AddWithValue("@IDX", nextIdx);
				oleDbCommand.Parameters.AddWithValue("@Number", this.numberTextBox.Text);
				oleDbCommand.Parameters.AddWithValue("@CustomerID", this.customers[this.customerComboBox.SelectedIndex].Id);
				oleDbCommand.Parameters.AddWithValue("@CustomerName", this.customers[this.customerComboBox.SelectedIndex].Name);
				// With no buyer selected, BuyerId is stored as 0 and Buyer as an empty string.
				oleDbCommand.Parameters.AddWithValue("@BuyerId", (this.buyerComboBox.SelectedIndex > -1) ? this.buyers[this.buyerComboBox.SelectedIndex].Id : 0);
				oleDbCommand.Parameters.AddWithValue("@Buyer", (this.buyerComboBox.SelectedIndex > -1) ? this.buyers[this.buyerComboBox.SelectedIndex].Name : "");
				oleDbCommand.Parameters.AddWithValue("@Reference", this.referenceTextBox.Text);
				oleDbCommand.Parameters.AddWithValue("@EntryDate", this.entryDateTime.Value);
				oleDbCommand.Parameters.AddWithValue("@Cost", double.Parse(this.costTextBox.Text));
				oleDbCommand.Parameters.AddWithValue("@DeptorTag", "0");
				oleDbCommand.Parameters.AddWithValue("@Description", this.descriptionTextBox.Text);
				oleDbCommand.Parameters.AddWithValue("@ChequeDate", this.chequeDateTime.Value);
				oleDbCommand.Parameters.AddWithValue("@DocumentTag", this.documentTag);
				if (SoftwareSetup.SelectedSoftware != ValdaLor.Classes.Constants.Softwares.Check)
				{
					oleDbCommand.Parameters.AddWithValue("@PaymentState", paymentState);
					oleDbCommand.Parameters.AddWithValue("@SLorryrentId", paymentNumber);
				}
				oleDbCommand.Parameters.AddWithValue("@Holder", this.holderTextBox.Text);
				oleDbCommand.Parameters.AddWithValue("@CreatedBy", User.CurrentUser.ID);
				// An unselected bank account or leaf is stored as 0; Load treats 0 as "nothing to
				// select".
				int bankAccountId = 0;
				if (this.bankAccountComboBox.SelectedIndex > -1)
				{
					bankAccountId = this.bankAccounts[this.bankAccountComboBox.SelectedIndex].Id;
				}
				oleDbCommand.Parameters.AddWithValue("@LorryrentStatus", bankAccountId);
				int chequeLeafId = 0;
				if (this.chequeLeafComboBox.SelectedIndex > -1)
				{
					chequeLeafId = this.chequeLeaves[this.chequeLeafComboBox.SelectedIndex].Id;
				}
				oleDbCommand.Parameters.AddWithValue("@LorryrentBankId", chequeLeafId);
				oleDbCommand.ExecuteNonQuery();
				// From here checkId is the new IDX, used as RefID in the register row and inside
				// the SMS id.
				this.checkId = nextIdx;
				// For a reversal, the source row's Description is overwritten with a fixed text
				// once the new row exists.
				if (this.mode == "ReturnBuyChecks")
				{
					cmdText = "UPDATE BuyChecks SET Description = 'سند ابطال چک' WHERE ID = " + this.returnedCheckId.ToString();
					oleDbCommand = new OleDbCommand(cmdText, DatabaseHelper.MainConnection);
					oleDbCommand.ExecuteNonQuery();
				}
				isNew = true;
			}
			else
			{
				// The update leaves IDX, DocumentTag, PaymentState and SLorryrentId as the insert
				// wrote them, and sets CreatedBy to the current user. Parameters follow the SET
				// order, with @ID last.
				oleDbCommand = new OleDbCommand("UPDATE BuyChecks SET Number = @Number, CustomerID = @CustomerID, CustomerName = @CustomerName, BuyerId = @BuyerId, Buyer = @Buyer, Reference = @Reference, EntryDate = @EntryDate, Cost = @Cost, Description = @Description, ChequeDate = @ChequeDate, Holder = @Holder, CreatedBy = @CreatedBy, LorryrentStatus = @LorryrentStatus, LorryrentBankId = @LorryrentBankId WHERE ID = @ID", DatabaseHelper.MainConnection);
				oleDbCommand.Parameters.AddWithValue("@Number", this.numberTextBox.Text);
				oleDbCommand.Parameters.AddWithValue("@CustomerID", this.customers[this.customerComboBox.SelectedIndex].Id);
				oleDbCommand.Parameters.AddWithValue("@CustomerName", this.customers[this.customerComboBox.SelectedIndex].Name);
				oleDbCommand.Parameters.AddWithValue("@BuyerId", (this.buyerComboBox.SelectedIndex > -1) ? this.buyers[this.buyerComboBox.SelectedIndex].Id : 0);
				oleDbCommand.Parameters.AddWithValue("@Buyer", (this.buyerComboBox.SelectedIndex > -1) ? this.buyers[this.buyerComboBox.SelectedIndex].Name : "");
				oleDbCommand.Parameters.AddWithValue("@Reference", this.referenceTextBox.Text);
				oleDbCommand.Parameters.AddWithValue("@EntryDate", this.entryDateTime.Value);
				oleDbCommand.Parameters.AddWithValue("@Cost", double.Parse(this.costTextBox.Text));
				oleDbCommand.Parameters.AddWithValue("@Description", this.descriptionTextBox.Text);
				oleDbCommand.Parameters.AddWithValue("@ChequeDate", this.chequeDateTime.Value);
				oleDbCommand.Parameters.AddWithValue("@Holder", this.holderTextBox.Text);
				oleDbCommand.Parameters.AddWithValue("@CreatedBy", User.CurrentUser.ID);
				int bankAccountId = 0;
				if (this.bankAccountComboBox.SelectedIndex > -1)
				{
					bankAccountId = this.bankAccounts[this.bankAccountComboBox.SelectedIndex].Id;
				}
				oleDbCommand.Parameters.AddWithValue("@LorryrentStatus", bankAccountId);
				int chequeLeafId = 0;
				if (this.chequeLeafComboBox.SelectedIndex > -1)
				{
					chequeLeafId = this.chequeLeaves[this.chequeLeafComboBox.SelectedIndex].Id;
				}
				oleDbCommand.Parameters.AddWithValue("@LorryrentBankId", chequeLeafId);
				oleDbCommand.Parameters.AddWithValue("@ID", this.checkId);
				oleDbCommand.ExecuteNonQuery();
			}
			oleDbCommand = new OleDbCommand("SELECT MAX(IDX) FROM BuyChecks WHERE ID <= " + this.checkId.ToString(), DatabaseHelper.MainConnection);
			oleDbCommand.ExecuteNonQuery();
			// The register row is written with the cheque's insert only, as the payment is; an
			// edit leaves the row its insert wrote.
			if (isNew && this.registerTransactionCheckBox.Checked)
			{
				// The register IDX is the current row count plus one, e.g. 7 rows give 8. COUNT on
				// an empty table gives 0 and thus 1, and the catch also leaves 1 if the scalar
				// fails.
				oleDbCommand = new OleDbCommand("SELECT COUNT(IDX) FROM PcPosDocumentTotalRegister", DatabaseHelper.MainConnection);
				int nextRegisterIdx = 1;
				try
				{
					nextRegisterIdx = (int)oleDbCommand.ExecuteScalar() + 1;
				}
				catch
				{
				}
				oleDbCommand = new OleDbCommand("INSERT INTO PcPosDocumentTotalRegister (IDX, EntryDate, Description, TotalCost, RefID, UserID) VALUES(@IDX, @EntryDate, @Description, @TotalCost, @RefID, @UserID)", DatabaseHelper.MainConnection);
				oleDbCommand.Parameters.AddWithValue("@IDX", nextRegisterIdx);
				oleDbCommand.Parameters.AddWithValue("@EntryDate", this.entryDateTime.Value);
				oleDbCommand.Parameters.AddWithValue("@Description", "پشت سند چک شماره " + this.numberTextBox.Text);
				// TotalCost is passed as the text of the box, thousands separators included.
				oleDbCommand.Parameters.AddWithValue("@TotalCost", this.transactionCostTextBox.Text);
				oleDbCommand.Parameters.AddWithValue("@RefID", this.checkId);
				oleDbCommand.Parameters.AddWithValue("@UserID", User.CurrentUser.ID);
				oleDbCommand.ExecuteNonQuery();
			}
			// When the chosen leaf differs from the one loaded (bankChequeId), two commands are
			// run, one built from the new leaf id and one from the previous leaf id.
			if (this.chequeLeafComboBox.SelectedIndex > -1)
			{
				int chequeLeafId = this.chequeLeaves[this.chequeLeafComboBox.SelectedIndex].Id;
				if (this.bankChequeId != chequeLeafId)
				{
					DatabaseHelper.ExecuteMainNonQuery("Bank " + chequeLeafId.ToString());
					DatabaseHelper.ExecuteMainNonQuery("Bank " + this.bankChequeId.ToString());
				}
			}
			DatabaseHelper.MainConnection.Close();
			// The form is closed before the SMS calls, so notices still go out after an OK click,
			// using the field values kept in the closed form.
			if (closeForm)
			{
				base.DialogResult = DialogResult.OK;
				base.Close();
			}
			if (isNew)
			{
				this.SendCheckSms();
			}
			if (paymentCreated)
			{
				this.SendPaymentSms(paymentNumber);
			}
			return true;
		}

		/// <summary>
		/// Runs inside SaveCheck's open connection and returns the new payment's number, the
		/// largest Number plus one. An empty table fails the cast, which leaves 0 and thus 1. The
		/// cheque date becomes the payment's EntryDate, and the type and state are fixed at 0 and
		/// 1.
		/// </summary>
		private int CreatePayment()
		{
			int num = 0;
			try
			{
				num = (int)DatabaseHelper.ExecuteMainScalar("SELECT MAX(Number) FROM SLorryrent");
			}
			catch
			{
			}
			num++;
			string cmdText = "INSERT INTO SLorryrent (Number, EntryDate, CustomerID, CustomerName, Cost, LorryrentType, LorryrentState, CreatedBy) VALUES (@Number, @EntryDate, @CustomerID, @CustomerName, @Cost, 0, 1, @CreatedBy)";
			OleDbCommand oleDbCommand = new OleDbCommand(cmdText, DatabaseHelper.MainConnection);
			oleDbCommand.Parameters.AddWithValue("@Number", num);
			oleDbCommand.Parameters.AddWithValue("@EntryDate", this.chequeDateTime.Value);
			oleDbCommand.Parameters.AddWithValue("@CustomerID", this.customers[this.customerComboBox.SelectedIndex].Id);
			oleDbCommand.Parameters.AddWithValue("@CustomerName", this.customers[this.customerComboBox.SelectedIndex].Name);
			oleDbCommand.Parameters.AddWithValue("@Cost", double.Parse(this.costTextBox.Text));
			oleDbCommand.Parameters.AddWithValue("@CreatedBy", User.CurrentUser.ID);
			oleDbCommand.ExecuteNonQuery();
			return num;
		}

		private void SendPaymentSms(int number)
		{
			// Does nothing unless SMS is enabled and SMS section 1 is set to send automatically.
			if (!SMS.Enable)
			{
				return;
			}
			string smsId = "";
			string text = "";
			if (Array.Find<SMSSection>(SoftwareSetup.SmsSections, (SMSSection s) => s.ID == 1).AutoSend)
			{
				// These placeholder names are handed to SMS.SendAutoSectionSMS with an id like
				// "SLorryrent 5"; the returned text is not used.
				string[] values = new string[]
				{
					"@CustomerName",
					"@CustomerMobile",
					"@CompanyName",
					"@BuyerName",
					"@BuyCheckNumber",
					"@EntryDate",
					"@ChequeDate",
					"@BuyCheckCost"
				};
				smsId = "SLorryrent " + number.ToString();
				text = "";
				SMS.SendAutoSectionSMS(1, smsId, values, out text);
			}
		}

		private void SendCheckSms()
		{
			// A customer whose raw Country column is empty gets no cheque SMS, and this check runs
			// even before SMS.Enable.
			if (this.customers[this.customerComboBox.SelectedIndex].Detail == "")
			{
				return;
			}
			if (!SMS.Enable)
			{
				return;
			}
			string smsId = "";
			string text = "";
			if (Array.Find<SMSSection>(SoftwareSetup.SmsSections, (SMSSection s) => s.ID == 41).AutoSend)
			{
				string[] values = new string[]
				{
					"@CustomerName",
					"@CustomerMobile",
					"@CompanyName",
					"@BuyerName",
					"@BuyCheckNumber",
					"@EntryDate",
					"@BuyCheckCost",
					"@Reference",
					"@Holder",
					"@ChequeDate",
					"@Description"
				};
				// The id has no space, e.g. checkId 42 gives "BuyCheck42", unlike the payment's
				// "SLorryrent 5".
				smsId = "BuyCheck" + this.checkId.ToString();
				text = "";
				SMS.SendAutoSectionSMS(41, smsId, values, out text);
			}
		}

		private void cancelButton_Click(object sender, EventArgs e)
		{
			base.DialogResult = DialogResult.Cancel;
			base.Close();
		}

		private void validator_ValidatePro(object sender, ValidateProEventArgs e)
		{
			// Each named control turns off default validation and sets its own message. Controls
			// not named here keep the validator's default check.
			if (e.Control.Name == "numberTextBox")
			{
				e.PerformDefault = false;
				if (this.numberTextBox.Text == "")
				{
					e.ErrorString = "شماره سند چک خرج/مصرف خود را وارد نمایید.";
					e.ValidateOK = false;
				}
			}
			if (e.Control.Name == "customerComboBox")
			{
				e.PerformDefault = false;
				if (this.customerComboBox.Text == "")
				{
					e.ErrorString = "نام طرف حساب خود را وارد نمایید.";
					e.ValidateOK = false;
					return;
				}
				// Text that matches no item leaves SelectedIndex at -1, and the save must be
				// refused, since SaveCheck indexes customers with it.
				if (this.customerComboBox.SelectedIndex == -1)
				{
					e.ErrorString = "نام طرف حساب یافت نشد.";
					e.ValidateOK = false;
					return;
				}
			}
			else if (e.Control.Name == "costTextBox")
			{
				e.PerformDefault = false;
				if (this.costTextBox.Text == "")
				{
					e.ErrorString = "مبلغ چک را وارد نمایید.";
					e.ValidateOK = false;
					return;
				}
				double num;
				if (!double.TryParse(this.costTextBox.Text, out num))
				{
					e.ErrorString = "مبلغ چک وارد شده صحیح نمی باشد.";
					e.ValidateOK = false;
					return;
				}
			}
			else if (e.Control.Name == "transactionCostTextBox")
			{
				e.PerformDefault = false;
				if (this.transactionCostTextBox.Text == "")
				{
					e.ErrorString = "مبلغ سند تراگنش را وارد نمایید.";
					e.ValidateOK = false;
					return;
				}
				int num2;
				// Only digits and thousands separators are accepted: "1,500" passes, while "1.5",
				// "-3" or surrounding spaces fail.
				if (!int.TryParse(this.transactionCostTextBox.Text, System.Globalization.NumberStyles.AllowThousands, null, out num2))
				{
					e.ErrorString = "مبلغ چک وارد شده در سند تراگنش صحیح نمی باشد.";
					e.ValidateOK = false;
					return;
				}
			}
			else if (e.Control.Name == "entryDateTime")
			{
				e.PerformDefault = false;
				if (!this.entryDateTime.Value.HasValue)
				{
					e.ErrorString = "تاریخ چک را وارد نمایید.";
					e.ValidateOK = false;
					return;
				}
			}
			else if (e.Control.Name == "chequeDateTime")
			{
				e.PerformDefault = false;
				if (!this.chequeDateTime.Value.HasValue)
				{
					e.ErrorString = "تاریخ سند را وارد نمایید.";
					e.ValidateOK = false;
				}
			}
		}

		private void addCustomerButton_Click(object sender, EventArgs e)
		{
			// After PersonAddForm returns OK, the row with the highest ID is taken as the new
			// customer and appended to both list and combo, keeping their indexes aligned. Detail
			// is not filled here.
			if (new PersonAddForm(0, -1).ShowDialog() == DialogResult.OK)
			{
				Utils.OpenConnection();
				OleDbDataReader oleDbDataReader = new OleDbCommand("SELECT TOP 1 ID, Name, Country FROM PcPosCustomers ORDER BY ID DESC", DatabaseHelper.MainConnection).ExecuteReader();
				oleDbDataReader.Read();
				BuyCheckAddForm.ComboItem item = default(BuyCheckAddForm.ComboItem);
				item.Id = (int)oleDbDataReader["ID"];
				item.Name = oleDbDataReader["Name"].ToString();
				if (Utils.DisplayData.ShowMobile == 2 && oleDbDataReader["Country"].ToString() != "")
				{
					item.Name += " [" + oleDbDataReader["Country"].ToString();
				}
				this.customers.Add(item);
				this.customerComboBox.Items.Add(item);
				this.customerComboBox.Text = item.Name;
				oleDbDataReader.Close();
				DatabaseHelper.MainConnection.Close();
			}
		}

		private void costTextBox_TextChanged(object sender, EventArgs e)
		{
			// The label is cleared first, so an emptied cost box leaves it blank.
			this.convertedCostLabel.Text = "";
			if (this.costTextBox.Text == "")
			{
				return;
			}
			double num = this.costTextBox.GetValue();
			// When the currency is toman, the value is multiplied by 10 and labelled in rial. For
			// example, 50,000 shows as 500,000 ریال.
			if (CurrencyLabel.Currency == "تومان")
			{
				num *= 10.0;
				this.convertedCostLabel.Text = PersianDateHelper.FormatMoney(num) + " ریال";
				return;
			}
			// Any other currency is shown as is, e.g. 1200 in currency X shows as "1,200 X"
			// through FormatMoney.
			this.convertedCostLabel.Text = PersianDateHelper.FormatMoney(num) + " " + CurrencyLabel.Currency;
		}

		private void copyCustomerButton_Click(object sender, EventArgs e)
		{
			// The displayed customer text, including any appended Country part, is copied into the
			// reference box.
			if (this.customerComboBox.SelectedIndex > -1)
			{
				this.referenceTextBox.Text = this.customerComboBox.Text;
			}
		}

		private void bankAccountComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The leaf list and its combo are always cleared together, so a bank account with no
			// leaves, or no selection, leaves both empty.
			this.chequeLeaves.Clear();
			this.chequeLeafComboBox.Items.Clear();
			if (this.bankAccountComboBox.SelectedIndex < 0)
			{
				return;
			}
			int num = this.bankAccounts[this.bankAccountComboBox.SelectedIndex].Id;
			// This handler opens its own connection because Load can trigger it after closing the
			// shared one.
			Utils.OpenConnection();
			// Only leaves with TType 2 and an ID at or above bankChequeId are listed, ordered by number.
			// The BBC sum is selected but not read.
			OleDbDataReader oleDbDataReader = new OleDbCommand("SELECT ID, Number, Holder, (SELECT SUM(IIF(PcPosAccTreeBank.UserType = 2, TRows.Mines, IIF(PcPosAccTreeBank.UserType = 1 or PcPosAccTreeBank.UserType = 3, TRows.Plus, 0 ))) FROM (PcPosDocumentRowsRegister as TRows INNER JOIN PcPosAccTreeBank ON TRows.AccTreeId = PcPosAccTreeBank.AccTreeId) ) as BBC FROM BankAccountCheques WHERE TType = 2 and ID >= " + this.bankChequeId.ToString() + " and BankAccountId = " + num.ToString() + " ORDER BY Number", DatabaseHelper.MainConnection).ExecuteReader();
			while (oleDbDataReader.Read())
			{
				BuyCheckAddForm.ComboItem item = default(BuyCheckAddForm.ComboItem);
				item.Id = (int)oleDbDataReader["ID"];
				item.Name = oleDbDataReader["Number"].ToString();
				item.Detail = oleDbDataReader["Holder"].ToString();
				this.chequeLeaves.Add(item);
				this.chequeLeafComboBox.Items.Add(item);
			}
			oleDbDataReader.Close();
			DatabaseHelper.MainConnection.Close();
		}

		private void chequeLeafComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Choosing a leaf fills the cheque number from its Number and the holder from its
			// Holder; deselection changes nothing.
			if (this.chequeLeafComboBox.SelectedIndex < 0)
			{
				return;
			}
			this.numberTextBox.Text = this.chequeLeaves[this.chequeLeafComboBox.SelectedIndex].Name;
			this.holderTextBox.Text = this.chequeLeaves[this.chequeLeafComboBox.SelectedIndex].Detail;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds and lays out the controls. It marks the number, cost, transaction cost, customer
		/// and both dates as required for the validator, and makes OK the Enter key and the cancel
		/// button the Escape key. The payment checkbox starts hidden and disabled until Load
		/// decides.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(BuyCheckAddForm));
			this.okButton = new Button();
			this.cancelButton = new Button();
			this.validator = new ValidatorExtender(this.components);
			this.numberTextBox = new TextBox();
			this.costTextBox = new NumericTextBox();
			this.transactionCostTextBox = new NumericTextBox();
			this.customerComboBox = new EasyCompletionComboBox();
			this.entryDateTime = new EasyDateTime();
			this.chequeDateTime = new EasyDateTime();
			this.referenceTextBox = new TextBox();
			this.checkGroupBox = new GroupBox();
			this.copyCustomerButton = new Button();
			this.addCustomerButton = new Button();
			this.currencyLabel = new CurrencyLabel();
			this.chequeDateLabel = new Label();
			this.transactionCurrencyLabel = new Label();
			this.transactionAmountLabel = new Label();
			this.registerTransactionCheckBox = new CheckBox();
			this.customerLabel = new Label();
			this.chequeLeafComboBox = new ComboBox();
			this.bankAccountComboBox = new ComboBox();
			this.buyerComboBox = new ComboBox();
			this.holderTextBox = new TextBox();
			this.holderLabel = new Label();
			this.costLabel = new Label();
			this.referenceLabel = new Label();
			this.descriptionTextBox = new TextBox();
			this.descriptionLabel = new Label();
			this.chequeLeafLabel = new Label();
			this.entryDateLabel = new Label();
			this.bankAccountLabel = new Label();
			this.buyerLabel = new Label();
			this.convertedCostLabel = new Label();
			this.convertedCostCaptionLabel = new Label();
			this.numberLabel = new Label();
			this.bottomStripLabel = new Label();
			this.saveButton = new Button();
			this.createPaymentCheckBox = new CheckBox();
			this.checkGroupBox.SuspendLayout();
			base.SuspendLayout();
			this.okButton.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.okButton.Location = new Point(476, 296);
			this.okButton.Name = "okButton";
			this.okButton.Size = new Size(75, 23);
			this.okButton.TabIndex = 2;
			this.okButton.Text = "اصلاح";
			this.okButton.UseVisualStyleBackColor = true;
			this.okButton.Click += new EventHandler(this.okButton_Click);
			this.cancelButton.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.cancelButton.DialogResult = DialogResult.Cancel;
			this.cancelButton.Location = new Point(557, 296);
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.Size = new Size(75, 23);
			this.cancelButton.TabIndex = 3;
			this.cancelButton.Text = "پایان";
			this.cancelButton.UseVisualStyleBackColor = true;
			this.cancelButton.Click += new EventHandler(this.cancelButton_Click);
			this.validator.ValidatePro += new EventHandler<ValidateProEventArgs>(this.validator_ValidatePro);
			this.numberTextBox.AccessibleName = "Number";
			this.numberTextBox.Location = new System.Drawing.Point(350, 60);
			this.numberTextBox.MaxLength = 255;
			this.numberTextBox.Name = "numberTextBox";
			this.validator.SetRequired(this.numberTextBox, true);
			this.numberTextBox.RightToLeft = RightToLeft.No;
			this.numberTextBox.Size = new System.Drawing.Size(165, 21);
			this.numberTextBox.TabIndex = 2;
			this.costTextBox.AcceptNegative = false;
			this.costTextBox.AccessibleName = "Cost";
			this.costTextBox.Format = "N0";
			this.costTextBox.HasDecimal = true;
			this.costTextBox.Location = new System.Drawing.Point(77, 114);
			this.costTextBox.MaxLength = 17;
			this.costTextBox.Name = "costTextBox";
			this.validator.SetRequired(this.costTextBox, true);
			this.costTextBox.RightToLeft = RightToLeft.No;
			this.costTextBox.Size = new System.Drawing.Size(165, 21);
			this.costTextBox.TabIndex = 9;
			this.costTextBox.Text = "0";
			this.costTextBox.TextChanged += new EventHandler(this.costTextBox_TextChanged);
			this.transactionCostTextBox.AcceptNegative = false;
			this.transactionCostTextBox.AccessibleName = "TraOrderCost";
			this.transactionCostTextBox.Format = "N0";
			this.transactionCostTextBox.HasDecimal = false;
			this.transactionCostTextBox.Location = new System.Drawing.Point(181, 216);
			this.transactionCostTextBox.MaxLength = 17;
			this.transactionCostTextBox.Name = "transactionCostTextBox";
			this.validator.SetRequired(this.transactionCostTextBox, true);
			this.transactionCostTextBox.RightToLeft = RightToLeft.No;
			this.transactionCostTextBox.Size = new System.Drawing.Size(61, 21);
			this.transactionCostTextBox.TabIndex = 14;
			this.transactionCostTextBox.Text = "0";
			this.customerComboBox.AccessibleName = "Customer";
			this.customerComboBox.FormattingEnabled = true;
			this.customerComboBox.HighlightMatches = false;
			this.customerComboBox.Location = new System.Drawing.Point(350, 87);
			this.customerComboBox.MatchingMethod = StringMatchingMethod.UseRegexs;
			this.customerComboBox.Name = "customerComboBox";
			this.validator.SetRequired(this.customerComboBox, true);
			this.customerComboBox.Size = new System.Drawing.Size(165, 21);
			this.customerComboBox.TabIndex = 4;
			this.entryDateTime.AccessibleName = "EntryDate";
			this.entryDateTime.CalendarRightToLeft = RightToLeft.Yes;
			this.entryDateTime.CalendarTitleBackColor = SystemColors.GradientInactiveCaption;
			this.entryDateTime.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.entryDateTime.Location = new System.Drawing.Point(77, 87);
			this.entryDateTime.Name = "entryDateTime";
			this.validator.SetRequired(this.entryDateTime, true);
			this.entryDateTime.RightToLeft = RightToLeft.No;
			this.entryDateTime.Size = new System.Drawing.Size(165, 22);
			this.entryDateTime.TabIndex = 6;
			this.entryDateTime.UsePersianFormat = true;
			this.chequeDateTime.AccessibleName = "ChequeDate";
			this.chequeDateTime.CalendarRightToLeft = RightToLeft.Yes;
			this.chequeDateTime.CalendarTitleBackColor = SystemColors.GradientInactiveCaption;
			this.chequeDateTime.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.chequeDateTime.Location = new System.Drawing.Point(350, 140);
			this.chequeDateTime.Name = "chequeDateTime";
			this.validator.SetRequired(this.chequeDateTime, true);
			this.chequeDateTime.RightToLeft = RightToLeft.No;
			this.chequeDateTime.Size = new System.Drawing.Size(165, 22);
			this.chequeDateTime.TabIndex = 10;
			this.chequeDateTime.UsePersianFormat = true;
			this.referenceTextBox.AccessibleName = "Reference";
			this.referenceTextBox.Location = new System.Drawing.Point(350, 114);
			this.referenceTextBox.MaxLength = 255;
			this.referenceTextBox.Name = "referenceTextBox";
			this.referenceTextBox.Size = new System.Drawing.Size(165, 21);
			this.referenceTextBox.TabIndex = 7;
			this.checkGroupBox.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.checkGroupBox.Controls.Add(this.copyCustomerButton);
			this.checkGroupBox.Controls.Add(this.chequeDateTime);
			this.checkGroupBox.Controls.Add(this.entryDateTime);
			this.checkGroupBox.Controls.Add(this.addCustomerButton);
			this.checkGroupBox.Controls.Add(this.currencyLabel);
			this.checkGroupBox.Controls.Add(this.customerComboBox);
			this.checkGroupBox.Controls.Add(this.chequeDateLabel);
			this.checkGroupBox.Controls.Add(this.transactionCostTextBox);
			this.checkGroupBox.Controls.Add(this.costTextBox);
			this.checkGroupBox.Controls.Add(this.transactionCurrencyLabel);
			this.checkGroupBox.Controls.Add(this.transactionAmountLabel);
			this.checkGroupBox.Controls.Add(this.registerTransactionCheckBox);
			this.checkGroupBox.Controls.Add(this.customerLabel);
			this.checkGroupBox.Controls.Add(this.chequeLeafComboBox);
			this.checkGroupBox.Controls.Add(this.bankAccountComboBox);
			this.checkGroupBox.Controls.Add(this.buyerComboBox);
			this.checkGroupBox.Controls.Add(this.holderTextBox);
			this.checkGroupBox.Controls.Add(this.referenceTextBox);
			this.checkGroupBox.Controls.Add(this.holderLabel);
			this.checkGroupBox.Controls.Add(this.costLabel);
			this.checkGroupBox.Controls.Add(this.referenceLabel);
			this.checkGroupBox.Controls.Add(this.descriptionTextBox);
			this.checkGroupBox.Controls.Add(this.descriptionLabel);
			this.checkGroupBox.Controls.Add(this.chequeLeafLabel);
			this.checkGroupBox.Controls.Add(this.entryDateLabel);
			this.checkGroupBox.Controls.Add(this.bankAccountLabel);
			this.checkGroupBox.Controls.Add(this.numberTextBox);
			this.checkGroupBox.Controls.Add(this.buyerLabel);
			this.checkGroupBox.Controls.Add(this.convertedCostLabel);
			this.checkGroupBox.Controls.Add(this.convertedCostCaptionLabel);
			this.checkGroupBox.Controls.Add(this.numberLabel);
			this.checkGroupBox.Location = new System.Drawing.Point(12, 12);
			this.checkGroupBox.Name = "checkGroupBox";
			this.checkGroupBox.Size = new System.Drawing.Size(620, 278);
			this.checkGroupBox.TabIndex = 0;
			this.checkGroupBox.TabStop = false;
			this.checkGroupBox.Text = "اطلاعات چک";
			this.copyCustomerButton.Image = Properties.Resources.Refresh_13;
			this.copyCustomerButton.Location = new System.Drawing.Point(323, 114);
			this.copyCustomerButton.Name = "copyCustomerButton";
			this.copyCustomerButton.Size = new System.Drawing.Size(21, 21);
			this.copyCustomerButton.TabIndex = 8;
			this.copyCustomerButton.UseVisualStyleBackColor = true;
			this.copyCustomerButton.Click += new EventHandler(this.copyCustomerButton_Click);
			this.addCustomerButton.Image = Properties.Resources.plus;
			this.addCustomerButton.Location = new System.Drawing.Point(323, 86);
			this.addCustomerButton.Name = "addCustomerButton";
			this.addCustomerButton.Size = new System.Drawing.Size(21, 21);
			this.addCustomerButton.TabIndex = 5;
			this.addCustomerButton.UseVisualStyleBackColor = true;
			this.addCustomerButton.Click += new EventHandler(this.addCustomerButton_Click);
			this.currencyLabel.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.currencyLabel.Location = new System.Drawing.Point(17, 117);
			this.currencyLabel.Name = "currencyLabel";
			this.currencyLabel.Size = new System.Drawing.Size(55, 13);
			this.currencyLabel.TabIndex = 62;
			this.currencyLabel.Text = "ریال";
			this.chequeDateLabel.AutoSize = true;
			this.chequeDateLabel.Location = new System.Drawing.Point(521, 144);
			this.chequeDateLabel.Name = "chequeDateLabel";
			this.chequeDateLabel.Size = new System.Drawing.Size(68, 13);
			this.chequeDateLabel.TabIndex = 51;
			this.chequeDateLabel.Text = "تاریخ سند";
			this.transactionCurrencyLabel.AutoSize = true;
			this.transactionCurrencyLabel.Location = new System.Drawing.Point(135, 219);
			this.transactionCurrencyLabel.Name = "transactionCurrencyLabel";
			this.transactionCurrencyLabel.Size = new System.Drawing.Size(40, 13);
			this.transactionCurrencyLabel.TabIndex = 44;
			this.transactionCurrencyLabel.Text = "ریال به";
			this.transactionAmountLabel.AutoSize = true;
			this.transactionAmountLabel.Location = new System.Drawing.Point(248, 219);
			this.transactionAmountLabel.Name = "transactionAmountLabel";
			this.transactionAmountLabel.Size = new System.Drawing.Size(85, 13);
			this.transactionAmountLabel.TabIndex = 43;
			this.transactionAmountLabel.Text = "مبلغ عملیات بانکی";
			this.registerTransactionCheckBox.AccessibleName = "PsechequesTag";
			this.registerTransactionCheckBox.AutoSize = true;
			this.registerTransactionCheckBox.Checked = true;
			this.registerTransactionCheckBox.CheckState = CheckState.Checked;
			this.registerTransactionCheckBox.Location = new System.Drawing.Point(390, 218);
			this.registerTransactionCheckBox.Name = "registerTransactionCheckBox";
			this.registerTransactionCheckBox.Size = new System.Drawing.Size(124, 17);
			this.registerTransactionCheckBox.TabIndex = 13;
			this.registerTransactionCheckBox.Text = "مساوی با مبلغ چک";
			this.registerTransactionCheckBox.UseVisualStyleBackColor = true;
			this.customerLabel.AutoSize = true;
			this.customerLabel.Location = new System.Drawing.Point(521, 90);
			this.customerLabel.Name = "customerLabel";
			this.customerLabel.Size = new System.Drawing.Size(68, 13);
			this.customerLabel.TabIndex = 41;
			this.customerLabel.Text = "حسابی";
			this.chequeLeafComboBox.AccessibleName = "AltChequesTag";
			this.chequeLeafComboBox.DropDownHeight = 300;
			this.chequeLeafComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			this.chequeLeafComboBox.FormattingEnabled = true;
			this.chequeLeafComboBox.IntegralHeight = false;
			this.chequeLeafComboBox.Location = new System.Drawing.Point(77, 33);
			this.chequeLeafComboBox.Name = "chequeLeafComboBox";
			this.chequeLeafComboBox.Size = new System.Drawing.Size(165, 21);
			this.chequeLeafComboBox.TabIndex = 1;
			this.chequeLeafComboBox.SelectedIndexChanged += new EventHandler(this.chequeLeafComboBox_SelectedIndexChanged);
			this.bankAccountComboBox.AccessibleName = "Bank";
			this.bankAccountComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			this.bankAccountComboBox.FormattingEnabled = true;
			this.bankAccountComboBox.Location = new System.Drawing.Point(350, 33);
			this.bankAccountComboBox.Name = "bankAccountComboBox";
			this.bankAccountComboBox.Size = new System.Drawing.Size(165, 21);
			this.bankAccountComboBox.TabIndex = 0;
			this.bankAccountComboBox.SelectedIndexChanged += new EventHandler(this.bankAccountComboBox_SelectedIndexChanged);
			this.buyerComboBox.AccessibleName = "Buyer";
			this.buyerComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			this.buyerComboBox.FormattingEnabled = true;
			this.buyerComboBox.Location = new System.Drawing.Point(77, 60);
			this.buyerComboBox.Name = "buyerComboBox";
			this.buyerComboBox.Size = new System.Drawing.Size(165, 21);
			this.buyerComboBox.TabIndex = 3;
			this.holderTextBox.AccessibleName = "CheckHolder";
			this.holderTextBox.Location = new System.Drawing.Point(77, 141);
			this.holderTextBox.MaxLength = 255;
			this.holderTextBox.Name = "holderTextBox";
			this.holderTextBox.RightToLeft = RightToLeft.No;
			this.holderTextBox.Size = new System.Drawing.Size(165, 21);
			this.holderTextBox.TabIndex = 11;
			this.holderLabel.AutoSize = true;
			this.holderLabel.Location = new System.Drawing.Point(248, 144);
			this.holderLabel.Name = "holderLabel";
			this.holderLabel.Size = new System.Drawing.Size(70, 13);
			this.holderLabel.TabIndex = 38;
			this.holderLabel.Text = "نام صاحب چک";
			this.costLabel.AutoSize = true;
			this.costLabel.Location = new System.Drawing.Point(248, 117);
			this.costLabel.Name = "costLabel";
			this.costLabel.Size = new System.Drawing.Size(52, 13);
			this.costLabel.TabIndex = 38;
			this.costLabel.Text = "بابت چک";
			this.referenceLabel.AutoSize = true;
			this.referenceLabel.Location = new System.Drawing.Point(521, 117);
			this.referenceLabel.Name = "referenceLabel";
			this.referenceLabel.Size = new System.Drawing.Size(41, 13);
			this.referenceLabel.TabIndex = 38;
			this.referenceLabel.Text = "سریال";
			this.descriptionTextBox.AcceptsReturn = true;
			this.descriptionTextBox.AccessibleName = "Description";
			this.descriptionTextBox.Location = new System.Drawing.Point(77, 168);
			this.descriptionTextBox.Multiline = true;
			this.descriptionTextBox.Name = "descriptionTextBox";
			this.descriptionTextBox.Size = new System.Drawing.Size(438, 42);
			this.descriptionTextBox.TabIndex = 12;
			this.descriptionLabel.AutoSize = true;
			this.descriptionLabel.Location = new System.Drawing.Point(521, 171);
			this.descriptionLabel.Name = "descriptionLabel";
			this.descriptionLabel.Size = new System.Drawing.Size(81, 13);
			this.descriptionLabel.TabIndex = 40;
			this.descriptionLabel.Text = "شرح و توضیحات";
			this.chequeLeafLabel.AutoSize = true;
			this.chequeLeafLabel.Location = new System.Drawing.Point(248, 36);
			this.chequeLeafLabel.Name = "chequeLeafLabel";
			this.chequeLeafLabel.Size = new System.Drawing.Size(79, 13);
			this.chequeLeafLabel.TabIndex = 34;
			this.chequeLeafLabel.Text = "حساب پرداخت";
			this.entryDateLabel.AutoSize = true;
			this.entryDateLabel.Location = new System.Drawing.Point(248, 90);
			this.entryDateLabel.Name = "entryDateLabel";
			this.entryDateLabel.Size = new System.Drawing.Size(53, 13);
			this.entryDateLabel.TabIndex = 23;
			this.entryDateLabel.Text = "نام مشتری";
			this.bankAccountLabel.AutoSize = true;
			this.bankAccountLabel.Location = new System.Drawing.Point(521, 36);
			this.bankAccountLabel.Name = "bankAccountLabel";
			this.bankAccountLabel.Size = new System.Drawing.Size(74, 13);
			this.bankAccountLabel.TabIndex = 34;
			this.bankAccountLabel.Text = "حساب دریافت";
			this.buyerLabel.AutoSize = true;
			this.buyerLabel.Location = new System.Drawing.Point(248, 63);
			this.buyerLabel.Name = "buyerLabel";
			this.buyerLabel.Size = new System.Drawing.Size(58, 13);
			this.buyerLabel.TabIndex = 34;
			this.buyerLabel.Text = "نام خریدار";
			this.convertedCostLabel.Location = new System.Drawing.Point(16, 248);
			this.convertedCostLabel.Name = "convertedCostLabel";
			this.convertedCostLabel.Size = new System.Drawing.Size(498, 13);
			this.convertedCostLabel.TabIndex = 29;
			this.convertedCostCaptionLabel.AutoSize = true;
			this.convertedCostCaptionLabel.Location = new System.Drawing.Point(521, 248);
			this.convertedCostCaptionLabel.Name = "convertedCostCaptionLabel";
			this.convertedCostCaptionLabel.Size = new System.Drawing.Size(73, 13);
			this.convertedCostCaptionLabel.TabIndex = 29;
			this.convertedCostCaptionLabel.Text = "نام کاربر ثبت";
			this.numberLabel.AutoSize = true;
			this.numberLabel.Location = new System.Drawing.Point(521, 63);
			this.numberLabel.Name = "numberLabel";
			this.numberLabel.Size = new System.Drawing.Size(62, 13);
			this.numberLabel.TabIndex = 29;
			this.numberLabel.Text = "شماره چک";
			this.bottomStripLabel.BackColor = Color.FromArgb(255, 128, 128);
			this.bottomStripLabel.Dock = DockStyle.Bottom;
			this.bottomStripLabel.Location = new System.Drawing.Point(0, 326);
			this.bottomStripLabel.Name = "bottomStripLabel";
			this.bottomStripLabel.Size = new System.Drawing.Size(644, 5);
			this.bottomStripLabel.TabIndex = 17;
			this.bottomStripLabel.TextAlign = ContentAlignment.MiddleCenter;
			this.saveButton.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.saveButton.Location = new System.Drawing.Point(395, 296);
			this.saveButton.Name = "saveButton";
			this.saveButton.Size = new System.Drawing.Size(75, 23);
			this.saveButton.TabIndex = 1;
			this.saveButton.Text = "ثبت";
			this.saveButton.UseVisualStyleBackColor = true;
			this.saveButton.Click += new EventHandler(this.saveButton_Click);
			this.createPaymentCheckBox.AccessibleName = "CreatePsech";
			this.createPaymentCheckBox.AutoSize = true;
			this.createPaymentCheckBox.Enabled = false;
			this.createPaymentCheckBox.Location = new System.Drawing.Point(12, 300);
			this.createPaymentCheckBox.Name = "createPaymentCheckBox";
			this.createPaymentCheckBox.Size = new System.Drawing.Size(162, 17);
			this.createPaymentCheckBox.TabIndex = 10;
			this.createPaymentCheckBox.Text = "ثبت سند پشت چک (ترا)";
			this.createPaymentCheckBox.UseVisualStyleBackColor = true;
			this.createPaymentCheckBox.Visible = false;
			this.AcceptButton = this.okButton;
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			this.CancelButton = this.cancelButton;
			base.ClientSize = new Size(644, 331);
			base.Controls.Add(this.bottomStripLabel);
			base.Controls.Add(this.checkGroupBox);
			base.Controls.Add(this.saveButton);
			base.Controls.Add(this.okButton);
			base.Controls.Add(this.cancelButton);
			base.Controls.Add(this.createPaymentCheckBox);
			base.FormBorderStyle = FormBorderStyle.FixedSingle;
			base.Icon = (Icon)resources.GetObject("$this.Icon");
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "BuyCheckAddForm";
			this.Text = "افزودن اسناد پرداخت - چک خرج";
			base.Load += new EventHandler(this.BuyCheckAddForm_Load);
			this.checkGroupBox.ResumeLayout(false);
			this.checkGroupBox.PerformLayout();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
