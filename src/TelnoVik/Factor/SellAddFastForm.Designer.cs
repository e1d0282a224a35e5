using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ValdaLor.Classes;

namespace TelnoVik.Factor
{
    public partial class SellAddFastForm
    {
        public SellAddFastForm()
        {
            InitializeComponent();
        }

        // The products behind ProductComboBox and the customers behind CustomerComboBox, in the order of their items.
        private List<FactorRow> AvailableItems = new List<FactorRow>();
        private List<FactorRow> CustomerList = new List<FactorRow>();
        // The payments of the invoice being entered.
        private List<Finance> Finances = new List<Finance>();
        // Sum of the lines, and that sum less the discount plus the addition.
        private double MaxPrice;
        private double NetTotal;
        // The id of the invoice saved last, and the exit reference its stock document is keyed on.
        private int FactorId;
        private int invRefStatus;

        // The customers and products, read as AddCustomer and AddProduct read the row just added, then a
        // fresh invoice (ResetForm selects the first customer).
        private void SellAddFastFormLoad(object sender, EventArgs e)
        {
            ValdaLor.Code.Utils.OpenConnection();
            System.Data.OleDb.OleDbDataReader dr = new System.Data.OleDb.OleDbCommand("SELECT * FROM persons WHERE name <> '' ORDER BY ID", Core.Shared.DatabaseHelper.MainConnection).ExecuteReader();
            while (dr.Read())
                this.AddCustomerRow(dr);
            dr.Close();
            dr = new System.Data.OleDb.OleDbCommand("SELECT * FROM products WHERE code <> '' ORDER BY ID", Core.Shared.DatabaseHelper.MainConnection).ExecuteReader();
            while (dr.Read())
                this.AddProductRow(dr);
            dr.Close();
            Core.Shared.DatabaseHelper.MainConnection.Close();
            this.ResetForm();
        }

        // Stores the payments of the invoice just saved under its customer ("Factor" is the sale document in Finance).
        private void SaveFinances()
        {
            Finance.FinanceAdd("Factor", this.FactorId, this.Finances, this.CustomerList[this.CustomerComboBox.SelectedIndex].Id, this.CustomerList[this.CustomerComboBox.SelectedIndex].Name);
        }

        // Saves like PrintButtonClick, then shows the saved invoice in the print form instead of printing it.
        private void PreviewButtonClick(object sender, EventArgs e)
        {
            this.SaveFactor();
            new FactorPrintForm(this.FactorId, this.PrintTemplateComboBox.SelectedIndex + 1, ValdaLor.Code.DocTypes.SellFactor).ShowDialog();
        }

        // Removes the selected line. Its net (column 8) comes off MaxPrice first, the rows are numbered
        // again and the totals recalculated.
        private void DeleteItemButtonClick(object sender, EventArgs e)
        {
            this.MaxPrice -= double.Parse(this.ItemListView.SelectedItems[0].SubItems[8].Text);
            this.ItemListView.SelectedItems[0].Remove();
            for (int i = 0; i < this.ItemListView.Items.Count; i++)
            {
                this.ItemListView.Items[i].SubItems[0].Text = (i + 1).ToString();
            }
            this.UpdateNavigationButtons(sender, e);
            this.RecalculateTotal(sender, e);
            if (ValdaLor.Code.Utils.DisplayData.AutoSizeList != 2)
            {
                ControlTools.ListAutoSizeColumns(this.ItemListView);
            }
        }

        // A product, customer or reference row shown in the combo boxes.
        public class FactorRow
        {
            public int Id { get; set; }
            public string Name { get; set; }
            public string Code { get; set; }
            public double Price { get; set; }
            public string Comment { get; set; }
            public string Barcode { get; set; }
            public double SalePrice { get; set; }
            public double Quantity { get; set; }
            public int IsLimited { get; set; }
            public string Group { get; set; }
            public string SubGroup { get; set; }
            public string Unit { get; set; }
            public string GoodsUnit { get; set; }
            public string GoodsType { get; set; }
            public double GoodOutPrice { get; set; }
            public double GoodSize { get; set; }
            public override string ToString() { return Name; }
        }

        // F9: adds the entered product as a line, in the columns SaveFactor stores: [1] name, [2] unit, [3] unit
        // price (StockBox, which both the product and the price-barcode entry fill), [4] quantity, [5] their
        // product, [6] discount, [7] addition, [8] net, [9] note, and the product id as Tag.
        private void AddItemButtonClick(object sender, EventArgs e)
        {
            if (!this.itemValidator.Validate())
            {
                return;
            }
            FactorRow product = this.AvailableItems[this.ProductComboBox.SelectedIndex];
            double price = double.Parse(this.StockBox.Text);
            double quantity = double.Parse(this.QuantityBox.Text);
            ListViewItem line = new ListViewItem(new string[] { "", product.Name, product.Unit, price.ToString(), quantity.ToString(), (price * quantity).ToString(), "0", "0", (price * quantity).ToString(), this.NoteBox.Text });
            line.Tag = product.Id;
            this.ItemListView.Items.Add(line);
            this.MaxPrice += price * quantity;
            for (int i = 0; i < this.ItemListView.Items.Count; i++)
            {
                this.ItemListView.Items[i].SubItems[0].Text = (i + 1).ToString();
            }
            this.UpdateNavigationButtons(sender, e);
            this.RecalculateTotal(sender, e);
            if (ValdaLor.Code.Utils.DisplayData.AutoSizeList != 2)
            {
                ControlTools.ListAutoSizeColumns(this.ItemListView);
            }
        }

        // Ctrl+E / EditButton: puts the selected line back into the entry boxes and takes it off the list.
        private void EditItemButtonClick(object sender, EventArgs e)
        {
            ListViewItem line = this.ItemListView.SelectedItems[0];
            this.ProductComboBox.SelectedItem = this.AvailableItems.Find(item => item.Id == int.Parse(line.Tag.ToString()));
            this.StockBox.Text = line.SubItems[3].Text;
            this.QuantityBox.Text = line.SubItems[4].Text;
            this.NoteBox.Text = line.SubItems[9].Text;
            this.DeleteItemButtonClick(sender, e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.CommentTextBox = new System.Windows.Forms.TextBox();
            this.DateBox = new ValdaLor.EasyDateTime();
            this.CustomerComboBox = new ValdaLor.Controls.EasyCompletionComboBox();
            this.addCustomerButton = new System.Windows.Forms.Button();
            this.DescriptionTextBox = new System.Windows.Forms.TextBox();
            this.PrintTemplateComboBox = new System.Windows.Forms.ComboBox();
            this.ReferenceTypeComboBox = new System.Windows.Forms.ComboBox();
            this.ReferenceNumberComboBox = new System.Windows.Forms.ComboBox();
            this.ReferenceLabel = new System.Windows.Forms.Label();
            this.ReferenceTextBox = new System.Windows.Forms.TextBox();
            this.NewProductRadio = new System.Windows.Forms.RadioButton();
            this.ClassRadio = new System.Windows.Forms.RadioButton();
            this.BarcodeRadio = new System.Windows.Forms.RadioButton();
            this.FilterTextBox = new System.Windows.Forms.TextBox();
            this.ProductComboBox = new ValdaLor.Controls.EasyCompletionComboBox();
            this.addProductButton = new System.Windows.Forms.Button();
            this.editProductButton = new System.Windows.Forms.Button();
            this.ClassComboBox = new ValdaLor.Controls.EasyCompletionComboBox();
            this.BarcodeTextBox = new System.Windows.Forms.TextBox();
            this.ItemCodeTextBox = new System.Windows.Forms.TextBox();
            this.ItemUnitTextBox = new System.Windows.Forms.TextBox();
            this.NoteBox = new System.Windows.Forms.TextBox();
            this.QuantityBox = new ValdaLor.Controls.NumericTextBox();
            this.StockBox = new ValdaLor.Controls.NumericTextBox();
            this.RateBox = new ValdaLor.Controls.NumericTextBox();
            this.UnitPriceBox = new ValdaLor.Controls.NumericTextBox();
            this.LimitBox = new ValdaLor.Controls.NumericTextBox();
            this.LineTotalBox = new ValdaLor.Controls.NumericTextBox();
            this.AmountBox = new ValdaLor.Controls.NumericTextBox();
            this.QuickButton1 = new System.Windows.Forms.Button();
            this.QuickButton2 = new System.Windows.Forms.Button();
            this.QuickButton3 = new System.Windows.Forms.Button();
            this.QuickButton4 = new System.Windows.Forms.Button();
            this.QuickButton5 = new System.Windows.Forms.Button();
            this.ItemListView = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.EditButton = new System.Windows.Forms.Button();
            this.DeleteButton = new System.Windows.Forms.Button();
            this.MoveToTopButton = new System.Windows.Forms.Button();
            this.MoveUpButton = new System.Windows.Forms.Button();
            this.MoveDownButton = new System.Windows.Forms.Button();
            this.MoveToBottomButton = new System.Windows.Forms.Button();
            this.DiscountPercentBox = new ValdaLor.Controls.NumericTextBox();
            this.CommissionPercentBox = new ValdaLor.Controls.NumericTextBox();
            this.DiscountAmountBox = new ValdaLor.Controls.NumericTextBox();
            this.DiscountBox = new ValdaLor.Controls.NumericTextBox();
            this.TotalButton = new System.Windows.Forms.Button();
            this.DetailsPanel = new System.Windows.Forms.Panel();
            this.PaymentListView = new System.Windows.Forms.ListView();
            this.PaidTotalLabel = new System.Windows.Forms.Label();
            this.RemainingLabel = new System.Windows.Forms.Label();
            this.PaymentCountLabel = new System.Windows.Forms.Label();
            this.saveButton = new System.Windows.Forms.Button();
            this.printButton = new System.Windows.Forms.Button();
            this.previewButton = new System.Windows.Forms.Button();
            this.newButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.PrintBrowser = new System.Windows.Forms.WebBrowser();
            this.FormValidator = new ValdaLor.Controls.ValidatorExtender(this.components);
            this.itemValidator = new ValdaLor.Controls.ValidatorExtender(this.components);
            this.DetailsPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // CommentTextBox
            // 
            this.CommentTextBox.Location = new System.Drawing.Point(622, 12);
            this.CommentTextBox.Name = "tbRemark";
            this.FormValidator.SetRequired(this.CommentTextBox, true);
            this.CommentTextBox.Size = new System.Drawing.Size(150, 21);
            this.CommentTextBox.TabIndex = 0;
            // 
            // DateBox
            // 
            this.DateBox.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.DateBox.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.DateBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.DateBox.UsePersianFormat = true;
            this.DateBox.Location = new System.Drawing.Point(514, 12);
            this.DateBox.Name = "edtFinanceDate";
            this.FormValidator.SetRequired(this.DateBox, true);
            this.DateBox.Size = new System.Drawing.Size(100, 22);
            this.DateBox.TabIndex = 1;
            // 
            // CustomerComboBox
            // 
            this.CustomerComboBox.FormattingEnabled = true;
            this.CustomerComboBox.HighlightMatches = false;
            this.CustomerComboBox.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.CustomerComboBox.Location = new System.Drawing.Point(256, 12);
            this.CustomerComboBox.Name = "ecbPerson";
            this.FormValidator.SetRequired(this.CustomerComboBox, true);
            this.CustomerComboBox.Size = new System.Drawing.Size(250, 21);
            this.CustomerComboBox.TabIndex = 2;
            // 
            // addCustomerButton
            // 
            this.addCustomerButton.Location = new System.Drawing.Point(173, 12);
            this.addCustomerButton.Name = "addCustomerButton";
            this.addCustomerButton.Size = new System.Drawing.Size(75, 23);
            this.addCustomerButton.TabIndex = 3;
            this.addCustomerButton.UseVisualStyleBackColor = true;
            this.addCustomerButton.Click += new System.EventHandler(this.AddCustomer);
            // 
            // DescriptionTextBox
            // 
            this.DescriptionTextBox.Location = new System.Drawing.Point(472, 41);
            this.DescriptionTextBox.Name = "DescriptionTextBox";
            this.DescriptionTextBox.Size = new System.Drawing.Size(300, 21);
            this.DescriptionTextBox.TabIndex = 4;
            // 
            // PrintTemplateComboBox
            // 
            this.PrintTemplateComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PrintTemplateComboBox.FormattingEnabled = true;
            this.PrintTemplateComboBox.Location = new System.Drawing.Point(314, 41);
            this.PrintTemplateComboBox.Name = "PrintTemplateComboBox";
            this.PrintTemplateComboBox.Size = new System.Drawing.Size(150, 21);
            this.PrintTemplateComboBox.TabIndex = 5;
            // 
            // ReferenceTypeComboBox
            // 
            this.ReferenceTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ReferenceTypeComboBox.FormattingEnabled = true;
            this.ReferenceTypeComboBox.Items.AddRange(new object[] {"", "", "", ""});
            this.ReferenceTypeComboBox.Location = new System.Drawing.Point(156, 41);
            this.ReferenceTypeComboBox.Name = "ReferenceTypeComboBox";
            this.ReferenceTypeComboBox.Size = new System.Drawing.Size(150, 21);
            this.ReferenceTypeComboBox.TabIndex = 6;
            this.ReferenceTypeComboBox.SelectedIndexChanged += new System.EventHandler(this.UpdateReferenceFields);
            // 
            // ReferenceNumberComboBox
            // 
            this.ReferenceNumberComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ReferenceNumberComboBox.FormattingEnabled = true;
            this.ReferenceNumberComboBox.Location = new System.Drawing.Point(622, 68);
            this.ReferenceNumberComboBox.Name = "cbOtherDiscount";
            this.FormValidator.SetRequired(this.ReferenceNumberComboBox, true);
            this.ReferenceNumberComboBox.Size = new System.Drawing.Size(150, 21);
            this.ReferenceNumberComboBox.TabIndex = 7;
            this.ReferenceNumberComboBox.Enabled = false;
            // 
            // ReferenceLabel
            // 
            this.ReferenceLabel.AutoSize = true;
            this.ReferenceLabel.Location = new System.Drawing.Point(494, 68);
            this.ReferenceLabel.Name = "ReferenceLabel";
            this.ReferenceLabel.Size = new System.Drawing.Size(120, 13);
            this.ReferenceLabel.TabIndex = 8;
            this.ReferenceLabel.Enabled = false;
            // 
            // ReferenceTextBox
            // 
            this.ReferenceTextBox.Location = new System.Drawing.Point(336, 68);
            this.ReferenceTextBox.Name = "ReferenceTextBox";
            this.ReferenceTextBox.Size = new System.Drawing.Size(150, 21);
            this.ReferenceTextBox.TabIndex = 9;
            this.ReferenceTextBox.Enabled = false;
            // 
            // NewProductRadio
            // 
            this.NewProductRadio.Location = new System.Drawing.Point(682, 95);
            this.NewProductRadio.Name = "NewProductRadio";
            this.NewProductRadio.Size = new System.Drawing.Size(90, 17);
            this.NewProductRadio.TabIndex = 10;
            this.NewProductRadio.UseVisualStyleBackColor = true;
            this.NewProductRadio.Checked = true;
            // 
            // ClassRadio
            // 
            this.ClassRadio.Location = new System.Drawing.Point(584, 95);
            this.ClassRadio.Name = "ClassRadio";
            this.ClassRadio.Size = new System.Drawing.Size(90, 17);
            this.ClassRadio.TabIndex = 11;
            this.ClassRadio.UseVisualStyleBackColor = true;
            // 
            // BarcodeRadio
            // 
            this.BarcodeRadio.Location = new System.Drawing.Point(486, 95);
            this.BarcodeRadio.Name = "BarcodeRadio";
            this.BarcodeRadio.Size = new System.Drawing.Size(90, 17);
            this.BarcodeRadio.TabIndex = 12;
            this.BarcodeRadio.UseVisualStyleBackColor = true;
            // 
            // FilterTextBox
            // 
            this.FilterTextBox.Location = new System.Drawing.Point(328, 95);
            this.FilterTextBox.Name = "FilterTextBox";
            this.FilterTextBox.Size = new System.Drawing.Size(150, 21);
            this.FilterTextBox.TabIndex = 13;
            // 
            // ProductComboBox
            // 
            this.ProductComboBox.FormattingEnabled = true;
            this.ProductComboBox.HighlightMatches = false;
            this.ProductComboBox.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.ProductComboBox.Location = new System.Drawing.Point(522, 122);
            this.ProductComboBox.Name = "ecbStorage";
            this.itemValidator.SetRequired(this.ProductComboBox, true);
            this.ProductComboBox.Size = new System.Drawing.Size(250, 21);
            this.ProductComboBox.TabIndex = 14;
            // 
            // addProductButton
            // 
            this.addProductButton.Location = new System.Drawing.Point(439, 122);
            this.addProductButton.Name = "addProductButton";
            this.addProductButton.Size = new System.Drawing.Size(75, 23);
            this.addProductButton.TabIndex = 15;
            this.addProductButton.UseVisualStyleBackColor = true;
            this.addProductButton.Click += new System.EventHandler(this.AddProduct);
            // 
            // editProductButton
            // 
            this.editProductButton.Location = new System.Drawing.Point(356, 122);
            this.editProductButton.Name = "editProductButton";
            this.editProductButton.Size = new System.Drawing.Size(75, 23);
            this.editProductButton.TabIndex = 16;
            this.editProductButton.UseVisualStyleBackColor = true;
            this.editProductButton.Click += new System.EventHandler(this.EditSelectedProduct);
            // 
            // ClassComboBox
            // 
            this.ClassComboBox.FormattingEnabled = true;
            this.ClassComboBox.HighlightMatches = false;
            this.ClassComboBox.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.ClassComboBox.Location = new System.Drawing.Point(148, 122);
            this.ClassComboBox.Name = "ecbGoodName";
            this.itemValidator.SetRequired(this.ClassComboBox, true);
            this.ClassComboBox.Size = new System.Drawing.Size(200, 21);
            this.ClassComboBox.TabIndex = 17;
            // 
            // BarcodeTextBox
            // 
            this.BarcodeTextBox.Location = new System.Drawing.Point(622, 151);
            this.BarcodeTextBox.Name = "tbGoodBarCode";
            this.itemValidator.SetRequired(this.BarcodeTextBox, true);
            this.BarcodeTextBox.Size = new System.Drawing.Size(150, 21);
            this.BarcodeTextBox.TabIndex = 18;
            // 
            // ItemCodeTextBox
            // 
            this.ItemCodeTextBox.Location = new System.Drawing.Point(464, 151);
            this.ItemCodeTextBox.Name = "ItemCodeTextBox";
            this.ItemCodeTextBox.Size = new System.Drawing.Size(150, 21);
            this.ItemCodeTextBox.TabIndex = 19;
            // 
            // ItemUnitTextBox
            // 
            this.ItemUnitTextBox.Location = new System.Drawing.Point(306, 151);
            this.ItemUnitTextBox.Name = "ItemUnitTextBox";
            this.ItemUnitTextBox.Size = new System.Drawing.Size(150, 21);
            this.ItemUnitTextBox.TabIndex = 20;
            // 
            // NoteBox
            // 
            this.NoteBox.Location = new System.Drawing.Point(148, 151);
            this.NoteBox.Name = "NoteBox";
            this.NoteBox.Size = new System.Drawing.Size(150, 21);
            this.NoteBox.TabIndex = 21;
            // 
            // QuantityBox
            // 
            this.QuantityBox.AcceptNegative = false;
            this.QuantityBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.QuantityBox.Location = new System.Drawing.Point(40, 151);
            this.QuantityBox.Name = "ntbNumber";
            this.itemValidator.SetRequired(this.QuantityBox, true);
            this.QuantityBox.Size = new System.Drawing.Size(100, 21);
            this.QuantityBox.TabIndex = 22;
            this.QuantityBox.Text = "0";
            // 
            // StockBox
            // 
            this.StockBox.AcceptNegative = false;
            this.StockBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.StockBox.Location = new System.Drawing.Point(672, 178);
            this.StockBox.Name = "ntbReserve";
            this.itemValidator.SetRequired(this.StockBox, true);
            this.StockBox.Size = new System.Drawing.Size(100, 21);
            this.StockBox.TabIndex = 23;
            this.StockBox.Text = "0";
            // 
            // RateBox
            // 
            this.RateBox.AcceptNegative = false;
            this.RateBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.RateBox.Location = new System.Drawing.Point(564, 178);
            this.RateBox.Name = "ntbUnitPrice";
            this.itemValidator.SetRequired(this.RateBox, true);
            this.RateBox.Size = new System.Drawing.Size(100, 21);
            this.RateBox.TabIndex = 24;
            this.RateBox.Text = "0";
            // 
            // UnitPriceBox
            // 
            this.UnitPriceBox.AcceptNegative = false;
            this.UnitPriceBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.UnitPriceBox.Location = new System.Drawing.Point(456, 178);
            this.UnitPriceBox.Name = "UnitPriceBox";
            this.UnitPriceBox.Size = new System.Drawing.Size(100, 21);
            this.UnitPriceBox.TabIndex = 25;
            this.UnitPriceBox.Text = "0";
            // 
            // LimitBox
            // 
            this.LimitBox.AcceptNegative = false;
            this.LimitBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.LimitBox.Location = new System.Drawing.Point(348, 178);
            this.LimitBox.Name = "LimitBox";
            this.LimitBox.Size = new System.Drawing.Size(100, 21);
            this.LimitBox.TabIndex = 26;
            this.LimitBox.Text = "0";
            // 
            // LineTotalBox
            // 
            this.LineTotalBox.AcceptNegative = false;
            this.LineTotalBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.LineTotalBox.Location = new System.Drawing.Point(240, 178);
            this.LineTotalBox.Name = "ntbMoneys";
            this.itemValidator.SetRequired(this.LineTotalBox, true);
            this.LineTotalBox.Size = new System.Drawing.Size(100, 21);
            this.LineTotalBox.TabIndex = 27;
            this.LineTotalBox.Text = "0";
            // 
            // AmountBox
            // 
            this.AmountBox.AcceptNegative = false;
            this.AmountBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.AmountBox.Location = new System.Drawing.Point(132, 178);
            this.AmountBox.Name = "AmountBox";
            this.AmountBox.Size = new System.Drawing.Size(100, 21);
            this.AmountBox.TabIndex = 28;
            this.AmountBox.Text = "0";
            // 
            // QuickButton1
            // 
            this.QuickButton1.Location = new System.Drawing.Point(632, 205);
            this.QuickButton1.Name = "QuickButton1";
            this.QuickButton1.Size = new System.Drawing.Size(140, 23);
            this.QuickButton1.TabIndex = 29;
            this.QuickButton1.UseVisualStyleBackColor = true;
            // 
            // QuickButton2
            // 
            this.QuickButton2.Location = new System.Drawing.Point(484, 205);
            this.QuickButton2.Name = "QuickButton2";
            this.QuickButton2.Size = new System.Drawing.Size(140, 23);
            this.QuickButton2.TabIndex = 30;
            this.QuickButton2.UseVisualStyleBackColor = true;
            // 
            // QuickButton3
            // 
            this.QuickButton3.Location = new System.Drawing.Point(336, 205);
            this.QuickButton3.Name = "QuickButton3";
            this.QuickButton3.Size = new System.Drawing.Size(140, 23);
            this.QuickButton3.TabIndex = 31;
            this.QuickButton3.UseVisualStyleBackColor = true;
            // 
            // QuickButton4
            // 
            this.QuickButton4.Location = new System.Drawing.Point(188, 205);
            this.QuickButton4.Name = "QuickButton4";
            this.QuickButton4.Size = new System.Drawing.Size(140, 23);
            this.QuickButton4.TabIndex = 32;
            this.QuickButton4.UseVisualStyleBackColor = true;
            // 
            // QuickButton5
            // 
            this.QuickButton5.Location = new System.Drawing.Point(40, 205);
            this.QuickButton5.Name = "QuickButton5";
            this.QuickButton5.Size = new System.Drawing.Size(140, 23);
            this.QuickButton5.TabIndex = 33;
            this.QuickButton5.UseVisualStyleBackColor = true;
            // 
            // ItemListView
            // 
            this.ItemListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {this.columnHeader1, this.columnHeader2, this.columnHeader3, this.columnHeader4, this.columnHeader5, this.columnHeader6, this.columnHeader7, this.columnHeader8, this.columnHeader9, this.columnHeader10});
            this.ItemListView.FullRowSelect = true;
            this.ItemListView.GridLines = true;
            this.ItemListView.HideSelection = false;
            this.ItemListView.RightToLeftLayout = true;
            this.ItemListView.UseCompatibleStateImageBehavior = false;
            this.ItemListView.View = System.Windows.Forms.View.Details;
            this.ItemListView.Location = new System.Drawing.Point(12, 234);
            this.ItemListView.Name = "ItemListView";
            this.ItemListView.Size = new System.Drawing.Size(760, 200);
            this.ItemListView.TabIndex = 34;
            this.ItemListView.SelectedIndexChanged += new System.EventHandler(this.UpdateNavigationButtons);
            this.ItemListView.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.SortItemsByColumn);
            // 
            // EditButton
            // 
            this.EditButton.Location = new System.Drawing.Point(697, 440);
            this.EditButton.Name = "EditButton";
            this.EditButton.Size = new System.Drawing.Size(75, 23);
            this.EditButton.TabIndex = 35;
            this.EditButton.UseVisualStyleBackColor = true;
            this.EditButton.Enabled = false;
            this.EditButton.Click += new System.EventHandler(this.EditItemButtonClick);
            // 
            // DeleteButton
            // 
            this.DeleteButton.Location = new System.Drawing.Point(614, 440);
            this.DeleteButton.Name = "DeleteButton";
            this.DeleteButton.Size = new System.Drawing.Size(75, 23);
            this.DeleteButton.TabIndex = 36;
            this.DeleteButton.UseVisualStyleBackColor = true;
            this.DeleteButton.Enabled = false;
            this.DeleteButton.Click += new System.EventHandler(this.DeleteItemButtonClick);
            // 
            // MoveToTopButton
            // 
            this.MoveToTopButton.Location = new System.Drawing.Point(531, 440);
            this.MoveToTopButton.Name = "MoveToTopButton";
            this.MoveToTopButton.Size = new System.Drawing.Size(75, 23);
            this.MoveToTopButton.TabIndex = 37;
            this.MoveToTopButton.UseVisualStyleBackColor = true;
            this.MoveToTopButton.Enabled = false;
            this.MoveToTopButton.Click += new System.EventHandler(this.MoveItemToTop);
            // 
            // MoveUpButton
            // 
            this.MoveUpButton.Location = new System.Drawing.Point(448, 440);
            this.MoveUpButton.Name = "MoveUpButton";
            this.MoveUpButton.Size = new System.Drawing.Size(75, 23);
            this.MoveUpButton.TabIndex = 38;
            this.MoveUpButton.UseVisualStyleBackColor = true;
            this.MoveUpButton.Enabled = false;
            this.MoveUpButton.Click += new System.EventHandler(this.MoveItemUp);
            // 
            // MoveDownButton
            // 
            this.MoveDownButton.Location = new System.Drawing.Point(365, 440);
            this.MoveDownButton.Name = "MoveDownButton";
            this.MoveDownButton.Size = new System.Drawing.Size(75, 23);
            this.MoveDownButton.TabIndex = 39;
            this.MoveDownButton.UseVisualStyleBackColor = true;
            this.MoveDownButton.Enabled = false;
            this.MoveDownButton.Click += new System.EventHandler(this.MoveItemDown);
            // 
            // MoveToBottomButton
            // 
            this.MoveToBottomButton.Location = new System.Drawing.Point(282, 440);
            this.MoveToBottomButton.Name = "MoveToBottomButton";
            this.MoveToBottomButton.Size = new System.Drawing.Size(75, 23);
            this.MoveToBottomButton.TabIndex = 40;
            this.MoveToBottomButton.UseVisualStyleBackColor = true;
            this.MoveToBottomButton.Enabled = false;
            this.MoveToBottomButton.Click += new System.EventHandler(this.MoveItemToBottom);
            // 
            // DiscountPercentBox
            // 
            this.DiscountPercentBox.AcceptNegative = false;
            this.DiscountPercentBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.DiscountPercentBox.Location = new System.Drawing.Point(672, 469);
            this.DiscountPercentBox.Name = "DiscountPercentBox";
            this.DiscountPercentBox.Size = new System.Drawing.Size(100, 21);
            this.DiscountPercentBox.TabIndex = 41;
            this.DiscountPercentBox.Text = "0";
            this.DiscountPercentBox.TextChanged += new System.EventHandler(this.RecalculateNetFromDiscount);
            // 
            // CommissionPercentBox
            // 
            this.CommissionPercentBox.AcceptNegative = false;
            this.CommissionPercentBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.CommissionPercentBox.Location = new System.Drawing.Point(564, 469);
            this.CommissionPercentBox.Name = "CommissionPercentBox";
            this.CommissionPercentBox.Size = new System.Drawing.Size(100, 21);
            this.CommissionPercentBox.TabIndex = 42;
            this.CommissionPercentBox.Text = "0";
            this.CommissionPercentBox.TextChanged += new System.EventHandler(this.RecalculateDiscountAmount);
            // 
            // DiscountAmountBox
            // 
            this.DiscountAmountBox.AcceptNegative = false;
            this.DiscountAmountBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.DiscountAmountBox.Location = new System.Drawing.Point(456, 469);
            this.DiscountAmountBox.Name = "ntbOtherDiscount";
            this.FormValidator.SetRequired(this.DiscountAmountBox, true);
            this.DiscountAmountBox.Size = new System.Drawing.Size(100, 21);
            this.DiscountAmountBox.TabIndex = 43;
            this.DiscountAmountBox.Text = "0";
            this.DiscountAmountBox.TextChanged += new System.EventHandler(this.RecalculateTotal);
            // 
            // DiscountBox
            // 
            this.DiscountBox.AcceptNegative = false;
            this.DiscountBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.DiscountBox.Location = new System.Drawing.Point(348, 469);
            this.DiscountBox.Name = "ntbSubCurrency";
            this.FormValidator.SetRequired(this.DiscountBox, true);
            this.DiscountBox.Size = new System.Drawing.Size(100, 21);
            this.DiscountBox.TabIndex = 44;
            this.DiscountBox.Text = "0";
            this.DiscountBox.TextChanged += new System.EventHandler(this.RecalculateTotal);
            // 
            // TotalButton
            // 
            this.TotalButton.Location = new System.Drawing.Point(140, 469);
            this.TotalButton.Name = "TotalButton";
            this.TotalButton.Size = new System.Drawing.Size(200, 23);
            this.TotalButton.TabIndex = 45;
            this.TotalButton.UseVisualStyleBackColor = true;
            // 
            // DetailsPanel
            // 
            this.DetailsPanel.Controls.Add(this.PaymentListView);
            this.DetailsPanel.Controls.Add(this.PaidTotalLabel);
            this.DetailsPanel.Controls.Add(this.RemainingLabel);
            this.DetailsPanel.Controls.Add(this.PaymentCountLabel);
            this.DetailsPanel.Location = new System.Drawing.Point(12, 498);
            this.DetailsPanel.Name = "DetailsPanel";
            this.DetailsPanel.Size = new System.Drawing.Size(760, 130);
            this.DetailsPanel.TabIndex = 46;
            this.DetailsPanel.Enabled = false;
            // 
            // PaymentListView
            // 
            this.PaymentListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {});
            this.PaymentListView.FullRowSelect = true;
            this.PaymentListView.GridLines = true;
            this.PaymentListView.HideSelection = false;
            this.PaymentListView.RightToLeftLayout = true;
            this.PaymentListView.UseCompatibleStateImageBehavior = false;
            this.PaymentListView.View = System.Windows.Forms.View.Details;
            this.PaymentListView.Location = new System.Drawing.Point(12, 12);
            this.PaymentListView.Name = "PaymentListView";
            this.PaymentListView.Size = new System.Drawing.Size(736, 90);
            this.PaymentListView.TabIndex = 47;
            // 
            // PaidTotalLabel
            // 
            this.PaidTotalLabel.AutoSize = true;
            this.PaidTotalLabel.Location = new System.Drawing.Point(548, 108);
            this.PaidTotalLabel.Name = "PaidTotalLabel";
            this.PaidTotalLabel.Size = new System.Drawing.Size(200, 13);
            this.PaidTotalLabel.TabIndex = 48;
            // 
            // RemainingLabel
            // 
            this.RemainingLabel.AutoSize = true;
            this.RemainingLabel.Location = new System.Drawing.Point(340, 108);
            this.RemainingLabel.Name = "RemainingLabel";
            this.RemainingLabel.Size = new System.Drawing.Size(200, 13);
            this.RemainingLabel.TabIndex = 49;
            // 
            // PaymentCountLabel
            // 
            this.PaymentCountLabel.AutoSize = true;
            this.PaymentCountLabel.Location = new System.Drawing.Point(272, 108);
            this.PaymentCountLabel.Name = "PaymentCountLabel";
            this.PaymentCountLabel.Size = new System.Drawing.Size(60, 13);
            this.PaymentCountLabel.TabIndex = 50;
            // 
            // saveButton
            // 
            this.saveButton.Location = new System.Drawing.Point(697, 634);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(75, 23);
            this.saveButton.TabIndex = 51;
            this.saveButton.UseVisualStyleBackColor = true;
            this.saveButton.Click += new System.EventHandler(this.SaveButtonClick);
            // 
            // printButton
            // 
            this.printButton.Location = new System.Drawing.Point(614, 634);
            this.printButton.Name = "printButton";
            this.printButton.Size = new System.Drawing.Size(75, 23);
            this.printButton.TabIndex = 52;
            this.printButton.UseVisualStyleBackColor = true;
            this.printButton.Click += new System.EventHandler(this.PrintButtonClick);
            // 
            // previewButton
            // 
            this.previewButton.Location = new System.Drawing.Point(531, 634);
            this.previewButton.Name = "previewButton";
            this.previewButton.Size = new System.Drawing.Size(75, 23);
            this.previewButton.TabIndex = 53;
            this.previewButton.UseVisualStyleBackColor = true;
            this.previewButton.Click += new System.EventHandler(this.PreviewButtonClick);
            // 
            // newButton
            // 
            this.newButton.Location = new System.Drawing.Point(448, 634);
            this.newButton.Name = "newButton";
            this.newButton.Size = new System.Drawing.Size(75, 23);
            this.newButton.TabIndex = 54;
            this.newButton.UseVisualStyleBackColor = true;
            this.newButton.Click += new System.EventHandler(this.SaveShortcut);
            // 
            // cancelButton
            // 
            this.cancelButton.Location = new System.Drawing.Point(365, 634);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 55;
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.CancelButtonClick);
            // 
            // PrintBrowser
            // 
            this.PrintBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.PrintBrowser.ScriptErrorsSuppressed = true;
            this.PrintBrowser.Visible = false;
            this.PrintBrowser.Location = new System.Drawing.Point(0, 0);
            this.PrintBrowser.Name = "PrintBrowser";
            this.PrintBrowser.Size = new System.Drawing.Size(20, 20);
            // 
            // FormValidator
            // 
            this.FormValidator.ValidatePro += new System.EventHandler<ValdaLor.Controls.ValidateProEventArgs>(this.ValidatePrimaryControls);
            // 
            // itemValidator
            // 
            this.itemValidator.ValidatePro += new System.EventHandler<ValdaLor.Controls.ValidateProEventArgs>(this.ValidateBarcodeControls);
            // 
            // SellAddFastForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.KeyPreview = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.ClientSize = new System.Drawing.Size(784, 669);
            this.Controls.Add(this.CommentTextBox);
            this.Controls.Add(this.DateBox);
            this.Controls.Add(this.CustomerComboBox);
            this.Controls.Add(this.addCustomerButton);
            this.Controls.Add(this.DescriptionTextBox);
            this.Controls.Add(this.PrintTemplateComboBox);
            this.Controls.Add(this.ReferenceTypeComboBox);
            this.Controls.Add(this.ReferenceNumberComboBox);
            this.Controls.Add(this.ReferenceLabel);
            this.Controls.Add(this.ReferenceTextBox);
            this.Controls.Add(this.NewProductRadio);
            this.Controls.Add(this.ClassRadio);
            this.Controls.Add(this.BarcodeRadio);
            this.Controls.Add(this.FilterTextBox);
            this.Controls.Add(this.ProductComboBox);
            this.Controls.Add(this.addProductButton);
            this.Controls.Add(this.editProductButton);
            this.Controls.Add(this.ClassComboBox);
            this.Controls.Add(this.BarcodeTextBox);
            this.Controls.Add(this.ItemCodeTextBox);
            this.Controls.Add(this.ItemUnitTextBox);
            this.Controls.Add(this.NoteBox);
            this.Controls.Add(this.QuantityBox);
            this.Controls.Add(this.StockBox);
            this.Controls.Add(this.RateBox);
            this.Controls.Add(this.UnitPriceBox);
            this.Controls.Add(this.LimitBox);
            this.Controls.Add(this.LineTotalBox);
            this.Controls.Add(this.AmountBox);
            this.Controls.Add(this.QuickButton1);
            this.Controls.Add(this.QuickButton2);
            this.Controls.Add(this.QuickButton3);
            this.Controls.Add(this.QuickButton4);
            this.Controls.Add(this.QuickButton5);
            this.Controls.Add(this.ItemListView);
            this.Controls.Add(this.EditButton);
            this.Controls.Add(this.DeleteButton);
            this.Controls.Add(this.MoveToTopButton);
            this.Controls.Add(this.MoveUpButton);
            this.Controls.Add(this.MoveDownButton);
            this.Controls.Add(this.MoveToBottomButton);
            this.Controls.Add(this.DiscountPercentBox);
            this.Controls.Add(this.CommissionPercentBox);
            this.Controls.Add(this.DiscountAmountBox);
            this.Controls.Add(this.DiscountBox);
            this.Controls.Add(this.TotalButton);
            this.Controls.Add(this.DetailsPanel);
            this.Controls.Add(this.saveButton);
            this.Controls.Add(this.printButton);
            this.Controls.Add(this.previewButton);
            this.Controls.Add(this.newButton);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.PrintBrowser);
            this.Name = "SellAddFastForm";
            this.Load += new System.EventHandler(this.SellAddFastFormLoad);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.HandleShortcutKeys);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SellAddFastForm_FormClosing);
            this.DetailsPanel.ResumeLayout(false);
            this.DetailsPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TextBox CommentTextBox;
        private ValdaLor.EasyDateTime DateBox;
        private ValdaLor.Controls.EasyCompletionComboBox CustomerComboBox;
        private System.Windows.Forms.Button addCustomerButton;
        private System.Windows.Forms.TextBox DescriptionTextBox;
        private System.Windows.Forms.ComboBox PrintTemplateComboBox;
        private System.Windows.Forms.ComboBox ReferenceTypeComboBox;
        private System.Windows.Forms.ComboBox ReferenceNumberComboBox;
        private System.Windows.Forms.Label ReferenceLabel;
        private System.Windows.Forms.TextBox ReferenceTextBox;
        private System.Windows.Forms.RadioButton NewProductRadio;
        private System.Windows.Forms.RadioButton ClassRadio;
        private System.Windows.Forms.RadioButton BarcodeRadio;
        private System.Windows.Forms.TextBox FilterTextBox;
        private ValdaLor.Controls.EasyCompletionComboBox ProductComboBox;
        private System.Windows.Forms.Button addProductButton;
        private System.Windows.Forms.Button editProductButton;
        private ValdaLor.Controls.EasyCompletionComboBox ClassComboBox;
        private System.Windows.Forms.TextBox BarcodeTextBox;
        private System.Windows.Forms.TextBox ItemCodeTextBox;
        private System.Windows.Forms.TextBox ItemUnitTextBox;
        private System.Windows.Forms.TextBox NoteBox;
        private ValdaLor.Controls.NumericTextBox QuantityBox;
        private ValdaLor.Controls.NumericTextBox StockBox;
        private ValdaLor.Controls.NumericTextBox RateBox;
        private ValdaLor.Controls.NumericTextBox UnitPriceBox;
        private ValdaLor.Controls.NumericTextBox LimitBox;
        private ValdaLor.Controls.NumericTextBox LineTotalBox;
        private ValdaLor.Controls.NumericTextBox AmountBox;
        private System.Windows.Forms.Button QuickButton1;
        private System.Windows.Forms.Button QuickButton2;
        private System.Windows.Forms.Button QuickButton3;
        private System.Windows.Forms.Button QuickButton4;
        private System.Windows.Forms.Button QuickButton5;
        private System.Windows.Forms.ListView ItemListView;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private System.Windows.Forms.Button EditButton;
        private System.Windows.Forms.Button DeleteButton;
        private System.Windows.Forms.Button MoveToTopButton;
        private System.Windows.Forms.Button MoveUpButton;
        private System.Windows.Forms.Button MoveDownButton;
        private System.Windows.Forms.Button MoveToBottomButton;
        private ValdaLor.Controls.NumericTextBox DiscountPercentBox;
        private ValdaLor.Controls.NumericTextBox CommissionPercentBox;
        private ValdaLor.Controls.NumericTextBox DiscountAmountBox;
        private ValdaLor.Controls.NumericTextBox DiscountBox;
        private System.Windows.Forms.Button TotalButton;
        private System.Windows.Forms.Panel DetailsPanel;
        private System.Windows.Forms.ListView PaymentListView;
        private System.Windows.Forms.Label PaidTotalLabel;
        private System.Windows.Forms.Label RemainingLabel;
        private System.Windows.Forms.Label PaymentCountLabel;
        private System.Windows.Forms.Button saveButton;
        private System.Windows.Forms.Button printButton;
        private System.Windows.Forms.Button previewButton;
        private System.Windows.Forms.Button newButton;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.WebBrowser PrintBrowser;
        private ValdaLor.Controls.ValidatorExtender FormValidator;
        private ValdaLor.Controls.ValidatorExtender itemValidator;
    }
}
