using System;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using Core.Shared;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace TelnoVik.Backup
{
    /// <summary>
    /// Empties the database (MainForm lets only user 1 open it): a backup is made first, then
    /// every table is dropped and schema.sql makes them again with their first rows. The program
    /// starts again afterwards, since the settings and users it holds are gone.
    /// </summary>
    public class DatabaseResetForm : LocalForm
    {
        public DatabaseResetForm()
        {
            Name = "DatabaseResetForm";
            ClientSize = new Size(340, 80);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            Button resetButton = new Button { Text = "حذف", Dock = DockStyle.Right, Width = 150 };
            Button cancelButton = new Button { Text = "انصراف", Dock = DockStyle.Left, Width = 150, DialogResult = DialogResult.Cancel };
            Panel buttons = new Panel { Dock = DockStyle.Bottom, Height = 32 };
            buttons.Controls.Add(resetButton);
            buttons.Controls.Add(cancelButton);
            Controls.Add(buttons);
            CancelButton = cancelButton;
            ControlTools.SetFormFont(this);
            resetButton.Click += (s, e) =>
            {
                if (MessageBoxFa.Show("آیا مورد انتخاب شده حذف شود؟", "حذف", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Question) != MBFDialogResult.Yes)
                    return;
                if (!ResetDatabase())
                    return;
                DialogResult = DialogResult.OK;
                Utils.RestartApp();
            };
        }

        /// <summary>
        /// Backs the database up, then drops its tables and runs schema.sql on it. False, with
        /// nothing touched, when the backup fails.
        /// </summary>
        internal static bool ResetDatabase()
        {
            if (DatabaseHelper.CreateBackup(DatabaseHelper.BackupKind.BackupDB, true) == "")
                return false;
            bool opened = DatabaseHelper.AutoIdentity();
            try
            {
                foreach (string table in DatabaseHelper.GetTableNames(DatabaseHelper.MainConnection))
                    DatabaseHelper.ExecuteMainNonQuery("DROP TABLE [" + table + "]");
                DatabaseHelper.ApplySchema(DatabaseHelper.MainConnection);
            }
            finally
            {
                DatabaseHelper.CloseIfOpened(opened);
            }
            return true;
        }
    }
}
