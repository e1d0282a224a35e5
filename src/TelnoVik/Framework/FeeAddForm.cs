using System;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using Core.Shared;
using ValdaLor.Code;
using ValdaLor.Controls;

namespace TelnoVik.Framework
{
    /// <summary>Adds (id 0) or edits one row of Fees; Tag holds the list's kind (typeNew).</summary>
    public class FeeAddForm : ValdaLor.Forms.LocalForm
    {
        private readonly bool typeNew;
        /// <summary>
        /// Here 0 means a new fee, not -1 as in BankAddForm.
        /// </summary>
        private readonly int id;
        private readonly TextBox nameBox = new TextBox { Width = 200 };
        /// <summary>
        /// The format shows group separators, which Save strips before parsing.
        /// </summary>
        private readonly NumericTextBox valueBox = new NumericTextBox { Width = 200, HasDecimal = true, Format = "###,##0.###" };
        private readonly CheckBox defaultBox = new CheckBox { Text = "Default", AutoSize = true };
        private readonly CheckBox activeBox = new CheckBox { Text = "Active", AutoSize = true, Checked = true };

        public FeeAddForm(bool typeNew, int id)
        {
            this.typeNew = typeNew;
            this.id = id;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new Size(320, 150);
            var fields = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, Padding = new Padding(6) };
            fields.Controls.Add(new Label { Text = "Name", AutoSize = true, Anchor = AnchorStyles.Right });
            fields.Controls.Add(nameBox);
            fields.Controls.Add(new Label { Text = "Value", AutoSize = true, Anchor = AnchorStyles.Right });
            fields.Controls.Add(valueBox);
            fields.Controls.Add(defaultBox);
            fields.Controls.Add(activeBox);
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
            Load += LoadFee;
        }

        private void LoadFee(object sender, EventArgs e)
        {
            // A new fee starts with empty fields, Default unchecked and Active checked.
            if (id == 0) return;
            Utils.OpenConnection();
            var cmd = new OleDbCommand("SELECT * FROM [Fees] WHERE [ID]=?", DatabaseHelper.MainConnection);
            cmd.Parameters.AddWithValue("@ID", id);
            OleDbDataReader dr = cmd.ExecuteReader();
            if (dr.Read())
            {
                nameBox.Text = dr["Name"].ToString();
                valueBox.Text = dr["Value"].ToString();
                defaultBox.Checked = (bool)dr["Default"];
                activeBox.Checked = (bool)dr["Active"];
            }
            dr.Close();
            DatabaseHelper.MainConnection.Close();
        }

        private void Save(object sender, EventArgs e)
        {
            double value;
            // Commas are removed first, so a shown "1,250.5" parses as 1250.5. A blank name or an
            // unparsable value keeps the form open.
            if (nameBox.Text.Trim() == "" || !double.TryParse(valueBox.Text.Replace(",", ""), out value))
            {
                (nameBox.Text.Trim() == "" ? (Control)nameBox : valueBox).Focus();
                return;
            }
            Utils.OpenConnection();
            // Both statements take their placeholders in the same order, ending with ID, so one
            // positional parameter list serves either one. A new row also gets Paused 0.
            OleDbCommand cmd = id == 0
                ? new OleDbCommand("INSERT INTO [Fees] ([Name],[Value],[Default],[Active],[Tag],[Paused],[ID]) VALUES (?,?,?,?,?,0,?)", DatabaseHelper.MainConnection)
                : new OleDbCommand("UPDATE [Fees] SET [Name]=?,[Value]=?,[Default]=?,[Active]=?,[Tag]=? WHERE [ID]=?", DatabaseHelper.MainConnection);
            cmd.Parameters.AddWithValue("@Name", nameBox.Text.Trim());
            cmd.Parameters.AddWithValue("@Value", value);
            cmd.Parameters.AddWithValue("@Default", defaultBox.Checked);
            cmd.Parameters.AddWithValue("@Active", activeBox.Checked);
            cmd.Parameters.AddWithValue("@Tag", typeNew);
            // A new row's ID comes from NextIdForColumn at save time, not from the database on
            // insert.
            cmd.Parameters.AddWithValue("@ID", id == 0 ? DatabaseHelper.NextIdForColumn("Fees", "ID") : id);
            cmd.ExecuteNonQuery();
            DatabaseHelper.MainConnection.Close();
            // Setting DialogResult closes a modal form, so no Close call is needed. The OK button
            // has no DialogResult of its own, so a failed check never closes the form.
            DialogResult = DialogResult.OK;
        }
    }
}
