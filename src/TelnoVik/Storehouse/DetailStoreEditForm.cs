using System;
using System.Windows.Forms;
using ValdaLor.Forms;

namespace TelnoVik.Storehouse
{
    /// <summary>
    /// Edits one line of ExitAddFastForm's list: its amount and description. The line keeps its
    /// store, since the store table's columns appear only behind hidden names.
    /// </summary>
    public class DetailStoreEditForm : LocalForm
    {
        private readonly TextBox amountBox = new TextBox();
        private readonly TextBox descBox = new TextBox();

        public string ReturnAmount;
        public int ReturnSID;
        public string ReturnSName;
        public string ReturnDesc;

        public DetailStoreEditForm(string productId, double amount, int storeId, string storeName, string storeDesc)
        {
            Name = "DetailStoreEditForm";
            Text = productId;
            ReturnSID = storeId;
            ReturnSName = storeName;
            ClientSize = new System.Drawing.Size(300, 130);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            amountBox.Text = amount.ToString();
            descBox.Text = storeDesc;
            Label store = new Label { Text = storeName, Left = 20, Top = 14, Width = 260 };
            amountBox.SetBounds(20, 40, 260, 21);
            descBox.SetBounds(20, 70, 260, 21);
            Button save = new Button { Text = "ثبت", Left = 110, Top = 100, Width = 80 };
            Button cancel = new Button { Text = "انصراف", Left = 20, Top = 100, Width = 80, DialogResult = DialogResult.Cancel };
            save.Click += Save;
            Controls.AddRange(new Control[] { store, amountBox, descBox, save, cancel });
            AcceptButton = save;
            CancelButton = cancel;
        }

        private void Save(object sender, EventArgs e)
        {
            // The list sums the amounts with double.Parse, so only a number is taken.
            double amount;
            if (!double.TryParse(amountBox.Text.Trim(), out amount)) return;
            ReturnAmount = amount.ToString();
            ReturnDesc = descBox.Text.Trim();
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
