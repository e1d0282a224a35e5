namespace TelnoVik.Taxation
{
    partial class TaxationDetailGroupForm
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TaxationDetailGroupForm));
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.grpValues = new System.Windows.Forms.GroupBox();
            this.txtPerks = new ValdaLor.Controls.NumericTextBox();
            this.lblPerks = new System.Windows.Forms.Label();
            this.lblManual = new System.Windows.Forms.Label();
            this.txtManual = new ValdaLor.Controls.NumericTextBox();
            this.txtDebit = new ValdaLor.Controls.NumericTextBox();
            this.lblDebit = new System.Windows.Forms.Label();
            this.txtOthers = new ValdaLor.Controls.NumericTextBox();
            this.lblOthers = new System.Windows.Forms.Label();
            this.txtDonation = new ValdaLor.Controls.NumericTextBox();
            this.lblDonation = new System.Windows.Forms.Label();
            this.txtStudies = new ValdaLor.Controls.NumericTextBox();
            this.lblStudies = new System.Windows.Forms.Label();
            this.txtInsNetta = new ValdaLor.Controls.NumericTextBox();
            this.lblInsNetta = new System.Windows.Forms.Label();
            this.txtSaving = new ValdaLor.Controls.NumericTextBox();
            this.lblSaving = new System.Windows.Forms.Label();
            this.txtIns = new ValdaLor.Controls.NumericTextBox();
            this.lblIns = new System.Windows.Forms.Label();
            this.txtGov = new ValdaLor.Controls.NumericTextBox();
            this.lblGov = new System.Windows.Forms.Label();
            this.txtExempt = new ValdaLor.Controls.NumericTextBox();
            this.lblExempt = new System.Windows.Forms.Label();
            this.txtpen = new ValdaLor.Controls.NumericTextBox();
            this.lblPen = new System.Windows.Forms.Label();
            this.txtIDH = new ValdaLor.Controls.NumericTextBox();
            this.lblHouse = new System.Windows.Forms.Label();
            this.txtHouse = new ValdaLor.Controls.NumericTextBox();
            this.lblIDH = new System.Windows.Forms.Label();
            this.lblFawt = new System.Windows.Forms.Label();
            this.txtFawt = new ValdaLor.Controls.NumericTextBox();
            this.txtDivorced = new ValdaLor.Controls.NumericTextBox();
            this.lblDivorced = new System.Windows.Forms.Label();
            this.lblHandi = new System.Windows.Forms.Label();
            this.txtHandi = new ValdaLor.Controls.NumericTextBox();
            this.txtSalary = new ValdaLor.Controls.NumericTextBox();
            this.lblSalary = new System.Windows.Forms.Label();
            this.txtPrice = new ValdaLor.Controls.NumericTextBox();
            this.lblPrice = new System.Windows.Forms.Label();
            this.txtWife = new System.Windows.Forms.TextBox();
            this.lblWife = new System.Windows.Forms.Label();
            this.cbYear = new System.Windows.Forms.ComboBox();
            this.cbMonth = new System.Windows.Forms.ComboBox();
            this.lblYear = new System.Windows.Forms.Label();
            this.cbEmployee = new ValdaLor.Controls.EasyCompletionComboBox();
            this.lblEmployee = new System.Windows.Forms.Label();
            this.etVal = new ValdaLor.Controls.ValidatorExtender(this.components);
            this.grpPeriod = new System.Windows.Forms.GroupBox();
            this.lblMonth = new System.Windows.Forms.Label();
            this.grpEmployees = new System.Windows.Forms.GroupBox();
            this.clbEmp = new ValdaLor.Controls.EasyListCheckedBox();
            this.cbImported = new System.Windows.Forms.ComboBox();
            this.lblImported = new System.Windows.Forms.Label();
            this.cbCheckEmployee = new System.Windows.Forms.CheckBox();
            this.grpValues.SuspendLayout();
            this.grpPeriod.SuspendLayout();
            this.grpEmployees.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.Location = new System.Drawing.Point(869, 416);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 8;
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.BtnOkClick);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(950, 416);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.BtnCancelClick);
            // 
            // grpValues
            // 
            this.grpValues.Controls.Add(this.txtPerks);
            this.grpValues.Controls.Add(this.lblPerks);
            this.grpValues.Controls.Add(this.lblManual);
            this.grpValues.Controls.Add(this.txtManual);
            this.grpValues.Controls.Add(this.txtDebit);
            this.grpValues.Controls.Add(this.lblDebit);
            this.grpValues.Controls.Add(this.txtOthers);
            this.grpValues.Controls.Add(this.lblOthers);
            this.grpValues.Controls.Add(this.txtDonation);
            this.grpValues.Controls.Add(this.lblDonation);
            this.grpValues.Controls.Add(this.txtStudies);
            this.grpValues.Controls.Add(this.lblStudies);
            this.grpValues.Controls.Add(this.txtInsNetta);
            this.grpValues.Controls.Add(this.lblInsNetta);
            this.grpValues.Controls.Add(this.txtSaving);
            this.grpValues.Controls.Add(this.lblSaving);
            this.grpValues.Controls.Add(this.txtIns);
            this.grpValues.Controls.Add(this.lblIns);
            this.grpValues.Controls.Add(this.txtGov);
            this.grpValues.Controls.Add(this.lblGov);
            this.grpValues.Controls.Add(this.txtExempt);
            this.grpValues.Controls.Add(this.lblExempt);
            this.grpValues.Controls.Add(this.txtpen);
            this.grpValues.Controls.Add(this.lblPen);
            this.grpValues.Controls.Add(this.txtIDH);
            this.grpValues.Controls.Add(this.lblHouse);
            this.grpValues.Controls.Add(this.txtHouse);
            this.grpValues.Controls.Add(this.lblIDH);
            this.grpValues.Controls.Add(this.lblFawt);
            this.grpValues.Controls.Add(this.txtFawt);
            this.grpValues.Controls.Add(this.txtDivorced);
            this.grpValues.Controls.Add(this.lblDivorced);
            this.grpValues.Controls.Add(this.lblHandi);
            this.grpValues.Controls.Add(this.txtHandi);
            this.grpValues.Controls.Add(this.txtSalary);
            this.grpValues.Controls.Add(this.lblSalary);
            this.grpValues.Controls.Add(this.txtPrice);
            this.grpValues.Controls.Add(this.lblPrice);
            this.grpValues.Controls.Add(this.txtWife);
            this.grpValues.Controls.Add(this.lblWife);
            this.grpValues.Location = new System.Drawing.Point(342, 12);
            this.grpValues.Name = "grpValues";
            this.grpValues.Size = new System.Drawing.Size(683, 398);
            this.grpValues.TabIndex = 2;
            this.grpValues.TabStop = false;
            // 
            // txtPerks
            // 
            this.txtPerks.AcceptNegative = false;
            this.txtPerks.HasDecimal = false;
            this.txtPerks.Location = new System.Drawing.Point(15, 213);
            this.txtPerks.MaxLength = 17;
            this.txtPerks.Name = "txtPerks";
            this.etVal.SetRequired(this.txtPerks, true);
            this.txtPerks.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtPerks.Size = new System.Drawing.Size(100, 21);
            this.txtPerks.TabIndex = 18;
            // 
            // lblPerks
            // 
            this.lblPerks.AutoSize = true;
            this.lblPerks.Location = new System.Drawing.Point(121, 216);
            this.lblPerks.Name = "lblPerks";
            this.lblPerks.Size = new System.Drawing.Size(216, 13);
            this.lblPerks.TabIndex = 76;
            // 
            // lblManual
            // 
            this.lblManual.AutoSize = true;
            this.lblManual.Location = new System.Drawing.Point(121, 243);
            this.lblManual.Name = "lblManual";
            this.lblManual.Size = new System.Drawing.Size(250, 13);
            this.lblManual.TabIndex = 77;
            // 
            // txtManual
            // 
            this.txtManual.AcceptNegative = false;
            this.txtManual.HasDecimal = false;
            this.txtManual.Location = new System.Drawing.Point(15, 240);
            this.txtManual.MaxLength = 17;
            this.txtManual.Name = "txtManual";
            this.etVal.SetRequired(this.txtManual, true);
            this.txtManual.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtManual.Size = new System.Drawing.Size(100, 21);
            this.txtManual.TabIndex = 19;
            // 
            // txtDebit
            // 
            this.txtDebit.AcceptNegative = false;
            this.txtDebit.HasDecimal = false;
            this.txtDebit.Location = new System.Drawing.Point(15, 186);
            this.txtDebit.MaxLength = 17;
            this.txtDebit.Name = "txtDebit";
            this.etVal.SetRequired(this.txtDebit, true);
            this.txtDebit.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtDebit.Size = new System.Drawing.Size(100, 21);
            this.txtDebit.TabIndex = 17;
            // 
            // lblDebit
            // 
            this.lblDebit.AutoSize = true;
            this.lblDebit.Location = new System.Drawing.Point(121, 189);
            this.lblDebit.Name = "lblDebit";
            this.lblDebit.Size = new System.Drawing.Size(189, 13);
            this.lblDebit.TabIndex = 67;
            // 
            // txtOthers
            // 
            this.txtOthers.AcceptNegative = false;
            this.txtOthers.HasDecimal = false;
            this.txtOthers.Location = new System.Drawing.Point(15, 159);
            this.txtOthers.MaxLength = 17;
            this.txtOthers.Name = "txtOthers";
            this.etVal.SetRequired(this.txtOthers, true);
            this.txtOthers.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtOthers.Size = new System.Drawing.Size(100, 21);
            this.txtOthers.TabIndex = 16;
            // 
            // lblOthers
            // 
            this.lblOthers.AutoSize = true;
            this.lblOthers.Location = new System.Drawing.Point(121, 162);
            this.lblOthers.Name = "lblOthers";
            this.lblOthers.Size = new System.Drawing.Size(168, 13);
            this.lblOthers.TabIndex = 68;
            // 
            // txtDonation
            // 
            this.txtDonation.AcceptNegative = false;
            this.txtDonation.HasDecimal = false;
            this.txtDonation.Location = new System.Drawing.Point(15, 78);
            this.txtDonation.MaxLength = 17;
            this.txtDonation.Name = "txtDonation";
            this.etVal.SetRequired(this.txtDonation, true);
            this.txtDonation.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtDonation.Size = new System.Drawing.Size(100, 21);
            this.txtDonation.TabIndex = 13;
            // 
            // lblDonation
            // 
            this.lblDonation.AutoSize = true;
            this.lblDonation.Location = new System.Drawing.Point(121, 81);
            this.lblDonation.Name = "lblDonation";
            this.lblDonation.Size = new System.Drawing.Size(74, 13);
            this.lblDonation.TabIndex = 69;
            // 
            // txtStudies
            // 
            this.txtStudies.AcceptNegative = false;
            this.txtStudies.HasDecimal = false;
            this.txtStudies.Location = new System.Drawing.Point(15, 105);
            this.txtStudies.MaxLength = 17;
            this.txtStudies.Name = "txtStudies";
            this.etVal.SetRequired(this.txtStudies, true);
            this.txtStudies.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtStudies.Size = new System.Drawing.Size(100, 21);
            this.txtStudies.TabIndex = 14;
            // 
            // lblStudies
            // 
            this.lblStudies.AutoSize = true;
            this.lblStudies.Location = new System.Drawing.Point(121, 108);
            this.lblStudies.Name = "lblStudies";
            this.lblStudies.Size = new System.Drawing.Size(74, 13);
            this.lblStudies.TabIndex = 70;
            // 
            // txtInsNetta
            // 
            this.txtInsNetta.AcceptNegative = false;
            this.txtInsNetta.HasDecimal = false;
            this.txtInsNetta.Location = new System.Drawing.Point(15, 132);
            this.txtInsNetta.MaxLength = 17;
            this.txtInsNetta.Name = "txtInsNetta";
            this.etVal.SetRequired(this.txtInsNetta, true);
            this.txtInsNetta.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtInsNetta.Size = new System.Drawing.Size(100, 21);
            this.txtInsNetta.TabIndex = 15;
            // 
            // lblInsNetta
            // 
            this.lblInsNetta.AutoSize = true;
            this.lblInsNetta.Location = new System.Drawing.Point(121, 135);
            this.lblInsNetta.Name = "lblInsNetta";
            this.lblInsNetta.Size = new System.Drawing.Size(63, 13);
            this.lblInsNetta.TabIndex = 71;
            // 
            // txtSaving
            // 
            this.txtSaving.AcceptNegative = false;
            this.txtSaving.HasDecimal = false;
            this.txtSaving.Location = new System.Drawing.Point(15, 51);
            this.txtSaving.MaxLength = 17;
            this.txtSaving.Name = "txtSaving";
            this.etVal.SetRequired(this.txtSaving, true);
            this.txtSaving.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtSaving.Size = new System.Drawing.Size(100, 21);
            this.txtSaving.TabIndex = 12;
            // 
            // lblSaving
            // 
            this.lblSaving.AutoSize = true;
            this.lblSaving.Location = new System.Drawing.Point(121, 54);
            this.lblSaving.Name = "lblSaving";
            this.lblSaving.Size = new System.Drawing.Size(71, 13);
            this.lblSaving.TabIndex = 72;
            // 
            // txtIns
            // 
            this.txtIns.AcceptNegative = false;
            this.txtIns.HasDecimal = false;
            this.txtIns.Location = new System.Drawing.Point(15, 24);
            this.txtIns.MaxLength = 17;
            this.txtIns.Name = "txtIns";
            this.etVal.SetRequired(this.txtIns, true);
            this.txtIns.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtIns.Size = new System.Drawing.Size(100, 21);
            this.txtIns.TabIndex = 11;
            // 
            // lblIns
            // 
            this.lblIns.AutoSize = true;
            this.lblIns.Location = new System.Drawing.Point(121, 27);
            this.lblIns.Name = "lblIns";
            this.lblIns.Size = new System.Drawing.Size(77, 13);
            this.lblIns.TabIndex = 73;
            // 
            // txtGov
            // 
            this.txtGov.AcceptNegative = false;
            this.txtGov.HasDecimal = false;
            this.txtGov.Location = new System.Drawing.Point(376, 240);
            this.txtGov.MaxLength = 17;
            this.txtGov.Name = "txtGov";
            this.etVal.SetRequired(this.txtGov, true);
            this.txtGov.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtGov.Size = new System.Drawing.Size(100, 21);
            this.txtGov.TabIndex = 9;
            // 
            // lblGov
            // 
            this.lblGov.AutoSize = true;
            this.lblGov.Location = new System.Drawing.Point(482, 243);
            this.lblGov.Name = "lblGov";
            this.lblGov.Size = new System.Drawing.Size(80, 13);
            this.lblGov.TabIndex = 58;
            // 
            // txtExempt
            // 
            this.txtExempt.AcceptNegative = false;
            this.txtExempt.HasDecimal = false;
            this.txtExempt.Location = new System.Drawing.Point(376, 213);
            this.txtExempt.MaxLength = 17;
            this.txtExempt.Name = "txtExempt";
            this.etVal.SetRequired(this.txtExempt, true);
            this.txtExempt.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtExempt.Size = new System.Drawing.Size(100, 21);
            this.txtExempt.TabIndex = 8;
            // 
            // lblExempt
            // 
            this.lblExempt.AutoSize = true;
            this.lblExempt.Location = new System.Drawing.Point(482, 216);
            this.lblExempt.Name = "lblExempt";
            this.lblExempt.Size = new System.Drawing.Size(35, 13);
            this.lblExempt.TabIndex = 59;
            // 
            // txtpen
            // 
            this.txtpen.AcceptNegative = false;
            this.txtpen.HasDecimal = false;
            this.txtpen.Location = new System.Drawing.Point(376, 267);
            this.txtpen.MaxLength = 17;
            this.txtpen.Name = "txtpen";
            this.etVal.SetRequired(this.txtpen, true);
            this.txtpen.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtpen.Size = new System.Drawing.Size(100, 21);
            this.txtpen.TabIndex = 10;
            // 
            // lblPen
            // 
            this.lblPen.AutoSize = true;
            this.lblPen.Location = new System.Drawing.Point(482, 270);
            this.lblPen.Name = "lblPen";
            this.lblPen.Size = new System.Drawing.Size(92, 13);
            this.lblPen.TabIndex = 57;
            // 
            // txtIDH
            // 
            this.txtIDH.AcceptNegative = false;
            this.txtIDH.HasDecimal = false;
            this.txtIDH.Location = new System.Drawing.Point(376, 78);
            this.txtIDH.MaxLength = 17;
            this.txtIDH.Name = "txtIDH";
            this.etVal.SetRequired(this.txtIDH, true);
            this.txtIDH.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtIDH.Size = new System.Drawing.Size(100, 21);
            this.txtIDH.TabIndex = 3;
            // 
            // lblHouse
            // 
            this.lblHouse.AutoSize = true;
            this.lblHouse.Location = new System.Drawing.Point(482, 135);
            this.lblHouse.Name = "lblHouse";
            this.lblHouse.Size = new System.Drawing.Size(62, 13);
            this.lblHouse.TabIndex = 52;
            // 
            // txtHouse
            // 
            this.txtHouse.AcceptNegative = false;
            this.txtHouse.HasDecimal = false;
            this.txtHouse.Location = new System.Drawing.Point(376, 132);
            this.txtHouse.MaxLength = 17;
            this.txtHouse.Name = "txtHouse";
            this.etVal.SetRequired(this.txtHouse, true);
            this.txtHouse.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtHouse.Size = new System.Drawing.Size(100, 21);
            this.txtHouse.TabIndex = 5;
            // 
            // lblIDH
            // 
            this.lblIDH.AutoSize = true;
            this.lblIDH.Location = new System.Drawing.Point(482, 81);
            this.lblIDH.Name = "lblIDH";
            this.lblIDH.Size = new System.Drawing.Size(199, 13);
            this.lblIDH.TabIndex = 53;
            // 
            // lblFawt
            // 
            this.lblFawt.AutoSize = true;
            this.lblFawt.Location = new System.Drawing.Point(482, 108);
            this.lblFawt.Name = "lblFawt";
            this.lblFawt.Size = new System.Drawing.Size(109, 13);
            this.lblFawt.TabIndex = 54;
            // 
            // txtFawt
            // 
            this.txtFawt.AcceptNegative = false;
            this.txtFawt.HasDecimal = false;
            this.txtFawt.Location = new System.Drawing.Point(376, 105);
            this.txtFawt.MaxLength = 17;
            this.txtFawt.Name = "txtFawt";
            this.etVal.SetRequired(this.txtFawt, true);
            this.txtFawt.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtFawt.Size = new System.Drawing.Size(100, 21);
            this.txtFawt.TabIndex = 4;
            // 
            // txtDivorced
            // 
            this.txtDivorced.AcceptNegative = false;
            this.txtDivorced.HasDecimal = false;
            this.txtDivorced.Location = new System.Drawing.Point(376, 159);
            this.txtDivorced.MaxLength = 17;
            this.txtDivorced.Name = "txtDivorced";
            this.etVal.SetRequired(this.txtDivorced, true);
            this.txtDivorced.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtDivorced.Size = new System.Drawing.Size(100, 21);
            this.txtDivorced.TabIndex = 6;
            // 
            // lblDivorced
            // 
            this.lblDivorced.AutoSize = true;
            this.lblDivorced.Location = new System.Drawing.Point(482, 162);
            this.lblDivorced.Name = "lblDivorced";
            this.lblDivorced.Size = new System.Drawing.Size(62, 13);
            this.lblDivorced.TabIndex = 55;
            // 
            // lblHandi
            // 
            this.lblHandi.AutoSize = true;
            this.lblHandi.Location = new System.Drawing.Point(482, 189);
            this.lblHandi.Name = "lblHandi";
            this.lblHandi.Size = new System.Drawing.Size(150, 13);
            this.lblHandi.TabIndex = 56;
            // 
            // txtHandi
            // 
            this.txtHandi.AcceptNegative = false;
            this.txtHandi.HasDecimal = false;
            this.txtHandi.Location = new System.Drawing.Point(376, 186);
            this.txtHandi.MaxLength = 17;
            this.txtHandi.Name = "txtHandi";
            this.etVal.SetRequired(this.txtHandi, true);
            this.txtHandi.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtHandi.Size = new System.Drawing.Size(100, 21);
            this.txtHandi.TabIndex = 7;
            // 
            // txtSalary
            // 
            this.txtSalary.AcceptNegative = false;
            this.txtSalary.HasDecimal = false;
            this.txtSalary.Location = new System.Drawing.Point(376, 51);
            this.txtSalary.MaxLength = 17;
            this.txtSalary.Name = "txtSalary";
            this.etVal.SetRequired(this.txtSalary, true);
            this.txtSalary.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtSalary.Size = new System.Drawing.Size(100, 21);
            this.txtSalary.TabIndex = 2;
            // 
            // lblSalary
            // 
            this.lblSalary.AutoSize = true;
            this.lblSalary.Location = new System.Drawing.Point(482, 54);
            this.lblSalary.Name = "lblSalary";
            this.lblSalary.Size = new System.Drawing.Size(142, 13);
            this.lblSalary.TabIndex = 36;
            // 
            // txtPrice
            // 
            this.txtPrice.AcceptNegative = false;
            this.txtPrice.HasDecimal = false;
            this.txtPrice.Location = new System.Drawing.Point(376, 24);
            this.txtPrice.MaxLength = 17;
            this.txtPrice.Name = "txtPrice";
            this.etVal.SetRequired(this.txtPrice, true);
            this.txtPrice.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtPrice.Size = new System.Drawing.Size(100, 21);
            this.txtPrice.TabIndex = 1;
            // 
            // lblPrice
            // 
            this.lblPrice.AutoSize = true;
            this.lblPrice.Location = new System.Drawing.Point(482, 27);
            this.lblPrice.Name = "lblPrice";
            this.lblPrice.Size = new System.Drawing.Size(180, 13);
            this.lblPrice.TabIndex = 34;
            // 
            // txtWife
            // 
            this.txtWife.Location = new System.Drawing.Point(15, 294);
            this.txtWife.Multiline = true;
            this.txtWife.Name = "txtWife";
            this.txtWife.Size = new System.Drawing.Size(461, 83);
            this.txtWife.TabIndex = 20;
            // 
            // lblWife
            // 
            this.lblWife.AutoSize = true;
            this.lblWife.Location = new System.Drawing.Point(482, 297);
            this.lblWife.Name = "lblWife";
            this.lblWife.Size = new System.Drawing.Size(51, 13);
            this.lblWife.TabIndex = 32;
            // 
            // cbYear
            // 
            this.cbYear.DropDownHeight = 200;
            this.cbYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbYear.FormattingEnabled = true;
            this.cbYear.IntegralHeight = false;
            this.cbYear.Location = new System.Drawing.Point(145, 51);
            this.cbYear.Name = "cbYear";
            this.cbYear.Size = new System.Drawing.Size(82, 21);
            this.cbYear.TabIndex = 1;
            // 
            // cbMonth
            // 
            this.cbMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMonth.FormattingEnabled = true;
            this.cbMonth.Items.AddRange(new object[] {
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
            this.cbMonth.Location = new System.Drawing.Point(17, 51);
            this.cbMonth.Name = "cbMonth";
            this.cbMonth.Size = new System.Drawing.Size(82, 21);
            this.cbMonth.TabIndex = 2;
            // 
            // lblYear
            // 
            this.lblYear.AutoSize = true;
            this.lblYear.Location = new System.Drawing.Point(233, 54);
            this.lblYear.Name = "lblYear";
            this.lblYear.Size = new System.Drawing.Size(32, 13);
            this.lblYear.TabIndex = 15;
            // 
            // cbEmployee
            // 
            this.cbEmployee.DropDownWidth = 250;
            this.cbEmployee.FormattingEnabled = true;
            this.cbEmployee.HighlightMatches = false;
            this.cbEmployee.Location = new System.Drawing.Point(17, 24);
            this.cbEmployee.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.cbEmployee.Name = "cbEmployee";
            this.etVal.SetRequired(this.cbEmployee, true);
            this.cbEmployee.Size = new System.Drawing.Size(210, 21);
            this.cbEmployee.TabIndex = 0;
            // 
            // lblEmployee
            // 
            this.lblEmployee.AutoSize = true;
            this.lblEmployee.Location = new System.Drawing.Point(233, 27);
            this.lblEmployee.Name = "lblEmployee";
            this.lblEmployee.Size = new System.Drawing.Size(58, 13);
            this.lblEmployee.TabIndex = 10;
            // 
            // etVal
            // 
            this.etVal.ValidatePro += new System.EventHandler<ValdaLor.Controls.ValidateProEventArgs>(this.EtxValidatePro);
            // 
            // grpPeriod
            // 
            this.grpPeriod.Controls.Add(this.cbEmployee);
            this.grpPeriod.Controls.Add(this.lblEmployee);
            this.grpPeriod.Controls.Add(this.lblMonth);
            this.grpPeriod.Controls.Add(this.lblYear);
            this.grpPeriod.Controls.Add(this.cbMonth);
            this.grpPeriod.Controls.Add(this.cbYear);
            this.grpPeriod.Location = new System.Drawing.Point(12, 12);
            this.grpPeriod.Name = "grpPeriod";
            this.grpPeriod.Size = new System.Drawing.Size(316, 90);
            this.grpPeriod.TabIndex = 0;
            this.grpPeriod.TabStop = false;
            // 
            // lblMonth
            // 
            this.lblMonth.AutoSize = true;
            this.lblMonth.Location = new System.Drawing.Point(105, 54);
            this.lblMonth.Name = "lblMonth";
            this.lblMonth.Size = new System.Drawing.Size(25, 13);
            this.lblMonth.TabIndex = 15;
            // 
            // grpEmployees
            // 
            this.grpEmployees.Controls.Add(this.clbEmp);
            this.grpEmployees.Controls.Add(this.cbImported);
            this.grpEmployees.Controls.Add(this.lblImported);
            this.grpEmployees.Location = new System.Drawing.Point(12, 108);
            this.grpEmployees.Name = "grpEmployees";
            this.grpEmployees.Size = new System.Drawing.Size(316, 302);
            this.grpEmployees.TabIndex = 1;
            this.grpEmployees.TabStop = false;
            // 
            // clbEmp
            // 
            this.clbEmp.Location = new System.Drawing.Point(6, 55);
            this.clbEmp.Name = "clbEmp";
            this.clbEmp.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.clbEmp.Size = new System.Drawing.Size(304, 241);
            this.clbEmp.TabIndex = 29;
            // 
            // cbImported
            // 
            this.cbImported.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbImported.FormattingEnabled = true;
            this.cbImported.Location = new System.Drawing.Point(63, 28);
            this.cbImported.Name = "cbImported";
            this.cbImported.Size = new System.Drawing.Size(164, 21);
            this.cbImported.TabIndex = 0;
            this.cbImported.SelectedIndexChanged += new System.EventHandler(this.CbImportedSelectedIndexChanged);
            // 
            // lblImported
            // 
            this.lblImported.AutoSize = true;
            this.lblImported.Location = new System.Drawing.Point(233, 31);
            this.lblImported.Name = "lblImported";
            this.lblImported.Size = new System.Drawing.Size(71, 13);
            this.lblImported.TabIndex = 28;
            // 
            // cbCheckEmployee
            // 
            this.cbCheckEmployee.AutoSize = true;
            this.cbCheckEmployee.Location = new System.Drawing.Point(12, 420);
            this.cbCheckEmployee.Name = "cbCheckEmployee";
            this.cbCheckEmployee.Size = new System.Drawing.Size(141, 17);
            this.cbCheckEmployee.TabIndex = 3;
            this.cbCheckEmployee.UseVisualStyleBackColor = true;
            // 
            // TaxationDetailGroupForm
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(1037, 451);
            this.Controls.Add(this.grpEmployees);
            this.Controls.Add(this.cbCheckEmployee);
            this.Controls.Add(this.grpPeriod);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.grpValues);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TaxationDetailGroupForm";
            this.Load += new System.EventHandler(this.TaxationDetailGroupForm_Load);
            this.grpValues.ResumeLayout(false);
            this.grpValues.PerformLayout();
            this.grpPeriod.ResumeLayout(false);
            this.grpPeriod.PerformLayout();
            this.grpEmployees.ResumeLayout(false);
            this.grpEmployees.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.GroupBox grpValues;
        private ValdaLor.Controls.ValidatorExtender etVal;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;
        private ValdaLor.Controls.EasyCompletionComboBox cbEmployee;
        private System.Windows.Forms.Label lblEmployee;
        private System.Windows.Forms.ComboBox cbYear;
        private System.Windows.Forms.ComboBox cbMonth;
        private System.Windows.Forms.Label lblYear;
        private System.Windows.Forms.GroupBox grpPeriod;
        private System.Windows.Forms.Label lblMonth;
        private System.Windows.Forms.TextBox txtWife;
        private System.Windows.Forms.Label lblWife;
        private System.Windows.Forms.GroupBox grpEmployees;
        private ValdaLor.Controls.EasyListCheckedBox clbEmp;
        private System.Windows.Forms.ComboBox cbImported;
        private System.Windows.Forms.Label lblImported;
        private System.Windows.Forms.CheckBox cbCheckEmployee;
        private ValdaLor.Controls.NumericTextBox txtPrice;
        private System.Windows.Forms.Label lblPrice;
        private ValdaLor.Controls.NumericTextBox txtSalary;
        private System.Windows.Forms.Label lblSalary;
        private ValdaLor.Controls.NumericTextBox txtGov;
        private System.Windows.Forms.Label lblGov;
        private ValdaLor.Controls.NumericTextBox txtExempt;
        private System.Windows.Forms.Label lblExempt;
        private ValdaLor.Controls.NumericTextBox txtpen;
        private System.Windows.Forms.Label lblPen;
        private ValdaLor.Controls.NumericTextBox txtIDH;
        private System.Windows.Forms.Label lblHouse;
        private ValdaLor.Controls.NumericTextBox txtHouse;
        private System.Windows.Forms.Label lblIDH;
        private System.Windows.Forms.Label lblFawt;
        private ValdaLor.Controls.NumericTextBox txtFawt;
        private ValdaLor.Controls.NumericTextBox txtDivorced;
        private System.Windows.Forms.Label lblDivorced;
        private System.Windows.Forms.Label lblHandi;
        private ValdaLor.Controls.NumericTextBox txtHandi;
        private ValdaLor.Controls.NumericTextBox txtDebit;
        private System.Windows.Forms.Label lblDebit;
        private ValdaLor.Controls.NumericTextBox txtOthers;
        private System.Windows.Forms.Label lblOthers;
        private ValdaLor.Controls.NumericTextBox txtDonation;
        private System.Windows.Forms.Label lblDonation;
        private ValdaLor.Controls.NumericTextBox txtStudies;
        private System.Windows.Forms.Label lblStudies;
        private ValdaLor.Controls.NumericTextBox txtInsNetta;
        private System.Windows.Forms.Label lblInsNetta;
        private ValdaLor.Controls.NumericTextBox txtSaving;
        private System.Windows.Forms.Label lblSaving;
        private ValdaLor.Controls.NumericTextBox txtIns;
        private System.Windows.Forms.Label lblIns;
        private ValdaLor.Controls.NumericTextBox txtPerks;
        private System.Windows.Forms.Label lblPerks;
        private System.Windows.Forms.Label lblManual;
        private ValdaLor.Controls.NumericTextBox txtManual;
    }
}
