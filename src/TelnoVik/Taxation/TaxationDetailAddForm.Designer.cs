namespace TelnoVik.Taxation
{
    partial class TaxationDetailAddForm
    {
        private System.ComponentModel.IContainer components = null;

        public TaxationDetailAddForm()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.DetailTabControl = new System.Windows.Forms.TabControl();
            this.generalPage = new System.Windows.Forms.TabPage();
            this.amountsPage = new System.Windows.Forms.TabPage();
            this.otherPage = new System.Windows.Forms.TabPage();
            this.AccountComboBox = new System.Windows.Forms.ComboBox();
            this.TaxNameTextBox = new System.Windows.Forms.TextBox();
            this.ItemComboBox = new System.Windows.Forms.ComboBox();
            this.NameComboBox = new System.Windows.Forms.ComboBox();
            this.MonthComboBox = new System.Windows.Forms.ComboBox();
            this.fillButton = new System.Windows.Forms.Button();
            this.OtherAmountBox = new ValdaLor.Controls.NumericTextBox();
            this.DateBox = new ValdaLor.Controls.NumericTextBox();
            this.BaseAmountBox = new ValdaLor.Controls.NumericTextBox();
            this.TaxRateBox = new ValdaLor.Controls.NumericTextBox();
            this.RentAmountBox = new ValdaLor.Controls.NumericTextBox();
            this.RoyaltyAmountBox = new ValdaLor.Controls.NumericTextBox();
            this.DividendAmountBox = new ValdaLor.Controls.NumericTextBox();
            this.DeductionBox = new ValdaLor.Controls.NumericTextBox();
            this.GrossAmountBox = new ValdaLor.Controls.NumericTextBox();
            this.PenaltyBox = new ValdaLor.Controls.NumericTextBox();
            this.CreditBox = new ValdaLor.Controls.NumericTextBox();
            this.ImportAmountBox = new ValdaLor.Controls.NumericTextBox();
            this.PaymentBox = new ValdaLor.Controls.NumericTextBox();
            this.AdjustmentAmountBox = new ValdaLor.Controls.NumericTextBox();
            this.ExcludedAmountBox = new ValdaLor.Controls.NumericTextBox();
            this.NonDeductibleAmountBox = new ValdaLor.Controls.NumericTextBox();
            this.ArrearsBox = new ValdaLor.Controls.NumericTextBox();
            this.AdjustmentBox = new ValdaLor.Controls.NumericTextBox();
            this.DeductibleAmountBox = new ValdaLor.Controls.NumericTextBox();
            this.CarryoverBox = new ValdaLor.Controls.NumericTextBox();
            this.CapitalAmountBox = new ValdaLor.Controls.NumericTextBox();
            this.TotalAmountBox = new ValdaLor.Controls.NumericTextBox();
            this.ExtraBox = new ValdaLor.Controls.NumericTextBox();
            this.NoteBox = new ValdaLor.Controls.NumericTextBox();
            this.SecondaryTotalBox = new ValdaLor.Controls.NumericTextBox();
            this.otherTotalBox = new ValdaLor.Controls.NumericTextBox();
            this.GrandTotalBox = new ValdaLor.Controls.NumericTextBox();
            this.validator = new ValdaLor.Controls.ValidatorExtender(this.components);
            this.DetailTabControl.SuspendLayout();
            this.generalPage.SuspendLayout();
            this.amountsPage.SuspendLayout();
            this.otherPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // DetailTabControl
            // 
            this.DetailTabControl.Controls.Add(this.generalPage);
            this.DetailTabControl.Controls.Add(this.amountsPage);
            this.DetailTabControl.Controls.Add(this.otherPage);
            this.DetailTabControl.Location = new System.Drawing.Point(12, 12);
            this.DetailTabControl.Name = "DetailTabControl";
            this.DetailTabControl.Size = new System.Drawing.Size(616, 390);
            this.DetailTabControl.TabIndex = 0;
            // 
            // generalPage
            // 
            this.generalPage.Controls.Add(this.AccountComboBox);
            this.generalPage.Controls.Add(this.TaxNameTextBox);
            this.generalPage.Controls.Add(this.ItemComboBox);
            this.generalPage.Controls.Add(this.NameComboBox);
            this.generalPage.Controls.Add(this.MonthComboBox);
            this.generalPage.Controls.Add(this.fillButton);
            this.generalPage.Controls.Add(this.OtherAmountBox);
            this.generalPage.Controls.Add(this.DateBox);
            this.generalPage.Name = "generalPage";
            this.generalPage.TabIndex = 0;
            // 
            // amountsPage
            // 
            this.amountsPage.Controls.Add(this.BaseAmountBox);
            this.amountsPage.Controls.Add(this.TaxRateBox);
            this.amountsPage.Controls.Add(this.RentAmountBox);
            this.amountsPage.Controls.Add(this.RoyaltyAmountBox);
            this.amountsPage.Controls.Add(this.DividendAmountBox);
            this.amountsPage.Controls.Add(this.DeductionBox);
            this.amountsPage.Controls.Add(this.GrossAmountBox);
            this.amountsPage.Controls.Add(this.PenaltyBox);
            this.amountsPage.Controls.Add(this.CreditBox);
            this.amountsPage.Controls.Add(this.ImportAmountBox);
            this.amountsPage.Controls.Add(this.PaymentBox);
            this.amountsPage.Controls.Add(this.AdjustmentAmountBox);
            this.amountsPage.Controls.Add(this.ExcludedAmountBox);
            this.amountsPage.Controls.Add(this.NonDeductibleAmountBox);
            this.amountsPage.Controls.Add(this.ArrearsBox);
            this.amountsPage.Controls.Add(this.AdjustmentBox);
            this.amountsPage.Controls.Add(this.DeductibleAmountBox);
            this.amountsPage.Controls.Add(this.CarryoverBox);
            this.amountsPage.Controls.Add(this.CapitalAmountBox);
            this.amountsPage.Controls.Add(this.TotalAmountBox);
            this.amountsPage.Name = "amountsPage";
            this.amountsPage.TabIndex = 1;
            // 
            // otherPage
            // 
            this.otherPage.Controls.Add(this.ExtraBox);
            this.otherPage.Controls.Add(this.NoteBox);
            this.otherPage.Controls.Add(this.SecondaryTotalBox);
            this.otherPage.Controls.Add(this.otherTotalBox);
            this.otherPage.Name = "otherPage";
            this.otherPage.TabIndex = 2;
            // 
            // AccountComboBox
            // 
            this.AccountComboBox.Location = new System.Drawing.Point(396, 12);
            this.AccountComboBox.Name = "AccountComboBox";
            this.AccountComboBox.Size = new System.Drawing.Size(200, 21);
            this.AccountComboBox.TabIndex = 0;
            this.AccountComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // TaxNameTextBox
            // 
            this.TaxNameTextBox.Location = new System.Drawing.Point(516, 39);
            this.TaxNameTextBox.Name = "TaxNameTextBox";
            this.TaxNameTextBox.Size = new System.Drawing.Size(80, 21);
            this.TaxNameTextBox.TabIndex = 1;
            this.TaxNameTextBox.TextChanged += new System.EventHandler(this.SyncSelectedName);
            // 
            // ItemComboBox
            // 
            this.ItemComboBox.Location = new System.Drawing.Point(396, 66);
            this.ItemComboBox.Name = "ItemComboBox";
            this.ItemComboBox.Size = new System.Drawing.Size(200, 21);
            this.ItemComboBox.TabIndex = 2;
            this.ItemComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ItemComboBox.SelectedIndexChanged += new System.EventHandler(this.ShowSelectedName);
            // 
            // NameComboBox
            // 
            this.NameComboBox.Location = new System.Drawing.Point(396, 93);
            this.NameComboBox.Name = "NameComboBox";
            this.NameComboBox.Size = new System.Drawing.Size(200, 21);
            this.NameComboBox.TabIndex = 3;
            // 
            // MonthComboBox
            // 
            this.MonthComboBox.Location = new System.Drawing.Point(476, 120);
            this.MonthComboBox.Name = "MonthComboBox";
            this.MonthComboBox.Size = new System.Drawing.Size(120, 21);
            this.MonthComboBox.TabIndex = 4;
            this.MonthComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // fillButton
            // 
            this.fillButton.Location = new System.Drawing.Point(486, 147);
            this.fillButton.Name = "fillButton";
            this.fillButton.Size = new System.Drawing.Size(110, 23);
            this.fillButton.TabIndex = 5;
            this.fillButton.UseVisualStyleBackColor = true;
            this.fillButton.Click += new System.EventHandler(this.FillFromDatabase);
            // 
            // OtherAmountBox
            // 
            this.OtherAmountBox.Location = new System.Drawing.Point(446, 174);
            this.OtherAmountBox.Name = "OtherAmountBox";
            this.OtherAmountBox.Size = new System.Drawing.Size(150, 21);
            this.OtherAmountBox.TabIndex = 6;
            this.OtherAmountBox.TextChanged += new System.EventHandler(this.SumTotalAmounts);
            // 
            // DateBox
            // 
            this.DateBox.Location = new System.Drawing.Point(446, 201);
            this.DateBox.Name = "DateBox";
            this.DateBox.Size = new System.Drawing.Size(150, 21);
            this.DateBox.TabIndex = 7;
            // 
            // BaseAmountBox
            // 
            this.BaseAmountBox.Location = new System.Drawing.Point(446, 12);
            this.BaseAmountBox.Name = "BaseAmountBox";
            this.BaseAmountBox.Size = new System.Drawing.Size(150, 21);
            this.BaseAmountBox.TabIndex = 0;
            this.BaseAmountBox.TextChanged += new System.EventHandler(this.SumAllAmounts);
            // 
            // TaxRateBox
            // 
            this.TaxRateBox.Location = new System.Drawing.Point(446, 39);
            this.TaxRateBox.Name = "TaxRateBox";
            this.TaxRateBox.Size = new System.Drawing.Size(150, 21);
            this.TaxRateBox.TabIndex = 1;
            this.TaxRateBox.TextChanged += new System.EventHandler(this.SumAllAmounts);
            // 
            // RentAmountBox
            // 
            this.RentAmountBox.Location = new System.Drawing.Point(446, 66);
            this.RentAmountBox.Name = "RentAmountBox";
            this.RentAmountBox.Size = new System.Drawing.Size(150, 21);
            this.RentAmountBox.TabIndex = 2;
            this.RentAmountBox.TextChanged += new System.EventHandler(this.SumAllAmounts);
            // 
            // RoyaltyAmountBox
            // 
            this.RoyaltyAmountBox.Location = new System.Drawing.Point(446, 93);
            this.RoyaltyAmountBox.Name = "RoyaltyAmountBox";
            this.RoyaltyAmountBox.Size = new System.Drawing.Size(150, 21);
            this.RoyaltyAmountBox.TabIndex = 3;
            this.RoyaltyAmountBox.TextChanged += new System.EventHandler(this.SumAllAmounts);
            // 
            // DividendAmountBox
            // 
            this.DividendAmountBox.Location = new System.Drawing.Point(446, 120);
            this.DividendAmountBox.Name = "DividendAmountBox";
            this.DividendAmountBox.Size = new System.Drawing.Size(150, 21);
            this.DividendAmountBox.TabIndex = 4;
            this.DividendAmountBox.TextChanged += new System.EventHandler(this.SumAllAmounts);
            // 
            // DeductionBox
            // 
            this.DeductionBox.Location = new System.Drawing.Point(446, 147);
            this.DeductionBox.Name = "DeductionBox";
            this.DeductionBox.Size = new System.Drawing.Size(150, 21);
            this.DeductionBox.TabIndex = 5;
            this.DeductionBox.TextChanged += new System.EventHandler(this.SumAllAmounts);
            // 
            // GrossAmountBox
            // 
            this.GrossAmountBox.Location = new System.Drawing.Point(446, 174);
            this.GrossAmountBox.Name = "GrossAmountBox";
            this.GrossAmountBox.Size = new System.Drawing.Size(150, 21);
            this.GrossAmountBox.TabIndex = 6;
            this.GrossAmountBox.TextChanged += new System.EventHandler(this.SumAllAmounts);
            // 
            // PenaltyBox
            // 
            this.PenaltyBox.Location = new System.Drawing.Point(446, 201);
            this.PenaltyBox.Name = "PenaltyBox";
            this.PenaltyBox.Size = new System.Drawing.Size(150, 21);
            this.PenaltyBox.TabIndex = 7;
            this.PenaltyBox.TextChanged += new System.EventHandler(this.SumAllAmounts);
            // 
            // CreditBox
            // 
            this.CreditBox.Location = new System.Drawing.Point(446, 228);
            this.CreditBox.Name = "CreditBox";
            this.CreditBox.Size = new System.Drawing.Size(150, 21);
            this.CreditBox.TabIndex = 8;
            this.CreditBox.TextChanged += new System.EventHandler(this.SumAllAmounts);
            // 
            // ImportAmountBox
            // 
            this.ImportAmountBox.Location = new System.Drawing.Point(446, 255);
            this.ImportAmountBox.Name = "ImportAmountBox";
            this.ImportAmountBox.Size = new System.Drawing.Size(150, 21);
            this.ImportAmountBox.TabIndex = 9;
            this.ImportAmountBox.TextChanged += new System.EventHandler(this.SumAllAmounts);
            // 
            // PaymentBox
            // 
            this.PaymentBox.Location = new System.Drawing.Point(246, 12);
            this.PaymentBox.Name = "PaymentBox";
            this.PaymentBox.Size = new System.Drawing.Size(150, 21);
            this.PaymentBox.TabIndex = 10;
            this.PaymentBox.TextChanged += new System.EventHandler(this.SumAllAmounts);
            // 
            // AdjustmentAmountBox
            // 
            this.AdjustmentAmountBox.Location = new System.Drawing.Point(246, 39);
            this.AdjustmentAmountBox.Name = "AdjustmentAmountBox";
            this.AdjustmentAmountBox.Size = new System.Drawing.Size(150, 21);
            this.AdjustmentAmountBox.TabIndex = 11;
            this.AdjustmentAmountBox.TextChanged += new System.EventHandler(this.SumAllAmounts);
            // 
            // ExcludedAmountBox
            // 
            this.ExcludedAmountBox.Location = new System.Drawing.Point(246, 66);
            this.ExcludedAmountBox.Name = "ExcludedAmountBox";
            this.ExcludedAmountBox.Size = new System.Drawing.Size(150, 21);
            this.ExcludedAmountBox.TabIndex = 12;
            this.ExcludedAmountBox.TextChanged += new System.EventHandler(this.SumAllAmounts);
            // 
            // NonDeductibleAmountBox
            // 
            this.NonDeductibleAmountBox.Location = new System.Drawing.Point(246, 93);
            this.NonDeductibleAmountBox.Name = "NonDeductibleAmountBox";
            this.NonDeductibleAmountBox.Size = new System.Drawing.Size(150, 21);
            this.NonDeductibleAmountBox.TabIndex = 13;
            this.NonDeductibleAmountBox.TextChanged += new System.EventHandler(this.SumAllAmounts);
            // 
            // ArrearsBox
            // 
            this.ArrearsBox.Location = new System.Drawing.Point(246, 120);
            this.ArrearsBox.Name = "ArrearsBox";
            this.ArrearsBox.Size = new System.Drawing.Size(150, 21);
            this.ArrearsBox.TabIndex = 14;
            this.ArrearsBox.TextChanged += new System.EventHandler(this.SumAllAmounts);
            // 
            // AdjustmentBox
            // 
            this.AdjustmentBox.Location = new System.Drawing.Point(246, 147);
            this.AdjustmentBox.Name = "AdjustmentBox";
            this.AdjustmentBox.Size = new System.Drawing.Size(150, 21);
            this.AdjustmentBox.TabIndex = 15;
            this.AdjustmentBox.TextChanged += new System.EventHandler(this.SumAllAmounts);
            // 
            // DeductibleAmountBox
            // 
            this.DeductibleAmountBox.Location = new System.Drawing.Point(246, 174);
            this.DeductibleAmountBox.Name = "DeductibleAmountBox";
            this.DeductibleAmountBox.Size = new System.Drawing.Size(150, 21);
            this.DeductibleAmountBox.TabIndex = 16;
            this.DeductibleAmountBox.TextChanged += new System.EventHandler(this.SumAllAmounts);
            // 
            // CarryoverBox
            // 
            this.CarryoverBox.Location = new System.Drawing.Point(246, 201);
            this.CarryoverBox.Name = "CarryoverBox";
            this.CarryoverBox.Size = new System.Drawing.Size(150, 21);
            this.CarryoverBox.TabIndex = 17;
            this.CarryoverBox.TextChanged += new System.EventHandler(this.SumAllAmounts);
            // 
            // CapitalAmountBox
            // 
            this.CapitalAmountBox.Location = new System.Drawing.Point(246, 228);
            this.CapitalAmountBox.Name = "CapitalAmountBox";
            this.CapitalAmountBox.Size = new System.Drawing.Size(150, 21);
            this.CapitalAmountBox.TabIndex = 18;
            this.CapitalAmountBox.TextChanged += new System.EventHandler(this.SumAllAmounts);
            // 
            // TotalAmountBox
            // 
            this.TotalAmountBox.Location = new System.Drawing.Point(246, 255);
            this.TotalAmountBox.Name = "TotalAmountBox";
            this.TotalAmountBox.Size = new System.Drawing.Size(150, 21);
            this.TotalAmountBox.TabIndex = 19;
            this.TotalAmountBox.ReadOnly = true;
            this.TotalAmountBox.TextChanged += new System.EventHandler(this.SumTotalAmounts);
            // 
            // ExtraBox
            // 
            this.ExtraBox.Location = new System.Drawing.Point(446, 12);
            this.ExtraBox.Name = "ExtraBox";
            this.ExtraBox.Size = new System.Drawing.Size(150, 21);
            this.ExtraBox.TabIndex = 0;
            this.ExtraBox.TextChanged += new System.EventHandler(this.SumSecondaryAmounts);
            // 
            // NoteBox
            // 
            this.NoteBox.Location = new System.Drawing.Point(446, 39);
            this.NoteBox.Name = "NoteBox";
            this.NoteBox.Size = new System.Drawing.Size(150, 21);
            this.NoteBox.TabIndex = 1;
            this.NoteBox.TextChanged += new System.EventHandler(this.SumSecondaryAmounts);
            // 
            // SecondaryTotalBox
            // 
            this.SecondaryTotalBox.Location = new System.Drawing.Point(446, 66);
            this.SecondaryTotalBox.Name = "SecondaryTotalBox";
            this.SecondaryTotalBox.Size = new System.Drawing.Size(150, 21);
            this.SecondaryTotalBox.TabIndex = 2;
            this.SecondaryTotalBox.ReadOnly = true;
            // 
            // otherTotalBox
            // 
            this.otherTotalBox.Location = new System.Drawing.Point(446, 93);
            this.otherTotalBox.Name = "jOwGDO4JOLM";
            this.otherTotalBox.Size = new System.Drawing.Size(150, 21);
            this.otherTotalBox.TabIndex = 3;
            this.otherTotalBox.ReadOnly = true;
            // 
            // GrandTotalBox
            // 
            this.GrandTotalBox.Location = new System.Drawing.Point(12, 414);
            this.GrandTotalBox.Name = "GrandTotalBox";
            this.GrandTotalBox.TabIndex = 1;
            this.GrandTotalBox.ReadOnly = true;
            // 
            // validator
            // 
            this.validator.ValidatePro += new System.EventHandler<ValdaLor.Controls.ValidateProEventArgs>(this.ValidateDetailInput);
            // 
            // TaxationDetailAddForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ClientSize = new System.Drawing.Size(640, 460);
            this.Controls.Add(this.GrandTotalBox);
            this.Controls.Add(this.DetailTabControl);
            this.Name = "TaxationDetailAddForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.otherPage.ResumeLayout(false);
            this.otherPage.PerformLayout();
            this.amountsPage.ResumeLayout(false);
            this.amountsPage.PerformLayout();
            this.generalPage.ResumeLayout(false);
            this.generalPage.PerformLayout();
            this.DetailTabControl.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TabControl DetailTabControl;
        private System.Windows.Forms.TabPage generalPage;
        private System.Windows.Forms.TabPage amountsPage;
        private System.Windows.Forms.TabPage otherPage;
        private System.Windows.Forms.ComboBox AccountComboBox;
        private System.Windows.Forms.TextBox TaxNameTextBox;
        private System.Windows.Forms.ComboBox ItemComboBox;
        private System.Windows.Forms.ComboBox NameComboBox;
        private System.Windows.Forms.ComboBox MonthComboBox;
        private System.Windows.Forms.Button fillButton;
        private ValdaLor.Controls.NumericTextBox OtherAmountBox;
        private ValdaLor.Controls.NumericTextBox DateBox;
        private ValdaLor.Controls.NumericTextBox BaseAmountBox;
        private ValdaLor.Controls.NumericTextBox TaxRateBox;
        private ValdaLor.Controls.NumericTextBox RentAmountBox;
        private ValdaLor.Controls.NumericTextBox RoyaltyAmountBox;
        private ValdaLor.Controls.NumericTextBox DividendAmountBox;
        private ValdaLor.Controls.NumericTextBox DeductionBox;
        private ValdaLor.Controls.NumericTextBox GrossAmountBox;
        private ValdaLor.Controls.NumericTextBox PenaltyBox;
        private ValdaLor.Controls.NumericTextBox CreditBox;
        private ValdaLor.Controls.NumericTextBox ImportAmountBox;
        private ValdaLor.Controls.NumericTextBox PaymentBox;
        private ValdaLor.Controls.NumericTextBox AdjustmentAmountBox;
        private ValdaLor.Controls.NumericTextBox ExcludedAmountBox;
        private ValdaLor.Controls.NumericTextBox NonDeductibleAmountBox;
        private ValdaLor.Controls.NumericTextBox ArrearsBox;
        private ValdaLor.Controls.NumericTextBox AdjustmentBox;
        private ValdaLor.Controls.NumericTextBox DeductibleAmountBox;
        private ValdaLor.Controls.NumericTextBox CarryoverBox;
        private ValdaLor.Controls.NumericTextBox CapitalAmountBox;
        private ValdaLor.Controls.NumericTextBox TotalAmountBox;
        private ValdaLor.Controls.NumericTextBox ExtraBox;
        private ValdaLor.Controls.NumericTextBox NoteBox;
        private ValdaLor.Controls.NumericTextBox SecondaryTotalBox;
        private ValdaLor.Controls.NumericTextBox otherTotalBox;
        private ValdaLor.Controls.NumericTextBox GrandTotalBox;
        private ValdaLor.Controls.ValidatorExtender validator;
    }
}
