using System;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using Core.Shared;
using ValdaLor.Code;

namespace TelnoVik.Setting
{
    /// <summary>
    /// Marks which fees are deposited: a checked fee gets Paused "0", the state FeeListForm shows
    /// as settled; an unchecked one gets "1".
    /// </summary>
    public class FeeIncludedForm : ValdaLor.Forms.LocalForm
    {
        private readonly CheckedListBox feeList = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };

        public FeeIncludedForm()
        {
            ClientSize = new Size(320, 300);
            MaximizeBox = MinimizeBox = false;
            var ok = new Button { Text = "ثبت", Dock = DockStyle.Left };
            var cancel = new Button { Text = "انصراف", Dock = DockStyle.Left, DialogResult = DialogResult.Cancel };
            var buttons = new Panel { Dock = DockStyle.Bottom, Height = 30 };
            buttons.Controls.Add(cancel);
            buttons.Controls.Add(ok);
            Controls.Add(feeList);
            Controls.Add(buttons);
            AcceptButton = ok;
            CancelButton = cancel;
            ok.Click += Save;
            Load += LoadFees;
        }

        private void LoadFees(object sender, EventArgs e)
        {
            Utils.OpenConnection();
            // Only active fees are listed, so inactive ones keep their Paused value.
            OleDbDataReader dr = new OleDbCommand("SELECT * FROM [Fees] WHERE [Active]=True ORDER BY [Name]", DatabaseHelper.MainConnection).ExecuteReader();
            while (dr.Read())
                feeList.Items.Add(new Fee { Id = (int)dr["ID"], Name = dr["Name"].ToString() }, dr["Paused"].ToString() == "0");
            dr.Close();
            DatabaseHelper.MainConnection.Close();
        }

        private void Save(object sender, EventArgs e)
        {
            Utils.OpenConnection();
            // Every listed fee is written, unchanged ones included.
            for (int i = 0; i < feeList.Items.Count; i++)
            {
                var cmd = new OleDbCommand("UPDATE [Fees] SET [Paused]=? WHERE [ID]=?", DatabaseHelper.MainConnection);
                cmd.Parameters.AddWithValue("@Paused", feeList.GetItemChecked(i) ? "0" : "1");
                cmd.Parameters.AddWithValue("@ID", ((Fee)feeList.Items[i]).Id);
                cmd.ExecuteNonQuery();
            }
            DatabaseHelper.MainConnection.Close();
            DialogResult = DialogResult.OK;
        }

        private class Fee
        {
            public int Id;
            public string Name;
            /// <summary>
            /// The list shows the text this returns.
            /// </summary>
            public override string ToString() { return Name; }
        }
    }
}
