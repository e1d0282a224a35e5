using System;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using Core.Shared;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace TelnoVik.Salary
{
    /// <summary>
    /// Adds (detailId 0) or edits one line of a salary, a row of SalaryDetails: an added amount
    /// (IsAdded) or a deduction with a comment. The salary's Debt, Credit and Remaining follow the line the
    /// same way SalaryDetailListForm takes them back when a line is deleted.
    /// </summary>
    public class SalaryDetailAddForm : LocalForm
    {
        private readonly int detailId;
        private readonly int salaryId;
        private readonly CheckBox addedButton = new CheckBox { Text = "IsAdded", AutoSize = true, Checked = true };
        private readonly NumericTextBox amountBox = new NumericTextBox { Width = 200 };
        private readonly TextBox commentsBox = new TextBox { Width = 200 };

        public SalaryDetailAddForm(int detailId, int salaryId)
        {
            this.detailId = detailId;
            this.salaryId = salaryId;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new Size(320, 130);
            var fields = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, Padding = new Padding(6) };
            fields.Controls.Add(new Label());
            fields.Controls.Add(addedButton);
            fields.Controls.Add(new Label { Text = "Amount", AutoSize = true, Anchor = AnchorStyles.Right });
            fields.Controls.Add(amountBox);
            fields.Controls.Add(new Label { Text = "Comments", AutoSize = true, Anchor = AnchorStyles.Right });
            fields.Controls.Add(commentsBox);
            // ok has no DialogResult, so a rejected amount keeps the dialog open.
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
            Load += LoadDetail;
        }

        private void LoadDetail(object sender, EventArgs e)
        {
            // A new line has no row to load.
            if (detailId == 0) return;
            Utils.OpenConnection();
            OleDbDataReader dr = Detail();
            if (dr.Read())
            {
                addedButton.Checked = (bool)dr["IsAdded"];
                amountBox.Text = dr["Amount"].ToString();
                commentsBox.Text = dr["Comments"].ToString();
            }
            dr.Close();
            DatabaseHelper.MainConnection.Close();
        }

        private OleDbDataReader Detail()
        {
            var cmd = new OleDbCommand("SELECT * FROM SalaryDetails WHERE DetailID = ?", DatabaseHelper.MainConnection);
            cmd.Parameters.AddWithValue("@DetailID", detailId);
            return cmd.ExecuteReader();
        }

        private void Save(object sender, EventArgs e)
        {
            double amount;
            // Commas are removed as group separators. A zero, negative or unparsable amount writes
            // nothing and returns focus to the box.
            if (!double.TryParse(amountBox.Text.Replace(",", ""), out amount) || amount <= 0)
            {
                amountBox.Focus();
                return;
            }
            Utils.OpenConnection();
            // An edited line first takes its old amount back out of the salary.
            if (detailId != 0)
            {
                // A missing old row leaves oldAmount 0, so the undo changes nothing. Undoing with
                // the old IsAdded lets a switch between added and deduction move the amount.
                // Example: added 500 edited to a deduction of 300 gives Debt -500, Remaining
                // -500-300, Credit +300.
                OleDbDataReader dr = Detail();
                bool oldAdded = false;
                double oldAmount = 0;
                if (dr.Read())
                {
                    oldAdded = (bool)dr["IsAdded"];
                    oldAmount = double.Parse(dr["Amount"].ToString());
                }
                dr.Close();
                ApplyToSalary(oldAdded, -oldAmount);
            }
            ApplyToSalary(addedButton.Checked, amount);

            var cmd = new OleDbCommand(detailId == 0
                ? "INSERT INTO SalaryDetails (SalaryID, IsAdded, Amount, Comments, DetailID) VALUES (?, ?, ?, ?, ?)"
                : "UPDATE SalaryDetails SET SalaryID = ?, IsAdded = ?, Amount = ?, Comments = ? WHERE DetailID = ?", DatabaseHelper.MainConnection);
            // OleDb binds ? by position, so the parameters must be added in column order. DetailID
            // is last in both statements.
            cmd.Parameters.AddWithValue("@SalaryID", salaryId);
            cmd.Parameters.AddWithValue("@IsAdded", addedButton.Checked);
            cmd.Parameters.AddWithValue("@Amount", amount);
            cmd.Parameters.AddWithValue("@Comments", commentsBox.Text.Trim());
            // A new line takes its id from NextIdForColumn.
            cmd.Parameters.AddWithValue("@DetailID", detailId == 0 ? DatabaseHelper.NextIdForColumn("SalaryDetails", "DetailID") : detailId);
            cmd.ExecuteNonQuery();
            DatabaseHelper.MainConnection.Close();
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// An added amount raises Debt and Remaining; a deduction raises Credit and lowers
        /// Remaining. A negative amount undoes a line.
        /// </summary>
        private void ApplyToSalary(bool isAdded, double amount)
        {
            var cmd = new OleDbCommand(isAdded
                ? "UPDATE Salary SET Debt = Debt + ?, Remaining = Remaining + ?, EditTime = NOW, EditUser = ? WHERE SalaryID = ?"
                : "UPDATE Salary SET Credit = Credit + ?, Remaining = Remaining - ?, EditTime = NOW, EditUser = ? WHERE SalaryID = ?", DatabaseHelper.MainConnection);
            // The same amount fills both placeholders, one for Debt or Credit and one for
            // Remaining.
            cmd.Parameters.AddWithValue("@A1", amount);
            cmd.Parameters.AddWithValue("@A2", amount);
            cmd.Parameters.AddWithValue("@eU", User.CurrentUser.ID);
            cmd.Parameters.AddWithValue("@sID", salaryId);
            cmd.ExecuteNonQuery();
        }
    }
}
