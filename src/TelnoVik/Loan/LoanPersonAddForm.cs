using System;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using Core.Shared;
using ValdaLor;
using ValdaLor.Code;
using ValdaLor.Controls;

namespace TelnoVik.Loan
{
    /// <summary>
    /// Adds (id 0) or edits a loan file, one row of Loan: its person, seller, contract number,
    /// date, sum and instalment. LoanPersonListForm lists these rows joined with Person.
    /// </summary>
    public class LoanPersonAddForm : ValdaLor.Forms.LocalForm
    {
        private readonly int id;
        private readonly ComboBox personBox = new ComboBox { Width = 200, DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly ComboBox sellerBox = new ComboBox { Width = 200, DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly TextBox contractBox = new TextBox { Width = 200 };
        private readonly EasyDateTime dateBox = new EasyDateTime { Width = 200 };
        private readonly NumericTextBox sumBox = new NumericTextBox { Width = 200 };
        private readonly NumericTextBox periodBox = new NumericTextBox { Width = 200 };

        public LoanPersonAddForm(int id)
        {
            this.id = id;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new Size(340, 230);
            var fields = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, Padding = new Padding(6) };
            AddField(fields, "Person_fk", personBox);
            AddField(fields, "Seller_fk", sellerBox);
            AddField(fields, "ContractNumber", contractBox);
            AddField(fields, "LoanDate", dateBox);
            AddField(fields, "Sum", sumBox);
            AddField(fields, "PeriodSum", periodBox);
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
            Load += LoadLoan;
        }

        private static void AddField(TableLayoutPanel panel, string caption, Control box)
        {
            panel.Controls.Add(new Label { Text = caption, AutoSize = true, Anchor = AnchorStyles.Right });
            panel.Controls.Add(box);
        }

        private void LoadLoan(object sender, EventArgs e)
        {
            // Today is the default, and an existing loan's date replaces it below.
            dateBox.Value = DateTime.Today;
            Utils.OpenConnection();
            // Each entry shows FirstName and LastName joined by a space, through
            // LookupItem.ToString.
            Fill(personBox, "SELECT ID, FirstName + ' ' + LastName AS Name FROM Person ORDER BY FirstName, LastName");
            // This blank entry with Id 0 lets a loan have no seller, and it is saved as Seller_fk
            // 0.
            sellerBox.Items.Add(new LookupItem { Id = 0, Name = "" });
            Fill(sellerBox, "SELECT ID, FirstName + ' ' + LastName AS Name FROM Person WHERE IsSeller = 1 OR OfficeSeller = 1 ORDER BY FirstName, LastName");
            sellerBox.SelectedIndex = 0;
            if (id != 0)
            {
                var cmd = new OleDbCommand("SELECT * FROM Loan WHERE ID = ?", DatabaseHelper.MainConnection);
                cmd.Parameters.AddWithValue("@ID", id);
                OleDbDataReader dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    // If no entry matches the stored id, Select leaves the box as it was. For the
                    // person box that means nothing is selected, and Save then refuses.
                    Select(personBox, Convert.ToInt32(dr["Person_fk"]));
                    Select(sellerBox, Convert.ToInt32(dr["Seller_fk"]));
                    contractBox.Text = dr["ContractNumber"].ToString();
                    dateBox.Value = (DateTime)dr["LoanDate"];
                    sumBox.Text = dr["Sum"].ToString();
                    periodBox.Text = dr["PeriodSum"].ToString();
                }
                dr.Close();
            }
            DatabaseHelper.MainConnection.Close();
        }

        private static void Fill(ComboBox box, string sql)
        {
            OleDbDataReader dr = new OleDbCommand(sql, DatabaseHelper.MainConnection).ExecuteReader();
            while (dr.Read())
                box.Items.Add(new LookupItem { Id = (int)dr["ID"], Name = dr["Name"].ToString() });
            dr.Close();
        }

        private static void Select(ComboBox box, int id)
        {
            foreach (LookupItem item in box.Items)
                if (item.Id == id) box.SelectedItem = item;
        }

        private void Save(object sender, EventArgs e)
        {
            double sum, period;
            // Save returns with no message until a person and a date are set and both amounts
            // parse. Commas are stripped first, so "1,500,000" parses as 1500000.
            if (personBox.SelectedItem == null || dateBox.Value == null
                || !double.TryParse(sumBox.Text.Replace(",", ""), out sum)
                || !double.TryParse(periodBox.Text.Replace(",", ""), out period))
                return;
            Utils.OpenConnection();
            // Parameters bind by position, so the AddWithValue calls below must follow the ? order
            // of both statements. ID is seventh in each, and LastPayDate is eighth only on insert.
            OleDbCommand cmd = id == 0
                ? new OleDbCommand("INSERT INTO Loan (Person_fk, Seller_fk, ContractNumber, LoanDate, Sum, PeriodSum, ID, LastPayDate) VALUES (?, ?, ?, ?, ?, ?, ?, ?)", DatabaseHelper.MainConnection)
                : new OleDbCommand("UPDATE Loan SET Person_fk = ?, Seller_fk = ?, ContractNumber = ?, LoanDate = ?, Sum = ?, PeriodSum = ? WHERE ID = ?", DatabaseHelper.MainConnection);
            cmd.Parameters.AddWithValue("@Person", ((LookupItem)personBox.SelectedItem).Id);
            // No selection is saved the same way as the blank entry, as 0.
            cmd.Parameters.AddWithValue("@Seller", sellerBox.SelectedItem == null ? 0 : ((LookupItem)sellerBox.SelectedItem).Id);
            cmd.Parameters.AddWithValue("@ContractNumber", contractBox.Text.Trim());
            cmd.Parameters.AddWithValue("@LoanDate", dateBox.Value.Value.Date);
            cmd.Parameters.AddWithValue("@Sum", sum);
            cmd.Parameters.AddWithValue("@PeriodSum", period);
            // A new row gets its key from NextIdForColumn rather than from the database.
            cmd.Parameters.AddWithValue("@ID", id == 0 ? DatabaseHelper.NextIdForColumn("Loan", "ID") : id);
            // A new file has no payment yet: the list shows its loan date as the last one.
            if (id == 0) cmd.Parameters.AddWithValue("@LastPayDate", dateBox.Value.Value.Date);
            cmd.ExecuteNonQuery();
            DatabaseHelper.MainConnection.Close();
            DialogResult = DialogResult.OK;
        }

        private class LookupItem
        {
            public int Id;
            public string Name;
            /// <summary>
            /// The combo boxes display this text.
            /// </summary>
            public override string ToString() { return Name; }
        }
    }
}
