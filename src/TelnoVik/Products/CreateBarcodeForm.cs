using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using Core.Shared;
using ValdaLor.Code;
using ValdaLor.Controls;

namespace TelnoVik.Products
{
    /// <summary>
    /// Gives every product (products table) that has no bar code one in sequence from a start
    /// number, in ID order, skipping numbers another product already holds. CreateSerialForm does
    /// the same for the code column.
    /// </summary>
    public class CreateBarcodeForm : ValdaLor.Forms.LocalForm
    {
        private readonly NumericTextBox startBox = new NumericTextBox { Width = 160, Text = "1", Format = "0" };
        private readonly string column;

        public CreateBarcodeForm() : this("barcode") { }

        /// <summary>
        /// column is inserted into the SQL text as it is and also labels the field, so it must name
        /// a column of products.
        /// </summary>
        protected CreateBarcodeForm(string column)
        {
            this.column = column;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new Size(300, 70);
            var fields = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, Padding = new Padding(6) };
            fields.Controls.Add(new Label { Text = column, AutoSize = true, Anchor = AnchorStyles.Right });
            fields.Controls.Add(startBox);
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
        }

        private void Save(object sender, EventArgs e)
        {
            long next;
            // Group separators are stripped so "1,000" is read as 1000. On text that is not a
            // number the dialog stays open and nothing changes.
            if (!long.TryParse(startBox.Text.Replace(",", ""), out next))
            {
                startBox.Focus();
                return;
            }
            // Taken values are compared as text, so "007" does not block 7.
            var used = new HashSet<string>();
            var empty = new List<int>();
            Utils.OpenConnection();
            OleDbDataReader dr = new OleDbCommand("SELECT ID, " + column + " FROM products ORDER BY ID", DatabaseHelper.MainConnection).ExecuteReader();
            while (dr.Read())
            {
                string value = dr[column].ToString().Trim();
                // Blank or whitespace-only values count as missing.
                if (value == "") empty.Add((int)dr["ID"]);
                else used.Add(value);
            }
            dr.Close();
            // next only increases, so no number is given out twice. For example, start 1 with 2
            // and 3 taken and two empty rows gives 1 and 4.
            foreach (int id in empty)
            {
                while (used.Contains(next.ToString())) next++;
                var cmd = new OleDbCommand("UPDATE products SET " + column + " = ? WHERE ID = ?", DatabaseHelper.MainConnection);
                cmd.Parameters.AddWithValue("@" + column, (next++).ToString());
                cmd.Parameters.AddWithValue("@ID", id);
                cmd.ExecuteNonQuery();
            }
            DatabaseHelper.MainConnection.Close();
            DialogResult = DialogResult.OK;
        }
    }
}
