using Strings = StringTable.StringTable;

namespace TelnoVik.Salary
{
    partial class SalaryAddGroupForm
    {
        private System.ComponentModel.IContainer components;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SalaryAddGroupForm));
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.grpSettings = new System.Windows.Forms.GroupBox();
            this.chkSeniority = new System.Windows.Forms.CheckBox();
            this.txtUnemploymentInsurance = new ValdaLor.Controls.NumericTextBox();
            this.lblCurrency2 = new ValdaLor.Controls.CurrencyLabel();
            this.txtEmployerInsurance = new ValdaLor.Controls.NumericTextBox();
            this.lblEmployerInsurance = new System.Windows.Forms.Label();
            this.cmbYear = new System.Windows.Forms.ComboBox();
            this.cmbMonth = new System.Windows.Forms.ComboBox();
            this.lblDate = new System.Windows.Forms.Label();
            this.lblCurrency1 = new ValdaLor.Controls.CurrencyLabel();
            this.txtEmployeeInsurance = new ValdaLor.Controls.NumericTextBox();
            this.ChkOverTimePayment = new System.Windows.Forms.CheckBox();
            this.cmbAdjust = new System.Windows.Forms.ComboBox();
            this.lblAdjust = new System.Windows.Forms.Label();
            this.lblEmployeeInsurance = new System.Windows.Forms.Label();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.lblDescription = new System.Windows.Forms.Label();
            this.ValExt = new ValdaLor.Controls.ValidatorExtender(this.components);
            this.txtWorkDays = new ValdaLor.Controls.NumericTextBox();
            this.grpEmployees = new System.Windows.Forms.GroupBox();
            this.LstEmp = new ValdaLor.Controls.EasyListCheckedBox();
            this.cmbEmpType = new System.Windows.Forms.ComboBox();
            this.lblEmpType = new System.Windows.Forms.Label();
            this.chkWorkDays = new System.Windows.Forms.CheckBox();
            this.lblWorkDays = new System.Windows.Forms.Label();
            this.grpSettings.SuspendLayout();
            this.grpEmployees.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdd.Location = new System.Drawing.Point(581, 355);
            this.btnAdd.Name = Strings.GetString2(~388814184 ^ -388821987);
            this.btnAdd.Size = new System.Drawing.Size(100, 23);
            this.btnAdd.TabIndex = 2;
            this.btnAdd.Text = Strings.GetString2(1297863508 ^ 1297474666);
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(687, 355);
            this.btnClose.Name = Strings.GetString2(unchecked(-(1438627681)) ^ -1438611969);
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = Strings.GetString2(unchecked(-1960410022 + 1388889195) ^ -571505229);
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // grpSettings
            // 
            this.grpSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.grpSettings.Controls.Add(this.chkSeniority);
            this.grpSettings.Controls.Add(this.txtUnemploymentInsurance);
            this.grpSettings.Controls.Add(this.lblCurrency2);
            this.grpSettings.Controls.Add(this.txtEmployerInsurance);
            this.grpSettings.Controls.Add(this.lblEmployerInsurance);
            this.grpSettings.Controls.Add(this.cmbYear);
            this.grpSettings.Controls.Add(this.cmbMonth);
            this.grpSettings.Controls.Add(this.lblDate);
            this.grpSettings.Controls.Add(this.lblCurrency1);
            this.grpSettings.Controls.Add(this.txtEmployeeInsurance);
            this.grpSettings.Controls.Add(this.ChkOverTimePayment);
            this.grpSettings.Controls.Add(this.cmbAdjust);
            this.grpSettings.Controls.Add(this.lblAdjust);
            this.grpSettings.Controls.Add(this.lblEmployeeInsurance);
            this.grpSettings.Controls.Add(this.txtDescription);
            this.grpSettings.Controls.Add(this.lblDescription);
            this.grpSettings.Location = new System.Drawing.Point(392, 12);
            this.grpSettings.Name = Strings.GetString2(-1105059125 ^ -1105059455);
            this.grpSettings.Size = new System.Drawing.Size(370, 337);
            this.grpSettings.TabIndex = 1;
            this.grpSettings.TabStop = false;
            this.grpSettings.Text = Strings.GetString2(~1449846254 ^ -1449436247);
            // 
            // chkSeniority
            // 
            this.chkSeniority.AutoSize = true;
            this.chkSeniority.Checked = true;
            this.chkSeniority.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSeniority.Location = new System.Drawing.Point(132, 157);
            this.chkSeniority.Name = Strings.GetString2(-1749757769 ^ -1749358651);
            this.chkSeniority.Size = new System.Drawing.Size(121, 17);
            this.chkSeniority.TabIndex = 7;
            this.chkSeniority.Text = Strings.GetString2(1474374209 ^ 916382754 ^ 1634859497);
            this.chkSeniority.UseVisualStyleBackColor = true;
            // 
            // txtUnemploymentInsurance
            // 
            this.txtUnemploymentInsurance.AcceptNegative = false;
            this.txtUnemploymentInsurance.AccessibleName = Strings.GetString2(unchecked(-(-1163050068)) ^ 1163692872);
            this.txtUnemploymentInsurance.Format = Strings.GetString2(-1161429406 >> 1 ^ -580715919);
            this.txtUnemploymentInsurance.HasDecimal = false;
            this.txtUnemploymentInsurance.Location = new System.Drawing.Point(69, 109);
            this.txtUnemploymentInsurance.MaxLength = 17;
            this.txtUnemploymentInsurance.Name = Strings.GetString2(121189729 ^ 121055787);
            this.ValExt.SetRequired(this.txtUnemploymentInsurance, true);
            this.txtUnemploymentInsurance.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtUnemploymentInsurance.Size = new System.Drawing.Size(88, 21);
            this.txtUnemploymentInsurance.TabIndex = 5;
            this.txtUnemploymentInsurance.Text = Strings.GetString2(-500968699 ^ -500968193);
            // 
            // lblCurrency2
            // 
            this.lblCurrency2.Font = new System.Drawing.Font(Strings.GetString2(960977845 ^ 960976947), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCurrency2.Location = new System.Drawing.Point(8, 112);
            this.lblCurrency2.Name = Strings.GetString2(-130134246 >> 4 ^ -7470661);
            this.lblCurrency2.Size = new System.Drawing.Size(55, 13);
            this.lblCurrency2.TabIndex = 28;
            this.lblCurrency2.Text = Strings.GetString2(unchecked(-1577891880 - -1941986335) ^ 364037035);
            // 
            // txtEmployerInsurance
            // 
            this.txtEmployerInsurance.AcceptNegative = false;
            this.txtEmployerInsurance.AccessibleName = Strings.GetString2(~388814184 ^ -388047599);
            this.txtEmployerInsurance.Format = Strings.GetString2(unchecked(1028852686 + 809886998) ^ 1838740900);
            this.txtEmployerInsurance.HasDecimal = false;
            this.txtEmployerInsurance.Location = new System.Drawing.Point(165, 109);
            this.txtEmployerInsurance.MaxLength = 17;
            this.txtEmployerInsurance.Name = Strings.GetString2(unchecked(-1970451356 - 279807643) ^ 2043796217);
            this.ValExt.SetRequired(this.txtEmployerInsurance, true);
            this.txtEmployerInsurance.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtEmployerInsurance.Size = new System.Drawing.Size(88, 21);
            this.txtEmployerInsurance.TabIndex = 4;
            this.txtEmployerInsurance.Text = Strings.GetString2(unchecked(1198918779 - 2044381714) ^ -845462125);
            // 
            // lblEmployerInsurance
            // 
            this.lblEmployerInsurance.AutoSize = true;
            this.lblEmployerInsurance.Location = new System.Drawing.Point(259, 112);
            this.lblEmployerInsurance.Name = Strings.GetString2(unchecked(1171175830 - -1366863289) ^ -1756951469);
            this.lblEmployerInsurance.Size = new System.Drawing.Size(106, 13);
            this.lblEmployerInsurance.TabIndex = 26;
            this.lblEmployerInsurance.Text = Strings.GetString2(960977845 ^ 961110475);
            // 
            // cmbYear
            // 
            this.cmbYear.AccessibleName = Strings.GetString2(1051817594 << 4 ^ -350990794);
            this.cmbYear.DropDownHeight = 200;
            this.cmbYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbYear.FormattingEnabled = true;
            this.cmbYear.IntegralHeight = false;
            this.cmbYear.Location = new System.Drawing.Point(165, 28);
            this.cmbYear.Name = Strings.GetString2(unchecked(-(-1235189090)) ^ 1234374664);
            this.cmbYear.Size = new System.Drawing.Size(88, 21);
            this.cmbYear.TabIndex = 0;
            this.cmbYear.SelectedIndexChanged += new System.EventHandler(this.cmbYear_SelectedIndexChanged);
            // 
            // cmbMonth
            // 
            this.cmbMonth.AccessibleName = Strings.GetString2(unchecked(-1513597700 + 357454206) ^ -1156124020);
            this.cmbMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMonth.FormattingEnabled = true;
            this.cmbMonth.Items.AddRange(unchecked(new object[] {
            Strings.GetString2(1663592410 ^ 1663190924),
            Strings.GetString2(102677060 >> 1 ^ 50691402),
            Strings.GetString2(~830851839 ^ -831515268),
            Strings.GetString2(-1773616239 - 2088887090 ^ 432849109),
            Strings.GetString2(-1617412706 ^ -1617814262),
            Strings.GetString2(-844885141 ^ -844221495),
            Strings.GetString2(-255096722 + -1468754158 ^ -1723187406),
            Strings.GetString2(1496851848 ^ 1496450356),
            Strings.GetString2(1087424773 + -1729382709 ^ -642359528),
            Strings.GetString2(783123034 ^ 782738056),
            Strings.GetString2(~1745065628 ^ -1745466951),
            Strings.GetString2(-395201980 << 6 ^ 476492262)}));
            this.cmbMonth.Location = new System.Drawing.Point(69, 28);
            this.cmbMonth.Name = Strings.GetString2(unchecked(1198918779 - 2044381714) ^ -845730027);
            this.cmbMonth.Size = new System.Drawing.Size(88, 21);
            this.cmbMonth.TabIndex = 1;
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Location = new System.Drawing.Point(259, 31);
            this.lblDate.Name = Strings.GetString2(unchecked(1087424773 + -1729382709) ^ -641976416);
            this.lblDate.Size = new System.Drawing.Size(57, 13);
            this.lblDate.TabIndex = 25;
            this.lblDate.Text = Strings.GetString2(unchecked(1087424773 + -1729382709) ^ -642627446);
            // 
            // lblCurrency1
            // 
            this.lblCurrency1.Font = new System.Drawing.Font(Strings.GetString2(872718484 ^ 872719122), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCurrency1.Location = new System.Drawing.Point(8, 85);
            this.lblCurrency1.Name = Strings.GetString2(1474374209 ^ 916382754 ^ 1634991845);
            this.lblCurrency1.Size = new System.Drawing.Size(55, 13);
            this.lblCurrency1.TabIndex = 24;
            this.lblCurrency1.Text = Strings.GetString2(-715086434 ^ -715012670);
            // 
            // txtEmployeeInsurance
            // 
            this.txtEmployeeInsurance.AcceptNegative = false;
            this.txtEmployeeInsurance.AccessibleName = Strings.GetString2(unchecked(-837138938 - 974358897) ^ -1811199033);
            this.txtEmployeeInsurance.Format = Strings.GetString2(718239629 ^ 718238413);
            this.txtEmployeeInsurance.HasDecimal = false;
            this.txtEmployeeInsurance.Location = new System.Drawing.Point(69, 82);
            this.txtEmployeeInsurance.MaxLength = 17;
            this.txtEmployeeInsurance.Name = Strings.GetString2(~1478348767 ^ -1477693636);
            this.ValExt.SetRequired(this.txtEmployeeInsurance, true);
            this.txtEmployeeInsurance.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtEmployeeInsurance.Size = new System.Drawing.Size(184, 21);
            this.txtEmployeeInsurance.TabIndex = 3;
            this.txtEmployeeInsurance.Text = Strings.GetString2(1483675461 ^ 1483673791);
            // 
            // ChkOverTimePayment
            // 
            this.ChkOverTimePayment.AutoSize = true;
            this.ChkOverTimePayment.Location = new System.Drawing.Point(131, 136);
            this.ChkOverTimePayment.Name = Strings.GetString2(~1362406075 ^ -1362793038);
            this.ChkOverTimePayment.Size = new System.Drawing.Size(122, 17);
            this.ChkOverTimePayment.TabIndex = 6;
            this.ChkOverTimePayment.Text = Strings.GetString2(1942778350 ^ 1942112488);
            this.ChkOverTimePayment.UseVisualStyleBackColor = true;
            // 
            // cmbAdjust
            // 
            this.cmbAdjust.AccessibleName = Strings.GetString2(-157420375 ^ -158085753);
            this.cmbAdjust.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAdjust.FormattingEnabled = true;
            this.cmbAdjust.Items.AddRange(new object[] {
            Strings.GetString2(1542543350 << 1 ^ -1209231682),
            Strings.GetString2(1320919480 ^ 1320523968),
            Strings.GetString2(1757446115 ^ 1758348871)});
            this.cmbAdjust.Location = new System.Drawing.Point(69, 55);
            this.cmbAdjust.Name = Strings.GetString2(-1239388477 ^ -1238476933);
            this.cmbAdjust.Size = new System.Drawing.Size(184, 21);
            this.cmbAdjust.TabIndex = 2;
            this.cmbAdjust.SelectedIndexChanged += new System.EventHandler(this.cmbAdjust_SelectedIndexChanged);
            // 
            // lblAdjust
            // 
            this.lblAdjust.AutoSize = true;
            this.lblAdjust.Location = new System.Drawing.Point(259, 58);
            this.lblAdjust.Name = Strings.GetString2(-1161429406 >> 1 ^ -580742085);
            this.lblAdjust.Size = new System.Drawing.Size(94, 13);
            this.lblAdjust.TabIndex = 19;
            this.lblAdjust.Text = Strings.GetString2(unchecked(-1246454453 - 1363828325) ^ 1684276296);
            // 
            // lblEmployeeInsurance
            // 
            this.lblEmployeeInsurance.AutoSize = true;
            this.lblEmployeeInsurance.Location = new System.Drawing.Point(259, 85);
            this.lblEmployeeInsurance.Name = Strings.GetString2(172830038 ^ 172825638);
            this.lblEmployeeInsurance.Size = new System.Drawing.Size(84, 13);
            this.lblEmployeeInsurance.TabIndex = 20;
            this.lblEmployeeInsurance.Text = Strings.GetString2(890639164 >> 2 ^ 223067675);
            // 
            // txtDescription
            // 
            this.txtDescription.AcceptsReturn = true;
            this.txtDescription.AccessibleName = Strings.GetString2(102677060 >> 1 ^ 51146886);
            this.txtDescription.Location = new System.Drawing.Point(14, 180);
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = Strings.GetString2(1893170179 ^ 1893512479);
            this.txtDescription.Size = new System.Drawing.Size(239, 141);
            this.txtDescription.TabIndex = 8;
            // 
            // lblDescription
            // 
            this.lblDescription.AutoSize = true;
            this.lblDescription.Location = new System.Drawing.Point(259, 183);
            this.lblDescription.Name = Strings.GetString2(-1747812338 ^ -1747793604);
            this.lblDescription.Size = new System.Drawing.Size(51, 13);
            this.lblDescription.TabIndex = 10;
            this.lblDescription.Text = Strings.GetString2(-144061167 ^ -144050995);
            // 
            // ValExt
            // 
            this.ValExt.ValidatePro += new System.EventHandler<ValdaLor.Controls.ValidateProEventArgs>(this.ValExt_ValidatePro);
            // 
            // txtWorkDays
            // 
            this.txtWorkDays.AcceptNegative = false;
            this.txtWorkDays.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtWorkDays.Enabled = false;
            this.txtWorkDays.Format = Strings.GetString2(1893170179 ^ 1893169475);
            this.txtWorkDays.HasDecimal = false;
            this.txtWorkDays.Location = new System.Drawing.Point(209, 357);
            this.txtWorkDays.MaxLength = 17;
            this.txtWorkDays.Name = Strings.GetString2(unchecked(-1246454453 - 1363828325) ^ 1684283782);
            this.ValExt.SetRequired(this.txtWorkDays, true);
            this.txtWorkDays.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtWorkDays.Size = new System.Drawing.Size(55, 21);
            this.txtWorkDays.TabIndex = 30;
            this.txtWorkDays.Text = Strings.GetString2(1942778350 ^ 1942774716);
            // 
            // grpEmployees
            // 
            this.grpEmployees.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.grpEmployees.Controls.Add(this.LstEmp);
            this.grpEmployees.Controls.Add(this.cmbEmpType);
            this.grpEmployees.Controls.Add(this.lblEmpType);
            this.grpEmployees.Location = new System.Drawing.Point(12, 12);
            this.grpEmployees.Name = Strings.GetString2(1320919480 ^ 1320919730);
            this.grpEmployees.Size = new System.Drawing.Size(370, 337);
            this.grpEmployees.TabIndex = 0;
            this.grpEmployees.TabStop = false;
            this.grpEmployees.Text = Strings.GetString2(~1967697360 ^ -1967343967);
            // 
            // LstEmp
            // 
            this.LstEmp.Font = new System.Drawing.Font(Strings.GetString2(-1749757769 ^ -1749757135), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LstEmp.Location = new System.Drawing.Point(6, 55);
            this.LstEmp.Name = Strings.GetString2(unchecked(2121285757 - -567432351) ^ -1605799498);
            this.LstEmp.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.LstEmp.Size = new System.Drawing.Size(355, 276);
            this.LstEmp.TabIndex = 29;
            // 
            // cmbEmpType
            // 
            this.cmbEmpType.AccessibleName = Strings.GetString2(-484252410 ^ -483719754);
            this.cmbEmpType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEmpType.FormattingEnabled = true;
            this.cmbEmpType.Location = new System.Drawing.Point(123, 28);
            this.cmbEmpType.Name = Strings.GetString2(1757446115 ^ 1758173987);
            this.cmbEmpType.Size = new System.Drawing.Size(164, 21);
            this.cmbEmpType.TabIndex = 0;
            this.cmbEmpType.SelectedIndexChanged += new System.EventHandler(this.cmbEmpType_SelectedIndexChanged);
            // 
            // lblEmpType
            // 
            this.lblEmpType.AutoSize = true;
            this.lblEmpType.Location = new System.Drawing.Point(293, 31);
            this.lblEmpType.Name = Strings.GetString2(unchecked(-(1438627681)) ^ -1438620569);
            this.lblEmpType.Size = new System.Drawing.Size(71, 13);
            this.lblEmpType.TabIndex = 28;
            this.lblEmpType.Text = Strings.GetString2(1243953438 ^ 1244585470);
            // 
            // chkWorkDays
            // 
            this.chkWorkDays.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.chkWorkDays.AutoSize = true;
            this.chkWorkDays.Location = new System.Drawing.Point(12, 359);
            this.chkWorkDays.Name = Strings.GetString2(-970542865 ^ -970421391);
            this.chkWorkDays.Size = new System.Drawing.Size(191, 17);
            this.chkWorkDays.TabIndex = 29;
            this.chkWorkDays.Text = Strings.GetString2(867080685 ^ 866165343);
            this.chkWorkDays.UseVisualStyleBackColor = true;
            this.chkWorkDays.CheckedChanged += new System.EventHandler(this.chkWorkDays_CheckedChanged);
            // 
            // lblWorkDays
            // 
            this.lblWorkDays.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblWorkDays.AutoSize = true;
            this.lblWorkDays.Enabled = false;
            this.lblWorkDays.Location = new System.Drawing.Point(270, 360);
            this.lblWorkDays.Name = Strings.GetString2(~2135269751 ^ -2135661190);
            this.lblWorkDays.Size = new System.Drawing.Size(20, 13);
            this.lblWorkDays.TabIndex = 31;
            this.lblWorkDays.Text = Strings.GetString2(1080837847 ^ 1080824797);
            // 
            // SalaryAddGroupForm
            // 
            this.AcceptButton = this.btnAdd;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(774, 390);
            this.Controls.Add(this.chkWorkDays);
            this.Controls.Add(this.txtWorkDays);
            this.Controls.Add(this.grpEmployees);
            this.Controls.Add(this.lblWorkDays);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.grpSettings);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject(Strings.GetString2(1314539880 ^ 1314581496))));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = Strings.GetString2(-1747812338 ^ -1747140122);
            this.Text = Strings.GetString2(-832621652 ^ -833523268);
            this.Load += new System.EventHandler(this.FormSalaryAdd_Load);
            this.grpSettings.ResumeLayout(false);
            this.grpSettings.PerformLayout();
            this.grpEmployees.ResumeLayout(false);
            this.grpEmployees.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.GroupBox grpSettings;
        private ValdaLor.Controls.ValidatorExtender ValExt;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.TextBox txtDescription;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.GroupBox grpEmployees;
        private System.Windows.Forms.ComboBox cmbEmpType;
        private System.Windows.Forms.Label lblEmpType;
        private ValdaLor.Controls.CurrencyLabel lblCurrency1;
        private ValdaLor.Controls.NumericTextBox txtEmployeeInsurance;
        private System.Windows.Forms.CheckBox ChkOverTimePayment;
        private System.Windows.Forms.ComboBox cmbAdjust;
        private System.Windows.Forms.Label lblAdjust;
        private System.Windows.Forms.Label lblEmployeeInsurance;
        private System.Windows.Forms.ComboBox cmbYear;
        private System.Windows.Forms.ComboBox cmbMonth;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.CheckBox chkWorkDays;
        private ValdaLor.Controls.NumericTextBox txtWorkDays;
        private System.Windows.Forms.Label lblWorkDays;
        private ValdaLor.Controls.EasyListCheckedBox LstEmp;
        private ValdaLor.Controls.CurrencyLabel lblCurrency2;
        private ValdaLor.Controls.NumericTextBox txtEmployerInsurance;
        private System.Windows.Forms.Label lblEmployerInsurance;
        private ValdaLor.Controls.NumericTextBox txtUnemploymentInsurance;
        private System.Windows.Forms.CheckBox chkSeniority;
    }
}
