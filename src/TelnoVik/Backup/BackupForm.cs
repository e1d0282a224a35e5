using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Core.Shared;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Forms;
using ValdaLor.SettingsUC;

namespace TelnoVik.Backup
{
    /// <summary>
    /// Makes a backup of the database on request (DatabaseHelper.CreateBackup, which also records
    /// the date of the last backup). The copy is moved into the folder in the box when one is
    /// given, under the name RestoreForm reads from it; that folder is kept as the manual backup
    /// path (stii row 17, DisplayInfo's ManualBackupPath). The made file's path is shown below.
    /// </summary>
    public class BackupForm : LocalForm
    {
        private readonly TextBox pathTextBox = new TextBox { Dock = DockStyle.Fill, AccessibleName = "ManualBackupPath" };
        private readonly Label resultLabel = new Label { Dock = DockStyle.Bottom, Height = 40, TextAlign = ContentAlignment.MiddleCenter, RightToLeft = RightToLeft.No };
        private readonly FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();

        public BackupForm()
        {
            Name = "BackupForm";
            ClientSize = new Size(480, 110);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            Button browseButton = new Button { Text = "...", Dock = DockStyle.Left, Width = 40 };
            Panel pathPanel = new Panel { Dock = DockStyle.Top, Height = 24 };
            pathPanel.Controls.Add(pathTextBox);
            pathPanel.Controls.Add(browseButton);
            Button backupButton = new Button { Text = "پشتیبان گیری", Dock = DockStyle.Top, Height = 36 };
            Controls.Add(resultLabel);
            Controls.Add(backupButton);
            Controls.Add(pathPanel);
            AcceptButton = backupButton;
            ControlTools.SetFormFont(this);

            pathTextBox.Text = Utils.DisplayData.ManualBackupPath;
            browseButton.Click += (s, e) =>
            {
                if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
                    pathTextBox.Text = folderBrowserDialog.SelectedPath;
            };
            backupButton.Click += BackupButton_Click;
        }

        private void BackupButton_Click(object sender, EventArgs e)
        {
            string file = DatabaseHelper.CreateBackup(DatabaseHelper.BackupKind.BackupDB, true);
            if (file == "")
                return;
            string folder = pathTextBox.Text.Trim();
            if (folder != "" && !string.Equals(Path.GetFullPath(folder).TrimEnd(Path.DirectorySeparatorChar), Path.GetDirectoryName(Path.GetFullPath(file)), StringComparison.OrdinalIgnoreCase))
            {
                Directory.CreateDirectory(folder);
                string target = Path.Combine(folder, Path.GetFileName(file));
                File.Copy(file, target, true);
                Directory.Delete(Path.GetDirectoryName(file), true);
                file = target;
            }
            if (folder != Utils.DisplayData.ManualBackupPath)
            {
                PaperSettings.WriteRow(17, folder);
                Utils.DisplayData.ManualBackupPath = folder;
            }
            resultLabel.Text = file;
        }
    }
}
