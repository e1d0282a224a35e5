/*
 * A Windows Forms dialog for entering a sale, which either starts empty or is filled from an
 * existing sale and its item rows in the database. The constructor stores the sale id and mode
 * string, sets the tax and currency captions, and hides or disables action buttons that the
 * current user's access tags do not allow. On load, one shared connection is opened and up to four
 * queries run in turn through a single ReaderHolder. Products fill productRecords and the product
 * and person combos, and customers fill customerList and the customer combo. When a sale id was
 * given, its header and item rows are read, and the line totals drive the sum and remainder boxes
 * before the connection is closed and the rows are renumbered.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using ValdaLor;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace TelnoVik.Factor
{
    public partial class PreSellAddForm : LocalForm
    {
        /// <summary>
        /// Customers in the same order as they were added to customerCombo; the header load
        /// searches this list to turn a stored person id back into a display name.
        /// </summary>
        private readonly System.Collections.Generic.List<CustomerItem> customerList = new System.Collections.Generic.List<CustomerItem>();
        /// <summary>
        /// Product records in the same order as productCombo's items, each filled from one row of
        /// the product query.
        /// </summary>
        private readonly System.Collections.Generic.List<CustomerItem> productRecords = new System.Collections.Generic.List<CustomerItem>();
        /// <summary>
        /// Id of the sale to load; zero means nothing is read beyond products and customers, and
        /// one mode resets it to zero after loading.
        /// </summary>
        private int saleId;
        /// <summary>
        /// Running sum of line totals (quantity × price − discount + tax). It is only ever added
        /// to, once per item row read in HandleFormLoad.
        /// </summary>
        private double itemsTotal;
        /// <summary>
        /// Mode string from the caller; HandleFormLoad compares it with two different values to
        /// decide whether to read the header and whether to clear saleId.
        /// </summary>
        private string mode = "";
        /// <summary>
        /// Remainder shown in remainderBox, computed from itemsTotal, the paid amount and the
        /// discount after the item rows are loaded.
        /// </summary>
        private double amount;

        /// <summary>
        /// Holds the reader HandleFormLoad reuses for each query.
        /// </summary>
        private class ReaderHolder
        {
            /// <summary>
            /// Reassigned before each query. MatchesBuyer reads whatever row this reader is
            /// currently positioned on, so a predicate built from the holder follows the latest
            /// assignment.
            /// </summary>
            public OleDbDataReader Reader;

            // The customer the current header row names, by the person column the invoice headers share
            // (BuyAddForm's header and FactorListForm read it under the same hidden name).
            public bool MatchesBuyer(CustomerItem customer)
            {
                return customer.Id == (int)Reader[StringTable.StringTable.GetString2(-1601474887 ^ -1601602149)];
            }
        }

        private System.ComponentModel.IContainer components;
        private Button saveButton;
        private ValidatorExtender saveValidator;
        private Button cancelButton;
        private ValidatorExtender entryValidator;
        private GroupBox detailsGroup;
        private Label taxLabel;
        private TextBox noteBox;
        private Label titleLabel;
        private Label codeLabel;
        private Label nameLabel;
        private Label priceLabel;
        private Label quantityLabel;
        private Label paidLabel;
        private Label totalLabel;
        private Button addItemButton;
        private Button removeItemButton;
        private TextBox billNumberBox;
        private Label customerLabel;
        private Label phoneLabel;
        private NumericTextBox amountBox;
        private NumericTextBox paidBox;
        private NumericTextBox unitPriceBox;
        private NumericTextBox discountBox;
        private NumericTextBox sumBox;
        private NumericTextBox quantityBox;
        private RadioButton cashRadio;
        private RadioButton creditRadio;
        private Label paymentLabel;
        private EasyCompletionComboBox productCombo;
        private EasyCompletionComboBox personCombo;
        private EasyCompletionComboBox customerCombo;
        private NumericTextBox balanceBox2;
        private Label balanceLabel;
        private CheckBox similarCheck;
        private Button newButton;
        private Button addButton;
        private Label issueLabel;
        private Label numberLabel;
        private Label descriptionLabel;
        private TextBox descriptionBox;
        private RadioButton chequeRadio;
        private NumericTextBox remainderBox;
        private Label remainderLabel;
        private EasyDateTime billDatePicker;
        private Button editButton;
        private ToolTip toolTip;
        private Button printButton;
        private Button exportButton;
        private Button refreshButton;
        private Button closeButton;
        private TextBox noteTextBox;
        private Label searchLabel;
        private NumericTextBox creditBox;
        private Label creditLabel;
        private Label warehouseLabel;
        private Button warehouseButton;
        private NumericTextBox totalBox;
        private Label weightLabel;
        private NumericTextBox balanceBox;
        private Label lengthLabel;
        private NumericTextBox unitTotalBox;
        private Label widthLabel;
        private ListView itemsList;
        private ColumnHeader numberColumn;
        private ColumnHeader productColumn;
        private ColumnHeader quantityColumn;
        private ColumnHeader priceColumn;
        private ColumnHeader discountColumn;
        private ColumnHeader taxColumn;
        private ColumnHeader totalColumn;
        private ColumnHeader noteColumn;
        private ColumnHeader unitColumn;
        private Label volumeLabel;
        private NumericTextBox discountPercentBox;
        private Label unitLabel;
        private Panel actionPanel;
        private Button viewButton;
        private Button reportButton;
        private NumericTextBox commissionPercentBox;
        private Label freightLabel;
        private NumericTextBox commissionBox;
        private Label taxTitleLabel;
        private Label currencyLabel;
        private ColumnHeader balanceColumn;
        private Button detailsButton;

        /// <summary>
        /// Takes the sale id and mode that HandleFormLoad later uses, then sets captions and
        /// applies per-button permissions. Every check passes false as HasAccess's second argument,
        /// and a failed check disables and hides the named button.
        /// </summary>
        public PreSellAddForm(int id, string m)
        {
            InitializeComponent();
            ValdaLor.Code.Utils.EditListViewCurrency(ref itemsList);
            // Both tax captions get the configured tax text plus the same suffix, and column 7 of
            // the list is renamed to match, since cells[7] holds the tax amount.
            taxLabel.Text = taxTitleLabel.Text = ValdaLor.Code.Utils.DisplayData.TaxText + StringTable.StringTable.GetString2(341681863 ^ 341279783);
            itemsList.Columns[7].Text = ValdaLor.Code.Utils.DisplayData.TaxText;
            currencyLabel.Text = StringTable.StringTable.GetString2(1985665206 ^ 1984116044) + ValdaLor.Code.Utils.DisplayData.Currency + StringTable.StringTable.GetString2(1844724841 ^ 1844292173);
            saleId = id;
            mode = m;

            // When the selected software is the Factor variant, the report button is hidden no
            // matter what the later access check decides.
            if (Launcher2.SoftwareSetup.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Factor)
            {
                reportButton.Visible = false;
            }

            // Any SimilarProduct setting other than 2 starts the form with similarCheck cleared.
            if (ValdaLor.Code.Utils.DisplayData.SimilarProduct != 2)
            {
                similarCheck.Checked = false;
            }

            if (!UserAccess.GetFromTag(StringTable.StringTable.GetString2(718239629 ^ 718080879)).HasAccess(AccessRules.Add, false))
            {
                addButton.Enabled = addButton.Visible = false;
            }

            if (!UserAccess.GetFromTag(StringTable.StringTable.GetString2(-2060120776 ^ -2059963942)).HasAccess(AccessRules.Edit, false))
            {
                editButton.Enabled = editButton.Visible = false;
            }

            if (!UserAccess.GetFromTag(StringTable.StringTable.GetString2(1297863508 ^ 1297699910)).HasAccess(AccessRules.View, false))
            {
                // The View rule under either of two tags can switch these off. detailsButton is
                // only disabled here, and its visibility is left as designed.
                viewButton.Enabled = detailsButton.Enabled = viewButton.Visible = false;
            }

            if (!UserAccess.GetFromTag(StringTable.StringTable.GetString2(1614549262 ^ 1614714430)).HasAccess(AccessRules.View, false))
            {
                viewButton.Enabled = detailsButton.Enabled = viewButton.Visible = false;
            }

            if (!UserAccess.GetFromTag(StringTable.StringTable.GetString2(867080685 ^ 866968341)).HasAccess(AccessRules.Add, false))
            {
                newButton.Enabled = newButton.Visible = false;
            }

            if (!UserAccess.GetFromTag(StringTable.StringTable.GetString2(-395201980 << 6 ^ 476976260)).HasAccess(AccessRules.View, false))
            {
                reportButton.Enabled = reportButton.Visible = false;
            }
        }

        /// <summary>
        /// Runs the form's load sequence on one connection: read products, read customers, propose
        /// a bill number, then optionally read the sale header and items. The order of the steps
        /// matters, because each reader is closed before the next command is created, and the
        /// header must be read before the totals that use paidBox and discountBox.
        /// </summary>
        private void HandleFormLoad(object sender, EventArgs e)
        {
            var holder = new ReaderHolder();
            // The date defaults to today; a loaded header replaces it further down.
            billDatePicker.Value = DateTime.Today;
            if (ValdaLor.Code.Utils.DisplayData.EnterDateLanguage == 1)
            {
                // An EnterDateLanguage of 1 switches the picker away from the Persian calendar
                // format; any other value keeps the picker's existing format.
                billDatePicker.UsePersianFormat = false;
            }
            ValdaLor.Code.Utils.OpenConnection();
            var command = new OleDbCommand(StringTable.StringTable.GetString2(989523572 >> 3 ^ 123667696), Core.Shared.DatabaseHelper.MainConnection);
            holder.Reader = command.ExecuteReader();
            while (holder.Reader.Read())
            {
                var product = new CustomerItem();
                product.Id = (int)holder.Reader[StringTable.StringTable.GetString2(1163050068 ^ 1163059356)];
                // The display name combines three columns through AppendFactorCodes, so the text
                // shown in productCombo is not a single raw column.
                product.Name = Billing.Sales.InvoiceService.AppendFactorCodes(holder.Reader[StringTable.StringTable.GetString2(-1161429406 >> 1 ^ -580738065)].ToString(), holder.Reader[StringTable.StringTable.GetString2(690454965 << 6 ^ 1239429560)].ToString(), holder.Reader[StringTable.StringTable.GetString2(-1749757769 ^ -1749774929)].ToString());
                product.Unit = holder.Reader[StringTable.StringTable.GetString2(-1441687334 << 5 ^ 1110805560)].ToString();
                product.Price = ValdaLor.Classes.Numeral.ToDouble(holder.Reader[StringTable.StringTable.GetString2(-1438627681 ^ -1437497011)].ToString());
                product.Code = holder.Reader[StringTable.StringTable.GetString2(-395201980 << 6 ^ 476710550)].ToString();
                product.Barcode = holder.Reader[StringTable.StringTable.GetString2(-1087557395 ^ -215485804 ^ 1275876829)].ToString();
                product.BuyPrice = ValdaLor.Classes.Numeral.ToDouble(holder.Reader[StringTable.StringTable.GetString2(973781915 ^ 974717627)].ToString());
                product.UnitId = (int)holder.Reader[StringTable.StringTable.GetString2(-500968699 ^ -500873677)];
                product.SecondUnit = holder.Reader[StringTable.StringTable.GetString2(unchecked(-1970451356 - 279807643) ^ 2044696881)].ToString();
                product.Description = holder.Reader[StringTable.StringTable.GetString2(973781915 ^ 973792899)].ToString();
                product.Rate = ValdaLor.Classes.Numeral.ToDouble(holder.Reader[StringTable.StringTable.GetString2(1065793432 ^ 1066872254)].ToString());
                product.Note = holder.Reader[StringTable.StringTable.GetString2(1974873054 >> 2 ^ 492863733)].ToString();
                product.Warehouse = holder.Reader[StringTable.StringTable.GetString2(341681863 ^ 341703675)].ToString();
                productRecords.Add(product);

                // The same object goes into both the list and the combo, so the combo's selection
                // refers to the record in productRecords.
                productCombo.Items.Add(product);
                // A person name is added once for every product row where it is non-empty, so a
                // name shared by several products appears several times in personCombo.
                if (holder.Reader[StringTable.StringTable.GetString2(unchecked(-1513597700 + 357454206) ^ -1156566782)].ToString() != "")
                {
                    personCombo.Items.Add(holder.Reader[StringTable.StringTable.GetString2(unchecked(1198918779 - 2044381714) ^ -845294319)].ToString());
                }
            }
            holder.Reader.Close();


            string personFilter;
            personFilter = "";
            // A PersonSeparation of 2 splices an extra clause between the two fixed parts of the
            // customer query; any other value joins the parts with nothing between them.
            if (ValdaLor.Code.Utils.DisplayData.PersonSeparation == 2)
            {
                personFilter = StringTable.StringTable.GetString2(1297863508 ^ 1297560566);
            }
            command = new OleDbCommand(StringTable.StringTable.GetString2(-1087557395 ^ -215485804 ^ 1275470497) + personFilter + StringTable.StringTable.GetString2(unchecked(-381207570 - -1736924280) ^ 1354922714), Core.Shared.DatabaseHelper.MainConnection);
            holder.Reader = command.ExecuteReader();
            while (holder.Reader.Read())
            {
                var customer = new CustomerItem();
                customer.Id = (int)holder.Reader[StringTable.StringTable.GetString2(-1601474887 ^ -1601602149)];
                customer.Name = holder.Reader[StringTable.StringTable.GetString2(1844724841 ^ 1844912457)].ToString();
                // With ShowMobile set to 2 and a mobile present, the display name gets a separator
                // and the number appended. Mobile is still stored on its own, so the number is
                // kept separately from the display text.
                if (ValdaLor.Code.Utils.DisplayData.ShowMobile == 2 && holder.Reader[StringTable.StringTable.GetString2(1409158987 ^ 1409031923)].ToString() != "")
                {
                    customer.Name += StringTable.StringTable.GetString2(1984767224 ^ 1984727594) + holder.Reader[StringTable.StringTable.GetString2(7287340 ^ 7152532)].ToString();
                }
                customer.Account = holder.Reader[StringTable.StringTable.GetString2(-399707475 << 1 ^ -799279902)].ToString();
                customer.Mobile = holder.Reader[StringTable.StringTable.GetString2(7287340 ^ 7152532)].ToString();
                customerList.Add(customer);

                customerCombo.Items.Add(customer);
            }
            holder.Reader.Close();

            // Proposes a new bill number for the Sell pattern; when an existing header is read,
            // its stored number replaces this text.
            billNumberBox.Text = Core.Shared.DatabaseHelper.GenerateFactorNumber(StringTable.StringTable.GetString2(1409158987 ^ 1407478831), StringTable.StringTable.GetString2(1139403553 ^ 1140033625), StringTable.StringTable.GetString2(-1749757769 ^ -1749630241), StringTable.StringTable.GetString2(unchecked(1087424773 + -1729382709) ^ -641831662), ValdaLor.Classes.Constants.FactorPatterns.Sell);


            // Item rows load for any non-zero id, but the header is read only in the first mode.
            // In the other modes, paidBox and discountBox keep whatever text they already had when
            // the totals below parse them.
            if (saleId != 0)
            {
                if (mode == StringTable.StringTable.GetString2(1473887095 ^ 1473637985))
                {
                    command = new OleDbCommand(StringTable.StringTable.GetString2(-1392940562 << 6 ^ 1045915186) + saleId.ToString(), Core.Shared.DatabaseHelper.MainConnection);
                    holder.Reader = command.ExecuteReader();
                    holder.Reader.Read();
                    billNumberBox.Text = holder.Reader[StringTable.StringTable.GetString2(-357058059 ^ -357192905)].ToString();
                    // Find calls MatchesBuyer for each customer against the current header row, so
                    // this line must run after Read and before the reader is closed.
                    customerCombo.Text = customerList.Find(holder.MatchesBuyer).Name;
                    billDatePicker.Value = (DateTime)holder.Reader[StringTable.StringTable.GetString2(817955613 ^ 818090357)];
                    paidBox.Text = holder.Reader[StringTable.StringTable.GetString2(1409158987 ^ 1407916105)].ToString();
                    discountBox.Text = holder.Reader[StringTable.StringTable.GetString2(unchecked(-1960410022 + 1388889195) ^ -571135155)].ToString();
                    noteBox.Text = holder.Reader[StringTable.StringTable.GetString2(-157420375 ^ -157292967)].ToString();
                    holder.Reader.Close();
                }
                command = new OleDbCommand(StringTable.StringTable.GetString2(-395201980 << 6 ^ 477557402) + saleId.ToString() + StringTable.StringTable.GetString2(1716354657 ^ 1716989953), Core.Shared.DatabaseHelper.MainConnection);
                holder.Reader = command.ExecuteReader();
                while (holder.Reader.Read())
                {
                    var quantity = ValdaLor.Classes.Numeral.ToDouble(holder.Reader[StringTable.StringTable.GetString2(1409158987 ^ 1408741677)].ToString());
                    var price = ValdaLor.Classes.Numeral.ToDouble(holder.Reader[StringTable.StringTable.GetString2(unchecked(1490324054 + -1726259448) ^ -236562468)].ToString());
                    var discount = ValdaLor.Classes.Numeral.ToDouble(holder.Reader[StringTable.StringTable.GetString2(-144061167 ^ -144673865)].ToString());
                    var tax = ValdaLor.Classes.Numeral.ToDouble(holder.Reader[StringTable.StringTable.GetString2(2104703635 ^ 2105181275)].ToString());
                    // The cell array is sized from the column count, and indexes up to 9 are
                    // written, so the list needs at least ten columns. cells[0] is left null until
                    // the renumbering loop after the connection is closed.
                    var cells = new string[itemsList.Columns.Count];
                    cells[1] = Billing.Sales.InvoiceService.AppendFactorCodes(holder.Reader[StringTable.StringTable.GetString2(1084379799 >> 6 ^ 17512272)].ToString(), holder.Reader[StringTable.StringTable.GetString2(-144061167 ^ -144076311)].ToString(), holder.Reader[StringTable.StringTable.GetString2(unchecked(-1960410022 + 1388889195) ^ -571533859)].ToString());
                    cells[2] = holder.Reader[StringTable.StringTable.GetString2(973781915 ^ 973792935)].ToString();
                    cells[3] = quantity.ToString();
                    cells[4] = price.ToString();
                    // Example: quantity 3, price 100, discount 20 and tax 9 give a gross of 300 in
                    // cells[5] and a line total of 300 − 20 + 9 = 289 in cells[8].
                    cells[5] = (quantity * price).ToString();
                    cells[6] = discount.ToString();
                    cells[7] = tax.ToString();
                    cells[8] = (quantity * price - discount + tax).ToString();
                    cells[9] = holder.Reader[StringTable.StringTable.GetString2(-1441687334 << 5 ^ 1111139596)].ToString();
                    var item = new ListViewItem(cells);
                    // The tag keeps one raw column value as a string, so nothing in the row cells
                    // has to be parsed to recover it.
                    item.Tag = holder.Reader[StringTable.StringTable.GetString2(-1500320458 ^ -1500335618)].ToString();
                    itemsList.Items.Add(item);

                    // This adds the same line total written to cells[8]; with the example row,
                    // itemsTotal grows by 289.
                    itemsTotal += quantity * price - discount + tax;
                }
                holder.Reader.Close();
                sumBox.Text = itemsTotal.ToString();
                amount = itemsTotal - double.Parse(paidBox.Text) + double.Parse(discountBox.Text);
                remainderBox.Text = amount.ToString();
            }
            // The connection is closed once here, after the last reader, whether or not a sale was
            // loaded.
            Core.Shared.DatabaseHelper.MainConnection.Close();
            for (var i = 0; i < itemsList.Items.Count; i++)
            {
                // Rows are numbered 1 to n in column 0 in list order, which fills the cells left
                // empty when the items were added.
                itemsList.Items[i].SubItems[0].Text = (i + 1).ToString();
            }
            if (mode == StringTable.StringTable.GetString2(53269270 ^ 52463214))
            {
                // In this mode, the rows of the source sale stay in the form, but the id goes back
                // to zero, so the form no longer holds the source sale's id.
                saleId = 0;
            }
            if (ValdaLor.Code.Utils.DisplayData.AutoSizeList != 2)
            {
                // An AutoSizeList value other than 2 resizes the columns to their content after
                // all rows are in place.
                ValdaLor.Classes.ControlTools.ListAutoSizeColumns(itemsList);
            }
        }
    }
}
