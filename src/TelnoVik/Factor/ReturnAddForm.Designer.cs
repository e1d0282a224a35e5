using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Billing.Sales;
using Core.Shared;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;
using Launcher2;

namespace TelnoVik.Factor
{
    public partial class ReturnAddForm
    {
        public ReturnAddForm(int id, string mode)
        {
            InitializeComponent();
            this.ReturnNumber = id;
            this.lookupMode = mode;
        }

        // The return being edited (0 for a new one) and the mode the list opened the form in.
        private int ReturnNumber;
        private string lookupMode = "";
        // Rows behind the combo boxes, in the same order as their items, and the stored lines.
        private List<ReturnEntry> TaxRates = new List<ReturnEntry>();
        private List<ReturnEntry> Accounts = new List<ReturnEntry>();
        private List<ReturnEntry> bankItems = new List<ReturnEntry>();
        private List<ReturnEntry> returnItems = new List<ReturnEntry>();
        private List<Finance> financeList = new List<Finance>();
        private int FinanceTagCounter;
        private List<ValdaLor.Classes.Pos> PosTerminals = new List<ValdaLor.Classes.Pos>();
        // Header values read back from an existing return.
        private int returnNumber;
        private double financePrice;
        private DateTime financeDate;
        private int returnPatternType;
        private int secondaryBankId;
        // Sum of the line totals, and that sum less the discount plus the addition.
        private double maxValue;
        private double netAmount;

        // Lists the payments in FinanceListView, numbered from 1. Each item carries the payment's FinanceTag as its
        // Tag, by which the remove handler finds the payment again.
        private void AddFinanceToView()
        {
            this.FinanceListView.Items.Clear();
            foreach (Finance finance in this.financeList)
            {
                ListViewItem item = new ListViewItem(new string[] { (this.FinanceListView.Items.Count + 1).ToString(), Finance.GetFinanceType(finance.FinanceType), PersianDateUtils.PersianDateHelper.LocalizeDate(finance.FinanceDate), ValdaLor.Code.Utils.ToNumberStringList(finance.FinancePrice, true), finance.BankName, finance.FinanceDesc });
                item.Tag = finance.FinanceTag;
                this.FinanceListView.Items.Add(item);
            }
        }

        // Loads the payments stored for this return ("DocEdit" is the purchase return in Finance).
        private void LoadFinances()
        {
            this.financeList = Finance.FinanceFill("DocEdit", this.ReturnNumber);
        }

        // Shows the loaded payments: each gets the next FinanceTag, by which RemoveSelectedFinances finds it.
        private void ShowLoadedFinances()
        {
            foreach (Finance finance in this.financeList)
            {
                finance.FinanceTag = ++this.FinanceTagCounter;
            }
            this.AddFinanceToView();
        }

        // Replaces the stored payments of the return with financeList, under the chosen account.
        private void SaveFinances()
        {
            Finance.FinanceDelete("DocEdit", this.ReturnNumber);
            Finance.FinanceAdd("DocEdit", this.ReturnNumber, this.financeList, this.Accounts[this.AccountComboBox.SelectedIndex].ID, this.Accounts[this.AccountComboBox.SelectedIndex].TurnID);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.patternTitleBox = new System.Windows.Forms.TextBox();
            this.ReturnDate = new ValdaLor.EasyDateTime();
            this.AccountComboBox = new ValdaLor.Controls.EasyCompletionComboBox();
            this.patternCombo = new System.Windows.Forms.ComboBox();
            this.bankCombo = new System.Windows.Forms.ComboBox();
            this.Xol6BuylDin = new System.Windows.Forms.TextBox();
            this.txRemarks = new System.Windows.Forms.TextBox();
            this.TaxRateComboBox = new ValdaLor.Controls.EasyCompletionComboBox();
            this.noteCombo = new ValdaLor.Controls.EasyCompletionComboBox();
            this.PriceBox = new ValdaLor.Controls.NumericTextBox();
            this.QuantityBox = new ValdaLor.Controls.NumericTextBox();
            this.GrossTotalBox = new ValdaLor.Controls.NumericTextBox();
            this.TaxPercentBox = new ValdaLor.Controls.NumericTextBox();
            this.TaxAmountBox = new ValdaLor.Controls.NumericTextBox();
            this.txDiscountPct = new ValdaLor.Controls.NumericTextBox();
            this.DiscountAmountBox = new ValdaLor.Controls.NumericTextBox();
            this.NetTotalBox = new ValdaLor.Controls.NumericTextBox();
            this.itemsListView = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.sumBox = new ValdaLor.Controls.NumericTextBox();
            this.amountTextBox = new ValdaLor.Controls.NumericTextBox();
            this.additionBox = new ValdaLor.Controls.NumericTextBox();
            this.PosAmountBox = new ValdaLor.Controls.NumericTextBox();
            this.LookupButton = new System.Windows.Forms.Button();
            this.statusLabel = new System.Windows.Forms.Label();
            this.FinanceListView = new System.Windows.Forms.ListView();
            this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader13 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader14 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader15 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader16 = new System.Windows.Forms.ColumnHeader();
            this.addFinanceButton = new System.Windows.Forms.Button();
            this.RemoveButton = new System.Windows.Forms.Button();
            this.saveButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.formValidator = new ValdaLor.Controls.ValidatorExtender(this.components);
            this.PosToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // patternTitleBox
            // 
            this.patternTitleBox.Location = new System.Drawing.Point(622, 12);
            this.patternTitleBox.Name = "patternTitleBox";
            this.formValidator.SetRequired(this.patternTitleBox, true);
            this.patternTitleBox.Size = new System.Drawing.Size(150, 21);
            this.patternTitleBox.TabIndex = 0;
            // 
            // ReturnDate
            // 
            this.ReturnDate.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ReturnDate.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.ReturnDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ReturnDate.UsePersianFormat = true;
            this.ReturnDate.Location = new System.Drawing.Point(514, 12);
            this.ReturnDate.Name = "ReturnDate";
            this.formValidator.SetRequired(this.ReturnDate, true);
            this.ReturnDate.Size = new System.Drawing.Size(100, 22);
            this.ReturnDate.TabIndex = 1;
            // 
            // AccountComboBox
            // 
            this.AccountComboBox.FormattingEnabled = true;
            this.AccountComboBox.HighlightMatches = false;
            this.AccountComboBox.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.AccountComboBox.Location = new System.Drawing.Point(256, 12);
            this.AccountComboBox.Name = "AccountComboBox";
            this.formValidator.SetRequired(this.AccountComboBox, true);
            this.AccountComboBox.Size = new System.Drawing.Size(250, 21);
            this.AccountComboBox.TabIndex = 2;
            // 
            // patternCombo
            // 
            this.patternCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.patternCombo.FormattingEnabled = true;
            this.patternCombo.Items.AddRange(new object[] {"", "", "", ""});
            this.patternCombo.Location = new System.Drawing.Point(98, 12);
            this.patternCombo.Name = "patternCombo";
            this.patternCombo.Size = new System.Drawing.Size(150, 21);
            this.patternCombo.TabIndex = 3;
            // 
            // bankCombo
            // 
            this.bankCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.bankCombo.FormattingEnabled = true;
            this.bankCombo.Location = new System.Drawing.Point(622, 40);
            this.bankCombo.Name = "bankCombo";
            this.bankCombo.Size = new System.Drawing.Size(150, 21);
            this.bankCombo.TabIndex = 4;
            // 
            // Xol6BuylDin
            // 
            this.Xol6BuylDin.Location = new System.Drawing.Point(314, 40);
            this.Xol6BuylDin.Name = "Xol6BuylDin";
            this.Xol6BuylDin.Size = new System.Drawing.Size(300, 21);
            this.Xol6BuylDin.TabIndex = 5;
            // 
            // txRemarks
            // 
            this.txRemarks.Location = new System.Drawing.Point(472, 67);
            this.txRemarks.Name = "txRemarks";
            this.txRemarks.Size = new System.Drawing.Size(300, 21);
            this.txRemarks.TabIndex = 6;
            // 
            // TaxRateComboBox
            // 
            this.TaxRateComboBox.FormattingEnabled = true;
            this.TaxRateComboBox.HighlightMatches = false;
            this.TaxRateComboBox.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.TaxRateComboBox.Location = new System.Drawing.Point(522, 94);
            this.TaxRateComboBox.Name = "TaxRateComboBox";
            this.TaxRateComboBox.Size = new System.Drawing.Size(250, 21);
            this.TaxRateComboBox.TabIndex = 7;
            // 
            // noteCombo
            // 
            this.noteCombo.FormattingEnabled = true;
            this.noteCombo.HighlightMatches = false;
            this.noteCombo.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.noteCombo.Location = new System.Drawing.Point(314, 94);
            this.noteCombo.Name = "noteCombo";
            this.noteCombo.Size = new System.Drawing.Size(200, 21);
            this.noteCombo.TabIndex = 8;
            // 
            // PriceBox
            // 
            this.PriceBox.AcceptNegative = false;
            this.PriceBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.PriceBox.Location = new System.Drawing.Point(206, 94);
            this.PriceBox.Name = "PriceBox";
            this.PriceBox.Size = new System.Drawing.Size(100, 21);
            this.PriceBox.TabIndex = 9;
            this.PriceBox.Text = "0";
            this.PriceBox.Leave += new System.EventHandler(this.RecalculateAmounts);
            // 
            // QuantityBox
            // 
            this.QuantityBox.AcceptNegative = false;
            this.QuantityBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.QuantityBox.Location = new System.Drawing.Point(98, 94);
            this.QuantityBox.Name = "QuantityBox";
            this.QuantityBox.Size = new System.Drawing.Size(100, 21);
            this.QuantityBox.TabIndex = 10;
            this.QuantityBox.Text = "0";
            this.QuantityBox.TextChanged += new System.EventHandler(this.UpdateGrossTotal);
            // 
            // GrossTotalBox
            // 
            this.GrossTotalBox.AcceptNegative = false;
            this.GrossTotalBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.GrossTotalBox.Location = new System.Drawing.Point(672, 121);
            this.GrossTotalBox.Name = "GrossTotalBox";
            this.GrossTotalBox.Size = new System.Drawing.Size(100, 21);
            this.GrossTotalBox.TabIndex = 11;
            this.GrossTotalBox.ReadOnly = true;
            this.GrossTotalBox.Text = "0";
            this.GrossTotalBox.TextChanged += new System.EventHandler(this.UpdateNetTotal);
            // 
            // TaxPercentBox
            // 
            this.TaxPercentBox.AcceptNegative = false;
            this.TaxPercentBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.TaxPercentBox.Location = new System.Drawing.Point(564, 121);
            this.TaxPercentBox.Name = "TaxPercentBox";
            this.TaxPercentBox.Size = new System.Drawing.Size(100, 21);
            this.TaxPercentBox.TabIndex = 12;
            this.TaxPercentBox.Text = "0";
            this.TaxPercentBox.Leave += new System.EventHandler(this.UpdateTaxAmount);
            // 
            // TaxAmountBox
            // 
            this.TaxAmountBox.AcceptNegative = false;
            this.TaxAmountBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.TaxAmountBox.Location = new System.Drawing.Point(456, 121);
            this.TaxAmountBox.Name = "TaxAmountBox";
            this.TaxAmountBox.Size = new System.Drawing.Size(100, 21);
            this.TaxAmountBox.TabIndex = 13;
            this.TaxAmountBox.Text = "0";
            this.TaxAmountBox.TextChanged += new System.EventHandler(this.UpdateNetTotal);
            // 
            // txDiscountPct
            // 
            this.txDiscountPct.AcceptNegative = false;
            this.txDiscountPct.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txDiscountPct.Location = new System.Drawing.Point(348, 121);
            this.txDiscountPct.Name = "txDiscountPct";
            this.txDiscountPct.Size = new System.Drawing.Size(100, 21);
            this.txDiscountPct.TabIndex = 14;
            this.txDiscountPct.Text = "0";
            this.txDiscountPct.Leave += new System.EventHandler(this.UpdateDiscountAmount);
            // 
            // DiscountAmountBox
            // 
            this.DiscountAmountBox.AcceptNegative = false;
            this.DiscountAmountBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.DiscountAmountBox.Location = new System.Drawing.Point(240, 121);
            this.DiscountAmountBox.Name = "DiscountAmountBox";
            this.DiscountAmountBox.Size = new System.Drawing.Size(100, 21);
            this.DiscountAmountBox.TabIndex = 15;
            this.DiscountAmountBox.Text = "0";
            this.DiscountAmountBox.TextChanged += new System.EventHandler(this.UpdateNetTotal);
            // 
            // NetTotalBox
            // 
            this.NetTotalBox.AcceptNegative = false;
            this.NetTotalBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.NetTotalBox.Location = new System.Drawing.Point(132, 121);
            this.NetTotalBox.Name = "NetTotalBox";
            this.NetTotalBox.Size = new System.Drawing.Size(100, 21);
            this.NetTotalBox.TabIndex = 16;
            this.NetTotalBox.ReadOnly = true;
            this.NetTotalBox.Text = "0";
            // 
            // itemsListView
            // 
            this.itemsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {this.columnHeader1, this.columnHeader2, this.columnHeader3, this.columnHeader4, this.columnHeader5, this.columnHeader6, this.columnHeader7, this.columnHeader8, this.columnHeader9, this.columnHeader10});
            this.itemsListView.FullRowSelect = true;
            this.itemsListView.GridLines = true;
            this.itemsListView.HideSelection = false;
            this.itemsListView.RightToLeftLayout = true;
            this.itemsListView.UseCompatibleStateImageBehavior = false;
            this.itemsListView.View = System.Windows.Forms.View.Details;
            this.itemsListView.Location = new System.Drawing.Point(12, 148);
            this.itemsListView.Name = "itemsListView";
            this.itemsListView.Size = new System.Drawing.Size(760, 200);
            this.itemsListView.TabIndex = 17;
            // 
            // sumBox
            // 
            this.sumBox.AcceptNegative = false;
            this.sumBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sumBox.Location = new System.Drawing.Point(672, 354);
            this.sumBox.Name = "sumBox";
            this.sumBox.Size = new System.Drawing.Size(100, 21);
            this.sumBox.TabIndex = 18;
            this.sumBox.ReadOnly = true;
            this.sumBox.Text = "0";
            // 
            // amountTextBox
            // 
            this.amountTextBox.AcceptNegative = false;
            this.amountTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.amountTextBox.Location = new System.Drawing.Point(564, 354);
            this.amountTextBox.Name = "amountTextBox";
            this.formValidator.SetRequired(this.amountTextBox, true);
            this.amountTextBox.Size = new System.Drawing.Size(100, 21);
            this.amountTextBox.TabIndex = 19;
            this.amountTextBox.Text = "0";
            // 
            // additionBox
            // 
            this.additionBox.AcceptNegative = false;
            this.additionBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.additionBox.Location = new System.Drawing.Point(456, 354);
            this.additionBox.Name = "additionBox";
            this.formValidator.SetRequired(this.additionBox, true);
            this.additionBox.Size = new System.Drawing.Size(100, 21);
            this.additionBox.TabIndex = 20;
            this.additionBox.Text = "0";
            // 
            // PosAmountBox
            // 
            this.PosAmountBox.AcceptNegative = false;
            this.PosAmountBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.PosAmountBox.Location = new System.Drawing.Point(348, 354);
            this.PosAmountBox.Name = "PosAmountBox";
            this.PosAmountBox.Size = new System.Drawing.Size(100, 21);
            this.PosAmountBox.TabIndex = 21;
            this.PosAmountBox.ReadOnly = true;
            this.PosAmountBox.Text = "0";
            // 
            // LookupButton
            // 
            this.LookupButton.Location = new System.Drawing.Point(265, 354);
            this.LookupButton.Name = "LookupButton";
            this.LookupButton.Size = new System.Drawing.Size(75, 23);
            this.LookupButton.TabIndex = 22;
            this.LookupButton.UseVisualStyleBackColor = true;
            this.LookupButton.Click += new System.EventHandler(this.RequestPosAmount);
            // 
            // statusLabel
            // 
            this.statusLabel.AutoSize = true;
            this.statusLabel.Location = new System.Drawing.Point(57, 354);
            this.statusLabel.Name = "statusLabel";
            this.statusLabel.Size = new System.Drawing.Size(200, 13);
            this.statusLabel.TabIndex = 23;
            // 
            // FinanceListView
            // 
            this.FinanceListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {this.columnHeader11, this.columnHeader12, this.columnHeader13, this.columnHeader14, this.columnHeader15, this.columnHeader16});
            this.FinanceListView.FullRowSelect = true;
            this.FinanceListView.GridLines = true;
            this.FinanceListView.HideSelection = false;
            this.FinanceListView.RightToLeftLayout = true;
            this.FinanceListView.UseCompatibleStateImageBehavior = false;
            this.FinanceListView.View = System.Windows.Forms.View.Details;
            this.FinanceListView.Location = new System.Drawing.Point(12, 383);
            this.FinanceListView.Name = "FinanceListView";
            this.FinanceListView.Size = new System.Drawing.Size(760, 100);
            this.FinanceListView.TabIndex = 24;
            this.FinanceListView.ColumnWidthChanged += new System.Windows.Forms.ColumnWidthChangedEventHandler(this.AutoSizeFinanceColumns);
            this.FinanceListView.SelectedIndexChanged += new System.EventHandler(this.UpdateRemoveButtonState);
            // 
            // addFinanceButton
            // 
            this.addFinanceButton.Location = new System.Drawing.Point(697, 489);
            this.addFinanceButton.Name = "addFinanceButton";
            this.addFinanceButton.Size = new System.Drawing.Size(75, 23);
            this.addFinanceButton.TabIndex = 25;
            this.addFinanceButton.UseVisualStyleBackColor = true;
            this.addFinanceButton.Click += new System.EventHandler(this.AddFinance);
            // 
            // RemoveButton
            // 
            this.RemoveButton.Location = new System.Drawing.Point(614, 489);
            this.RemoveButton.Name = "RemoveButton";
            this.RemoveButton.Size = new System.Drawing.Size(75, 23);
            this.RemoveButton.TabIndex = 26;
            this.RemoveButton.UseVisualStyleBackColor = true;
            this.RemoveButton.Enabled = false;
            this.RemoveButton.Click += new System.EventHandler(this.RemoveSelectedFinances);
            // 
            // saveButton
            // 
            this.saveButton.Location = new System.Drawing.Point(697, 518);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(75, 23);
            this.saveButton.TabIndex = 27;
            this.saveButton.UseVisualStyleBackColor = true;
            this.saveButton.Click += new System.EventHandler(this.SaveButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.Location = new System.Drawing.Point(614, 518);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 28;
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // formValidator
            // 
            this.formValidator.ValidatePro += new System.EventHandler<ValdaLor.Controls.ValidateProEventArgs>(this.ValidateControl);
            // 
            // PosToolTip
            // 
            // 
            // ReturnAddForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ClientSize = new System.Drawing.Size(784, 553);
            this.Controls.Add(this.patternTitleBox);
            this.Controls.Add(this.ReturnDate);
            this.Controls.Add(this.AccountComboBox);
            this.Controls.Add(this.patternCombo);
            this.Controls.Add(this.bankCombo);
            this.Controls.Add(this.Xol6BuylDin);
            this.Controls.Add(this.txRemarks);
            this.Controls.Add(this.TaxRateComboBox);
            this.Controls.Add(this.noteCombo);
            this.Controls.Add(this.PriceBox);
            this.Controls.Add(this.QuantityBox);
            this.Controls.Add(this.GrossTotalBox);
            this.Controls.Add(this.TaxPercentBox);
            this.Controls.Add(this.TaxAmountBox);
            this.Controls.Add(this.txDiscountPct);
            this.Controls.Add(this.DiscountAmountBox);
            this.Controls.Add(this.NetTotalBox);
            this.Controls.Add(this.itemsListView);
            this.Controls.Add(this.sumBox);
            this.Controls.Add(this.amountTextBox);
            this.Controls.Add(this.additionBox);
            this.Controls.Add(this.PosAmountBox);
            this.Controls.Add(this.LookupButton);
            this.Controls.Add(this.statusLabel);
            this.Controls.Add(this.FinanceListView);
            this.Controls.Add(this.addFinanceButton);
            this.Controls.Add(this.RemoveButton);
            this.Controls.Add(this.saveButton);
            this.Controls.Add(this.cancelButton);
            this.Name = "ReturnAddForm";
            this.Load += new System.EventHandler(this.OnFormLoad);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ConfirmUnsavedClose);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TextBox patternTitleBox;
        private ValdaLor.EasyDateTime ReturnDate;
        private ValdaLor.Controls.EasyCompletionComboBox AccountComboBox;
        private System.Windows.Forms.ComboBox patternCombo;
        private System.Windows.Forms.ComboBox bankCombo;
        private System.Windows.Forms.TextBox Xol6BuylDin;
        private System.Windows.Forms.TextBox txRemarks;
        private ValdaLor.Controls.EasyCompletionComboBox TaxRateComboBox;
        private ValdaLor.Controls.EasyCompletionComboBox noteCombo;
        private ValdaLor.Controls.NumericTextBox PriceBox;
        private ValdaLor.Controls.NumericTextBox QuantityBox;
        private ValdaLor.Controls.NumericTextBox GrossTotalBox;
        private ValdaLor.Controls.NumericTextBox TaxPercentBox;
        private ValdaLor.Controls.NumericTextBox TaxAmountBox;
        private ValdaLor.Controls.NumericTextBox txDiscountPct;
        private ValdaLor.Controls.NumericTextBox DiscountAmountBox;
        private ValdaLor.Controls.NumericTextBox NetTotalBox;
        private System.Windows.Forms.ListView itemsListView;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private ValdaLor.Controls.NumericTextBox sumBox;
        private ValdaLor.Controls.NumericTextBox amountTextBox;
        private ValdaLor.Controls.NumericTextBox additionBox;
        private ValdaLor.Controls.NumericTextBox PosAmountBox;
        private System.Windows.Forms.Button LookupButton;
        private System.Windows.Forms.Label statusLabel;
        private System.Windows.Forms.ListView FinanceListView;
        private System.Windows.Forms.ColumnHeader columnHeader11;
        private System.Windows.Forms.ColumnHeader columnHeader12;
        private System.Windows.Forms.ColumnHeader columnHeader13;
        private System.Windows.Forms.ColumnHeader columnHeader14;
        private System.Windows.Forms.ColumnHeader columnHeader15;
        private System.Windows.Forms.ColumnHeader columnHeader16;
        private System.Windows.Forms.Button addFinanceButton;
        private System.Windows.Forms.Button RemoveButton;
        private System.Windows.Forms.Button saveButton;
        private System.Windows.Forms.Button cancelButton;
        private ValdaLor.Controls.ValidatorExtender formValidator;
        private System.Windows.Forms.ToolTip PosToolTip;
    }
}
