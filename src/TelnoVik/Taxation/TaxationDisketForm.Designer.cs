namespace TelnoVik.Taxation
{
    partial class TaxationDisketForm
    {
        private int fpHead;
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TaxationDisketForm));
            this.gbDir = new System.Windows.Forms.GroupBox();
            this.txtDirPath = new System.Windows.Forms.TextBox();
            this.lblDirPath = new System.Windows.Forms.Label();
            this.btnOpenDir = new System.Windows.Forms.Button();
            this.btnCreateFile = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.fbdlg = new System.Windows.Forms.FolderBrowserDialog();
            this.gbTax = new System.Windows.Forms.GroupBox();
            this.txtCntHead = new System.Windows.Forms.TextBox();
            this.lblCntHead = new System.Windows.Forms.Label();
            this.txtInvoice = new System.Windows.Forms.TextBox();
            this.lblInvoice = new System.Windows.Forms.Label();
            this.txtPath = new System.Windows.Forms.TextBox();
            this.lblPath = new System.Windows.Forms.Label();
            this.gbDir.SuspendLayout();
            this.gbTax.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbDir
            // 
            this.gbDir.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbDir.Controls.Add(this.txtDirPath);
            this.gbDir.Controls.Add(this.lblDirPath);
            this.gbDir.Controls.Add(this.btnOpenDir);
            this.gbDir.Location = new System.Drawing.Point(12, 119);
            this.gbDir.Name = "gbDir";
            this.gbDir.Size = new System.Drawing.Size(460, 100);
            this.gbDir.TabIndex = 1;
            this.gbDir.TabStop = false;
            this.gbDir.Text = "选择目录";
            // 
            // txtDirPath
            // 
            this.txtDirPath.AccessibleName = "string";
            this.txtDirPath.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDirPath.Location = new System.Drawing.Point(121, 57);
            this.txtDirPath.Name = "txtDirPath";
            this.txtDirPath.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtDirPath.Size = new System.Drawing.Size(325, 21);
            this.txtDirPath.TabIndex = 2;
            this.txtDirPath.Text = "D:\\Work\\yazq";
            // 
            // lblDirPath
            // 
            this.lblDirPath.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDirPath.AutoSize = true;
            this.lblDirPath.Location = new System.Drawing.Point(298, 31);
            this.lblDirPath.Name = "lblDirPath";
            this.lblDirPath.Size = new System.Drawing.Size(148, 13);
            this.lblDirPath.TabIndex = 1;
            this.lblDirPath.Text = "默认为安装目录的上级目录";
            // 
            // btnOpenDir
            // 
            this.btnOpenDir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOpenDir.Location = new System.Drawing.Point(15, 55);
            this.btnOpenDir.Name = "btnOpenDir";
            this.btnOpenDir.Size = new System.Drawing.Size(100, 23);
            this.btnOpenDir.TabIndex = 3;
            this.btnOpenDir.Text = "选择目录";
            this.btnOpenDir.UseVisualStyleBackColor = true;
            this.btnOpenDir.Click += new System.EventHandler(this.btnOpenDir_Click);
            // 
            // btnCreateFile
            // 
            this.btnCreateFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCreateFile.Location = new System.Drawing.Point(296, 231);
            this.btnCreateFile.Name = "btnCreateFile";
            this.btnCreateFile.Size = new System.Drawing.Size(85, 23);
            this.btnCreateFile.TabIndex = 2;
            this.btnCreateFile.Text = "创建数据";
            this.btnCreateFile.UseVisualStyleBackColor = true;
            this.btnCreateFile.Click += new System.EventHandler(this.btnCreateFile_Click);
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Location = new System.Drawing.Point(387, 231);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(85, 23);
            this.btnExit.TabIndex = 3;
            this.btnExit.Text = "返回";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // gbTax
            // 
            this.gbTax.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbTax.Controls.Add(this.txtCntHead);
            this.gbTax.Controls.Add(this.lblCntHead);
            this.gbTax.Controls.Add(this.txtInvoice);
            this.gbTax.Controls.Add(this.lblInvoice);
            this.gbTax.Controls.Add(this.txtPath);
            this.gbTax.Controls.Add(this.lblPath);
            this.gbTax.Location = new System.Drawing.Point(12, 12);
            this.gbTax.Name = "gbTax";
            this.gbTax.Size = new System.Drawing.Size(460, 100);
            this.gbTax.TabIndex = 0;
            this.gbTax.TabStop = false;
            this.gbTax.Text = "发票数据";
            // 
            // txtCntHead
            // 
            this.txtCntHead.AccessibleName = "string";
            this.txtCntHead.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCntHead.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtCntHead.Location = new System.Drawing.Point(177, 57);
            this.txtCntHead.MaxLength = 255;
            this.txtCntHead.Name = "txtCntHead";
            this.txtCntHead.ReadOnly = true;
            this.txtCntHead.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtCntHead.Size = new System.Drawing.Size(82, 21);
            this.txtCntHead.TabIndex = 5;
            // 
            // lblCntHead
            // 
            this.lblCntHead.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCntHead.AutoSize = true;
            this.lblCntHead.Location = new System.Drawing.Point(265, 60);
            this.lblCntHead.Name = "lblCntHead";
            this.lblCntHead.Size = new System.Drawing.Size(25, 13);
            this.lblCntHead.TabIndex = 5;
            this.lblCntHead.Text = "总额(含税)";
            // 
            // txtInvoice
            // 
            this.txtInvoice.AccessibleName = "string";
            this.txtInvoice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtInvoice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtInvoice.Location = new System.Drawing.Point(298, 57);
            this.txtInvoice.MaxLength = 255;
            this.txtInvoice.Name = "txtInvoice";
            this.txtInvoice.ReadOnly = true;
            this.txtInvoice.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtInvoice.Size = new System.Drawing.Size(82, 21);
            this.txtInvoice.TabIndex = 4;
            // 
            // lblInvoice
            // 
            this.lblInvoice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblInvoice.AutoSize = true;
            this.lblInvoice.Location = new System.Drawing.Point(386, 60);
            this.lblInvoice.Name = "lblInvoice";
            this.lblInvoice.Size = new System.Drawing.Size(32, 13);
            this.lblInvoice.TabIndex = 5;
            this.lblInvoice.Text = "发票类型";
            // 
            // txtPath
            // 
            this.txtPath.AccessibleName = "string";
            this.txtPath.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPath.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtPath.Location = new System.Drawing.Point(15, 30);
            this.txtPath.MaxLength = 255;
            this.txtPath.Name = "txtPath";
            this.txtPath.ReadOnly = true;
            this.txtPath.Size = new System.Drawing.Size(365, 21);
            this.txtPath.TabIndex = 0;
            // 
            // lblPath
            // 
            this.lblPath.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPath.AutoSize = true;
            this.lblPath.Location = new System.Drawing.Point(385, 33);
            this.lblPath.Name = "lblPath";
            this.lblPath.Size = new System.Drawing.Size(58, 13);
            this.lblPath.TabIndex = 0;
            this.lblPath.Text = "开票日期";
            // 
            // TaxationDisketForm
            // 
            this.AcceptButton = this.btnCreateFile;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(484, 266);
            this.Controls.Add(this.gbTax);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnCreateFile);
            this.Controls.Add(this.gbDir);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(500, 305);
            this.Name = "TaxationDisketForm";
            this.Text = "创建税控盘备份数据";
            this.Load += new System.EventHandler(this.TaxationDisketForm_Load);
            this.gbDir.ResumeLayout(false);
            this.gbDir.PerformLayout();
            this.gbTax.ResumeLayout(false);
            this.gbTax.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbDir;
        private System.Windows.Forms.Button btnOpenDir;
        private System.Windows.Forms.Button btnCreateFile;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.TextBox txtDirPath;
        private System.Windows.Forms.Label lblDirPath;
        private System.Windows.Forms.FolderBrowserDialog fbdlg;
        private System.Windows.Forms.GroupBox gbTax;
        private System.Windows.Forms.TextBox txtCntHead;
        private System.Windows.Forms.Label lblCntHead;
        private System.Windows.Forms.TextBox txtInvoice;
        private System.Windows.Forms.Label lblInvoice;
        private System.Windows.Forms.TextBox txtPath;
        private System.Windows.Forms.Label lblPath;
    }
}
