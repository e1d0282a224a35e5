using System;
using System.Data.OleDb;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Core.Shared;
using ValdaLor.Code;

namespace TelnoVik.Insurance
{
    /// <summary>
    /// Writes an insurance list to disk for sending: the Bimeh row and its BimehDetail lines, one
    /// text file each, in a chosen folder. The layout the insurer expects is named only in hidden
    /// strings, so every column is written in table order, comma separated.
    /// </summary>
    public class BimehDisketForm : ValdaLor.Forms.LocalForm
    {
        private readonly int bimehId;
        private readonly TextBox pathBox = new TextBox { Width = 260, RightToLeft = RightToLeft.No };

        public BimehDisketForm(int bimehId)
        {
            this.bimehId = bimehId;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new Size(360, 70);
            var browse = new Button { Text = "...", Width = 30, Location = new Point(6, 6) };
            pathBox.Location = new Point(40, 7);
            var ok = new Button { Text = "ثبت", Dock = DockStyle.Left };
            var cancel = new Button { Text = "انصراف", Dock = DockStyle.Left, DialogResult = DialogResult.Cancel };
            var buttons = new Panel { Dock = DockStyle.Bottom, Height = 30 };
            buttons.Controls.Add(cancel);
            buttons.Controls.Add(ok);
            Controls.AddRange(new Control[] { pathBox, browse, buttons });
            AcceptButton = ok;
            CancelButton = cancel;
            browse.Click += (s, e) =>
            {
                using (var dialog = new FolderBrowserDialog())
                    if (dialog.ShowDialog() == DialogResult.OK) pathBox.Text = dialog.SelectedPath;
            };
            ok.Click += Save;
        }

        private void Save(object sender, EventArgs e)
        {
            // If the folder does not exist, nothing is read or written. Focus goes back to the
            // path box and the dialog stays open.
            if (!Directory.Exists(pathBox.Text))
            {
                pathBox.Focus();
                return;
            }
            Utils.OpenConnection();
            string head = Rows("SELECT * FROM Bimeh WHERE Id = ?");
            // Detail rows with Status 1 are left out. NULL is tested on its own because Status <>
            // 1 is not true for a NULL Status.
            string body = Rows("SELECT * FROM BimehDetail WHERE BimehId = ? AND (Status IS NULL OR Status <> 1)");
            // Both texts are built before the connection closes, so the files are written with no
            // connection held.
            DatabaseHelper.MainConnection.Close();
            // Files of the same name are overwritten; bimehId 12 gives Bimeh12.txt and
            // BimehDetail12.txt.
            File.WriteAllText(Path.Combine(pathBox.Text, "Bimeh" + bimehId + ".txt"), head, Encoding.UTF8);
            File.WriteAllText(Path.Combine(pathBox.Text, "BimehDetail" + bimehId + ".txt"), body, Encoding.UTF8);
            DialogResult = DialogResult.OK;
        }

        private string Rows(string sql)
        {
            var cmd = new OleDbCommand(sql, DatabaseHelper.MainConnection);
            // OleDb binds ? markers by position, so this one parameter serves both queries.
            cmd.Parameters.AddWithValue("@Id", bimehId);
            var text = new StringBuilder();
            OleDbDataReader dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                for (int i = 0; i < dr.FieldCount; i++)
                    text.Append(i == 0 ? "" : ",").Append(dr[i].ToString().Replace(",", " "));
                text.AppendLine();
            }
            dr.Close();
            return text.ToString();
        }
    }
}
