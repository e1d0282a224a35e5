namespace TelnoVik.Insurance
{
    partial class BimehDetailAddForm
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
            this.btn_Sabt = new System.Windows.Forms.Button();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.grp_Prices = new System.Windows.Forms.GroupBox();
            this.chk_DayReDate = new System.Windows.Forms.CheckBox();
            this.chk_ExpiredDate = new System.Windows.Forms.CheckBox();
            this.txt_Description = new System.Windows.Forms.TextBox();
            this.lbl_Description = new System.Windows.Forms.Label();
            this.dt_DayReDate = new ValdaLor.EasyDateTime();
            this.dt_ExpiredDate = new ValdaLor.EasyDateTime();
            this.txt_EContractorPrice = new ValdaLor.Controls.NumericTextBox();
            this.txt_EOwnersPrice = new ValdaLor.Controls.NumericTextBox();
            this.lbl_EContractorPrice = new System.Windows.Forms.Label();
            this.lbl_EOwnersPrice = new System.Windows.Forms.Label();
            this.txt_UnemploymentShare = new ValdaLor.Controls.NumericTextBox();
            this.txt_LContractorPrice = new ValdaLor.Controls.NumericTextBox();
            this.txt_LOwnersPrice = new ValdaLor.Controls.NumericTextBox();
            this.lbl_UnemploymentShare = new System.Windows.Forms.Label();
            this.lbl_LContractorPrice = new System.Windows.Forms.Label();
            this.lbl_LOwnersPrice = new System.Windows.Forms.Label();
            this.txt_TotalPrice = new ValdaLor.Controls.NumericTextBox();
            this.txt_BimeSen = new ValdaLor.Controls.NumericTextBox();
            this.txt_LPrice = new ValdaLor.Controls.NumericTextBox();
            this.txt_BPrice = new ValdaLor.Controls.NumericTextBox();
            this.txt_EmployerShare = new ValdaLor.Controls.NumericTextBox();
            this.txt_Fee = new ValdaLor.Controls.NumericTextBox();
            this.txt_EPrice = new ValdaLor.Controls.NumericTextBox();
            this.lbl_TotalPrice = new System.Windows.Forms.Label();
            this.lbl_Fee = new System.Windows.Forms.Label();
            this.lbl_EmployerShare = new System.Windows.Forms.Label();
            this.lbl_EPrice = new System.Windows.Forms.Label();
            this.lbl_LPrice = new System.Windows.Forms.Label();
            this.lbl_BimeSen = new System.Windows.Forms.Label();
            this.lbl_BPrice = new System.Windows.Forms.Label();
            this.txt_WorkerShare = new ValdaLor.Controls.NumericTextBox();
            this.lbl_WorkerShare = new System.Windows.Forms.Label();
            this.txt_VDay = new ValdaLor.Controls.NumericTextBox();
            this.lbl_VDay = new System.Windows.Forms.Label();
            this.txt_Haghash = new System.Windows.Forms.TextBox();
            this.cmb_E_Year = new System.Windows.Forms.ComboBox();
            this.cmb_E_Month = new System.Windows.Forms.ComboBox();
            this.lbl_Date = new System.Windows.Forms.Label();
            this.cmb_Staff = new ValdaLor.Controls.EasyCompletionComboBox();
            this.lbl_Staff = new System.Windows.Forms.Label();
            this.lbl_Haghash = new System.Windows.Forms.Label();
            this.XValidProvider = new ValdaLor.Controls.ValidatorExtender(this.components);
            this.cmb_Bimegar = new ValdaLor.Controls.EasyCompletionComboBox();
            this.lbl_Bimegar = new System.Windows.Forms.Label();
            this.txt_SocialNo = new System.Windows.Forms.TextBox();
            this.lbl_SocialNo = new System.Windows.Forms.Label();
            this.lbl_Person_Percent = new System.Windows.Forms.Label();
            this.txt_Person_Percent = new System.Windows.Forms.TextBox();
            this.lbl_Contractor_Percent = new System.Windows.Forms.Label();
            this.txt_Contractor_Percent = new System.Windows.Forms.TextBox();
            this.grp_Info = new System.Windows.Forms.GroupBox();
            this.btn_Import = new System.Windows.Forms.Button();
            this.grp_Prices.SuspendLayout();
            this.grp_Info.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Sabt
            // 
            this.btn_Sabt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Sabt.Location = new System.Drawing.Point(616, 436);
            this.btn_Sabt.Name = "btn_Sabt";
            this.btn_Sabt.Size = new System.Drawing.Size(75, 23);
            this.btn_Sabt.TabIndex = 8;
            this.btn_Sabt.UseVisualStyleBackColor = true;
            this.btn_Sabt.Click += new System.EventHandler(this.btn_Sabt_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Cancel.Location = new System.Drawing.Point(697, 436);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(75, 23);
            this.btn_Cancel.TabIndex = 9;
            this.btn_Cancel.UseVisualStyleBackColor = true;
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // grp_Prices
            // 
            this.grp_Prices.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grp_Prices.Controls.Add(this.chk_DayReDate);
            this.grp_Prices.Controls.Add(this.chk_ExpiredDate);
            this.grp_Prices.Controls.Add(this.txt_Description);
            this.grp_Prices.Controls.Add(this.lbl_Description);
            this.grp_Prices.Controls.Add(this.dt_DayReDate);
            this.grp_Prices.Controls.Add(this.dt_ExpiredDate);
            this.grp_Prices.Controls.Add(this.txt_EContractorPrice);
            this.grp_Prices.Controls.Add(this.txt_EOwnersPrice);
            this.grp_Prices.Controls.Add(this.lbl_EContractorPrice);
            this.grp_Prices.Controls.Add(this.lbl_EOwnersPrice);
            this.grp_Prices.Controls.Add(this.txt_UnemploymentShare);
            this.grp_Prices.Controls.Add(this.txt_LContractorPrice);
            this.grp_Prices.Controls.Add(this.txt_LOwnersPrice);
            this.grp_Prices.Controls.Add(this.lbl_UnemploymentShare);
            this.grp_Prices.Controls.Add(this.lbl_LContractorPrice);
            this.grp_Prices.Controls.Add(this.lbl_LOwnersPrice);
            this.grp_Prices.Controls.Add(this.txt_TotalPrice);
            this.grp_Prices.Controls.Add(this.txt_BimeSen);
            this.grp_Prices.Controls.Add(this.txt_LPrice);
            this.grp_Prices.Controls.Add(this.txt_BPrice);
            this.grp_Prices.Controls.Add(this.txt_EmployerShare);
            this.grp_Prices.Controls.Add(this.txt_Fee);
            this.grp_Prices.Controls.Add(this.txt_EPrice);
            this.grp_Prices.Controls.Add(this.lbl_TotalPrice);
            this.grp_Prices.Controls.Add(this.lbl_Fee);
            this.grp_Prices.Controls.Add(this.lbl_EmployerShare);
            this.grp_Prices.Controls.Add(this.lbl_EPrice);
            this.grp_Prices.Controls.Add(this.lbl_LPrice);
            this.grp_Prices.Controls.Add(this.lbl_BimeSen);
            this.grp_Prices.Controls.Add(this.lbl_BPrice);
            this.grp_Prices.Controls.Add(this.txt_WorkerShare);
            this.grp_Prices.Controls.Add(this.lbl_WorkerShare);
            this.grp_Prices.Controls.Add(this.txt_VDay);
            this.grp_Prices.Controls.Add(this.lbl_VDay);
            this.grp_Prices.Location = new System.Drawing.Point(12, 141);
            this.grp_Prices.Name = "grp_Prices";
            this.grp_Prices.Size = new System.Drawing.Size(760, 289);
            this.grp_Prices.TabIndex = 1;
            this.grp_Prices.TabStop = false;
            // 
            // chk_DayReDate
            // 
            this.chk_DayReDate.AutoSize = true;
            this.chk_DayReDate.Location = new System.Drawing.Point(122, 220);
            this.chk_DayReDate.Name = "chk_DayReDate";
            this.chk_DayReDate.Size = new System.Drawing.Size(250, 17);
            this.chk_DayReDate.TabIndex = 103;
            this.chk_DayReDate.UseVisualStyleBackColor = true;
            this.chk_DayReDate.CheckedChanged += new System.EventHandler(this.chk_ReleaseDate_Click);
            // 
            // chk_ExpiredDate
            // 
            this.chk_ExpiredDate.AutoSize = true;
            this.chk_ExpiredDate.Location = new System.Drawing.Point(123, 191);
            this.chk_ExpiredDate.Name = "chk_ExpiredDate";
            this.chk_ExpiredDate.Size = new System.Drawing.Size(249, 17);
            this.chk_ExpiredDate.TabIndex = 101;
            this.chk_ExpiredDate.UseVisualStyleBackColor = true;
            this.chk_ExpiredDate.CheckedChanged += new System.EventHandler(this.chk_Expired_Click);
            // 
            // txt_Description
            // 
            this.txt_Description.Location = new System.Drawing.Point(17, 245);
            this.txt_Description.Multiline = true;
            this.txt_Description.Name = "txt_Description";
            this.txt_Description.Size = new System.Drawing.Size(355, 21);
            this.txt_Description.TabIndex = 105;
            // 
            // lbl_Description
            // 
            this.lbl_Description.AutoSize = true;
            this.lbl_Description.Location = new System.Drawing.Point(378, 248);
            this.lbl_Description.Name = "lbl_Description";
            this.lbl_Description.Size = new System.Drawing.Size(51, 13);
            this.lbl_Description.TabIndex = 32;
            // 
            // dt_DayReDate
            // 
            this.dt_DayReDate.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dt_DayReDate.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dt_DayReDate.Enabled = false;
            this.dt_DayReDate.Location = new System.Drawing.Point(17, 217);
            this.dt_DayReDate.Name = "dt_DayReDate";
            this.XValidProvider.SetRequired(this.dt_DayReDate, true);
            this.dt_DayReDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dt_DayReDate.Size = new System.Drawing.Size(100, 22);
            this.dt_DayReDate.TabIndex = 104;
            this.dt_DayReDate.UsePersianFormat = true;
            // 
            // dt_ExpiredDate
            // 
            this.dt_ExpiredDate.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dt_ExpiredDate.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dt_ExpiredDate.Enabled = false;
            this.dt_ExpiredDate.Location = new System.Drawing.Point(17, 190);
            this.dt_ExpiredDate.Name = "dt_ExpiredDate";
            this.XValidProvider.SetRequired(this.dt_ExpiredDate, true);
            this.dt_ExpiredDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dt_ExpiredDate.Size = new System.Drawing.Size(100, 22);
            this.dt_ExpiredDate.TabIndex = 102;
            this.dt_ExpiredDate.UsePersianFormat = true;
            // 
            // txt_EContractorPrice
            // 
            this.txt_EContractorPrice.AcceptNegative = false;
            this.txt_EContractorPrice.HasDecimal = false;
            this.txt_EContractorPrice.Location = new System.Drawing.Point(17, 164);
            this.txt_EContractorPrice.MaxLength = 17;
            this.txt_EContractorPrice.Name = "txt_EContractorPrice";
            this.XValidProvider.SetRequired(this.txt_EContractorPrice, true);
            this.txt_EContractorPrice.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_EContractorPrice.Size = new System.Drawing.Size(150, 21);
            this.txt_EContractorPrice.TabIndex = 13;
            this.txt_EContractorPrice.Text = "0";
            // 
            // txt_EOwnersPrice
            // 
            this.txt_EOwnersPrice.AcceptNegative = false;
            this.txt_EOwnersPrice.HasDecimal = false;
            this.txt_EOwnersPrice.Location = new System.Drawing.Point(454, 218);
            this.txt_EOwnersPrice.MaxLength = 17;
            this.txt_EOwnersPrice.Name = "txt_EOwnersPrice";
            this.XValidProvider.SetRequired(this.txt_EOwnersPrice, true);
            this.txt_EOwnersPrice.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_EOwnersPrice.Size = new System.Drawing.Size(150, 21);
            this.txt_EOwnersPrice.TabIndex = 7;
            this.txt_EOwnersPrice.Text = "0";
            this.txt_EOwnersPrice.TextChanged += new System.EventHandler(this.txt_BPrice_TextChanged);
            // 
            // lbl_EContractorPrice
            // 
            this.lbl_EContractorPrice.AutoSize = true;
            this.lbl_EContractorPrice.Location = new System.Drawing.Point(173, 167);
            this.lbl_EContractorPrice.Name = "lbl_EContractorPrice";
            this.lbl_EContractorPrice.Size = new System.Drawing.Size(125, 13);
            this.lbl_EContractorPrice.TabIndex = 28;
            // 
            // lbl_EOwnersPrice
            // 
            this.lbl_EOwnersPrice.AutoSize = true;
            this.lbl_EOwnersPrice.Location = new System.Drawing.Point(610, 221);
            this.lbl_EOwnersPrice.Name = "lbl_EOwnersPrice";
            this.lbl_EOwnersPrice.Size = new System.Drawing.Size(132, 13);
            this.lbl_EOwnersPrice.TabIndex = 28;
            // 
            // txt_UnemploymentShare
            // 
            this.txt_UnemploymentShare.AcceptNegative = false;
            this.txt_UnemploymentShare.HasDecimal = false;
            this.txt_UnemploymentShare.Location = new System.Drawing.Point(17, 137);
            this.txt_UnemploymentShare.MaxLength = 17;
            this.txt_UnemploymentShare.Name = "txt_UnemploymentShare";
            this.XValidProvider.SetRequired(this.txt_UnemploymentShare, true);
            this.txt_UnemploymentShare.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_UnemploymentShare.Size = new System.Drawing.Size(150, 21);
            this.txt_UnemploymentShare.TabIndex = 12;
            this.txt_UnemploymentShare.Text = "0";
            // 
            // txt_LContractorPrice
            // 
            this.txt_LContractorPrice.AcceptNegative = false;
            this.txt_LContractorPrice.HasDecimal = false;
            this.txt_LContractorPrice.Location = new System.Drawing.Point(454, 164);
            this.txt_LContractorPrice.MaxLength = 17;
            this.txt_LContractorPrice.Name = "txt_LContractorPrice";
            this.XValidProvider.SetRequired(this.txt_LContractorPrice, true);
            this.txt_LContractorPrice.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_LContractorPrice.Size = new System.Drawing.Size(150, 21);
            this.txt_LContractorPrice.TabIndex = 5;
            this.txt_LContractorPrice.Text = "0";
            this.txt_LContractorPrice.TextChanged += new System.EventHandler(this.txt_BPrice_TextChanged);
            // 
            // txt_LOwnersPrice
            // 
            this.txt_LOwnersPrice.AcceptNegative = false;
            this.txt_LOwnersPrice.HasDecimal = false;
            this.txt_LOwnersPrice.Location = new System.Drawing.Point(454, 137);
            this.txt_LOwnersPrice.MaxLength = 17;
            this.txt_LOwnersPrice.Name = "txt_LOwnersPrice";
            this.XValidProvider.SetRequired(this.txt_LOwnersPrice, true);
            this.txt_LOwnersPrice.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_LOwnersPrice.Size = new System.Drawing.Size(150, 21);
            this.txt_LOwnersPrice.TabIndex = 4;
            this.txt_LOwnersPrice.Text = "0";
            this.txt_LOwnersPrice.TextChanged += new System.EventHandler(this.txt_BPrice_TextChanged);
            // 
            // lbl_UnemploymentShare
            // 
            this.lbl_UnemploymentShare.AutoSize = true;
            this.lbl_UnemploymentShare.Location = new System.Drawing.Point(173, 140);
            this.lbl_UnemploymentShare.Name = "lbl_UnemploymentShare";
            this.lbl_UnemploymentShare.Size = new System.Drawing.Size(84, 13);
            this.lbl_UnemploymentShare.TabIndex = 28;
            // 
            // lbl_LContractorPrice
            // 
            this.lbl_LContractorPrice.AutoSize = true;
            this.lbl_LContractorPrice.Location = new System.Drawing.Point(610, 167);
            this.lbl_LContractorPrice.Name = "lbl_LContractorPrice";
            this.lbl_LContractorPrice.Size = new System.Drawing.Size(53, 13);
            this.lbl_LContractorPrice.TabIndex = 28;
            // 
            // lbl_LOwnersPrice
            // 
            this.lbl_LOwnersPrice.AutoSize = true;
            this.lbl_LOwnersPrice.Location = new System.Drawing.Point(610, 140);
            this.lbl_LOwnersPrice.Name = "lbl_LOwnersPrice";
            this.lbl_LOwnersPrice.Size = new System.Drawing.Size(113, 13);
            this.lbl_LOwnersPrice.TabIndex = 28;
            // 
            // txt_TotalPrice
            // 
            this.txt_TotalPrice.AcceptNegative = false;
            this.txt_TotalPrice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txt_TotalPrice.HasDecimal = false;
            this.txt_TotalPrice.Location = new System.Drawing.Point(17, 56);
            this.txt_TotalPrice.MaxLength = 17;
            this.txt_TotalPrice.Name = "txt_TotalPrice";
            this.txt_TotalPrice.ReadOnly = true;
            this.txt_TotalPrice.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_TotalPrice.Size = new System.Drawing.Size(150, 21);
            this.txt_TotalPrice.TabIndex = 9;
            this.txt_TotalPrice.Text = "0";
            // 
            // txt_BimeSen
            // 
            this.txt_BimeSen.AcceptNegative = false;
            this.txt_BimeSen.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txt_BimeSen.HasDecimal = false;
            this.txt_BimeSen.Location = new System.Drawing.Point(17, 29);
            this.txt_BimeSen.MaxLength = 17;
            this.txt_BimeSen.Name = "txt_BimeSen";
            this.txt_BimeSen.ReadOnly = true;
            this.txt_BimeSen.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_BimeSen.Size = new System.Drawing.Size(150, 21);
            this.txt_BimeSen.TabIndex = 8;
            this.txt_BimeSen.Text = "0";
            // 
            // txt_LPrice
            // 
            this.txt_LPrice.AcceptNegative = false;
            this.txt_LPrice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txt_LPrice.HasDecimal = false;
            this.txt_LPrice.Location = new System.Drawing.Point(454, 191);
            this.txt_LPrice.MaxLength = 17;
            this.txt_LPrice.Name = "txt_LPrice";
            this.txt_LPrice.ReadOnly = true;
            this.txt_LPrice.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_LPrice.Size = new System.Drawing.Size(150, 21);
            this.txt_LPrice.TabIndex = 6;
            this.txt_LPrice.Text = "0";
            // 
            // txt_BPrice
            // 
            this.txt_BPrice.AcceptNegative = false;
            this.txt_BPrice.BackColor = System.Drawing.Color.White;
            this.txt_BPrice.HasDecimal = false;
            this.txt_BPrice.Location = new System.Drawing.Point(454, 56);
            this.txt_BPrice.MaxLength = 17;
            this.txt_BPrice.Name = "txt_BPrice";
            this.txt_BPrice.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_BPrice.Size = new System.Drawing.Size(150, 21);
            this.txt_BPrice.TabIndex = 1;
            this.txt_BPrice.Text = "0";
            this.txt_BPrice.TextChanged += new System.EventHandler(this.txt_BPrice_TextChanged);
            // 
            // txt_EmployerShare
            // 
            this.txt_EmployerShare.AcceptNegative = false;
            this.txt_EmployerShare.HasDecimal = false;
            this.txt_EmployerShare.Location = new System.Drawing.Point(17, 110);
            this.txt_EmployerShare.MaxLength = 17;
            this.txt_EmployerShare.Name = "txt_EmployerShare";
            this.XValidProvider.SetRequired(this.txt_EmployerShare, true);
            this.txt_EmployerShare.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_EmployerShare.Size = new System.Drawing.Size(150, 21);
            this.txt_EmployerShare.TabIndex = 11;
            this.txt_EmployerShare.Text = "0";
            // 
            // txt_Fee
            // 
            this.txt_Fee.AcceptNegative = false;
            this.txt_Fee.HasDecimal = false;
            this.txt_Fee.Location = new System.Drawing.Point(454, 83);
            this.txt_Fee.MaxLength = 17;
            this.txt_Fee.Name = "txt_Fee";
            this.XValidProvider.SetRequired(this.txt_Fee, true);
            this.txt_Fee.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_Fee.Size = new System.Drawing.Size(150, 21);
            this.txt_Fee.TabIndex = 2;
            this.txt_Fee.Text = "0";
            this.txt_Fee.TextChanged += new System.EventHandler(this.txt_BPrice_TextChanged);
            // 
            // txt_EPrice
            // 
            this.txt_EPrice.AcceptNegative = false;
            this.txt_EPrice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txt_EPrice.HasDecimal = false;
            this.txt_EPrice.Location = new System.Drawing.Point(454, 110);
            this.txt_EPrice.MaxLength = 17;
            this.txt_EPrice.Name = "txt_EPrice";
            this.XValidProvider.SetRequired(this.txt_EPrice, true);
            this.txt_EPrice.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_EPrice.Size = new System.Drawing.Size(150, 21);
            this.txt_EPrice.TabIndex = 3;
            this.txt_EPrice.Text = "0";
            // 
            // lbl_TotalPrice
            // 
            this.lbl_TotalPrice.AutoSize = true;
            this.lbl_TotalPrice.Location = new System.Drawing.Point(172, 59);
            this.lbl_TotalPrice.Name = "lbl_TotalPrice";
            this.lbl_TotalPrice.Size = new System.Drawing.Size(228, 13);
            this.lbl_TotalPrice.TabIndex = 25;
            // 
            // lbl_Fee
            // 
            this.lbl_Fee.AutoSize = true;
            this.lbl_Fee.Location = new System.Drawing.Point(610, 86);
            this.lbl_Fee.Name = "lbl_Fee";
            this.lbl_Fee.Size = new System.Drawing.Size(94, 13);
            this.lbl_Fee.TabIndex = 28;
            // 
            // lbl_EmployerShare
            // 
            this.lbl_EmployerShare.AutoSize = true;
            this.lbl_EmployerShare.Location = new System.Drawing.Point(173, 113);
            this.lbl_EmployerShare.Name = "lbl_EmployerShare";
            this.lbl_EmployerShare.Size = new System.Drawing.Size(113, 13);
            this.lbl_EmployerShare.TabIndex = 28;
            // 
            // lbl_EPrice
            // 
            this.lbl_EPrice.AutoSize = true;
            this.lbl_EPrice.Location = new System.Drawing.Point(610, 113);
            this.lbl_EPrice.Name = "lbl_EPrice";
            this.lbl_EPrice.Size = new System.Drawing.Size(80, 13);
            this.lbl_EPrice.TabIndex = 28;
            // 
            // lbl_LPrice
            // 
            this.lbl_LPrice.AutoSize = true;
            this.lbl_LPrice.Location = new System.Drawing.Point(610, 195);
            this.lbl_LPrice.Name = "lbl_LPrice";
            this.lbl_LPrice.Size = new System.Drawing.Size(134, 13);
            this.lbl_LPrice.TabIndex = 25;
            // 
            // lbl_BimeSen
            // 
            this.lbl_BimeSen.AutoSize = true;
            this.lbl_BimeSen.Location = new System.Drawing.Point(172, 32);
            this.lbl_BimeSen.Name = "lbl_BimeSen";
            this.lbl_BimeSen.Size = new System.Drawing.Size(161, 13);
            this.lbl_BimeSen.TabIndex = 25;
            // 
            // lbl_BPrice
            // 
            this.lbl_BPrice.AutoSize = true;
            this.lbl_BPrice.Location = new System.Drawing.Point(609, 59);
            this.lbl_BPrice.Name = "lbl_BPrice";
            this.lbl_BPrice.Size = new System.Drawing.Size(76, 13);
            this.lbl_BPrice.TabIndex = 25;
            // 
            // txt_WorkerShare
            // 
            this.txt_WorkerShare.AcceptNegative = false;
            this.txt_WorkerShare.HasDecimal = false;
            this.txt_WorkerShare.Location = new System.Drawing.Point(17, 83);
            this.txt_WorkerShare.MaxLength = 17;
            this.txt_WorkerShare.Name = "txt_WorkerShare";
            this.XValidProvider.SetRequired(this.txt_WorkerShare, true);
            this.txt_WorkerShare.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_WorkerShare.Size = new System.Drawing.Size(150, 21);
            this.txt_WorkerShare.TabIndex = 10;
            this.txt_WorkerShare.Text = "0";
            // 
            // lbl_WorkerShare
            // 
            this.lbl_WorkerShare.AutoSize = true;
            this.lbl_WorkerShare.Location = new System.Drawing.Point(173, 86);
            this.lbl_WorkerShare.Name = "lbl_WorkerShare";
            this.lbl_WorkerShare.Size = new System.Drawing.Size(127, 13);
            this.lbl_WorkerShare.TabIndex = 23;
            // 
            // txt_VDay
            // 
            this.txt_VDay.AcceptNegative = false;
            this.txt_VDay.HasDecimal = false;
            this.txt_VDay.Location = new System.Drawing.Point(522, 29);
            this.txt_VDay.MaxLength = 3;
            this.txt_VDay.Name = "txt_VDay";
            this.XValidProvider.SetRequired(this.txt_VDay, true);
            this.txt_VDay.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_VDay.Size = new System.Drawing.Size(82, 21);
            this.txt_VDay.TabIndex = 0;
            this.txt_VDay.Text = "0";
            this.txt_VDay.TextChanged += new System.EventHandler(this.txt_BPrice_TextChanged);
            // 
            // lbl_VDay
            // 
            this.lbl_VDay.AutoSize = true;
            this.lbl_VDay.Location = new System.Drawing.Point(610, 32);
            this.lbl_VDay.Name = "lbl_VDay";
            this.lbl_VDay.Size = new System.Drawing.Size(101, 13);
            this.lbl_VDay.TabIndex = 23;
            // 
            // txt_Haghash
            // 
            this.txt_Haghash.Location = new System.Drawing.Point(266, 56);
            this.txt_Haghash.MaxLength = 255;
            this.txt_Haghash.Name = "txt_Haghash";
            this.XValidProvider.SetRequired(this.txt_Haghash, true);
            this.txt_Haghash.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_Haghash.Size = new System.Drawing.Size(82, 21);
            this.txt_Haghash.TabIndex = 3;
            // 
            // cmb_E_Year
            // 
            this.cmb_E_Year.DropDownHeight = 200;
            this.cmb_E_Year.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_E_Year.FormattingEnabled = true;
            this.cmb_E_Year.IntegralHeight = false;
            this.cmb_E_Year.Location = new System.Drawing.Point(534, 56);
            this.cmb_E_Year.Name = "cmb_E_Year";
            this.cmb_E_Year.Size = new System.Drawing.Size(70, 21);
            this.cmb_E_Year.TabIndex = 1;
            // 
            // cmb_E_Month
            // 
            this.cmb_E_Month.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_E_Month.FormattingEnabled = true;
            this.cmb_E_Month.Items.AddRange(new object[] {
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
            this.cmb_E_Month.Location = new System.Drawing.Point(448, 56);
            this.cmb_E_Month.Name = "cmb_E_Month";
            this.cmb_E_Month.Size = new System.Drawing.Size(80, 21);
            this.cmb_E_Month.TabIndex = 2;
            this.cmb_E_Month.SelectedIndexChanged += new System.EventHandler(this.cmb_E_Year_SelectedIndexChanged);
            // 
            // lbl_Date
            // 
            this.lbl_Date.AutoSize = true;
            this.lbl_Date.Location = new System.Drawing.Point(609, 59);
            this.lbl_Date.Name = "lbl_Date";
            this.lbl_Date.Size = new System.Drawing.Size(57, 13);
            this.lbl_Date.TabIndex = 15;
            // 
            // cmb_Staff
            // 
            this.cmb_Staff.FormattingEnabled = true;
            this.cmb_Staff.HighlightMatches = false;
            this.cmb_Staff.Location = new System.Drawing.Point(266, 29);
            this.cmb_Staff.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.cmb_Staff.Name = "cmb_Staff";
            this.XValidProvider.SetRequired(this.cmb_Staff, true);
            this.cmb_Staff.Size = new System.Drawing.Size(338, 21);
            this.cmb_Staff.TabIndex = 0;
            // 
            // lbl_Staff
            // 
            this.lbl_Staff.AutoSize = true;
            this.lbl_Staff.Location = new System.Drawing.Point(609, 32);
            this.lbl_Staff.Name = "lbl_Staff";
            this.lbl_Staff.Size = new System.Drawing.Size(52, 13);
            this.lbl_Staff.TabIndex = 10;
            // 
            // lbl_Haghash
            // 
            this.lbl_Haghash.AutoSize = true;
            this.lbl_Haghash.Location = new System.Drawing.Point(354, 59);
            this.lbl_Haghash.Name = "lbl_Haghash";
            this.lbl_Haghash.Size = new System.Drawing.Size(73, 13);
            this.lbl_Haghash.TabIndex = 0;
            // 
            // XValidProvider
            // 
            this.XValidProvider.ValidatePro += new System.EventHandler<ValdaLor.Controls.ValidateProEventArgs>(this.validProvider_ValidatePro);
            // 
            // cmb_Bimegar
            // 
            this.cmb_Bimegar.FormattingEnabled = true;
            this.cmb_Bimegar.HighlightMatches = false;
            this.cmb_Bimegar.Location = new System.Drawing.Point(17, 56);
            this.cmb_Bimegar.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.cmb_Bimegar.Name = "cmb_Bimegar";
            this.XValidProvider.SetRequired(this.cmb_Bimegar, true);
            this.cmb_Bimegar.Size = new System.Drawing.Size(150, 21);
            this.cmb_Bimegar.TabIndex = 5;
            this.cmb_Bimegar.SelectedIndexChanged += new System.EventHandler(this.cmb_Bimegar_SelectedIndexChanged);
            // 
            // lbl_Bimegar
            // 
            this.lbl_Bimegar.AutoSize = true;
            this.lbl_Bimegar.Location = new System.Drawing.Point(172, 59);
            this.lbl_Bimegar.Name = "lbl_Bimegar";
            this.lbl_Bimegar.Size = new System.Drawing.Size(58, 13);
            this.lbl_Bimegar.TabIndex = 19;
            // 
            // txt_SocialNo
            // 
            this.txt_SocialNo.Location = new System.Drawing.Point(17, 29);
            this.txt_SocialNo.Name = "txt_SocialNo";
            this.txt_SocialNo.Size = new System.Drawing.Size(150, 21);
            this.txt_SocialNo.TabIndex = 4;
            this.txt_SocialNo.TextChanged += new System.EventHandler(this.txt_SocialNo_TextChanged);
            // 
            // lbl_SocialNo
            // 
            this.lbl_SocialNo.AutoSize = true;
            this.lbl_SocialNo.Location = new System.Drawing.Point(172, 32);
            this.lbl_SocialNo.Name = "lbl_SocialNo";
            this.lbl_SocialNo.Size = new System.Drawing.Size(80, 13);
            this.lbl_SocialNo.TabIndex = 22;
            // 
            // lbl_Person_Percent
            // 
            this.lbl_Person_Percent.AutoSize = true;
            this.lbl_Person_Percent.Location = new System.Drawing.Point(172, 86);
            this.lbl_Person_Percent.Name = "lbl_Person_Percent";
            this.lbl_Person_Percent.Size = new System.Drawing.Size(64, 13);
            this.lbl_Person_Percent.TabIndex = 22;
            // 
            // txt_Person_Percent
            // 
            this.txt_Person_Percent.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txt_Person_Percent.Location = new System.Drawing.Point(17, 83);
            this.txt_Person_Percent.Name = "txt_Person_Percent";
            this.txt_Person_Percent.ReadOnly = true;
            this.txt_Person_Percent.Size = new System.Drawing.Size(150, 21);
            this.txt_Person_Percent.TabIndex = 6;
            // 
            // lbl_Contractor_Percent
            // 
            this.lbl_Contractor_Percent.AutoSize = true;
            this.lbl_Contractor_Percent.Location = new System.Drawing.Point(609, 86);
            this.lbl_Contractor_Percent.Name = "lbl_Contractor_Percent";
            this.lbl_Contractor_Percent.Size = new System.Drawing.Size(36, 13);
            this.lbl_Contractor_Percent.TabIndex = 22;
            // 
            // txt_Contractor_Percent
            // 
            this.txt_Contractor_Percent.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txt_Contractor_Percent.Location = new System.Drawing.Point(448, 83);
            this.txt_Contractor_Percent.Name = "txt_Contractor_Percent";
            this.txt_Contractor_Percent.ReadOnly = true;
            this.txt_Contractor_Percent.Size = new System.Drawing.Size(156, 21);
            this.txt_Contractor_Percent.TabIndex = 7;
            // 
            // grp_Info
            // 
            this.grp_Info.Controls.Add(this.cmb_Staff);
            this.grp_Info.Controls.Add(this.lbl_Haghash);
            this.grp_Info.Controls.Add(this.lbl_Staff);
            this.grp_Info.Controls.Add(this.lbl_Date);
            this.grp_Info.Controls.Add(this.cmb_E_Month);
            this.grp_Info.Controls.Add(this.txt_Contractor_Percent);
            this.grp_Info.Controls.Add(this.cmb_E_Year);
            this.grp_Info.Controls.Add(this.lbl_Contractor_Percent);
            this.grp_Info.Controls.Add(this.txt_Haghash);
            this.grp_Info.Controls.Add(this.txt_Person_Percent);
            this.grp_Info.Controls.Add(this.lbl_Bimegar);
            this.grp_Info.Controls.Add(this.lbl_Person_Percent);
            this.grp_Info.Controls.Add(this.cmb_Bimegar);
            this.grp_Info.Controls.Add(this.txt_SocialNo);
            this.grp_Info.Controls.Add(this.lbl_SocialNo);
            this.grp_Info.Location = new System.Drawing.Point(12, 12);
            this.grp_Info.Name = "grp_Info";
            this.grp_Info.Size = new System.Drawing.Size(760, 123);
            this.grp_Info.TabIndex = 0;
            this.grp_Info.TabStop = false;
            // 
            // btn_Import
            // 
            this.btn_Import.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Import.Location = new System.Drawing.Point(12, 436);
            this.btn_Import.Name = "btn_Import";
            this.btn_Import.Size = new System.Drawing.Size(150, 23);
            this.btn_Import.TabIndex = 8;
            this.btn_Import.UseVisualStyleBackColor = true;
            this.btn_Import.Click += new System.EventHandler(this.btn_Import_Click);
            // 
            // BimehDetailAddForm
            // 
            this.AcceptButton = this.btn_Sabt;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new System.Drawing.Size(784, 471);
            this.Controls.Add(this.grp_Info);
            this.Controls.Add(this.btn_Import);
            this.Controls.Add(this.btn_Sabt);
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.grp_Prices);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BimehDetailAddForm";
            this.Load += new System.EventHandler(this.BimehDetailAddForm_Load);
            this.grp_Prices.ResumeLayout(false);
            this.grp_Prices.PerformLayout();
            this.grp_Info.ResumeLayout(false);
            this.grp_Info.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox grp_Prices;
        private ValdaLor.Controls.ValidatorExtender XValidProvider;
        private System.Windows.Forms.Button btn_Sabt;
        private System.Windows.Forms.Button btn_Cancel;
        private System.Windows.Forms.Label lbl_Haghash;
        private ValdaLor.Controls.EasyCompletionComboBox cmb_Staff;
        private System.Windows.Forms.Label lbl_Staff;
        private System.Windows.Forms.ComboBox cmb_E_Year;
        private System.Windows.Forms.ComboBox cmb_E_Month;
        private System.Windows.Forms.Label lbl_Date;
        private System.Windows.Forms.TextBox txt_Haghash;
        private ValdaLor.Controls.EasyCompletionComboBox cmb_Bimegar;
        private System.Windows.Forms.Label lbl_Bimegar;
        private System.Windows.Forms.TextBox txt_SocialNo;
        private System.Windows.Forms.Label lbl_SocialNo;
        private System.Windows.Forms.TextBox txt_Contractor_Percent;
        private System.Windows.Forms.Label lbl_Contractor_Percent;
        private System.Windows.Forms.TextBox txt_Person_Percent;
        private System.Windows.Forms.Label lbl_Person_Percent;
        private ValdaLor.Controls.NumericTextBox txt_VDay;
        private System.Windows.Forms.Label lbl_VDay;
        private System.Windows.Forms.Label lbl_BPrice;
        private System.Windows.Forms.GroupBox grp_Info;
        private ValdaLor.Controls.NumericTextBox txt_EContractorPrice;
        private ValdaLor.Controls.NumericTextBox txt_EOwnersPrice;
        private System.Windows.Forms.Label lbl_EContractorPrice;
        private System.Windows.Forms.Label lbl_EOwnersPrice;
        private ValdaLor.Controls.NumericTextBox txt_UnemploymentShare;
        private ValdaLor.Controls.NumericTextBox txt_LOwnersPrice;
        private System.Windows.Forms.Label lbl_UnemploymentShare;
        private System.Windows.Forms.Label lbl_LOwnersPrice;
        private ValdaLor.Controls.NumericTextBox txt_TotalPrice;
        private ValdaLor.Controls.NumericTextBox txt_BimeSen;
        private ValdaLor.Controls.NumericTextBox txt_BPrice;
        private ValdaLor.Controls.NumericTextBox txt_EmployerShare;
        private ValdaLor.Controls.NumericTextBox txt_EPrice;
        private System.Windows.Forms.Label lbl_TotalPrice;
        private System.Windows.Forms.Label lbl_EmployerShare;
        private System.Windows.Forms.Label lbl_EPrice;
        private System.Windows.Forms.Label lbl_BimeSen;
        private ValdaLor.Controls.NumericTextBox txt_WorkerShare;
        private System.Windows.Forms.Label lbl_WorkerShare;
        private ValdaLor.EasyDateTime dt_DayReDate;
        private ValdaLor.EasyDateTime dt_ExpiredDate;
        private System.Windows.Forms.TextBox txt_Description;
        private System.Windows.Forms.Label lbl_Description;
        private System.Windows.Forms.CheckBox chk_DayReDate;
        private System.Windows.Forms.CheckBox chk_ExpiredDate;
        private System.Windows.Forms.Button btn_Import;
        private ValdaLor.Controls.NumericTextBox txt_LContractorPrice;
        private System.Windows.Forms.Label lbl_LContractorPrice;
        private ValdaLor.Controls.NumericTextBox txt_Fee;
        private System.Windows.Forms.Label lbl_Fee;
        private ValdaLor.Controls.NumericTextBox txt_LPrice;
        private System.Windows.Forms.Label lbl_LPrice;
    }
}
