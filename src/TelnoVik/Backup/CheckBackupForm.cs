using System.Drawing;
using System.Windows.Forms;
using Core.Shared;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Forms;
using PersianDateUtils;

namespace TelnoVik.Backup
{
    /// <summary>
    /// Shown by MainForm at start when a backup is due and backups are not automatic: shows the
    /// date of the last backup and offers to make one now. The program holds no message
    /// text for it.
    /// </summary>
    public class CheckBackupForm : LocalForm
    {
        public CheckBackupForm()
        {
            Name = "CheckBackupForm";
            ClientSize = new Size(340, 110);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            Label lastBackupLabel = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, Text = PersianDateHelper.LocalizeDate(Utils.DisplayData.LastBackup) };
            Button backupButton = new Button { Text = "پشتیبان گیری", Dock = DockStyle.Right, Width = 150 };
            Button cancelButton = new Button { Text = "انصراف", Dock = DockStyle.Left, Width = 150, DialogResult = DialogResult.Cancel };
            Panel buttons = new Panel { Dock = DockStyle.Bottom, Height = 32 };
            buttons.Controls.Add(backupButton);
            buttons.Controls.Add(cancelButton);
            Controls.Add(lastBackupLabel);
            Controls.Add(buttons);
            AcceptButton = backupButton;
            CancelButton = cancelButton;
            ControlTools.SetFormFont(this);
            backupButton.Click += (s, e) =>
            {
                if (DatabaseHelper.CreateBackup(DatabaseHelper.BackupKind.BackupDB, true) != "")
                    DialogResult = DialogResult.OK;
            };
        }
    }
}
