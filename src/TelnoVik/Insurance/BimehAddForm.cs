using System;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using Core.Shared;
using ValdaLor.Code;
using ValdaLor.Controls;

namespace TelnoVik.Insurance
{
    /// <summary>
    /// Adds, edits or copies (mode "add", "edit", "copy") an insurance list, one row of Bimeh.
    /// The company id and the four sums BimehListForm shows are read under hidden column names,
    /// so they are not edited here.
    /// </summary>
    public class BimehAddForm : ValdaLor.Forms.LocalForm
    {
        /// <summary>
        /// This order sets the box order, the column lists in INSERT and UPDATE, and the parameter
        /// order. OleDb binds each ? by position, so the names given to AddWithValue are not used
        /// for matching.
        /// </summary>
        private static readonly string[] Columns = { "PolNum", "From", "To", "Kind", "Year", "Month", "GroupId", "CompanyName", "Note" };
        private readonly int id;
        private readonly string mode;
        private readonly TextBox[] boxes = new TextBox[Columns.Length];

        public BimehAddForm(int id, string mode)
        {
            this.id = id;
            this.mode = mode;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new Size(340, 300);
            // With two columns, each label and its box fill one row.
            var fields = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, Padding = new Padding(6) };
            for (int i = 0; i < Columns.Length; i++)
            {
                // Year, Month and GroupId start at "0" and are saved as int.
                boxes[i] = Columns[i] == "Year" || Columns[i] == "Month" || Columns[i] == "GroupId"
                    ? new NumericTextBox { Width = 200, Text = "0" } : new TextBox { Width = 200 };
                fields.Controls.Add(new Label { Text = Columns[i], AutoSize = true, Anchor = AnchorStyles.Right });
                fields.Controls.Add(boxes[i]);
            }
            var ok = new Button { Text = "ثبت", Dock = DockStyle.Left };
            var cancel = new Button { Text = "انصراف", Dock = DockStyle.Left, DialogResult = DialogResult.Cancel };
            var buttons = new Panel { Dock = DockStyle.Bottom, Height = 30 };
            buttons.Controls.Add(cancel);
            buttons.Controls.Add(ok);
            Controls.Add(fields);
            Controls.Add(buttons);
            AcceptButton = ok;
            CancelButton = cancel;
            ok.Click += Save;
            Load += LoadBimeh;
        }

        private void LoadBimeh(object sender, EventArgs e)
        {
            // With id 0 nothing is loaded, and the boxes keep their defaults.
            if (id == 0) return;
            Utils.OpenConnection();
            var cmd = new OleDbCommand("SELECT * FROM Bimeh WHERE Id = ?", DatabaseHelper.MainConnection);
            cmd.Parameters.AddWithValue("@Id", id);
            OleDbDataReader dr = cmd.ExecuteReader();
            if (dr.Read())
                for (int i = 0; i < Columns.Length; i++)
                    boxes[i].Text = dr[Columns[i]].ToString();
            dr.Close();
            DatabaseHelper.MainConnection.Close();
        }

        private void Save(object sender, EventArgs e)
        {
            int number;
            for (int i = 0; i < Columns.Length; i++)
                if ((i == 0 && boxes[i].Text.Trim() == "") || (boxes[i] is NumericTextBox && !int.TryParse(boxes[i].Text, out number)))
                {
                    boxes[i].Focus();
                    return;
                }
            // Both "add" and "copy" insert a new row, so a copy keeps the loaded values under a
            // new Id. Only "edit" updates.
            bool isNew = mode != "edit";
            Utils.OpenConnection();
            var cmd = new OleDbCommand(isNew
                ? "INSERT INTO Bimeh ([" + string.Join("], [", Columns) + "], Status, Id) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, 0, ?)"
                : "UPDATE Bimeh SET [" + string.Join("] = ?, [", Columns) + "] = ? WHERE Id = ?", DatabaseHelper.MainConnection);
            for (int i = 0; i < Columns.Length; i++)
                cmd.Parameters.AddWithValue("@" + Columns[i], boxes[i] is NumericTextBox ? (object)int.Parse(boxes[i].Text) : boxes[i].Text.Trim());
            // Id is added last, which matches the final ? in both the INSERT and the UPDATE.
            cmd.Parameters.AddWithValue("@Id", isNew ? DatabaseHelper.NextIdForColumn("Bimeh", "Id") : id);
            cmd.ExecuteNonQuery();
            DatabaseHelper.MainConnection.Close();
            DialogResult = DialogResult.OK;
        }
    }
}
