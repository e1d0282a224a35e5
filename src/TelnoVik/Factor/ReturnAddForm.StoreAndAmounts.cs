/*
 * Writes a return's store-side rows and keeps the line-item amount boxes and the finance list in
 * step with user edits. The two save methods run only for AccountingPlus or AS with AutoStore set
 * to 2. They go on to write rows only when at least one list item's matching TaxRates entry has a
 * positive Quantity. They read Store and TempFactorID back from the Returns row and reuse them in
 * every Returndetails insert. The amount handlers share PriceBox, QuantityBox, TaxAmountBox and
 * DiscountAmountBox, so each handler reads what the others last wrote. Finance entries are linked
 * to their list rows by a per-form counter stored in FinanceTag.
 */
namespace TelnoVik.Factor
{
    using System;
    using System.Collections.Generic;
    using System.Data.OleDb;
    using System.Drawing;
    using System.Windows.Forms;
    using Core.Shared;
    using ValdaLor.Classes;
    using ValdaLor.Code;
    using static ValdaLor.Code.Utils;
    using ValdaLor.Controls;
    using ValdaLor.Forms;
    using Launcher2;

    public partial class ReturnAddForm : LocalForm
    {
        /// <summary>
        /// Copies the return into the store tables under the same gate as SaveReturnDocument,
        /// always allocating a fresh per-store Number rather than checking for an existing one.
        /// </summary>
        private void SaveReturnLines()
        {
            if (((SoftwareSetup.SelectedSoftware == Constants.Softwares.AccountingPlus) || (SoftwareSetup.SelectedSoftware == Constants.Softwares.AS)) && (DisplayData.AutoStore == 2))
            {
                // flag stays true only while no item has a positive quantity, and then nothing is
                // written.
                bool flag = true;
                for (int i = 0; i < this.itemsListView.Items.Count; i++)
                {
                    // Each list item's Tag holds the integer ID that selects its TaxRates entry.
                    if (this.TaxRates.Find(h => h.ID == int.Parse(this.itemsListView.Items[i].Tag.ToString())).Quantity > 0)
                    {
                        flag = false;
                        break;
                    }
                }
                if (!flag)
                {
                    string query = @"UPDATE Returns SET StoreID1=" + this.ReturnNumber + " Where RetID=" + this.ReturnNumber;
                    DatabaseHelper.ExecuteMainNonQuery(query);
                    query = @"Select Store From [Returns] Where RetID=" + this.ReturnNumber;
                    int num2 = (int)DatabaseHelper.ExecuteMainScalar(query);
                    query = @"Select TempFactorID From [Returns] Where RetID=" + this.ReturnNumber;
                    string str2 = (string)DatabaseHelper.ExecuteMainScalar(query);
                    query = "Select Max(Number) From [Returns] Where Store=" + num2;
                    // If Max(Number) returns no value, the cast throws and num3 stays 1; otherwise
                    // a store whose highest Number is 7 gets 8.
                    int num3 = 1;
                    try
                    {
                        num3 = ((int)DatabaseHelper.ExecuteMainScalar(query)) + 1;
                    }
                    catch
                    {
                    }
                    string str3 = DatabaseHelper.GenerateFactorNumber(StringTable.StringTable.GetString2(864430), StringTable.StringTable.GetString2(864454), StringTable.StringTable.GetString2(864474), StringTable.StringTable.GetString2(864498), Constants.FactorPatterns.InBack);
                    // The seven values fill the seven "?" markers in cmdText in this order, from
                    // [Number] through Creator.
                    object[] values = new object[] { num3, str3, this.Accounts[this.AccountComboBox.SelectedIndex].ID, this.Accounts[this.AccountComboBox.SelectedIndex].TurnID, this.ReturnDate.Value, this.ReturnNumber, User.CurrentUser.ID };
                    string cmdText = @"UPDATE [Returns] SET [Number]=?,TempFactorID=?,FID=?,TurnID=?,CorrectDate=?,FinanceID=?,Creator=?,StoreID2=" + this.ReturnNumber + " Where RetID=" + this.ReturnNumber;
                    OleDbCommand command2 = new OleDbCommand(cmdText, DatabaseHelper.MainConnection);
                    int index = 0;
                    int count = values.Length;
                    while (index < count)
                    {
                        command2.Parameters.AddWithValue(null, values[index]);
                        index++;
                    }
                    command2.ExecuteNonQuery();
                    query = "Select Max([Index]) From [Returndetails]";
                    // Max([Index]) covers the whole Returndetails table, so new rows continue
                    // after the highest index of any return; an empty table leaves num6 at 0 and
                    // the first row gets 1.
                    int num6 = 0;
                    try
                    {
                        num6 = (int)DatabaseHelper.ExecuteMainScalar(query);
                    }
                    catch
                    {
                    }
                    for (int j = 0; j < this.itemsListView.Items.Count; j++)
                    {
                        // Any non-zero quantity is inserted here, including negative ones, while
                        // the gate above needs a positive quantity.
                        if (this.TaxRates.Find(h => h.ID == int.Parse(this.itemsListView.Items[j].Tag.ToString())).Quantity != 0)
                        {
                            num6++;
                            string str4 = "Insert Into [Returndetails] VALUES(?,?,?,?,?,?,?,?)";
                            OleDbCommand command3 = new OleDbCommand(str4, DatabaseHelper.MainConnection);
                            // These parameters are positional. The eight "?" values are filled in
                            // the order added here.
                            command3.Parameters.AddWithValue(null, num6);
                            // The per-store Number computed above links each detail row to this
                            // return.
                            command3.Parameters.AddWithValue(null, num3);
                            command3.Parameters.AddWithValue(null, this.itemsListView.Items[j].Tag);
                            command3.Parameters.AddWithValue(null, this.itemsListView.Items[j].SubItems[1].Text);
                            // SubItems[3] is parsed with double.Parse, so text that does not parse
                            // throws out of the loop after earlier rows were already inserted.
                            command3.Parameters.AddWithValue(null, double.Parse(this.itemsListView.Items[j].SubItems[3].Text));
                            command3.Parameters.AddWithValue(null, num2);
                            command3.Parameters.AddWithValue(null, str2);
                            command3.Parameters.AddWithValue(null, this.itemsListView.Items[j].SubItems[9].Text);
                            command3.ExecuteNonQuery();
                            System.Threading.Thread.Sleep(10);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Saves the return document. It marks StoreID1 first, and when no quantity is positive it
        /// also sets StoreID2 and stops. Otherwise it either numbers a new row or updates the
        /// existing one, then inserts the detail lines.
        /// </summary>
        private void SaveReturnDocument()
        {
            if (((SoftwareSetup.SelectedSoftware == Constants.Softwares.AccountingPlus) || (SoftwareSetup.SelectedSoftware == Constants.Softwares.AS)) && (DisplayData.AutoStore == 2))
            {
                bool flag = true;
                for (int i = 0; i < this.itemsListView.Items.Count; i++)
                {
                    if (this.TaxRates.Find(h => h.ID == int.Parse(this.itemsListView.Items[i].Tag.ToString())).Quantity > 0)
                    {
                        flag = false;
                        break;
                    }
                }
                int num2 = 0;
                // Yields ReturnNumber when a row with that RetID exists; with no row, Max gives no
                // value, the cast throws, and num2 stays 0.
                string query = @"SELECT Max(RetID) From [Returns] Where RetID=" + this.ReturnNumber;
                try
                {
                    num2 = (int)DatabaseHelper.ExecuteMainScalar(query);
                }
                catch
                {
                }
                query = @"UPDATE Returns SET StoreID1=" + num2 + " Where RetID=" + num2;
                DatabaseHelper.ExecuteMainNonQuery(query);
                if (flag)
                {
                    // Having no positive quantity still marks both store IDs on the row, but
                    // writes no detail lines.
                    DatabaseHelper.ExecuteMainNonQuery(@"UPDATE Returns SET StoreID2=" + num2 + " Where RetID=" + num2);
                    return;
                }
                query = @"Select Store From [Returns] Where RetID=" + this.ReturnNumber;
                int num3 = (int)DatabaseHelper.ExecuteMainScalar(query);
                query = @"Select TempFactorID From [Returns] Where RetID=" + this.ReturnNumber;
                string str2 = (string)DatabaseHelper.ExecuteMainScalar(query);
                // num2 is 0 only when no Returns row matched, so this branch assigns a new Number
                // and the else branch updates the existing row.
                if (num2 == 0)
                {
                    query = @"Select Max(Number) From [Returns] Where Store=";
                    int num4 = 1;
                    try
                    {
                        num4 = ((int)DatabaseHelper.ExecuteMainScalar(query)) + 1;
                    }
                    catch
                    {
                    }
                    string str3 = DatabaseHelper.GenerateFactorNumber(StringTable.StringTable.GetString2(864430), StringTable.StringTable.GetString2(864454), StringTable.StringTable.GetString2(864474), StringTable.StringTable.GetString2(864498), Constants.FactorPatterns.InBack);
                    string cmdText = @"UPDATE [Returns] SET [Number]=?,TempFactorID=?,FID=?,TurnID=?,CorrectDate=?,FinanceID=?,Creator=?,StoreID2=";
                    OleDbCommand command2 = new OleDbCommand(cmdText, DatabaseHelper.MainConnection);
                    object[] values = new object[] { num4, str3, this.Accounts[this.AccountComboBox.SelectedIndex].ID, this.Accounts[this.AccountComboBox.SelectedIndex].TurnID, this.ReturnDate.Value, this.ReturnNumber, User.CurrentUser.ID };
                    int index = 0;
                    int count = values.Length;
                    while (index < count)
                    {
                        command2.Parameters.AddWithValue(null, values[index]);
                        index++;
                    }
                    command2.ExecuteNonQuery();
                    // Later detail rows use the new Number as their second value, in place of the
                    // RetID found above.
                    num2 = num4;
                }
                else
                {
                    query = StringTable.StringTable.GetString2(1741902);
                    OleDbCommand command4 = new OleDbCommand(query, DatabaseHelper.MainConnection);
                    // Six positional values fill the string-table command in this order, with num2
                    // last.
                    command4.Parameters.AddWithValue(null, this.Accounts[this.AccountComboBox.SelectedIndex].ID);
                    command4.Parameters.AddWithValue(null, this.Accounts[this.AccountComboBox.SelectedIndex].TurnID);
                    command4.Parameters.AddWithValue(null, this.ReturnDate.Value);
                    command4.Parameters.AddWithValue(null, this.txRemarks.Text);
                    command4.Parameters.AddWithValue(null, User.CurrentUser.ID);
                    command4.Parameters.AddWithValue(null, num2);
                    command4.ExecuteNonQuery();
                }
                query = @"Select Max([Index]) From [Returndetails]";
                int num6 = 0;
                try
                {
                    num6 = (int)DatabaseHelper.ExecuteMainScalar(query);
                }
                catch
                {
                }
                // Same detail insert as SaveReturnLines, except the second value is num2 and the
                // last column comes from SubItems[8].
                for (int j = 0; j < this.itemsListView.Items.Count; j++)
                {
                    if (this.TaxRates.Find(h => h.ID == int.Parse(this.itemsListView.Items[j].Tag.ToString())).Quantity != 0)
                    {
                        num6++;
                        string str4 = "Insert Into [Returndetails] VALUES(?,?,?,?,?,?,?,?)";
                        OleDbCommand command3 = new OleDbCommand(str4, DatabaseHelper.MainConnection);
                        command3.Parameters.AddWithValue(null, num6);
                        command3.Parameters.AddWithValue(null, num2);
                        command3.Parameters.AddWithValue(null, this.itemsListView.Items[j].Tag);
                        command3.Parameters.AddWithValue(null, this.itemsListView.Items[j].SubItems[1].Text);
                        command3.Parameters.AddWithValue(null, double.Parse(this.itemsListView.Items[j].SubItems[3].Text));
                        command3.Parameters.AddWithValue(null, num3);
                        command3.Parameters.AddWithValue(null, str2);
                        command3.Parameters.AddWithValue(null, this.itemsListView.Items[j].SubItems[8].Text);
                        command3.ExecuteNonQuery();
                        System.Threading.Thread.Sleep(10);
                    }
                }
            }
        }

        /// <summary>
        /// Cancels closing only when the return was never saved (ReturnNumber 0), items exist, and
        /// the user answers No; an empty list closes without asking.
        /// </summary>
        private void ConfirmUnsavedClose(object sender, FormClosingEventArgs e)
        {
            if (((this.ReturnNumber == 0) && (this.itemsListView.Items.Count > 0)) && (MessageBoxFa.Show(StringTable.StringTable.GetString2(1707700), StringTable.StringTable.GetString2(1810), MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Information) == MBFDialogResult.No))
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Recomputes gross, tax and discount in sequence; num only receives TryParse results and
        /// each value is parsed again inside an empty catch, so a failing step leaves its box
        /// unchanged.
        /// </summary>
        private void RecalculateAmounts(object sender, EventArgs e)
        {
            double num;
            if (double.TryParse(this.PriceBox.Text, out num) && double.TryParse(this.QuantityBox.Text, out num))
            {
                try
                {
                    // Example: price 1000 and quantity 2 give a gross of 2000.
                    this.GrossTotalBox.Text = (double.Parse(this.PriceBox.Text) * double.Parse(this.QuantityBox.Text)).ToString();
                }
                catch
                {
                }
            }
            if (double.TryParse(this.PriceBox.Text, out num))
            {
                try
                {
                    // The percent box is reset because the tax amount here comes from the selected
                    // rate's MAmount, not from a percentage.
                    this.TaxPercentBox.Text = "0";
                    // Uses unit price only: price 1000 with MAmount 0.09 gives 90 regardless of
                    // quantity.
                    this.TaxAmountBox.Text = (double.Parse(this.PriceBox.Text) * this.TaxRates[this.TaxRateComboBox.SelectedIndex].MAmount).ToString();
                }
                catch
                {
                }
            }
            // QuantityBox is not checked here; if it fails to parse, the exception is swallowed
            // and DiscountAmountBox keeps its old text.
            if ((double.TryParse(this.PriceBox.Text, out num) && double.TryParse(this.txDiscountPct.Text, out num)) && double.TryParse(this.TaxAmountBox.Text, out num))
            {
                try
                {
                    double num2 = double.Parse(this.txDiscountPct.Text);
                    // Discount applies to gross minus tax: (1000 × 2 − 90) × 10 / 100 = 191.
                    double num3 = (double.Parse(this.PriceBox.Text) * double.Parse(this.QuantityBox.Text)) - double.Parse(this.TaxAmountBox.Text);
                    this.DiscountAmountBox.Text = ((num3 * num2) / 100.0).ToString();
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Writes price × quantity only when both boxes parse; otherwise GrossTotalBox is left as
        /// is.
        /// </summary>
        private void UpdateGrossTotal(object sender, EventArgs e)
        {
            double num;
            try
            {
                if (double.TryParse(this.PriceBox.Text, out num) && double.TryParse(this.QuantityBox.Text, out num))
                {
                    this.GrossTotalBox.Text = (double.Parse(this.PriceBox.Text) * double.Parse(this.QuantityBox.Text)).ToString();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Net is gross minus tax plus discount amount, e.g. 2000 − 90 + 191 = 2101; if any box
        /// fails to parse, NetTotalBox is left unchanged.
        /// </summary>
        private void UpdateNetTotal(object sender, EventArgs e)
        {
            double num;
            if ((double.TryParse(this.GrossTotalBox.Text, out num) && double.TryParse(this.TaxAmountBox.Text, out num)) && double.TryParse(this.DiscountAmountBox.Text, out num))
            {
                try
                {
                    this.NetTotalBox.Text = ((double.Parse(this.GrossTotalBox.Text) - double.Parse(this.TaxAmountBox.Text)) + double.Parse(this.DiscountAmountBox.Text)).ToString();
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Unlike the other handlers, this always writes TaxAmountBox. A percent that fails to
        /// parse leaves num at 0, and a price or quantity that fails leaves num2 at 0, so either
        /// case gives "0".
        /// </summary>
        private void UpdateTaxAmount(object sender, EventArgs e)
        {
            double num = 0.0;
            double num2 = 0.0;
            try
            {
                num = double.Parse(this.TaxPercentBox.Text);
                // Caps only the value used here, not the box text: 150 with price 50 and quantity
                // 3 gives 150 × 100 / 100 = 150.
                if (num > 100.0)
                {
                    num = 100.0;
                }
                num2 = double.Parse(this.PriceBox.Text) * double.Parse(this.QuantityBox.Text);
            }
            catch
            {
            }
            this.TaxAmountBox.Text = ((num2 * num) / 100.0).ToString();
        }

        /// <summary>
        /// Shows a hint on LookupButton for 5000 ms and disables the button until
        /// OnPosResultReceived re-enables it.
        /// </summary>
        private void RequestPosAmount(object sender, EventArgs e)
        {
            Point p = new Point(LookupButton.Width / 2, LookupButton.Height / 2);
            this.PosToolTip.Show(StringTable.StringTable.GetString2(798996), (IWin32Window)this.LookupButton, p, 5000);
            LookupButton.Enabled = false;
            // Each click works on a new copy of the first terminal, so the handler added next is
            // attached only to that copy.
            ValdaLor.Classes.Pos par = ValdaLor.Classes.Pos.CreateCopy(this.PosTerminals[0]);
            par.ResultReceived += new ValdaLor.Classes.Pos.ResultReceivedHandler(this.OnPosResultReceived);
            par.PosSend(this.PosAmountBox.GetValue());
        }

        /// <summary>
        /// Runs when the POS copy reports back; it shows the message near LookupButton and enables
        /// the button again.
        /// </summary>
        private void OnPosResultReceived(string msg)
        {
            Navigation.ControlHelper.ShowToast(this, this.PosToolTip, msg, this.LookupButton);
            Navigation.ControlHelper.EnableControl(this.LookupButton, true);
        }

        private void AutoSizeFinanceColumns(object sender, EventArgs e)
        {
            ValdaLor.Classes.ControlTools.ListAutoSizeColumns(this.FinanceListView);
        }

        /// <summary>
        /// The Remove button is enabled exactly while at least one finance row is selected.
        /// </summary>
        private void UpdateRemoveButtonState(object sender, EventArgs e)
        {
            if (this.FinanceListView.SelectedItems.Count > 0)
            {
                this.RemoveButton.Enabled = true;
            }
            else
            {
                this.RemoveButton.Enabled = false;
            }
        }

        /// <summary>
        /// Adds the dialog's Finance to financeList only when the dialog returns OK; a cancelled
        /// dialog changes nothing.
        /// </summary>
        private void AddFinance(object sender, EventArgs e)
        {
            TelnoVik.Financial.RAddForm form = new TelnoVik.Financial.RAddForm(DocTypes.ReturnFactor);
            if (form.ShowDialog() == DialogResult.OK)
            {
                Finance receive = form.Receive;
                ReturnAddForm form1 = this;
                // The counter is incremented before it is used, so tags start at one above its
                // starting value and never repeat within this form; RemoveSelectedFinances matches
                // list rows to entries by this tag.
                int num = this.FinanceTagCounter + 1;
                form1.FinanceTagCounter = num;
                receive.FinanceTag = num;
                this.financeList.Add(form.Receive);
                this.AddFinanceToView();
                // Column auto-sizing is skipped when AutoSizeList is 2, here and in
                // RemoveSelectedFinances.
                if (DisplayData.AutoSizeList != 2)
                {
                    ValdaLor.Classes.ControlTools.ListAutoSizeColumns(this.FinanceListView);
                }
            }
        }

        /// <summary>
        /// After a Yes answer, removes each selected row's entry and then refreshes the view once
        /// through AddFinanceToView.
        /// </summary>
        private void RemoveSelectedFinances(object sender, EventArgs e)
        {
            if (MessageBoxFa.Show(StringTable.StringTable.GetString2(792122), StringTable.StringTable.GetString2(798128), MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Information) == MBFDialogResult.Yes)
            {
                // The loop changes only financeList, not the view, so SelectedItems keeps the same
                // count and order while it runs.
                for (int i = 0; i < this.FinanceListView.SelectedItems.Count; i++)
                {
                    this.financeList.Remove(this.financeList.Find(f => ((int)this.FinanceListView.SelectedItems[i].Tag) == f.FinanceTag));
                }
                this.AddFinanceToView();
                if (DisplayData.AutoSizeList != 2)
                {
                    ValdaLor.Classes.ControlTools.ListAutoSizeColumns(this.FinanceListView);
                }
            }
        }

        /// <summary>
        /// Mirrors the discount step of RecalculateAmounts but always writes its result. A percent
        /// or amount that fails to parse leaves its variable at 0, so the box gets "0"; for example
        /// 10% of (2000 − 90) gives 191.
        /// </summary>
        private void UpdateDiscountAmount(object sender, EventArgs e)
        {
            double num = 0.0;
            double num2 = 0.0;
            try
            {
                num = double.Parse(this.txDiscountPct.Text);
                num2 = (double.Parse(this.PriceBox.Text) * double.Parse(this.QuantityBox.Text)) - double.Parse(this.TaxAmountBox.Text);
            }
            catch
            {
            }
            this.DiscountAmountBox.Text = ((num2 * num) / 100.0).ToString();
        }
    }
}
