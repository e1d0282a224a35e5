/*
 * Fills a product form from the main OleDb connection. It reads one table of types into
 * makerComboBox and makerList, reads supplier names into categoryComboBox and categories, and
 * derives a default code from the largest GoodMainID. When branchId is nonzero it loads that row
 * and copies its columns into the text boxes, choosing the table and columns by
 * SoftwareSetup.SelectedSoftware. The connection is opened first and closed after the last read,
 * including on the early return for a missing row. Maker and item selections are then set from
 * makerText and secondaryText, and a matching pendingAction clears branchId.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;
using ValdaLor.Classes;
using ValdaLor.Code;
using System.Linq;
using ValdaLor.Controls;
using ValdaLor.Forms;
using Core.Shared;
using Launcher2;

namespace TelnoVik.Products
{
    public partial class ProductAddForm : LocalForm
    {
        private void InitializeForm(object sender, EventArgs e)
        {
            Utils.OpenConnection();
            // The Ip types table is the default; only the Order software reads the other table.
            string sqlTyp = "select * From " + Constants.DataBaseVariables.GoodsTypesIp;
            if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Order)
            {
                sqlTyp = "select * From " + Constants.DataBaseVariables.GoodsTypes;
            }
            OleDbCommand cmd = new OleDbCommand(sqlTyp, DatabaseHelper.MainConnection);

            OleDbDataReader dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                ProductItem item = new ProductItem();
                // Columns are taken by position, so the table's first column must hold an int and
                // the second the display name; the maker combo holds ProductItem objects, not
                // strings.
                item.Id = (int)dr[0];
                item.Name = dr[1].ToString();
                makerList.Add(item);
                makerComboBox.Items.Add(item);
            }
            dr.Close();

            cmd = new OleDbCommand("select * From " + Constants.DataBaseVariables.cSupplierNames, DatabaseHelper.MainConnection);
            dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                ProductItem item = new ProductItem();
                item.Id = (int)dr["libcode"];
                item.Name = dr["Libfname"].ToString();
                categories.Add(item);
                // The category combo gets plain name strings, while categories keeps the ids so
                // the record's GoodMainCode can later be mapped back to a name.
                categoryComboBox.Items.Add(dr["Libfname"].ToString());
            }
            dr.Close();

            int defaultCode;

            sqlTyp = "SELECT MAX(GoodMainID) FROM " + Constants.DataBaseVariables.cGoodNames;
            cmd = new OleDbCommand(sqlTyp, DatabaseHelper.MainConnection);

            try
            {
                // On an empty table MAX returns DBNull, so the int cast throws and the catch falls
                // back to 1; otherwise a max of 41 gives 42.
                defaultCode = (int)cmd.ExecuteScalar() + 1;
            }
            catch
            {
                defaultCode = 1;
            }
            // The default is capped at 99, so a max of 120 gives 121 and then 99.
            if (defaultCode > 99)
            {
                defaultCode = 99;
            }

            // Selecting the first category means a new product starts with a category chosen.
            if (categoryComboBox.Items.Count > 0)
                categoryComboBox.SelectedIndex = 0;
            if (branchId != 0)
            {
                string sql = string.Format("select * From " + Constants.DataBaseVariables.cGoodNames + " Where GoodMainID = {0}", branchId);
                // Order reads the same table name with an "Ord" suffix; the id is formatted
                // straight into the SQL text.
                if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Order)
                {
                    sql = string.Format("select * From " + Constants.DataBaseVariables.cGoodNames + "Ord" + " Where GoodMainID = {0}", branchId);
                }
                cmd = new OleDbCommand(sql, DatabaseHelper.MainConnection);
                dr = cmd.ExecuteReader();
                // A missing row closes the reader and the connection and ends the load early.
                if (!dr.Read())
                {
                    dr.Close();
                    DatabaseHelper.MainConnection.Close();
                    return;
                }
                nameTextBox.Text = dr["GoodFName"].ToString();
                codeTextBox.Text = dr["GoodFSame"].ToString();
                // GoodCheckCode fills costTextBox only for softwares outside these four; Order
                // fills it from GoodASCheckCode instead, and AccountingPlus, AS and Inventory
                // leave it as it was.
                if (SoftwareSetup.SelectedSoftware != Constants.Softwares.AccountingPlus &&
                    SoftwareSetup.SelectedSoftware != Constants.Softwares.AS &&
                    SoftwareSetup.SelectedSoftware != Constants.Softwares.Inventory &&
                    SoftwareSetup.SelectedSoftware != Constants.Softwares.Order)
                {
                    costTextBox.Text = dr["GoodCheckCode"].ToString();
                }
                if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Order)
                {
                    costTextBox.Text = dr["GoodASCheckCode"].ToString();
                    makerText = dr["GoodFCustomerano"].ToString();
                    secondaryText = dr["GoodFCustomerCode"].ToString();
                }
                else
                {
                    makerText = dr["GoodASubID"].ToString();
                    secondaryText = dr["GoodASCode"].ToString();
                }
                // Inventory and Order skip the entry price and sale discount fields, and Inventory
                // also skips price and entry discount below.
                if (SoftwareSetup.SelectedSoftware != Constants.Softwares.Inventory && SoftwareSetup.SelectedSoftware != Constants.Softwares.Order)
                {
                    maxPriceBox.Text = dr["GoodEntryPrice"].ToString();
                    discountTextBox.Text = dr["GoodDisSale"].ToString();
                }
                if (SoftwareSetup.SelectedSoftware != Constants.Softwares.Inventory)
                {
                    maxCostBox.Text = dr["GoodPrice"].ToString();
                    minStockBox.Text = dr["GoodDisEntry"].ToString();
                }
                descriptionTextBox.Text = dr["GoodMaxLimit"].ToString();
                if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Order)
                {
                    barcodeTextBox.Text = dr["GoodFUoM"].ToString();
                }else
                {
                    barcodeTextBox.Text = dr["GoodUoM"].ToString();
                }
                
                
                barcodeTextBox2.Text = dr["GoodPayMainID"].ToString();
                // GoodMainCode must parse as an int that matches an id read into categories; that
                // item's name becomes the combo text.
                int targetId = int.Parse(dr["GoodMainCode"].ToString());
                categoryComboBox.Text = categories.Find(o => o.Id == targetId).Name;
                // The empty check keeps int.Parse away from blank values. A flag above zero turns
                // on the installment fields; otherwise the count box shows the default code.
                if (dr["GoodIsCutFlage"].ToString() != "" && int.Parse(dr["GoodIsCutFlage"].ToString()) > 0)
                {
                    installmentCheckBox.Checked = true;
                    installmentCountBox.Text = dr["GoodStartingInventor"].ToString();
                    batchSizeBox.Text = dr["GoodMinLimit"].ToString();
                }
                else
                {
                    installmentCountBox.Text = defaultCode.ToString();
                }
                if (SoftwareSetup.SelectedSoftware != Constants.Softwares.Inventory && SoftwareSetup.SelectedSoftware != Constants.Softwares.Order)
                {
                    lotNumberTextBox.Text = dr["GoodStoping"].ToString();
                    discountBox.Text = dr["GoodAccCodeNo"].ToString();
                }
                dr.Close();
            }
            else
                installmentCountBox.Text = defaultCode.ToString();
            // Reached only when the record was found or when no record was requested.
            DatabaseHelper.MainConnection.Close();
            // makerText and secondaryText are fields, so without a loaded record they keep their
            // earlier values. With no maker text, both combos fall back to their first entries.
            // With maker text but no secondary text, only the maker is set by text and the item
            // takes its first entry.
            if (makerText == "")
            {
                if (makerComboBox.Items.Count > 0)
                    makerComboBox.SelectedIndex = 0;
                if (itemComboBox.Items.Count > 0)
                    itemComboBox.SelectedIndex = 0;
            }
            else
                if (secondaryText == "")
            {
                makerComboBox.Text = makerText;
                if (itemComboBox.Items.Count > 0)
                    itemComboBox.SelectedIndex = 0;
            }
            else
            {
                makerComboBox.Text = makerText;
                itemComboBox.Text = secondaryText;
            }

            // On a match with the string table entry, the loaded values stay in the form, but
            // branchId becomes 0 and the code box goes back to the default.
            if (pendingAction == StringTable.StringTable.GetString2(808312))
            {
                branchId = 0;
                installmentCountBox.Text = defaultCode.ToString();
            }
        }

        private void CloseButtonClick(object sender, EventArgs e)
        {
            // Cancel is set as the dialog result before closing, so a modal caller sees the form
            // as dismissed.
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
        }
    }
}
