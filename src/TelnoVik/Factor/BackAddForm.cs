/*
 * Handles a back (return) invoice form: keeping its warehouse transaction in step with the
 * invoice, working out line-item amounts, managing the attached finance list and guarding against
 * closing unsaved work. The insert and edit paths only run when the selected software is one of
 * two values and DisplayData.AutoStore is 2. They write one Transactions header tied to FactorId,
 * then one InvoicesItems row per invoice line with a nonzero BCount. Both paths read line data
 * from fixed subitem columns of itemsListView. The amount handlers read and write the quantity,
 * price, discount, tax and total text boxes, and each one swallows parse failures.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Windows.Forms;
using Core.Shared;
using TelnoVik.Financial;
using ValdaLor.Classes;
using static ValdaLor.Classes.Constants;
using ValdaLor.Code;
using static ValdaLor.Code.Utils;
using ValdaLor.Controls;
using Launcher2;

namespace TelnoVik.Factor
{
    public partial class BackAddForm : ValdaLor.Forms.LocalForm
    {
        /// <summary>
        /// Creates the warehouse transaction for a newly saved invoice, so FactorId must already
        /// hold the stored invoice ID. Each itemsListView row's Tag must match the ID of a product
        /// in factorProducts, because Find otherwise returns null and reading BCount throws.
        /// </summary>
        private void InsertFactorItem()
        {
            if (SoftwareSetup.SelectedSoftware == Softwares.AccountingPlus || SoftwareSetup.SelectedSoftware == Softwares.AS)
            {
                if (DisplayData.AutoStore == 2)
                {
                    // Stays true unless some line has a positive BCount, and then no transaction
                    // is written at all.
                    bool mm = true;
                    for (int i = 0; i < itemsListView.Items.Count; i++)
                    {
                        if (factorProducts.Find(delegate (FactorProduct with) { return with.ID == int.Parse(itemsListView.Items[i].Tag.ToString()); }).BCount > 0)
                        {
                            mm = false;
                            break;
                        }
                    }
                    if (mm) return;
                    var massageQury = "Select count(*) From Transactions Where FactorNo = " + FactorId.ToString();
                    DatabaseHelper.ExecuteMainNonQuery(massageQury);

                    // DCase and SCase are read from the BankCase row whose ID equals FactorId, and
                    // every inserted item row gets the same pair.
                    massageQury = "Select DCase From BankCase Where ID = " + FactorId.ToString();
                    int storeTag = (int)DatabaseHelper.ExecuteMainScalar(massageQury);
                    massageQury = "Select SCase From BankCase Where ID = " + FactorId.ToString();
                    String storeTitle = (String)DatabaseHelper.ExecuteMainScalar(massageQury);
                    // Max returns DBNull on an empty table, so the cast throws and couMax stays 1.
                    // Otherwise it is one above the current maximum, for example 41 becomes 42.
                    int couMax = 1; try { couMax = (int)DatabaseHelper.ExecuteMainScalar("Select max(AutoID) From Transactions") + 1; } catch { }
                    // DocumentNO is a generated OutBack-pattern number, while the items link back
                    // to the header through couMax (its AutoID) rather than through this string.
                    string documentNumber = DatabaseHelper.GenerateFactorNumber("Transactions", "DocumentNO", "FactorPattern", "FactorNo", FactorPatterns.OutBack);
                    // OleDb binds '?' placeholders by position, so the AddWithValue calls must
                    // stay in column order, and the "@" names are not matched.
                    massageQury = "Insert Into Transactions (AutoID, DocumentNO, AccountingID, AccountingName, CountingDate, FactorNo, UserID) Values (?, ?, ?, ?, ?, ?, ?)";
                    OleDbCommand okCommand = new OleDbCommand(massageQury, DatabaseHelper.MainConnection);
                    okCommand.Parameters.AddWithValue("@ID", couMax);
                    okCommand.Parameters.AddWithValue("@DocumentNO", documentNumber);
                    okCommand.Parameters.AddWithValue("@AccountingID", warehouseItems[warehouseComboBox.SelectedIndex].ID);
                    okCommand.Parameters.AddWithValue("@AccountingName", warehouseItems[warehouseComboBox.SelectedIndex].WName);
                    okCommand.Parameters.AddWithValue("@CountingDate", countingDatePicker.Value);
                    okCommand.Parameters.AddWithValue("@FactorNo", FactorId);
                    okCommand.Parameters.AddWithValue("@UserID", User.CurrentUser.ID);
                    okCommand.ExecuteNonQuery();

                    massageQury = "Select Max(AutoID) From InvoicesItems";
                    // Item AutoIDs continue from the current maximum. An empty table leaves lastID
                    // at 0, so the first item gets 1.
                    int lastID = 0; try { lastID = (int)DatabaseHelper.ExecuteMainScalar(massageQury); } catch { }

                    // A line is written here when BCount is nonzero, so a negative count is
                    // written too, as long as at least one line had a positive count.
                    for (int i = 0; i < itemsListView.Items.Count; i++)
                    {
                        if (factorProducts.Find(delegate (FactorProduct with) { return with.ID == int.Parse(itemsListView.Items[i].Tag.ToString()); }).BCount != 0)
                        {
                            lastID++;
                            // The command text is a stored query name run on the main connection.
                            // Its parameters are bound by position in the order added below.
                            massageQury = "InAsFa";
                            OleDbCommand okCommand1 = new OleDbCommand(massageQury, DatabaseHelper.MainConnection);
                            okCommand1.Parameters.AddWithValue("@AutoID", lastID);
                            okCommand1.Parameters.AddWithValue("@DocumentNO", couMax);
                            okCommand1.Parameters.AddWithValue("@ItemsID", itemsListView.Items[i].Tag);
                            okCommand1.Parameters.AddWithValue("@ItemsName", itemsListView.Items[i].SubItems[1].Text);
                            // The Count column text must parse with the current culture, or
                            // Double.Parse throws and stops the loop after the rows already
                            // written.
                            okCommand1.Parameters.AddWithValue("@Count", Double.Parse(itemsListView.Items[i].SubItems[3].Text));
                            okCommand1.Parameters.AddWithValue("@DCase", storeTag);
                            okCommand1.Parameters.AddWithValue("@SCase", storeTitle);
                            okCommand1.Parameters.AddWithValue("@CountingDate", itemsListView.Items[i].SubItems[9].Text);
                            okCommand1.ExecuteNonQuery();
                            System.Threading.Thread.Sleep(10);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Brings an existing invoice's warehouse transaction back in line with the edited rows. It
        /// finds the header by FactorNo, deletes all its item rows, then either drops the header,
        /// creates it, or updates it before re-inserting the current lines. The same rule applies
        /// as on insert: each row Tag must match a product in factorProducts.
        /// </summary>
        private void EditFactorItem()
        {
            if (SoftwareSetup.SelectedSoftware == Softwares.AccountingPlus || SoftwareSetup.SelectedSoftware == Softwares.AS)
            {
                if (DisplayData.AutoStore == 2)
                {
                    bool mm = true;
                    for (int i = 0; i < itemsListView.Items.Count; i++)
                    {
                        if (factorProducts.Find(delegate (FactorProduct with) { return with.ID == int.Parse(itemsListView.Items[i].Tag.ToString()); }).BCount > 0)
                        {
                            mm = false;
                            break;
                        }
                    }
                    // If no Transactions row has this FactorNo, the scalar is null, the cast
                    // throws and couMax stays 0. That 0 later selects the create branch.
                    int couMax = 0;
                    var massageQury = "Select AutoID From Transactions Where FactorNo = " + FactorId.ToString();
                    try
                    {
                        couMax = (int)DatabaseHelper.ExecuteMainScalar(massageQury);
                    }
                    catch
                    {
                    }
                    // Old items are removed before anything else, so the re-insert below never
                    // duplicates lines. When couMax is 0 this targets DocumentNo 0.
                    DatabaseHelper.ExecuteMainNonQuery("Delete From InvoicesItems Where DocumentNo = " + couMax.ToString());
                    // With no positive BCount left, the header is deleted as well, and the invoice
                    // is left with no warehouse transaction.
                    if (mm)
                    {
                        DatabaseHelper.ExecuteMainNonQuery("Delete From Transactions Where AutoID = " + couMax.ToString());
                        return;
                    }
                    massageQury = "Select DCase From BankCase Where ID = " + FactorId.ToString();
                    int storeTag = (int)DatabaseHelper.ExecuteMainScalar(massageQury);
                    massageQury = "Select SCase From BankCase Where ID = " + FactorId.ToString();
                    String storeTitle = (String)DatabaseHelper.ExecuteMainScalar(massageQury);
                    // A header is only created here when none was found, such as when an earlier
                    // save had no positive counts. couMax then takes the new AutoID so the items
                    // attach to it.
                    if (couMax == 0)
                    {
                        massageQury = "Select max(AutoID) From Transactions";
                        int maxNumber = 1; try { maxNumber = (int)DatabaseHelper.ExecuteMainScalar(massageQury) + 1; } catch { }
                        string documentNumber = DatabaseHelper.GenerateFactorNumber("Transactions", "DocumentNO", "FactorPattern", "FactorNo", FactorPatterns.OutBack);
                        massageQury = "Insert Into Transactions (AutoID, DocumentNO, AccountingID, AccountingName, CountingDate, FactorNo, UserID) Values (?, ?, ?, ?, ?, ?, ?)";
                        OleDbCommand okCommand = new OleDbCommand(massageQury, DatabaseHelper.MainConnection);
                        okCommand.Parameters.AddWithValue("@ID", maxNumber);
                        okCommand.Parameters.AddWithValue("@DocumentNO", documentNumber);
                        okCommand.Parameters.AddWithValue("@AccountingID", warehouseItems[warehouseComboBox.SelectedIndex].ID);
                        okCommand.Parameters.AddWithValue("@AccountingName", warehouseItems[warehouseComboBox.SelectedIndex].WName);
                        okCommand.Parameters.AddWithValue("@CountingDate", countingDatePicker.Value);
                        okCommand.Parameters.AddWithValue("@FactorNo", FactorId);
                        okCommand.Parameters.AddWithValue("@UserID", User.CurrentUser.ID);
                        okCommand.ExecuteNonQuery();
                        couMax = maxNumber;
                    }
                    else
                    {
                        // The placeholders are positional, so the sixth value added (couMax) fills
                        // the AutoID filter even though it is named "@DocumentNo".
                        massageQury = "Update Transactions Set AccountingID = ?, AccountingName =? , CountingDate = ?, Escription = ?,  UserID = ? Where AutoID = ?";
                        OleDbCommand okCommand1 = new OleDbCommand(massageQury, DatabaseHelper.MainConnection);
                        okCommand1.Parameters.AddWithValue("@ID", warehouseItems[warehouseComboBox.SelectedIndex].ID);
                        okCommand1.Parameters.AddWithValue("@WName", warehouseItems[warehouseComboBox.SelectedIndex].WName);
                        okCommand1.Parameters.AddWithValue("@CountingDate", countingDatePicker.Value);
                        okCommand1.Parameters.AddWithValue("@Description", descriptionBox.Text);
                        okCommand1.Parameters.AddWithValue("@UserID", User.CurrentUser.ID);
                        okCommand1.Parameters.AddWithValue("@DocumentNo", couMax);
                        okCommand1.ExecuteNonQuery();
                    }

                    massageQury = "Select Max(AutoID) From InvoicesItems";
                    // New item IDs again continue from the table maximum, which is read after the
                    // delete above.
                    int lastID = 0; try { lastID = (int)DatabaseHelper.ExecuteMainScalar(massageQury); } catch { }

                    for (int i = 0; i < itemsListView.Items.Count; i++)
                    {
                        if (factorProducts.Find(delegate (FactorProduct with) { return with.ID == int.Parse(itemsListView.Items[i].Tag.ToString()); }).BCount != 0)
                        {
                            lastID++;
                            massageQury = "InAsFa";
                            OleDbCommand okCommand1 = new OleDbCommand(massageQury, DatabaseHelper.MainConnection);
                            okCommand1.Parameters.AddWithValue("@AutoID", lastID);
                            okCommand1.Parameters.AddWithValue("@DocumentNO", couMax);
                            okCommand1.Parameters.AddWithValue("@ItemsID", itemsListView.Items[i].Tag);
                            okCommand1.Parameters.AddWithValue("@ItemsName", itemsListView.Items[i].SubItems[1].Text);
                            okCommand1.Parameters.AddWithValue("@Count", Double.Parse(itemsListView.Items[i].SubItems[3].Text));
                            okCommand1.Parameters.AddWithValue("@DCase", storeTag);
                            okCommand1.Parameters.AddWithValue("@SCase", storeTitle);
                            okCommand1.Parameters.AddWithValue("@CountingDate", itemsListView.Items[i].SubItems[8].Text);
                            okCommand1.ExecuteNonQuery();
                            System.Threading.Thread.Sleep(10);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Only an unsaved invoice (FactorId still 0) that has rows triggers the question.
        /// Answering No cancels the close, while Yes lets the form close.
        /// </summary>
        private void ConfirmUnsavedClose(object sender, FormClosingEventArgs e)
        {
            if (FactorId == 0)
            {
                if (itemsListView.Items.Count > 0)
                {
                    if (MessageBoxFa.Show(Lang.DoYouWantToRegisterThisDocumentsRegister, Lang.DocumentsRegister, MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Information) == MBFDialogResult.No)
                    {
                        e.Cancel = true;
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Recomputes the line amounts in sequence from the quantity. Gross is quantity × price.
        /// The discount percent is reset to 0 and the discount amount is set to quantity × the
        /// selected product's CCostForKol. Tax is (gross − discount) × percent / 100. For example,
        /// quantity 2, price 500, CCostForKol 50 and tax 9 give gross 1000, discount 100 and tax
        /// 81.
        /// </summary>
        private void RecalculateAmounts(object sender, EventArgs e)
        {
            double s1 = 0; double s2 = 0;
            if (double.TryParse(QuantityBox.Text, out s1) && double.TryParse(PriceBox.Text, out s2))
            {
                try
                {
                    GrossTotalBox.Text = (Double.Parse(QuantityBox.Text) * Double.Parse(PriceBox.Text)).ToString();
                }
                catch
                {
                }
            }
            if (double.TryParse(QuantityBox.Text, out s1))
            {
                try
                {
                    // The percent is cleared before the product lookup. If SelectedIndex is -1 the
                    // lookup throws, leaving the percent at 0 and the old discount amount
                    // unchanged.
                    discountPercentBox.Text = "0";
                    DiscountAmountBox.Text = (Double.Parse(QuantityBox.Text) * factorProducts[productComboBox.SelectedIndex].CCostForKol).ToString();
                }
                catch
                {
                }
            }
            // PriceBox is not checked here, so an unparsable price throws inside the try and
            // leaves TaxAmountBox unchanged.
            if (double.TryParse(QuantityBox.Text, out s1) && double.TryParse(TaxPercentBox.Text, out s2) && double.TryParse(DiscountAmountBox.Text, out s2))
            {
                try
                {
                    double perc = Double.Parse(TaxPercentBox.Text);
                    double mozd = (Double.Parse(QuantityBox.Text) * Double.Parse(PriceBox.Text)) - Double.Parse(DiscountAmountBox.Text);
                    TaxAmountBox.Text = (mozd * perc / 100).ToString();
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Sets gross to quantity × price only when both parse, and otherwise leaves the previous
        /// gross text in place.
        /// </summary>
        private void UpdateGrossTotal(object sender, EventArgs e)
        {
            double s1 = 0; double s2 = 0;
            try
            {
                if (double.TryParse(QuantityBox.Text, out s1) && double.TryParse(PriceBox.Text, out s2))
                {
                    GrossTotalBox.Text = (Double.Parse(QuantityBox.Text) * Double.Parse(PriceBox.Text)).ToString();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Net is gross − discount + tax, for example 1000 − 100 + 81 = 981. All three boxes must
        /// parse, or the net text is left unchanged.
        /// </summary>
        private void UpdateNetTotal(object sender, EventArgs e)
        {
            double s1 = 0;
            if (double.TryParse(GrossTotalBox.Text, out s1) && double.TryParse(DiscountAmountBox.Text, out s1) && double.TryParse(TaxAmountBox.Text, out s1))
            {
                try
                {
                    NetTotalBox.Text = (Double.Parse(GrossTotalBox.Text) - Double.Parse(DiscountAmountBox.Text) + Double.Parse(TaxAmountBox.Text)).ToString();
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Turns a discount percentage into an amount of quantity × price. The percent is capped at
        /// 100, so 150% of 1000 yields 1000, while 10% yields 100. Only the upper bound is clamped.
        /// </summary>
        private void UpdateDiscountAmount(object sender, EventArgs e)
        {
            double k = 0; double p = 0;
            try
            {
                k = Double.Parse(discountPercentBox.Text);
                if (k > 100) k = 100;
                p = Double.Parse(QuantityBox.Text) * Double.Parse(PriceBox.Text);
            }
            catch
            {
            }

            // This is written even after a parse failure. An unparsable percent leaves k at 0, and
            // an unparsable quantity or price leaves p at 0, so either case writes 0.
            DiscountAmountBox.Text = (p * k / 100).ToString();
        }
        private void listMain_ColumnWidthChanged(object sender, EventArgs e)
        {
            // Refits the finance list's columns after any column width change.
            ControlTools.ListAutoSizeColumns(FinanceListView);
        }
        private void listMain_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Delete is only offered while at least one finance row is selected.
            if (FinanceListView.SelectedItems.Count > 0)
            {
                deleteMenuItem.Enabled = true;
            }
            else
            {
                deleteMenuItem.Enabled = false;
            }
        }

        /// <summary>
        /// Adds a payment entry for a back-invoice document through PAddForm.
        /// </summary>
        private void addMenu_Click(object sender, EventArgs e)
        {
            PAddForm showAdd = new PAddForm(DocTypes.BackFactor);
            if (showAdd.ShowDialog() == DialogResult.OK)
            {
                // The pre-increment gives each added entry a new FinanceTag within this form.
                // Deleting uses that tag to find the entry again.
                showAdd.pay.FinanceTag = ++FinanceTagCounter;
                financeList.Add(showAdd.pay);
                DisplayFinance();
                // Columns are refitted unless the AutoSizeList setting is 2.
                if (DisplayData.AutoSizeList != 2) ControlTools.ListAutoSizeColumns(FinanceListView);
            }
        }

        private void deleteMenu_Click(object sender, EventArgs e)
        {
            if (MessageBoxFa.Show(Lang.DeleteRecords, Lang.DeleteRecordsTitle, MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Information) == MBFDialogResult.Yes)
            {
                // Each selected row's Tag is cast to int and matched to the entry with the same
                // FinanceTag. The list view is only rebuilt after the loop, so the selection stays
                // fixed while entries are removed.
                for (int j = 0; j < FinanceListView.SelectedItems.Count; j++)
                {
                    financeList.Remove(financeList.Find(delegate (Finance fi) { return fi.FinanceTag == (int)FinanceListView.SelectedItems[j].Tag; }));
                }
                DisplayFinance();
                if (DisplayData.AutoSizeList != 2) ControlTools.ListAutoSizeColumns(FinanceListView);
            }
        }

        /// <summary>
        /// Tax is (quantity × price − discount) × percent / 100, for example (1000 − 100) × 9 / 100
        /// = 81. If the percent parses but a later box does not, a stays 0 and tax becomes 0. If
        /// the percent itself fails, p stays 0 and tax is also 0.
        /// </summary>
        private void UpdateTaxAmount(object sender, EventArgs e)
        {
            double p = 0; double a = 0;
            try
            {
                p = Double.Parse(TaxPercentBox.Text);
                a = Double.Parse(QuantityBox.Text) * Double.Parse(PriceBox.Text) - Double.Parse(DiscountAmountBox.Text);
            }
            catch
            {
            }
            TaxAmountBox.Text = (a * p / 100).ToString();
        }
    }
}
