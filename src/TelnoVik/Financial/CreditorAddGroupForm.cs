/*
 * Shows a dialog that adds one document row with the same date, amount and description for every
 * checked name in a filtered list, then optionally sends SMS for the new rows. Load reads all
 * groups into the combo and all names into _DisplayMember1. Picking a group copies the matching
 * names into _DisplayMember2 and hands their texts to the checked list, so list indexes and
 * _DisplayMember2 indexes line up. The OK handler validates, backs up, inserts one row per checked
 * name with consecutive Tag values and collects those tags in strInSql. FillerSendSMS then reads
 * the rows back by those tags to build the messages.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using Core.Shared;
using ValdaLor.Code;
using ValdaLor.Classes;
using ValdaLor.Controls;
using ValdaLor.Forms;
using Launcher2;
using PersianDateUtils;

namespace TelnoVik.Financial
{
    public partial class CreditorAddGroupForm : LocalForm
    {
        private System.ComponentModel.IContainer components = null;
        private GroupBox groupBox1;
        private ValidatorExtender validator1;
        private Button btnOk;
        private Button btnCancel;
        private Label label1;
        private Label label2;
        private TextBox txtDescription;
        private Label label3;
        private NumericTextBox txtValue;
        private CurrencyLabel currencyLabel1;
        private ValdaLor.EasyDateTime txtCreatedDate;
        private GroupBox groupBox2;
        private ComboBox cboFillerGroup;
        private Label label4;
        private EasyListCheckedBox lstFiller;
        private Label label5;
        private Label lbValue;
        private Label label6;

        /// <summary>
        /// Defaults to Creditor unless the protected constructor sets it; it selects the SMS
        /// section and which query shape FillerSendSMS uses.
        /// </summary>
        private ValdaLor.Code.DocTypes _DocType = ValdaLor.Code.DocTypes.Creditor;
        /// <summary>
        /// One selectable entry, used both for groups (only Id and Text set) and for names (GroupId
        /// also set); ToString returns Text so the combo box shows it.
        /// </summary>
        private struct CreditorItem
        {
            public int Id;
            public string Text;
            public int GroupId;
            public override string ToString()
            {
                return Text;
            }
        }
        /// <summary>
        /// Every name read at load time, kept so that switching groups can refilter without
        /// querying the database again.
        /// </summary>
        List<CreditorItem> _DisplayMember1 = new List<CreditorItem>();
        /// <summary>
        /// The subset of _DisplayMember1 currently shown in lstFiller, in the same order, so
        /// checked-item index i maps to _DisplayMember2[i].
        /// </summary>
        List<CreditorItem> _DisplayMember2 = new List<CreditorItem>();
        private string _ColumnPrefix = "s384çw4y7”0JU\\H²Rbr¦¯";
        /// <summary>
        /// Rebuilt on each send; it is cleared first, so only the rows from the latest OK are
        /// messaged.
        /// </summary>
        List<SMSMessage> _SMSMessage = new List<SMSMessage>();
        /// <summary>
        /// Filled by btnOk_Click with one Tag condition per inserted row joined by OR, and consumed
        /// by FillerSendSMS.
        /// </summary>
        string strInSql = "";
        public CreditorAddGroupForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The group form of another document kind (ReceiveAddGroupForm and its siblings).
        /// </summary>
        protected CreditorAddGroupForm(ValdaLor.Code.DocTypes docType) : this()
        {
            _DocType = docType;
        }

        private void CreditorAddGroupForm_Load(object sender, EventArgs e)
        {
            txtCreatedDate.Value = DateTime.Today;
            // A setting of 1 switches the date box out of Persian format; any other value keeps
            // the designer's Persian format.
            if (Utils.DisplayData.EnterDateLanguage == 1)
            {
                txtCreatedDate.UsePersianFormat = false;
            }

            // Index 0 is a synthetic entry with Id 0; cboFillerGroup_SelectedIndexChanged treats
            // index 0 as no filter.
            CreditorItem _DisplayMember = new CreditorItem();
            _DisplayMember.Id = 0;
            _DisplayMember.Text = "همه";
            cboFillerGroup.Items.Add(_DisplayMember);

            Utils.OpenConnection();
            #region Groups
            OleDbDataReader dr = new OleDbCommand("SELECT * FROM [G" + WC_ + "]", DatabaseHelper.MainConnection).ExecuteReader();
            while (dr.Read())
            {
                _DisplayMember = new CreditorItem();
                _DisplayMember.Id = (int)dr["Code"];
                _DisplayMember.Text = dr["Name"].ToString();
                cboFillerGroup.Items.Add(_DisplayMember);
            }
            dr.Close();
            #endregion
            #region Fillers
            dr = new OleDbCommand("SELECT * FROM [P" + WC_ + "] ORDER BY [Name]", DatabaseHelper.MainConnection).ExecuteReader();
            while (dr.Read())
            {
                _DisplayMember = new CreditorItem();
                _DisplayMember.Id = (int)dr["Code"];
                _DisplayMember.Text = dr["Name"].ToString();
                // With ShowMobile set to 2 and a non-empty mobile, the shown text becomes name, "
                // - ", mobile; rows without a mobile show only the name.
                if (Utils.DisplayData.ShowMobile == 2 && dr["Mobile"].ToString() != "")
                    _DisplayMember.Text = _DisplayMember.Text + " - " + dr["Mobile"].ToString();
                _DisplayMember.GroupId = (int)dr["Group"];
                _DisplayMember1.Add(_DisplayMember);
            }
            dr.Close();
            #endregion

            DatabaseHelper.MainConnection.Close();

            // Selecting index 0 raises SelectedIndexChanged, which fills the list with every
            // loaded name, so the list is populated on open.
            cboFillerGroup.SelectedIndex = 0;            
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // The search text is cleared before the checked items are read, because the indexes
            // below are matched one-to-one against _DisplayMember2.
            lstFiller.TxtSearch.Text = "";
            if (!validator1.Validate())
                return;

            if (lstFiller.CheckedList.CheckedItems.Count == 0)
            {
                MessageBoxFa.Show("لطفا حداقل یک مورد را انتخاب کنید", "پیغام", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }

            // A future date is only a warning: answering No aborts, while any other answer
            // continues with the future date.
            if (txtCreatedDate.Value > DateTime.Today)
            {
                if (MessageBoxFa.Show("تاریخ سند نمی تواند بزرگتر از تاریخ سیستم باشد.\r\nآیا مایل به ادامه می باشید؟", "پیغام", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Question) == MBFDialogResult.No)
                    return;
            }

            // The backup is taken before any row is written.
            DatabaseHelper.CreateBackup(DatabaseHelper.BackupKind.Creditor, true);
            Utils.OpenConnection();
            // If the max-Tag query throws, TagID stays 0 and the new tags start at 1.
            int TagID = 0;
            try
            {
                TagID = (int)DatabaseHelper.ExecuteMainScalar("SELECT dbo_Utils.nMax([Tag]) FROM [H" + WC_ + "]");
            }
            catch { ;}
            strInSql = "";
            // Each checked row gets the next tag: with a current max of 40 and three checked
            // names, the rows get Tags 41, 42 and 43.
            for (int i = 0; i < lstFiller.CheckedList.Items.Count; i++)
            {
                if (lstFiller.CheckedList.GetItemCheckState(i) == CheckState.Checked)
                {
                    TagID++;
                    OleDbCommand myCmd = new OleDbCommand("INSERT INTO [H" + WC_ + "] ([Code],[Tag],[CreatedDate],[Value],[Description],[OperatorID]) VALUES (@FillerCode,@TagID,@CreatedDate,@Value,@Description,@OperatorID)", DatabaseHelper.MainConnection);
                    myCmd.Parameters.AddWithValue("@FillerCode", _DisplayMember2[i].Id);
                    myCmd.Parameters.AddWithValue("@TagID", TagID);
                    myCmd.Parameters.AddWithValue("@CreatedDate", txtCreatedDate.Value);
                    // Parse cannot fail here because validator1_ValidatePro has already required
                    // TryParse to succeed on this text.
                    myCmd.Parameters.AddWithValue("@Value", double.Parse(txtValue.Text));
                    myCmd.Parameters.AddWithValue("@Description", txtDescription.Text);
                    myCmd.Parameters.AddWithValue("@OperatorID", User.CurrentUser.ID);
                    myCmd.ExecuteNonQuery();

                    // Example with tags 41 and 42: after the loop the string reads prefix[Tag]=41
                    // OR prefix[Tag]=42 OR , with a trailing OR that FillerSendSMS trims.
                    strInSql += _ColumnPrefix + "[Tag]=" + TagID.ToString() + " OR ";
                }
            }
            DatabaseHelper.MainConnection.Close();

            // The dialog result is set and the form closed before sending, so the SMS dialog opens
            // after the insert is finished and the connection is closed.
            DialogResult = DialogResult.OK;
            Close();
            FillerSendSMS();
        }

        private void FillerSendSMS()
        {
            if (!SMS.Enable)
                return;

            // The SMS template is the configured section whose ID matches the section mapped from
            // _DocType.
            SMSSection _SMSSection = Array.Find(SoftwareSetup.SmsSections, delegate(SMSSection f) { return f.ID == (int)DatabaseHelper.ToSmsSection(_DocType); });
            _SMSMessage.Clear();

            // Removing the last three characters drops the trailing "OR " and leaves a harmless
            // space, so the WHERE clause ends on the last Tag condition.
            strInSql = strInSql.Substring(0, strInSql.Length - 3);
            Utils.OpenConnection();
            string SQLCommand = "SELECT F." + Filler.Support + ",F." + Filler.Mobile + "," + _ColumnPrefix + "[Value]," + _ColumnPrefix + "[CreatedDate]," +
                _ColumnPrefix + "[Description]," + _ColumnPrefix + "[Tag]," + _ColumnPrefix + "[No]," + _ColumnPrefix + "[GroupTotal],F." + Filler.Phone +
                " FROM [P" + WC_ + "] F INNER JOIN [H" + WC_ + "] H ON F.[Code] = H.[Code] WHERE " + strInSql;
            // For Creditor and Debtor, the query instead joins the DL and A tables, takes
            // GroupTotal from A2.[Value], and uses DISTINCT to collapse duplicates produced by the
            // joins.
            if (_DocType == ValdaLor.Code.DocTypes.Creditor || _DocType == ValdaLor.Code.DocTypes.Debtor)
            {
                SQLCommand = "SELECT DISTINCT F." + Filler.Support + ",F." + Filler.Mobile + "," + _ColumnPrefix + "[Value]," + _ColumnPrefix + "[CreatedDate]," +
                    _ColumnPrefix + "[Description]," + _ColumnPrefix + "[Tag]," + _ColumnPrefix + "[No],F." +
                    Filler.Phone + ",DL.[AccountsGroupID],A2.[Value] As [GroupTotal],A2.[Description] As [ReceiptDescription] " +
                    "FROM ([P" + WC_ + "] F INNER JOIN [H" + WC_ + "] H ON F.[Code] = H.[Code]) INNER JOIN ([DL" + WC_ + "] DL LEFT JOIN [A" + WC_ + "] A2 ON DL.[AccountsGroupID] = A2.[Tag]) ON (H.[Tag] = DL.[DocTag] " +
                    "AND H.[Tag] = A2.[ReceiptTag]) WHERE " + strInSql;
            }
            OleDbDataReader dr = new OleDbCommand(SQLCommand, DatabaseHelper.MainConnection).ExecuteReader();
            while (dr.Read())
            {
                // A row with an empty Support value still gets a message entry, but with empty
                // text; only rows with Support get the filled-in template.
                if (dr["Support"].ToString() == "")
                {
                    _SMSMessage.Add(new SMSMessage(dr["Mobile"].ToString().Trim(), dr["Phone"].ToString(), ""));
                }
                else
                {
                    string _Text = _SMSSection.Text;
                    _Text = _Text.Replace("[نام پشتیبان]", dr["Support"].ToString());
                    _Text = _Text.Replace("[سريال برگه]", dr["Tag"].ToString());
                    _Text = _Text.Replace("[شماره برگه]", dr["No"].ToString());
                    _Text = _Text.Replace("[تاریخ برگه]", PersianDateHelper.LocalizeDate((DateTime)dr[_ColumnPrefix + "CreatedDate"]));
                    _Text = _Text.Replace("[مبلغ برگه]", Utils.ToNumberString(double.Parse(dr[_ColumnPrefix + "Value"].ToString()), true));
                    _Text = _Text.Replace("[توضیحات برگه]", dr[_ColumnPrefix + "Description"].ToString());

                    // The group-total placeholder is replaced only for document types other than
                    // Creditor and Debtor.
                    if (_DocType != ValdaLor.Code.DocTypes.Creditor && _DocType != ValdaLor.Code.DocTypes.Debtor)
                        _Text = _Text.Replace("[مبلغ گروه برگه]", dr["GroupTotal"].ToString());

                    _SMSMessage.Add(new SMSMessage(dr["Mobile"].ToString().Trim(), dr["Phone"].ToString(), PersianDateHelper.LocalizeNumber(_Text)));
                }
            }
            dr.Close();
            DatabaseHelper.MainConnection.Close();
            // All collected messages are passed to the sending dialog in one modal call.
            new SMSSendingForm(_SMSMessage).ShowDialog();
        }

        /// <summary>
        /// Custom checks for the two required controls; PerformDefault is turned off so these rules
        /// replace the default required check.
        /// </summary>
        private void validator1_ValidatePro(object sender, ValidateProEventArgs e)
        {
            if (e.Control.Name == "txtCreatedDate")
            {
                e.PerformDefault = false;
                if (!txtCreatedDate.Value.HasValue)
                {
                    e.ErrorString = "لطفا تاریخ سند را وارد نمائید";
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "txtValue")
            {
                e.PerformDefault = false;
                if (txtValue.Text == "")
                {
                    e.ErrorString = "لطفا مبلغ مورد نظر را وارد نمائید";
                    e.ValidateOK = false;
                    return;
                }
                Double outDouble;
                // This is the same parse that btnOk_Click later repeats with double.Parse.
                if (!Double.TryParse(txtValue.Text, out outDouble))
                {
                    e.ErrorString = "لطفا عدد وارد نمائید";
                    e.ValidateOK = false;
                    return;
                }
            }
        }

        /// <summary>
        /// Rebuilds _DisplayMember2 from _DisplayMember1 on every group change, so any previous
        /// checks are lost with the old list.
        /// </summary>
        private void cboFillerGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            _DisplayMember2.Clear();
            lstFiller.TxtSearch.Text = "";
            int _GroupID = 0;
            
            // At index 0 _GroupID stays 0, so every name is kept; otherwise only names whose
            // GroupId equals the chosen group's Id are kept.
            if (cboFillerGroup.SelectedIndex > 0)
            {
                try
                {
                    _GroupID = ((CreditorItem)cboFillerGroup.SelectedItem).Id;
                }
                catch
                { ;}
            }
            foreach (CreditorItem f in _DisplayMember1)
            {
                if (_GroupID == 0)
                {
                    _DisplayMember2.Add(f);
                    continue;
                }                
                if (_GroupID == f.GroupId)
                {
                    _DisplayMember2.Add(f);
                    continue;
                }
            }
            // Only the texts go to the list; the ids stay in _DisplayMember2 at the same
            // positions.
            lstFiller.SetData(Array.ConvertAll(_DisplayMember2.ToArray(), delegate(CreditorItem p) { return p.Text; }));
        }

        /// <summary>
        /// Shows the amount in words below the box; an empty box clears the label.
        /// </summary>
        private void txtValue_TextChanged(object sender, EventArgs e)
        {
            lbValue.Text = "";
            if (txtValue.Text == "")
                return;
            double _value = txtValue.GetValue();
            // Rial amounts are shown in toman by dividing by ten, so 125000 shows as 12500 toman;
            // other currencies are shown unchanged with their own name.
            if (CurrencyLabel.Currency == "ریال")
            {
                _value = _value / 10;
                lbValue.Text = PersianDateHelper.FormatMoney(_value) + " تومان";
            }
            else
            {
                lbValue.Text = PersianDateHelper.FormatMoney(_value) + " " + CurrencyLabel.Currency;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls; txtCreatedDate and txtValue are registered as required on
        /// validator1, which routes them to validator1_ValidatePro. btnOk is the accept button and
        /// btnCancel the cancel button.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CreditorAddGroupForm));
            this.btnOk = new Button();
            this.btnCancel = new Button();
            this.groupBox1 = new GroupBox();
            this.txtCreatedDate = new ValdaLor.EasyDateTime();
            this.currencyLabel1 = new CurrencyLabel();
            this.txtValue = new NumericTextBox();
            this.txtDescription = new TextBox();
            this.label3 = new Label();
            this.label2 = new Label();
            this.label1 = new Label();
            this.validator1 = new ValidatorExtender(this.components);
            this.groupBox2 = new GroupBox();
            this.lstFiller = new EasyListCheckedBox();
            this.cboFillerGroup = new ComboBox();
            this.label4 = new Label();
            this.label5 = new Label();
            this.lbValue = new Label();
            this.label6 = new Label();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOk
            // 
            this.btnOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnOk.Location = new Point(606, 355);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(75, 23);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(687, 355);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
            this.groupBox1.Controls.Add(this.lbValue);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.txtCreatedDate);
            this.groupBox1.Controls.Add(this.currencyLabel1);
            this.groupBox1.Controls.Add(this.txtValue);
            this.groupBox1.Controls.Add(this.txtDescription);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new Point(392, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(370, 337);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "";
            // 
            // txtCreatedDate
            // 
            this.txtCreatedDate.AccessibleName = "";
            this.txtCreatedDate.CalendarRightToLeft = RightToLeft.Yes;
            this.txtCreatedDate.CalendarTitleBackColor = SystemColors.GradientInactiveCaption;
            this.txtCreatedDate.Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtCreatedDate.Location = new Point(120, 26);
            this.txtCreatedDate.Name = "txtCreatedDate";
            this.validator1.SetRequired(this.txtCreatedDate, true);
            this.txtCreatedDate.RightToLeft = RightToLeft.No;
            this.txtCreatedDate.Size = new Size(164, 22);
            this.txtCreatedDate.TabIndex = 2;
            this.txtCreatedDate.UsePersianFormat = true;
            // 
            // currencyLabel1
            // 
            this.currencyLabel1.Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.currencyLabel1.Location = new Point(58, 60);
            this.currencyLabel1.Name = "currencyLabel1";
            this.currencyLabel1.Size = new Size(55, 13);
            this.currencyLabel1.TabIndex = 62;
            this.currencyLabel1.Text = "";
            // 
            // txtValue
            // 
            this.txtValue.AcceptNegative = false;
            this.txtValue.AccessibleName = "";
            this.txtValue.Format = "";
            this.txtValue.HasDecimal = true;
            this.txtValue.Location = new Point(120, 57);
            this.txtValue.MaxLength = 17;
            this.txtValue.Name = "txtValue";
            this.validator1.SetRequired(this.txtValue, true);
            this.txtValue.RightToLeft = RightToLeft.No;
            this.txtValue.Size = new Size(164, 21);
            this.txtValue.TabIndex = 3;
            this.txtValue.TextChanged += new EventHandler(this.txtValue_TextChanged);
            // 
            // txtDescription
            // 
            this.txtDescription.AcceptsReturn = true;
            this.txtDescription.AccessibleName = "";
            this.txtDescription.Location = new Point(14, 84);
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new Size(270, 187);
            this.txtDescription.TabIndex = 6;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(290, 87);
            this.label3.Name = "label3";
            this.label3.Size = new Size(51, 13);
            this.label3.TabIndex = 10;
            this.label3.Text = "";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(290, 30);
            this.label2.Name = "label2";
            this.label2.Size = new Size(32, 13);
            this.label2.TabIndex = 9;
            this.label2.Text = "";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(290, 60);
            this.label1.Name = "label1";
            this.label1.Size = new Size(31, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "";
            // 
            // validator1
            // 
            this.validator1.ValidatePro += new EventHandler<ValidateProEventArgs>(this.validator1_ValidatePro);
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
            this.groupBox2.Controls.Add(this.lstFiller);
            this.groupBox2.Controls.Add(this.cboFillerGroup);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Location = new Point(12, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(370, 337);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "";
            // 
            // lstFiller
            // 
            this.lstFiller.Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lstFiller.Location = new Point(6, 56);
            this.lstFiller.Name = "lstFiller";
            this.lstFiller.RightToLeft = RightToLeft.Yes;
            this.lstFiller.Size = new Size(358, 270);
            this.lstFiller.TabIndex = 30;
            // 
            // cboFillerGroup
            // 
            this.cboFillerGroup.AccessibleName = "";
            this.cboFillerGroup.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboFillerGroup.FormattingEnabled = true;
            this.cboFillerGroup.Location = new Point(123, 28);
            this.cboFillerGroup.Name = "cboFillerGroup";
            this.cboFillerGroup.Size = new Size(164, 21);
            this.cboFillerGroup.TabIndex = 0;
            this.cboFillerGroup.SelectedIndexChanged += new EventHandler(this.cboFillerGroup_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(293, 31);
            this.label4.Name = "label4";
            this.label4.Size = new Size(71, 13);
            this.label4.TabIndex = 28;
            this.label4.Text = "";
            // 
            // label5
            // 
            this.label5.BackColor = Color.FromArgb(128, 255, 128);
            this.label5.Dock = DockStyle.Bottom;
            this.label5.Location = new Point(0, 385);
            this.label5.Name = "label5";
            this.label5.Size = new Size(774, 5);
            this.label5.TabIndex = 16;
            this.label5.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lbValue
            // 
            this.lbValue.Location = new Point(14, 276);
            this.lbValue.Name = "lbValue";
            this.lbValue.Size = new Size(271, 50);
            this.lbValue.TabIndex = 78;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new Point(290, 276);
            this.label6.Name = "label6";
            this.label6.Size = new Size(73, 13);
            this.label6.TabIndex = 77;
            this.label6.Text = "";
            // 
            // CreditorAddGroupForm
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(774, 390);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CreditorAddGroupForm";
            this.Text = "";
            this.Load += new EventHandler(this.CreditorAddGroupForm_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
