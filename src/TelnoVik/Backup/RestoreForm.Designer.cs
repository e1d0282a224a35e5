namespace TelnoVik.Backup {
    partial class RestoreForm {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox pathGroupBox;
        private System.Windows.Forms.Button browseButton;
        private System.Windows.Forms.Button restoreButton;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.TextBox pathTextBox;
        private System.Windows.Forms.Label pathLabel;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
        private System.Windows.Forms.CheckBox convertCheckBox;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RestoreForm));
            this.pathGroupBox = new System.Windows.Forms.GroupBox();
            this.convertCheckBox = new System.Windows.Forms.CheckBox();
            this.pathTextBox = new System.Windows.Forms.TextBox();
            this.pathLabel = new System.Windows.Forms.Label();
            this.browseButton = new System.Windows.Forms.Button();
            this.restoreButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.pathGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // pathGroupBox
            // 
            this.pathGroupBox.Controls.Add(this.convertCheckBox);
            this.pathGroupBox.Controls.Add(this.pathTextBox);
            this.pathGroupBox.Controls.Add(this.pathLabel);
            this.pathGroupBox.Controls.Add(this.browseButton);
            this.pathGroupBox.Location = new System.Drawing.Point(12, 12);
            this.pathGroupBox.Name = "pathGroupBox";
            this.pathGroupBox.Size = new System.Drawing.Size(360, 138);
            this.pathGroupBox.TabIndex = 0;
            this.pathGroupBox.TabStop = false;
            this.pathGroupBox.Text = StringTable.StringTable.GetString2(650560);
            // 
            // convertCheckBox
            // 
            this.convertCheckBox.AutoSize = true;
            this.convertCheckBox.Location = new System.Drawing.Point(166, 100);
            this.convertCheckBox.Name = "convertCheckBox";
            this.convertCheckBox.Size = new System.Drawing.Size(172, 17);
            this.convertCheckBox.TabIndex = 4;
            this.convertCheckBox.Text = StringTable.StringTable.GetString2(1977506);
            this.convertCheckBox.UseVisualStyleBackColor = true;
            this.convertCheckBox.Visible = false;
            // 
            // pathTextBox
            // 
            this.pathTextBox.AccessibleName = StringTable.StringTable.GetString2(1977574);
            this.pathTextBox.Location = new System.Drawing.Point(123, 60);
            this.pathTextBox.Name = "pathTextBox";
            this.pathTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pathTextBox.Size = new System.Drawing.Size(215, 21);
            this.pathTextBox.TabIndex = 2;
            this.pathTextBox.Text = StringTable.StringTable.GetString2(661216);
            // 
            // pathLabel
            // 
            this.pathLabel.AutoSize = true;
            this.pathLabel.Location = new System.Drawing.Point(128, 35);
            this.pathLabel.Name = "pathLabel";
            this.pathLabel.Size = new System.Drawing.Size(213, 13);
            this.pathLabel.TabIndex = 1;
            this.pathLabel.Text = StringTable.StringTable.GetString2(1977664);
            // 
            // browseButton
            // 
            this.browseButton.Location = new System.Drawing.Point(17, 58);
            this.browseButton.Name = "browseButton";
            this.browseButton.Size = new System.Drawing.Size(100, 23);
            this.browseButton.TabIndex = 3;
            this.browseButton.Text = StringTable.StringTable.GetString2(835570);
            this.browseButton.UseVisualStyleBackColor = true;
            this.browseButton.Click += new System.EventHandler(this.browseButton_Click);
            // 
            // restoreButton
            // 
            this.restoreButton.Location = new System.Drawing.Point(166, 156);
            this.restoreButton.Name = "restoreButton";
            this.restoreButton.Size = new System.Drawing.Size(100, 23);
            this.restoreButton.TabIndex = 1;
            this.restoreButton.Text = StringTable.StringTable.GetString2(650560);
            this.restoreButton.UseVisualStyleBackColor = true;
            this.restoreButton.Click += new System.EventHandler(this.restoreButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(272, 156);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(100, 23);
            this.cancelButton.TabIndex = 2;
            this.cancelButton.Text = StringTable.StringTable.GetString2(799112);
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // RestoreForm
            // 
            this.AcceptButton = this.restoreButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(384, 191);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.restoreButton);
            this.Controls.Add(this.pathGroupBox);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(400, 230);
            this.Name = "RestoreForm";
            this.Text = StringTable.StringTable.GetString2(1977756);
            this.Load += new System.EventHandler(this.RestoreForm_Load);
            this.pathGroupBox.ResumeLayout(false);
            this.pathGroupBox.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
