using System;
using System.Drawing;
using System.Windows.Forms;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Forms;
using ValdaLor.SettingsUC;

namespace TelnoVik.Backup
{
    /// <summary>
    /// The automatic backup settings DisplayInfo reads from the fifth settings row as
    /// "auto#days#path": whether a backup is made on leaving, every how many days one is due
    /// (DatabaseHelper.GetBackupStatus) and the backup folder (empty = Backup beside the program).
    /// </summary>
    public class AutoBackupForm : LocalForm
    {
        private readonly CheckBox autoCheckBox = new CheckBox { Text = "BackupAuto", AutoSize = true };
        private readonly NumericUpDown daysBox = new NumericUpDown { Minimum = 1, Maximum = 365, Width = 80, RightToLeft = RightToLeft.No };
        private readonly TextBox pathTextBox = new TextBox { Width = 260, AccessibleName = "BackupPath" };

        public AutoBackupForm()
        {
            Name = "AutoBackupForm";
            ClientSize = new Size(420, 130);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            Button browseButton = new Button { Text = "...", Width = 40 };
            FlowLayoutPanel fields = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, WrapContents = false };
            FlowLayoutPanel pathRow = new FlowLayoutPanel { AutoSize = true };
            pathRow.Controls.Add(pathTextBox);
            pathRow.Controls.Add(browseButton);
            fields.Controls.Add(autoCheckBox);
            fields.Controls.Add(daysBox);
            fields.Controls.Add(pathRow);
            Button okButton = new Button { Text = "ثبت", Dock = DockStyle.Left };
            Button cancelButton = new Button { Text = "انصراف", Dock = DockStyle.Left, DialogResult = DialogResult.Cancel };
            Panel buttons = new Panel { Dock = DockStyle.Bottom, Height = 30 };
            buttons.Controls.Add(cancelButton);
            buttons.Controls.Add(okButton);
            Controls.Add(fields);
            Controls.Add(buttons);
            AcceptButton = okButton;
            CancelButton = cancelButton;
            ControlTools.SetFormFont(this);

            DisplayInfo d = Utils.DisplayData;
            autoCheckBox.Checked = d.BackupAuto;
            // NumericUpDown throws when Value is outside Minimum..Maximum, so the stored value is
            // clamped first. For example, 0 shows as 1 and 400 as 365.
            daysBox.Value = Math.Max(1, Math.Min(365, d.BackupDays));
            // An empty path stands for the Backup folder beside the program.
            pathTextBox.Text = d.BackupPath;
            browseButton.Click += (s, e) =>
            {
                using (FolderBrowserDialog dialog = new FolderBrowserDialog())
                    if (dialog.ShowDialog() == DialogResult.OK)
                        pathTextBox.Text = dialog.SelectedPath;
            };
            okButton.Click += (s, e) =>
            {
                // '#' separates the parts of the row, so a path holding one cannot be kept.
                if (pathTextBox.Text.Contains("#"))
                {
                    // The form stays open with no message, and focus returns to the path.
                    pathTextBox.Focus();
                    return;
                }
                // The shared DisplayData is updated as well as the row, so the new values apply
                // without rereading settings.
                d.BackupAuto = autoCheckBox.Checked;
                d.BackupDays = (int)daysBox.Value;
                // The '#' check above ran on the untrimmed text, which rejects a '#' anywhere.
                d.BackupPath = pathTextBox.Text.Trim();
                // For example, auto on, 7 days and D:\Bak give "True#7#D:\Bak".
                PaperSettings.WriteRow(5, d.BackupAuto + "#" + d.BackupDays + "#" + d.BackupPath);
                DialogResult = DialogResult.OK;
            };
        }
    }
}
