using System;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using Core.Shared;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace TelnoVik.Framework
{
    /// <summary>
    /// Adds (id -1) or edits one bank account of WBanks: its title, note and whether it is active.
    /// The balance and cheque columns start at their defaults and are kept by the documents.
    /// </summary>
    public class BankAddForm : LocalForm
    {
        /// <summary>
        /// -1 means a new account. Any other value is the WBanks ID to edit.
        /// </summary>
        private readonly int id;
        private readonly TextBox nameBox = new TextBox { Location = new Point(16, 12), Size = new Size(270, 21) };
        private readonly CheckBox activeBox = new CheckBox { Text = "Active", Checked = true, AutoSize = true, Location = new Point(16, 41) };
        private readonly TextBox noteBox = new TextBox { Multiline = true, AcceptsReturn = true, Location = new Point(16, 68), Size = new Size(270, 80) };

        public BankAddForm(int id)
        {
            this.id = id;
            Name = "BankAddForm";
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new Size(400, 195);
            Button okButton = new Button { Text = "ثبت", Location = new Point(228, 160), Size = new Size(75, 23) };
            Button cancelButton = new Button { Text = "انصراف", DialogResult = DialogResult.Cancel, Location = new Point(309, 160), Size = new Size(75, 23) };
            okButton.Click += OkButton_Click;
            Controls.AddRange(new Control[] { nameBox, activeBox, noteBox, okButton, cancelButton,
                new Label { Text = "عنوان حساب", AutoSize = true, Location = new Point(296, 15) },
                new Label { Text = "توضیحات", AutoSize = true, Location = new Point(296, 71) } });
            AcceptButton = okButton;
            CancelButton = cancelButton;
            ControlTools.SetFormFont(this);
            Load += BankAddForm_Load;
        }

        private void BankAddForm_Load(object sender, EventArgs e)
        {
            // A new account starts with an empty title and note, and Active checked.
            if (id == -1)
                return;
            Utils.OpenConnection();
            OleDbCommand command = new OleDbCommand("SELECT [Name],[Note],[Active] FROM WBanks WHERE ID=@ID", DatabaseHelper.MainConnection);
            command.Parameters.AddWithValue("@ID", id);
            OleDbDataReader dr = command.ExecuteReader();
            // If no row has this ID, the fields keep their defaults and a later save updates no
            // row.
            if (dr.Read())
            {
                nameBox.Text = dr["Name"].ToString();
                noteBox.Text = dr["Note"].ToString();
                activeBox.Checked = (bool)dr["Active"];
            }
            dr.Close();
            DatabaseHelper.MainConnection.Close();
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            // A blank or whitespace-only title keeps the form open with focus on the title.
            if (nameBox.Text.Trim() == "")
            {
                nameBox.Focus();
                return;
            }
            Utils.OpenConnection();
            // An added account takes the next AutoNumber ID.
            OleDbCommand command = new OleDbCommand(id == -1
                ? "INSERT INTO WBanks ([Name],[Note],[Active]) VALUES (@Name,@Note,@Active)"
                : "UPDATE WBanks SET [Name]=@Name,[Note]=@Note,[Active]=@Active WHERE ID=@ID", DatabaseHelper.MainConnection);
            // OleDb binds parameters by position, not by name, so they are added in SQL order,
            // with @ID last to match the UPDATE. Only the title is trimmed; the note is stored as
            // typed.
            command.Parameters.AddWithValue("@Name", nameBox.Text.Trim());
            command.Parameters.AddWithValue("@Note", noteBox.Text);
            command.Parameters.AddWithValue("@Active", activeBox.Checked);
            if (id != -1)
                command.Parameters.AddWithValue("@ID", id);
            command.ExecuteNonQuery();
            DatabaseHelper.MainConnection.Close();
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
