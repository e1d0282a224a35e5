namespace TelnoVik.Work
{
    partial class DeviceFileForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DeviceFileForm));
            this.grpSettings = new System.Windows.Forms.GroupBox();
            this.chkEarlyExit = new System.Windows.Forms.CheckBox();
            this.chkLateArrival = new System.Windows.Forms.CheckBox();
            this.chkLateExit = new System.Windows.Forms.CheckBox();
            this.chkEarlyArrival = new System.Windows.Forms.CheckBox();
            this.cmbCodeFormat = new System.Windows.Forms.ComboBox();
            this.lblCodeFormat = new System.Windows.Forms.Label();
            this.cmbTimeFormat = new System.Windows.Forms.ComboBox();
            this.lblTimeFormat = new System.Windows.Forms.Label();
            this.cmbDateFormat = new System.Windows.Forms.ComboBox();
            this.lblDateFormat = new System.Windows.Forms.Label();
            this.cmbDateType = new System.Windows.Forms.ComboBox();
            this.lblDateType = new System.Windows.Forms.Label();
            this.cmbDevice = new System.Windows.Forms.ComboBox();
            this.lblDevice = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.validator = new ValdaLor.Controls.ValidatorExtender(this.components);
            this.grpLog = new System.Windows.Forms.GroupBox();
            this.lvLog = new System.Windows.Forms.ListView();
            this.colCode = new System.Windows.Forms.ColumnHeader();
            this.colDate = new System.Windows.Forms.ColumnHeader();
            this.colTime = new System.Windows.Forms.ColumnHeader();
            this.colCheckResult = new System.Windows.Forms.ColumnHeader();
            this.colSaveResult = new System.Windows.Forms.ColumnHeader();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.lblTotalCaption = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblTotal = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblReadCaption = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblRead = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblErrorCaption = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblError = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblValidCaption = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblValid = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblInvalidCaption = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblInvalid = new System.Windows.Forms.ToolStripStatusLabel();
            this.btnLoadFile = new System.Windows.Forms.Button();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.btnCheck = new System.Windows.Forms.Button();
            this.ckbMonthOut = new System.Windows.Forms.CheckBox();
            this.grpSettings.SuspendLayout();
            this.grpLog.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpSettings
            // 
            this.grpSettings.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.grpSettings.Controls.Add(this.ckbMonthOut);
            this.grpSettings.Controls.Add(this.chkEarlyExit);
            this.grpSettings.Controls.Add(this.chkLateArrival);
            this.grpSettings.Controls.Add(this.chkLateExit);
            this.grpSettings.Controls.Add(this.chkEarlyArrival);
            this.grpSettings.Controls.Add(this.cmbCodeFormat);
            this.grpSettings.Controls.Add(this.lblCodeFormat);
            this.grpSettings.Controls.Add(this.cmbTimeFormat);
            this.grpSettings.Controls.Add(this.lblTimeFormat);
            this.grpSettings.Controls.Add(this.cmbDateFormat);
            this.grpSettings.Controls.Add(this.lblDateFormat);
            this.grpSettings.Controls.Add(this.cmbDateType);
            this.grpSettings.Controls.Add(this.lblDateType);
            this.grpSettings.Controls.Add(this.cmbDevice);
            this.grpSettings.Controls.Add(this.lblDevice);
            this.grpSettings.Location = new System.Drawing.Point(12, 12);
            this.grpSettings.Name = "grpSettings";
            this.grpSettings.Size = new System.Drawing.Size(280, 308);
            this.grpSettings.TabIndex = 0;
            this.grpSettings.TabStop = false;
            this.grpSettings.Text = "تنظیمات";
            // 
            // chkEarlyExit
            // 
            this.chkEarlyExit.AutoSize = true;
            this.chkEarlyExit.Location = new System.Drawing.Point(25, 230);
            this.chkEarlyExit.Name = "chkEarlyExit";
            this.chkEarlyExit.Size = new System.Drawing.Size(143, 17);
            this.chkEarlyExit.TabIndex = 34;
            this.chkEarlyExit.Text = "محاسبه تعجیل خروج";
            this.chkEarlyExit.UseVisualStyleBackColor = true;
            // 
            // chkLateArrival
            // 
            this.chkLateArrival.AutoSize = true;
            this.chkLateArrival.Location = new System.Drawing.Point(30, 207);
            this.chkLateArrival.Name = "chkLateArrival";
            this.chkLateArrival.Size = new System.Drawing.Size(138, 17);
            this.chkLateArrival.TabIndex = 33;
            this.chkLateArrival.Text = "محاسبه تاخیر ورود";
            this.chkLateArrival.UseVisualStyleBackColor = true;
            // 
            // chkLateExit
            // 
            this.chkLateExit.AutoSize = true;
            this.chkLateExit.Location = new System.Drawing.Point(21, 184);
            this.chkLateExit.Name = "chkLateExit";
            this.chkLateExit.Size = new System.Drawing.Size(147, 17);
            this.chkLateExit.TabIndex = 32;
            this.chkLateExit.Text = "محاسبه تاخیر خروج";
            this.chkLateExit.UseVisualStyleBackColor = true;
            // 
            // chkEarlyArrival
            // 
            this.chkEarlyArrival.AutoSize = true;
            this.chkEarlyArrival.Location = new System.Drawing.Point(26, 161);
            this.chkEarlyArrival.Name = "chkEarlyArrival";
            this.chkEarlyArrival.Size = new System.Drawing.Size(142, 17);
            this.chkEarlyArrival.TabIndex = 31;
            this.chkEarlyArrival.Text = "محاسبه تعجیل ورود";
            this.chkEarlyArrival.UseVisualStyleBackColor = true;
            // 
            // cmbCodeFormat
            // 
            this.cmbCodeFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCodeFormat.FormattingEnabled = true;
            this.cmbCodeFormat.Items.AddRange(new object[] {
            "نوع 1",
            "نوع 2",
            "نوع 3",
            "نوع 4",
            "نوع 5",
            "نوع 6",
            "نوع 7"});
            this.cmbCodeFormat.Location = new System.Drawing.Point(19, 53);
            this.cmbCodeFormat.Name = "cmbCodeFormat";
            this.cmbCodeFormat.Size = new System.Drawing.Size(149, 21);
            this.cmbCodeFormat.TabIndex = 23;
            // 
            // lblCodeFormat
            // 
            this.lblCodeFormat.AutoSize = true;
            this.lblCodeFormat.Location = new System.Drawing.Point(174, 56);
            this.lblCodeFormat.Name = "lblCodeFormat";
            this.lblCodeFormat.Size = new System.Drawing.Size(92, 13);
            this.lblCodeFormat.TabIndex = 22;
            this.lblCodeFormat.Text = "فرمت کد کارت :";
            // 
            // cmbTimeFormat
            // 
            this.cmbTimeFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTimeFormat.FormattingEnabled = true;
            this.cmbTimeFormat.Items.AddRange(new object[] {
            "HH:mm:ss",
            "dd HH:mm"});
            this.cmbTimeFormat.Location = new System.Drawing.Point(19, 134);
            this.cmbTimeFormat.Name = "cmbTimeFormat";
            this.cmbTimeFormat.Size = new System.Drawing.Size(149, 21);
            this.cmbTimeFormat.TabIndex = 23;
            // 
            // lblTimeFormat
            // 
            this.lblTimeFormat.AutoSize = true;
            this.lblTimeFormat.Location = new System.Drawing.Point(174, 137);
            this.lblTimeFormat.Name = "lblTimeFormat";
            this.lblTimeFormat.Size = new System.Drawing.Size(71, 13);
            this.lblTimeFormat.TabIndex = 22;
            this.lblTimeFormat.Text = "فرمت زمان :";
            // 
            // cmbDateFormat
            // 
            this.cmbDateFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDateFormat.FormattingEnabled = true;
            this.cmbDateFormat.Location = new System.Drawing.Point(19, 107);
            this.cmbDateFormat.Name = "cmbDateFormat";
            this.cmbDateFormat.Size = new System.Drawing.Size(149, 21);
            this.cmbDateFormat.TabIndex = 23;
            // 
            // lblDateFormat
            // 
            this.lblDateFormat.AutoSize = true;
            this.lblDateFormat.Location = new System.Drawing.Point(174, 110);
            this.lblDateFormat.Name = "lblDateFormat";
            this.lblDateFormat.Size = new System.Drawing.Size(61, 13);
            this.lblDateFormat.TabIndex = 22;
            this.lblDateFormat.Text = "فرمت تاریخ :";
            // 
            // cmbDateType
            // 
            this.cmbDateType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDateType.FormattingEnabled = true;
            this.cmbDateType.Items.AddRange(new object[] {
            "شمسی",
            "میلادی"});
            this.cmbDateType.Location = new System.Drawing.Point(19, 80);
            this.cmbDateType.Name = "cmbDateType";
            this.cmbDateType.Size = new System.Drawing.Size(149, 21);
            this.cmbDateType.TabIndex = 23;
            this.cmbDateType.SelectedIndexChanged += new System.EventHandler(this.cmbDateType_SelectedIndexChanged);
            // 
            // lblDateType
            // 
            this.lblDateType.AutoSize = true;
            this.lblDateType.Location = new System.Drawing.Point(174, 83);
            this.lblDateType.Name = "lblDateType";
            this.lblDateType.Size = new System.Drawing.Size(50, 13);
            this.lblDateType.TabIndex = 22;
            this.lblDateType.Text = "نوع تاریخ :";
            // 
            // cmbDevice
            // 
            this.cmbDevice.AccessibleName = "دستگاه";
            this.cmbDevice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDevice.FormattingEnabled = true;
            this.cmbDevice.Location = new System.Drawing.Point(19, 26);
            this.cmbDevice.Name = "cmbDevice";
            this.validator.SetRequired(this.cmbDevice, true);
            this.cmbDevice.Size = new System.Drawing.Size(149, 21);
            this.cmbDevice.TabIndex = 2;
            // 
            // lblDevice
            // 
            this.lblDevice.AutoSize = true;
            this.lblDevice.Location = new System.Drawing.Point(175, 29);
            this.lblDevice.Name = "lblDevice";
            this.lblDevice.Size = new System.Drawing.Size(67, 13);
            this.lblDevice.TabIndex = 0;
            this.lblDevice.Text = "دستگاه :";
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Enabled = false;
            this.btnSave.Location = new System.Drawing.Point(716, 326);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "ثبت";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.Save);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(797, 326);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "انصراف";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // validator
            // 
            this.validator.ValidatePro += new System.EventHandler<ValdaLor.Controls.ValidateProEventArgs>(this.validator_ValidatePro);
            // 
            // grpLog
            // 
            this.grpLog.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpLog.Controls.Add(this.lvLog);
            this.grpLog.Controls.Add(this.statusStrip);
            this.grpLog.Location = new System.Drawing.Point(298, 12);
            this.grpLog.Name = "grpLog";
            this.grpLog.Size = new System.Drawing.Size(574, 308);
            this.grpLog.TabIndex = 17;
            this.grpLog.TabStop = false;
            this.grpLog.Text = "لاگ فایل";
            // 
            // lvLog
            // 
            this.lvLog.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colCode,
            this.colDate,
            this.colTime,
            this.colCheckResult,
            this.colSaveResult});
            this.lvLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvLog.FullRowSelect = true;
            this.lvLog.GridLines = true;
            this.lvLog.HideSelection = false;
            this.lvLog.Location = new System.Drawing.Point(3, 17);
            this.lvLog.Name = "lvLog";
            this.lvLog.RightToLeftLayout = true;
            this.lvLog.Size = new System.Drawing.Size(568, 266);
            this.lvLog.TabIndex = 14;
            this.lvLog.UseCompatibleStateImageBehavior = false;
            this.lvLog.View = System.Windows.Forms.View.Details;
            // 
            // colCode
            // 
            this.colCode.Text = "کد کارت";
            this.colCode.Width = 100;
            // 
            // colDate
            // 
            this.colDate.Text = "تاریخ";
            this.colDate.Width = 80;
            // 
            // colTime
            // 
            this.colTime.Text = "زمان";
            this.colTime.Width = 80;
            // 
            // colCheckResult
            // 
            this.colCheckResult.Text = "نتیجه بررسی";
            this.colCheckResult.Width = 120;
            // 
            // colSaveResult
            // 
            this.colSaveResult.Text = "نتیجه ثبت";
            this.colSaveResult.Width = 150;
            // 
            // statusStrip
            // 
            this.statusStrip.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblTotalCaption,
            this.lblTotal,
            this.lblReadCaption,
            this.lblRead,
            this.lblErrorCaption,
            this.lblError,
            this.lblValidCaption,
            this.lblValid,
            this.lblInvalidCaption,
            this.lblInvalid});
            this.statusStrip.Location = new System.Drawing.Point(3, 283);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(568, 22);
            this.statusStrip.TabIndex = 15;
            this.statusStrip.Text = "statusStrip";
            // 
            // lblTotalCaption
            // 
            this.lblTotalCaption.Name = "lblTotalCaption";
            this.lblTotalCaption.Size = new System.Drawing.Size(26, 17);
            this.lblTotalCaption.Text = "کل :";
            // 
            // lblTotal
            // 
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(14, 17);
            this.lblTotal.Text = "0";
            // 
            // lblReadCaption
            // 
            this.lblReadCaption.Margin = new System.Windows.Forms.Padding(10, 3, 0, 2);
            this.lblReadCaption.Name = "lblReadCaption";
            this.lblReadCaption.Size = new System.Drawing.Size(58, 17);
            this.lblReadCaption.Text = "خوانده شده :";
            // 
            // lblRead
            // 
            this.lblRead.Name = "lblRead";
            this.lblRead.Size = new System.Drawing.Size(14, 17);
            this.lblRead.Text = "0";
            // 
            // lblErrorCaption
            // 
            this.lblErrorCaption.Margin = new System.Windows.Forms.Padding(10, 3, 0, 2);
            this.lblErrorCaption.Name = "lblErrorCaption";
            this.lblErrorCaption.Size = new System.Drawing.Size(65, 17);
            this.lblErrorCaption.Text = "خطا :";
            // 
            // lblError
            // 
            this.lblError.Name = "lblError";
            this.lblError.Size = new System.Drawing.Size(14, 17);
            this.lblError.Text = "0";
            // 
            // lblValidCaption
            // 
            this.lblValidCaption.Margin = new System.Windows.Forms.Padding(10, 3, 0, 2);
            this.lblValidCaption.Name = "lblValidCaption";
            this.lblValidCaption.Size = new System.Drawing.Size(40, 17);
            this.lblValidCaption.Text = "معتبر :";
            // 
            // lblValid
            // 
            this.lblValid.Name = "lblValid";
            this.lblValid.Size = new System.Drawing.Size(14, 17);
            this.lblValid.Text = "0";
            // 
            // lblInvalidCaption
            // 
            this.lblInvalidCaption.Margin = new System.Windows.Forms.Padding(10, 3, 0, 2);
            this.lblInvalidCaption.Name = "lblInvalidCaption";
            this.lblInvalidCaption.Size = new System.Drawing.Size(61, 17);
            this.lblInvalidCaption.Text = "نامعتبر :";
            // 
            // lblInvalid
            // 
            this.lblInvalid.Name = "lblInvalid";
            this.lblInvalid.Size = new System.Drawing.Size(14, 17);
            this.lblInvalid.Text = "0";
            // 
            // btnLoadFile
            // 
            this.btnLoadFile.Location = new System.Drawing.Point(12, 326);
            this.btnLoadFile.Name = "btnLoadFile";
            this.btnLoadFile.Size = new System.Drawing.Size(150, 23);
            this.btnLoadFile.TabIndex = 18;
            this.btnLoadFile.Text = "بارگزاری لاگ فایل";
            this.btnLoadFile.UseVisualStyleBackColor = true;
            this.btnLoadFile.Click += new System.EventHandler(this.btnLoadFile_Click);
            // 
            // openFileDialog
            // 
            this.openFileDialog.Filter = "Text Files|*.txt|All Files|*.*";
            // 
            // btnCheck
            // 
            this.btnCheck.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCheck.Enabled = false;
            this.btnCheck.Location = new System.Drawing.Point(635, 326);
            this.btnCheck.Name = "btnCheck";
            this.btnCheck.Size = new System.Drawing.Size(75, 23);
            this.btnCheck.TabIndex = 2;
            this.btnCheck.Text = "بررسی";
            this.btnCheck.UseVisualStyleBackColor = true;
            this.btnCheck.Click += new System.EventHandler(this.btnCheck_Click);
            // 
            // ckbMonthOut
            // 
            this.ckbMonthOut.AutoSize = true;
            this.ckbMonthOut.Location = new System.Drawing.Point(47, 283);
            this.ckbMonthOut.Name = "ckbMonthOut";
            this.ckbMonthOut.Size = new System.Drawing.Size(121, 17);
            this.ckbMonthOut.TabIndex = 34;
            this.ckbMonthOut.Text = "بررسی روز قبل";
            this.ckbMonthOut.UseVisualStyleBackColor = true;
            // 
            // DeviceFileForm
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(884, 361);
            this.Controls.Add(this.btnLoadFile);
            this.Controls.Add(this.grpLog);
            this.Controls.Add(this.grpSettings);
            this.Controls.Add(this.btnCheck);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DeviceFileForm";
            this.Text = "ورود اطلاعات از فایل دستگاه";
            this.Load += new System.EventHandler(this.DeviceFileForm_Load);
            this.grpSettings.ResumeLayout(false);
            this.grpSettings.PerformLayout();
            this.grpLog.ResumeLayout(false);
            this.grpLog.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.GroupBox grpSettings;
        private ValdaLor.Controls.ValidatorExtender validator;
        private System.Windows.Forms.ComboBox cmbDevice;
        private System.Windows.Forms.Label lblDevice;
        private System.Windows.Forms.ComboBox cmbDateType;
        private System.Windows.Forms.Label lblDateType;
        private System.Windows.Forms.GroupBox grpLog;
        private System.Windows.Forms.ListView lvLog;
        private System.Windows.Forms.ColumnHeader colCode;
        private System.Windows.Forms.ColumnHeader colDate;
        private System.Windows.Forms.ColumnHeader colTime;
        private System.Windows.Forms.CheckBox chkEarlyExit;
        private System.Windows.Forms.CheckBox chkLateArrival;
        private System.Windows.Forms.CheckBox chkLateExit;
        private System.Windows.Forms.CheckBox chkEarlyArrival;
        private System.Windows.Forms.Button btnLoadFile;
        private System.Windows.Forms.ColumnHeader colCheckResult;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.Button btnCheck;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel lblTotalCaption;
        private System.Windows.Forms.ToolStripStatusLabel lblTotal;
        private System.Windows.Forms.ToolStripStatusLabel lblReadCaption;
        private System.Windows.Forms.ToolStripStatusLabel lblRead;
        private System.Windows.Forms.ToolStripStatusLabel lblErrorCaption;
        private System.Windows.Forms.ToolStripStatusLabel lblError;
        private System.Windows.Forms.ComboBox cmbDateFormat;
        private System.Windows.Forms.Label lblDateFormat;
        private System.Windows.Forms.ComboBox cmbTimeFormat;
        private System.Windows.Forms.Label lblTimeFormat;
        private System.Windows.Forms.ComboBox cmbCodeFormat;
        private System.Windows.Forms.Label lblCodeFormat;
        private System.Windows.Forms.ColumnHeader colSaveResult;
        private System.Windows.Forms.ToolStripStatusLabel lblValidCaption;
        private System.Windows.Forms.ToolStripStatusLabel lblValid;
        private System.Windows.Forms.ToolStripStatusLabel lblInvalidCaption;
        private System.Windows.Forms.ToolStripStatusLabel lblInvalid;
        private System.Windows.Forms.CheckBox ckbMonthOut;
    }
}
