/*
 * Lets the fast sale form add customers and products through their own dialogs, recalculate the
 * discount, commission and total boxes, react to shortcut keys, and sort or reorder the item list.
 * New customers go into CustomerList and CustomerComboBox together, and new products into
 * AvailableItems and ProductComboBox together, so a combo's SelectedIndex also indexes its list.
 * Database reads open the shared DatabaseHelper.MainConnection, read one row, then close the
 * reader and the connection. SaveItemsToDatabase writes one exit header plus a detail row for each
 * item with a nonzero IsLimited value, and the closing handler asks for confirmation while unsaved
 * rows remain.
 */
using System;
using System.Data.OleDb;
using System.Management;
using System.Windows.Forms;
using Core.Shared;
using TelnoVik.Framework;
using TelnoVik.Products;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;
using Launcher2;

namespace TelnoVik.Factor
{
    public partial class SellAddFastForm : LocalForm
    {
        /// <summary>
        /// After the person dialog returns OK, reads the persons row with the highest ID and a
        /// non-empty name as the newly added customer, appends it, and shows its display name in
        /// the combo.
        /// </summary>
        private void AddCustomer(object sender, System.EventArgs e)
        {
            PersonAddForm pf = new PersonAddForm(0, 1);

            if (pf.ShowDialog() == DialogResult.OK)
            {
                Utils.OpenConnection();

                OleDbDataReader dr = new OleDbCommand("SELECT TOP 1 * FROM persons WHERE name <> '' ORDER BY ID DESC", DatabaseHelper.MainConnection).ExecuteReader();
                dr.Read();

                FactorRow StipPersons = AddCustomerRow(dr);
                CustomerComboBox.Text = StipPersons.Name;

                dr.Close();
                // The reader is closed before the shared connection is released, so the next
                // caller of Utils.OpenConnection starts from a closed connection.
                DatabaseHelper.MainConnection.Close();
            }
        }

        // One persons row as a customer entry, added to CustomerList and the combo in step.
        private FactorRow AddCustomerRow(OleDbDataReader dr)
        {
            FactorRow StipPersons = new FactorRow();
            // The direct cast needs the id column to hold an Int32; any other boxed type throws
            // InvalidCastException.
            StipPersons.Id = (int)dr["id"];
            StipPersons.Name = dr["name"].ToString();

            // With ShowMobile set to 2 and a non-empty mobile, the display name becomes name,
            // dash, mobile, for example "Name" and "123" give "Name-123".
            if (Utils.DisplayData.ShowMobile == 2 && dr["mob"].ToString() != "")
            {
                StipPersons.Name += "-" + dr["mob"].ToString();
            }

            // Both adds happen together so CustomerList[i] stays the entry shown at combo index i,
            // which SaveItemsToDatabase relies on through CustomerComboBox.SelectedIndex.
            CustomerList.Add(StipPersons);
            CustomerComboBox.Items.Add(StipPersons);
            return StipPersons;
        }

        private void AddProduct(object sender, System.EventArgs e)
        {
            ProductAddForm pf = new ProductAddForm(0, 0, "", "", false, "");

            if (pf.ShowDialog() == DialogResult.OK)
            {
                // Switches the form to the new-product mode before the new row is selected in
                // ProductComboBox.
                NewProductRadio.Checked = true;

                Utils.OpenConnection();

                OleDbDataReader dr = new OleDbCommand("SELECT TOP 1 * FROM products WHERE code <> '' ORDER BY ID DESC", DatabaseHelper.MainConnection).ExecuteReader();
                dr.Read();

                FactorRow StipProducts = AddProductRow(dr);

                dr.Close();
                DatabaseHelper.MainConnection.Close();

                ProductComboBox.Text = StipProducts.Name;
            }
        }

        // One products row as a product entry, added to AvailableItems and the combos in step.
        private FactorRow AddProductRow(OleDbDataReader dr)
        {
            FactorRow StipProducts = new FactorRow();
            StipProducts.Id = (int)dr["id"];
            StipProducts.Name = dr["name"].ToString();

            // The subgroup is appended before the group, each after a backslash; with both
            // settings at 2, name "Pen", subgroup "Blue" and group "Office" display as
            // "Pen\Blue\Office".
            if (Utils.DisplayData.FactorSelectSub == 2 && dr["subgrp"].ToString() != "")
            {
                StipProducts.Name += "\\" + dr["subgrp"].ToString();
            }
            if (Utils.DisplayData.FactorSelectGroup == 2 && dr["grp"].ToString() != "")
            {
                StipProducts.Name += "\\" + dr["grp"].ToString();
            }

            StipProducts.Code = dr["code"].ToString();

            // Prices and quantity are parsed from their string form with the current culture, so
            // an empty or null column throws FormatException.
            StipProducts.Price = double.Parse(dr["price"].ToString());
            StipProducts.Comment = dr["comment"].ToString();

            StipProducts.Barcode = dr["barcode"].ToString();

            StipProducts.SalePrice = double.Parse(dr["priceend"].ToString());
            StipProducts.Quantity = double.Parse(dr["qty"].ToString());

            // IsLimited drives later behaviour: 0 blocks editing in EditSelectedProduct, and a
            // nonzero value puts the item into the stock rows written by SaveItemsToDatabase.
            StipProducts.IsLimited = (int)dr["islimit"];
            StipProducts.Group = dr["grp"].ToString();
            StipProducts.SubGroup = dr["subgrp"].ToString();
            StipProducts.Unit = dr["vahed"].ToString();

            // Appended together so AvailableItems and ProductComboBox keep matching indexes;
            // EditSelectedProduct indexes AvailableItems with ProductComboBox.SelectedIndex.
            AvailableItems.Add(StipProducts);
            ProductComboBox.Items.Add(StipProducts);

            // Only non-empty barcodes go into ClassComboBox, so its indexes do not follow
            // AvailableItems.
            if (dr["barcode"].ToString() != "")
            {
                ClassComboBox.Items.Add(dr["barcode"].ToString());
            }
            return StipProducts;
        }
        private void SaveShortcut(object sender, System.EventArgs e)
        {
            // The Ctrl+N shortcut only resets the form.
            ResetForm();
        }
        /// <summary>
        /// Computes DiscountBox from MaxPrice minus the discount amount, taking a percentage capped
        /// at 100; any text that fails to parse counts as 0.
        /// </summary>
        private void RecalculateNetFromDiscount(object sender, System.EventArgs e)
        {
            double taxP = 0;
            try
            {
                taxP = double.Parse(DiscountPercentBox.Text);

                if (taxP > 100)
                {
                    taxP = 100;
                }
            }
            catch
            {
            }

            double discS = 0;
            try
            {
                discS = double.Parse(DiscountAmountBox.Text);
            }
            catch
            {
            }

            // Example: MaxPrice 1000, discount amount 150 and percent 9 give (1000 - 150) * 9 /
            // 100 = 76.5.
            DiscountBox.Text = ((MaxPrice - discS) * taxP / 100).ToString();
        }
        /// <summary>
        /// Sets the discount amount as a percentage of MaxPrice, with the percent capped at 100 and
        /// unparsable text treated as 0; for example 15 on 1000 gives 150.
        /// </summary>
        private void RecalculateDiscountAmount(object sender, System.EventArgs e)
        {
            double discP = 0;
            try
            {
                discP = double.Parse(CommissionPercentBox.Text);

                if (discP > 100)
                {
                    discP = 100;
                }
            }
            catch
            {
            }

            DiscountAmountBox.Text = (MaxPrice * discP / 100).ToString();
        }
        private void RecalculateTotal(object sender, System.EventArgs e)
        {
            try
            {
                // Subtracts the discount amount and adds DiscountBox, so 1000 - 150 + 76.5 =
                // 926.5; if either box fails to parse, the catch leaves NetTotal, the button and
                // the caption unchanged.
                NetTotal = MaxPrice - double.Parse(DiscountAmountBox.Text) + double.Parse(DiscountBox.Text);
                // The button shows the formatted total followed by a table string and the
                // currency, and the window caption repeats it after another table string.
                TotalButton.Text = Utils.ToNumberStringList(NetTotal, true) + StringTable.StringTable.GetString2(10338) + CurrencyLabel.Currency;
                Text = StringTable.StringTable.GetString2(1742942) + Utils.ToNumberStringList(NetTotal, true) + StringTable.StringTable.GetString2(10338) + CurrencyLabel.Currency;
            }
            catch
            {
            }
        }
        /// <summary>
        /// Only the first matching key in the first chain fires; the edit and delete shortcuts are
        /// checked separately afterwards and need a selected row.
        /// </summary>
        private void HandleShortcutKeys(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F9)
            {
                AddItemButtonClick(sender, e);
            }
            else if (e.KeyCode == Keys.F10)
            {
                SaveButtonClick(sender, e);
            }
            else if (e.KeyCode == Keys.F11)
            {
                PrintButtonClick(sender, e);
            }
            else if (e.KeyCode == Keys.F12)
            {
                PreviewButtonClick(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.N)
            {
                SaveShortcut(sender, e);
            }
            else if (e.KeyCode == Keys.Escape)
            {
                CancelButtonClick(sender, e);
            }

            if (ItemListView.SelectedItems.Count > 0)
            {
                if (e.Control && e.KeyCode == Keys.E)
                {
                    EditItemButtonClick(sender, e);
                }
                else if (e.Control && e.KeyCode == Keys.D)
                {
                    DeleteItemButtonClick(sender, e);
                }
            }
        }
        /// <summary>
        /// Edits the selected product only when one is selected and its IsLimited is nonzero;
        /// otherwise it shows an information message and returns.
        /// </summary>
        private void EditSelectedProduct(object sender, System.EventArgs e)
        {
            if (ProductComboBox.SelectedIndex < 0)
            {
                MessageBoxFa.Show("کالا انتخاب نشده است.", "پیام سامانه", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }

            int _ProductID = AvailableItems[ProductComboBox.SelectedIndex].Id;
            int islimit = AvailableItems[ProductComboBox.SelectedIndex].IsLimited;
            if (islimit == 0)
            {
                MessageBoxFa.Show("این کالا امکان تغییر ندارد، در تنظیمات طرح ویرایش سریع فاکتور را فعال کنید.", "پیام سامانه", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            string gr = AvailableItems[ProductComboBox.SelectedIndex].Group;
            string sgr = AvailableItems[ProductComboBox.SelectedIndex].SubGroup;

            // Opens the product dialog in edit mode with the product's id, limit flag, group and
            // subgroup.
            ProductAddForm pf = new ProductAddForm(_ProductID, islimit, gr, sgr, true, "");

            if (pf.ShowDialog() == DialogResult.OK)
            {
                Utils.OpenConnection();

                // Re-reads the product by id after the dialog is accepted, so the cached entry
                // picks up the new price, sale price and quantity; the display name is not
                // refreshed.
                OleDbDataReader dr = new OleDbCommand("SELECT * FROM products WHERE id=" + _ProductID, DatabaseHelper.MainConnection).ExecuteReader();
                dr.Read();

                FactorRow StipProducts = AvailableItems[ProductComboBox.SelectedIndex];
                StipProducts.Price = double.Parse(dr["price"].ToString());


                StipProducts.SalePrice = double.Parse(dr["priceend"].ToString());
                StipProducts.Quantity = double.Parse(dr["qty"].ToString());

                // Writes the updated entry back to the same index, keeping AvailableItems aligned
                // with the combo.
                AvailableItems[ProductComboBox.SelectedIndex] = StipProducts;

                StockBox.Text = dr["price"].ToString();
                // The line total is sale price times the quantity box, for example 250 * 4 = 1000;
                // non-numeric quantity text throws FormatException.
                LineTotalBox.Text = (StipProducts.SalePrice * double.Parse(QuantityBox.Text)).ToString();

                NoteBox.Text = dr["comment"].ToString();

                dr.Close();
                DatabaseHelper.MainConnection.Close();
            }
        }

        
        /// <summary>
        /// Disables all four reference controls, then enables them by type: index 1 enables the
        /// label, text box and number combo, 2 the label and text box, 3 the details panel, and any
        /// other index leaves everything disabled.
        /// </summary>
        private void UpdateReferenceFields(object sender, System.EventArgs e)
        {
            DetailsPanel.Enabled = ReferenceTextBox.Enabled = ReferenceLabel.Enabled = ReferenceNumberComboBox.Enabled = false;
            if (ReferenceTypeComboBox.SelectedIndex == 1)
            {
                ReferenceLabel.Enabled = ReferenceTextBox.Enabled = ReferenceNumberComboBox.Enabled = true;
                return;
            }
            if (ReferenceTypeComboBox.SelectedIndex == 2)
            {
                ReferenceLabel.Enabled = ReferenceTextBox.Enabled = true;
                return;
            }
            if (ReferenceTypeComboBox.SelectedIndex == 3)
            {
                DetailsPanel.Enabled = true;
            }
        }
        #region
        /// <summary>
        /// Column 0 holds the row number, so clicking it does not sort; otherwise the existing
        /// comparer is reused with the new column, or one is created on first use.
        /// </summary>
        private void SortItemsByColumn(object sender, ColumnClickEventArgs e)
        {
            if (e.Column == 0)
            {
                return;
            }
            if (ItemListView.ListViewItemSorter == null)
            {
                ItemListView.ListViewItemSorter = new ListViewItemComparer(e.Column);
            }
            else
            {
                ((ListViewItemComparer)ItemListView.ListViewItemSorter).UpdateComparer(e.Column);
            }

            ItemListView.Sort();

            // After sorting, column 0 is renumbered 1 to n so row numbers follow the new visual
            // order.
            for (int i = 0; i < ItemListView.Items.Count; i++)
            {
                ItemListView.Items[i].SubItems[0].Text = (i + 1).ToString();
            }
        }

        /// <summary>
        /// The up, down, top and bottom moves all go to Utils.MoveListViewItems with the matching
        /// direction.
        /// </summary>
        private void MoveItemUp(object sender, System.EventArgs e)
        {
            Utils.MoveListViewItems(ItemListView, Utils.MoveDirection.Up);
        }

        private void MoveItemDown(object sender, System.EventArgs e)
        {
            Utils.MoveListViewItems(ItemListView, Utils.MoveDirection.Down);
        }

        private void MoveItemToTop(object sender, System.EventArgs e)
        {
            Utils.MoveListViewItems(ItemListView, Utils.MoveDirection.UpEnd);
        }

        private void MoveItemToBottom(object sender, System.EventArgs e)
        {
            Utils.MoveListViewItems(ItemListView, Utils.MoveDirection.DownEnd);
        }
        #endregion
        /// <summary>
        /// Runs only for the two listed editions when AutoStore is 2, and returns without writing
        /// anything if no listed item has IsLimited greater than 0.
        /// </summary>
        void SaveItemsToDatabase()
        {
            if (SoftwareSetup.SelectedSoftware == Constants.Softwares.AccountingPlus || SoftwareSetup.SelectedSoftware == Constants.Softwares.AS)
            {
                if (Utils.DisplayData.AutoStore == 2)
                {
                    bool fr = true;
                    for (int i = 0; i < ItemListView.Items.Count; i++)
                    {
                        // Each row's Tag must parse as an int and match an id in AvailableItems,
                        // because Find returns null for a missing id and reading IsLimited on null
                        // throws.
                        int productId = int.Parse(ItemListView.Items[i].Tag.ToString());
                        if (AvailableItems.Find(item => item.Id == productId).IsLimited > 0)
                        {
                            fr = false;
                            break;
                        }
                    }
                    if (fr)
                    {
                        return;
                    }
                    // This runs a statement keyed on invRefStatus before the new header is
                    // inserted, so a repeated save for the same key goes through it first.
                    string sql = StringTable.StringTable.GetString2(1724508) + invRefStatus.ToString();
                    DatabaseHelper.ExecuteMainNonQuery(sql);

                    sql = StringTable.StringTable.GetString2(1706366);
                    // The looked-up id and name are passed later as the two string-table
                    // parameters of every detail row.
                    int lookupId = (int)DatabaseHelper.ExecuteMainScalar(sql);

                    sql = StringTable.StringTable.GetString2(1706536);
                    string lookupName = (string)DatabaseHelper.ExecuteMainScalar(sql);

                    sql = StringTable.StringTable.GetString2(855112);
                    int ItemRow = 1;
                    try
                    {
                        // The header number is the scalar result plus one, for example 41 becomes
                        // 42; if the query fails or its result cannot be cast to int, it stays 1.
                        ItemRow = (int)DatabaseHelper.ExecuteMainScalar(sql) + 1;
                    }
                    catch
                    {
                    }

                    string refs = DatabaseHelper.GenerateFactorNumber(StringTable.StringTable.GetString2(855032), StringTable.StringTable.GetString2(855052), StringTable.StringTable.GetString2(855068), StringTable.StringTable.GetString2(855088), Constants.FactorPatterns.Exit);

                    sql = StringTable.StringTable.GetString2(1724606);
                    // OleDb binds parameters by position rather than by name, so the order of the
                    // AddWithValue calls must match the placeholder order in the statement text.
                    OleDbCommand cmds = new OleDbCommand(sql, DatabaseHelper.MainConnection);
                    cmds.Parameters.AddWithValue("@ref", ItemRow);
                    cmds.Parameters.AddWithValue("@refcode", refs);
                    // A customer must be selected, because a SelectedIndex of -1 makes the
                    // CustomerList index throw.
                    cmds.Parameters.AddWithValue("@person", CustomerList[CustomerComboBox.SelectedIndex].Id);
                    cmds.Parameters.AddWithValue("@fnperson", CustomerList[CustomerComboBox.SelectedIndex].Name);
                    cmds.Parameters.AddWithValue("@mdate", DateBox.Value);
                    cmds.Parameters.AddWithValue("@invrefstatus", invRefStatus);
                    cmds.Parameters.AddWithValue("@owner", User.CurrentUser.ID);

                    cmds.ExecuteNonQuery();

                    // Detail ids continue from the highest existing invdetails id, or from 0 if
                    // the query fails; for example, a last id of 500 and two limited rows give 501
                    // and 502.
                    sql = "SELECT TOP 1 id FROM invdetails ORDER BY ID DESC";
                    int ItemRowe = 0;
                    try
                    {
                        ItemRowe = (int)DatabaseHelper.ExecuteMainScalar(sql);
                    }
                    catch
                    {
                    }
                    for (int i = 0; i < ItemListView.Items.Count; i++)
                    {
                        int productId = int.Parse(ItemListView.Items[i].Tag.ToString());
                        if (AvailableItems.Find(item => item.Id == productId).IsLimited != 0)
                        {

                            ItemRowe++;
                            sql = StringTable.StringTable.GetString2(855716);
                            OleDbCommand cmdsy = new OleDbCommand(sql, DatabaseHelper.MainConnection);
                            cmdsy.Parameters.AddWithValue("@ref", ItemRowe);
                            // The header number ItemRow is passed as refcode, which links each
                            // detail row to the header inserted above.
                            cmdsy.Parameters.AddWithValue("@refcode", ItemRow);
                            cmdsy.Parameters.AddWithValue("@dproduct", ItemListView.Items[i].Tag);
                            cmdsy.Parameters.AddWithValue("@niname", ItemListView.Items[i].SubItems[1].Text);
                            // Sub-item 3 is parsed as a double, while sub-item 9 is passed as raw
                            // text.
                            cmdsy.Parameters.AddWithValue("@new", Double.Parse(ItemListView.Items[i].SubItems[3].Text));

                            cmdsy.Parameters.AddWithValue(StringTable.StringTable.GetString2(402574), lookupId);
                            cmdsy.Parameters.AddWithValue(StringTable.StringTable.GetString2(851198), lookupName);
                            cmdsy.Parameters.AddWithValue("@off", ItemListView.Items[i].SubItems[9].Text);

                            cmdsy.ExecuteNonQuery();
                            System.Threading.Thread.Sleep(10);

                        }
                    }
                }
            }
        }
        /// <summary>
        /// When rows remain in the list, asks for confirmation and cancels the close on No; an
        /// empty list closes without asking.
        /// </summary>
        private void SellAddFastForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (ItemListView.Items.Count > 0)
            {
                if (MessageBoxFa.Show("فاکتور درج نشده است، آیا از خروج مطمعن هستید؟", "پیام سامانه", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Information) == MBFDialogResult.No)
                {
                    e.Cancel = true;
                    return;
                }
            }
        }
    }
}
