namespace ValdaLor.Forms
{
    partial class MainSettingsForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainSettingsForm));
            this.tabControlSettings = new System.Windows.Forms.TabControl();
            this.tabPageProfile = new System.Windows.Forms.TabPage();
            this.profileSettings = new ValdaLor.SettingsUC.ProfileSettings();
            this.tabPageDisplay = new System.Windows.Forms.TabPage();
            this.displaySettings = new ValdaLor.SettingsUC.DisplaySettings();
            this.tabPageTheme = new System.Windows.Forms.TabPage();
            this.themeSettings = new ValdaLor.SettingsUC.ThemeSettings();
            this.tabPageA4 = new System.Windows.Forms.TabPage();
            this.a4Settings = new ValdaLor.SettingsUC.A4Settings();
            this.tabPageA5 = new System.Windows.Forms.TabPage();
            this.a5Settings = new ValdaLor.SettingsUC.A5Settings();
            this.tabPageThermal = new System.Windows.Forms.TabPage();
            this.thermalSettings = new ValdaLor.SettingsUC.ThermalSettings();
            this.tabPagePrint = new System.Windows.Forms.TabPage();
            this.printSettings = new ValdaLor.SettingsUC.PrintSettings();
            this.tabPageSms = new System.Windows.Forms.TabPage();
            this.smsSettings = new ValdaLor.SettingsUC.SMSSettings();
            this.tabControlSettings.SuspendLayout();
            this.tabPageProfile.SuspendLayout();
            this.tabPageDisplay.SuspendLayout();
            this.tabPageTheme.SuspendLayout();
            this.tabPageA4.SuspendLayout();
            this.tabPageA5.SuspendLayout();
            this.tabPageThermal.SuspendLayout();
            this.tabPagePrint.SuspendLayout();
            this.tabPageSms.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControlSettings
            // 
            this.tabControlSettings.Controls.Add(this.tabPageProfile);
            this.tabControlSettings.Controls.Add(this.tabPageDisplay);
            this.tabControlSettings.Controls.Add(this.tabPageTheme);
            this.tabControlSettings.Controls.Add(this.tabPageA4);
            this.tabControlSettings.Controls.Add(this.tabPageA5);
            this.tabControlSettings.Controls.Add(this.tabPageThermal);
            this.tabControlSettings.Controls.Add(this.tabPagePrint);
            this.tabControlSettings.Controls.Add(this.tabPageSms);
            this.tabControlSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlSettings.Location = new System.Drawing.Point(0, 0);
            this.tabControlSettings.Name = "tabControlSettings";
            this.tabControlSettings.RightToLeftLayout = true;
            this.tabControlSettings.SelectedIndex = 0;
            this.tabControlSettings.Size = new System.Drawing.Size(944, 521);
            this.tabControlSettings.TabIndex = 0;
            // 
            // tabPageProfile
            // 
            this.tabPageProfile.Controls.Add(this.profileSettings);
            this.tabPageProfile.Location = new System.Drawing.Point(4, 22);
            this.tabPageProfile.Name = "tabPageProfile";
            this.tabPageProfile.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageProfile.Size = new System.Drawing.Size(936, 495);
            this.tabPageProfile.TabIndex = 0;
            this.tabPageProfile.Text = "Profile";
            this.tabPageProfile.UseVisualStyleBackColor = true;
            // 
            // profileSettings
            // 
            this.profileSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.profileSettings.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.profileSettings.Location = new System.Drawing.Point(3, 3);
            this.profileSettings.Name = "profileSettings";
            this.profileSettings.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.profileSettings.Size = new System.Drawing.Size(930, 489);
            this.profileSettings.TabIndex = 0;
            // 
            // tabPageDisplay
            // 
            this.tabPageDisplay.Controls.Add(this.displaySettings);
            this.tabPageDisplay.Location = new System.Drawing.Point(4, 22);
            this.tabPageDisplay.Name = "tabPageDisplay";
            this.tabPageDisplay.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageDisplay.Size = new System.Drawing.Size(936, 495);
            this.tabPageDisplay.TabIndex = 1;
            this.tabPageDisplay.Text = "Display";
            this.tabPageDisplay.UseVisualStyleBackColor = true;
            // 
            // displaySettings
            // 
            this.displaySettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.displaySettings.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.displaySettings.Location = new System.Drawing.Point(3, 3);
            this.displaySettings.Name = "displaySettings";
            this.displaySettings.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.displaySettings.Size = new System.Drawing.Size(930, 489);
            this.displaySettings.TabIndex = 0;
            // 
            // tabPageTheme
            // 
            this.tabPageTheme.Controls.Add(this.themeSettings);
            this.tabPageTheme.Location = new System.Drawing.Point(4, 22);
            this.tabPageTheme.Name = "tabPageTheme";
            this.tabPageTheme.Size = new System.Drawing.Size(936, 495);
            this.tabPageTheme.TabIndex = 5;
            this.tabPageTheme.Text = "Theme";
            this.tabPageTheme.UseVisualStyleBackColor = true;
            // 
            // themeSettings
            // 
            this.themeSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.themeSettings.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.themeSettings.Location = new System.Drawing.Point(0, 0);
            this.themeSettings.Name = "themeSettings";
            this.themeSettings.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.themeSettings.Size = new System.Drawing.Size(936, 495);
            this.themeSettings.TabIndex = 0;
            // 
            // tabPageA4
            // 
            this.tabPageA4.Controls.Add(this.a4Settings);
            this.tabPageA4.Location = new System.Drawing.Point(4, 22);
            this.tabPageA4.Name = "tabPageA4";
            this.tabPageA4.Size = new System.Drawing.Size(936, 495);
            this.tabPageA4.TabIndex = 2;
            this.tabPageA4.Text = "A4";
            this.tabPageA4.UseVisualStyleBackColor = true;
            // 
            // a4Settings
            // 
            this.a4Settings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.a4Settings.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.a4Settings.Location = new System.Drawing.Point(0, 0);
            this.a4Settings.Name = "a4Settings";
            this.a4Settings.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.a4Settings.Size = new System.Drawing.Size(936, 495);
            this.a4Settings.TabIndex = 0;
            // 
            // tabPageA5
            // 
            this.tabPageA5.Controls.Add(this.a5Settings);
            this.tabPageA5.Location = new System.Drawing.Point(4, 22);
            this.tabPageA5.Name = "tabPageA5";
            this.tabPageA5.Size = new System.Drawing.Size(936, 495);
            this.tabPageA5.TabIndex = 3;
            this.tabPageA5.Text = "A5";
            this.tabPageA5.UseVisualStyleBackColor = true;
            // 
            // a5Settings
            // 
            this.a5Settings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.a5Settings.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.a5Settings.Location = new System.Drawing.Point(0, 0);
            this.a5Settings.Name = "a5Settings";
            this.a5Settings.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.a5Settings.Size = new System.Drawing.Size(936, 495);
            this.a5Settings.TabIndex = 0;
            // 
            // tabPageThermal
            // 
            this.tabPageThermal.Controls.Add(this.thermalSettings);
            this.tabPageThermal.Location = new System.Drawing.Point(4, 22);
            this.tabPageThermal.Name = "tabPageThermal";
            this.tabPageThermal.Size = new System.Drawing.Size(936, 495);
            this.tabPageThermal.TabIndex = 4;
            this.tabPageThermal.Text = "Thermal";
            this.tabPageThermal.UseVisualStyleBackColor = true;
            // 
            // thermalSettings
            // 
            this.thermalSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.thermalSettings.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.thermalSettings.Location = new System.Drawing.Point(0, 0);
            this.thermalSettings.Name = "thermalSettings";
            this.thermalSettings.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.thermalSettings.Size = new System.Drawing.Size(936, 495);
            this.thermalSettings.TabIndex = 0;
            // 
            // tabPagePrint
            // 
            this.tabPagePrint.Controls.Add(this.printSettings);
            this.tabPagePrint.Location = new System.Drawing.Point(4, 22);
            this.tabPagePrint.Name = "tabPagePrint";
            this.tabPagePrint.Size = new System.Drawing.Size(936, 495);
            this.tabPagePrint.TabIndex = 6;
            this.tabPagePrint.Text = "Print";
            this.tabPagePrint.UseVisualStyleBackColor = true;
            // 
            // printSettings
            // 
            this.printSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.printSettings.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.printSettings.Location = new System.Drawing.Point(0, 0);
            this.printSettings.Name = "printSettings";
            this.printSettings.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.printSettings.Size = new System.Drawing.Size(936, 495);
            this.printSettings.TabIndex = 0;
            // 
            // tabPageSms
            // 
            this.tabPageSms.Controls.Add(this.smsSettings);
            this.tabPageSms.Location = new System.Drawing.Point(4, 22);
            this.tabPageSms.Name = "tabPageSms";
            this.tabPageSms.Size = new System.Drawing.Size(936, 495);
            this.tabPageSms.TabIndex = 7;
            this.tabPageSms.Text = "SMS";
            this.tabPageSms.UseVisualStyleBackColor = true;
            // 
            // smsSettings
            // 
            this.smsSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.smsSettings.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.smsSettings.Location = new System.Drawing.Point(0, 0);
            this.smsSettings.Name = "smsSettings";
            this.smsSettings.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.smsSettings.Size = new System.Drawing.Size(936, 495);
            this.smsSettings.TabIndex = 0;
            // 
            // MainSettingsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(944, 521);
            this.Controls.Add(this.tabControlSettings);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MainSettingsForm";
            this.Text = "Settings";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainSettingsForm_FormClosed);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.tabControlSettings.ResumeLayout(false);
            this.tabPageProfile.ResumeLayout(false);
            this.tabPageDisplay.ResumeLayout(false);
            this.tabPageTheme.ResumeLayout(false);
            this.tabPageA4.ResumeLayout(false);
            this.tabPageA5.ResumeLayout(false);
            this.tabPageThermal.ResumeLayout(false);
            this.tabPagePrint.ResumeLayout(false);
            this.tabPageSms.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TabControl tabControlSettings;
        private System.Windows.Forms.TabPage tabPageProfile;
        private System.Windows.Forms.TabPage tabPageDisplay;
        private System.Windows.Forms.TabPage tabPageA4;
        private System.Windows.Forms.TabPage tabPageA5;
        private System.Windows.Forms.TabPage tabPageThermal;
        private System.Windows.Forms.TabPage tabPageTheme;
        private System.Windows.Forms.TabPage tabPagePrint;
        private System.Windows.Forms.TabPage tabPageSms;
        private ValdaLor.SettingsUC.ProfileSettings profileSettings;
        private ValdaLor.SettingsUC.DisplaySettings displaySettings;
        private ValdaLor.SettingsUC.A4Settings a4Settings;
        private ValdaLor.SettingsUC.A5Settings a5Settings;
        private ValdaLor.SettingsUC.ThermalSettings thermalSettings;
        private ValdaLor.SettingsUC.ThemeSettings themeSettings;
        private ValdaLor.SettingsUC.PrintSettings printSettings;
        private ValdaLor.SettingsUC.SMSSettings smsSettings;
    }
}
