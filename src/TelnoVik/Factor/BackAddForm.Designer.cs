using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ValdaLor.Classes;

namespace TelnoVik.Factor
{
    public partial class BackAddForm
    {
        public BackAddForm(int id, string mode)
        {
            InitializeComponent();
            this.FactorId = id;
        }

        // The invoice being edited; 0 until it is saved.
        private int FactorId;
        // The products behind productComboBox and the warehouses behind warehouseComboBox, in the order of their items.
        private List<FactorProduct> factorProducts = new List<FactorProduct>();
        private List<WarehouseItem> warehouseItems = new List<WarehouseItem>();
        // The payments of the invoice and the last FinanceTag handed out to one.
        private List<Finance> financeList = new List<Finance>();
        private int FinanceTagCounter;

        // Lists the payments in FinanceListView, numbered from 1. Each item carries the payment's FinanceTag as its
        // Tag, by which the remove handler finds the payment again.
        private void DisplayFinance()
        {
            this.FinanceListView.Items.Clear();
            foreach (Finance finance in this.financeList)
            {
                ListViewItem item = new ListViewItem(new string[] { (this.FinanceListView.Items.Count + 1).ToString(), Finance.GetFinanceType(finance.FinanceType), PersianDateUtils.PersianDateHelper.LocalizeDate(finance.FinanceDate), ValdaLor.Code.Utils.ToNumberStringList(finance.FinancePrice, true), finance.BankName, finance.FinanceDesc });
                item.Tag = finance.FinanceTag;
                this.FinanceListView.Items.Add(item);
            }
        }

        private class FactorProduct
        {
            public int ID { get; set; }
            public double BCount { get; set; }
            public double CCostForKol { get; set; }
        }

        private class WarehouseItem
        {
            public int ID { get; set; }
            public string WName { get; set; }
            public override string ToString() { return WName; }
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
            this.countingDatePicker = new ValdaLor.EasyDateTime();
            this.warehouseComboBox = new System.Windows.Forms.ComboBox();
            this.descriptionBox = new System.Windows.Forms.TextBox();
            this.productComboBox = new ValdaLor.Controls.EasyCompletionComboBox();
            this.QuantityBox = new ValdaLor.Controls.NumericTextBox();
            this.PriceBox = new ValdaLor.Controls.NumericTextBox();
            this.GrossTotalBox = new ValdaLor.Controls.NumericTextBox();
            this.discountPercentBox = new ValdaLor.Controls.NumericTextBox();
            this.DiscountAmountBox = new ValdaLor.Controls.NumericTextBox();
            this.TaxPercentBox = new ValdaLor.Controls.NumericTextBox();
            this.TaxAmountBox = new ValdaLor.Controls.NumericTextBox();
            this.NetTotalBox = new ValdaLor.Controls.NumericTextBox();
            this.itemsListView = new System.Windows.Forms.ListView();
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
            this.FinanceListView = new System.Windows.Forms.ListView();
            this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader13 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader14 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader15 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader16 = new System.Windows.Forms.ColumnHeader();
            this.financeMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.addMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.financeMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // countingDatePicker
            // 
            this.countingDatePicker.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.countingDatePicker.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.countingDatePicker.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.countingDatePicker.UsePersianFormat = true;
            this.countingDatePicker.Location = new System.Drawing.Point(672, 12);
            this.countingDatePicker.Name = "VYRkN3yM1km";
            this.countingDatePicker.Size = new System.Drawing.Size(100, 22);
            this.countingDatePicker.TabIndex = 0;
            // 
            // warehouseComboBox
            // 
            this.warehouseComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.warehouseComboBox.FormattingEnabled = true;
            this.warehouseComboBox.Location = new System.Drawing.Point(514, 12);
            this.warehouseComboBox.Name = "XrRkNWvEI7r";
            this.warehouseComboBox.Size = new System.Drawing.Size(150, 21);
            this.warehouseComboBox.TabIndex = 1;
            // 
            // descriptionBox
            // 
            this.descriptionBox.Location = new System.Drawing.Point(206, 12);
            this.descriptionBox.Name = "yxTkjNGqYE3";
            this.descriptionBox.Size = new System.Drawing.Size(300, 21);
            this.descriptionBox.TabIndex = 2;
            // 
            // productComboBox
            // 
            this.productComboBox.FormattingEnabled = true;
            this.productComboBox.HighlightMatches = false;
            this.productComboBox.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.productComboBox.Location = new System.Drawing.Point(522, 40);
            this.productComboBox.Name = "yTkkNy6iQl0";
            this.productComboBox.Size = new System.Drawing.Size(250, 21);
            this.productComboBox.TabIndex = 3;
            // 
            // QuantityBox
            // 
            this.QuantityBox.AcceptNegative = false;
            this.QuantityBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.QuantityBox.Location = new System.Drawing.Point(414, 40);
            this.QuantityBox.Name = "SSSkNAb4FMl";
            this.QuantityBox.Size = new System.Drawing.Size(100, 21);
            this.QuantityBox.TabIndex = 4;
            this.QuantityBox.Text = "0";
            this.QuantityBox.Leave += new System.EventHandler(this.RecalculateAmounts);
            // 
            // PriceBox
            // 
            this.PriceBox.AcceptNegative = false;
            this.PriceBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.PriceBox.Location = new System.Drawing.Point(306, 40);
            this.PriceBox.Name = "YKAkNTTWlwj";
            this.PriceBox.Size = new System.Drawing.Size(100, 21);
            this.PriceBox.TabIndex = 5;
            this.PriceBox.Text = "0";
            this.PriceBox.TextChanged += new System.EventHandler(this.UpdateGrossTotal);
            // 
            // GrossTotalBox
            // 
            this.GrossTotalBox.AcceptNegative = false;
            this.GrossTotalBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.GrossTotalBox.Location = new System.Drawing.Point(198, 40);
            this.GrossTotalBox.Name = "vE5kNgIP7bt";
            this.GrossTotalBox.Size = new System.Drawing.Size(100, 21);
            this.GrossTotalBox.TabIndex = 6;
            this.GrossTotalBox.ReadOnly = true;
            this.GrossTotalBox.Text = "0";
            this.GrossTotalBox.TextChanged += new System.EventHandler(this.UpdateNetTotal);
            // 
            // discountPercentBox
            // 
            this.discountPercentBox.AcceptNegative = false;
            this.discountPercentBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.discountPercentBox.Location = new System.Drawing.Point(90, 40);
            this.discountPercentBox.Name = "fLkkNaXm9mD";
            this.discountPercentBox.Size = new System.Drawing.Size(100, 21);
            this.discountPercentBox.TabIndex = 7;
            this.discountPercentBox.Text = "0";
            this.discountPercentBox.Leave += new System.EventHandler(this.UpdateDiscountAmount);
            // 
            // DiscountAmountBox
            // 
            this.DiscountAmountBox.AcceptNegative = false;
            this.DiscountAmountBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.DiscountAmountBox.Location = new System.Drawing.Point(672, 67);
            this.DiscountAmountBox.Name = "lBskNlZVJIR";
            this.DiscountAmountBox.Size = new System.Drawing.Size(100, 21);
            this.DiscountAmountBox.TabIndex = 8;
            this.DiscountAmountBox.Text = "0";
            this.DiscountAmountBox.TextChanged += new System.EventHandler(this.UpdateNetTotal);
            // 
            // TaxPercentBox
            // 
            this.TaxPercentBox.AcceptNegative = false;
            this.TaxPercentBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.TaxPercentBox.Location = new System.Drawing.Point(564, 67);
            this.TaxPercentBox.Name = "hf4kot7N6VX";
            this.TaxPercentBox.Size = new System.Drawing.Size(100, 21);
            this.TaxPercentBox.TabIndex = 9;
            this.TaxPercentBox.Text = "0";
            this.TaxPercentBox.Leave += new System.EventHandler(this.UpdateTaxAmount);
            // 
            // TaxAmountBox
            // 
            this.TaxAmountBox.AcceptNegative = false;
            this.TaxAmountBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.TaxAmountBox.Location = new System.Drawing.Point(456, 67);
            this.TaxAmountBox.Name = "DObkoPovjm0";
            this.TaxAmountBox.Size = new System.Drawing.Size(100, 21);
            this.TaxAmountBox.TabIndex = 10;
            this.TaxAmountBox.Text = "0";
            this.TaxAmountBox.TextChanged += new System.EventHandler(this.UpdateNetTotal);
            // 
            // NetTotalBox
            // 
            this.NetTotalBox.AcceptNegative = false;
            this.NetTotalBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.NetTotalBox.Location = new System.Drawing.Point(348, 67);
            this.NetTotalBox.Name = "sFGkNwiwjeh";
            this.NetTotalBox.Size = new System.Drawing.Size(100, 21);
            this.NetTotalBox.TabIndex = 11;
            this.NetTotalBox.ReadOnly = true;
            this.NetTotalBox.Text = "0";
            // 
            // itemsListView
            // 
            this.itemsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {this.columnHeader1, this.columnHeader2, this.columnHeader3, this.columnHeader4, this.columnHeader5, this.columnHeader6, this.columnHeader7, this.columnHeader8, this.columnHeader9, this.columnHeader10});
            this.itemsListView.FullRowSelect = true;
            this.itemsListView.GridLines = true;
            this.itemsListView.HideSelection = false;
            this.itemsListView.RightToLeftLayout = true;
            this.itemsListView.UseCompatibleStateImageBehavior = false;
            this.itemsListView.View = System.Windows.Forms.View.Details;
            this.itemsListView.Location = new System.Drawing.Point(12, 94);
            this.itemsListView.Name = "cVykoQIIpbA";
            this.itemsListView.Size = new System.Drawing.Size(760, 220);
            this.itemsListView.TabIndex = 12;
            // 
            // FinanceListView
            // 
            this.FinanceListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {this.columnHeader11, this.columnHeader12, this.columnHeader13, this.columnHeader14, this.columnHeader15, this.columnHeader16});
            this.FinanceListView.FullRowSelect = true;
            this.FinanceListView.GridLines = true;
            this.FinanceListView.HideSelection = false;
            this.FinanceListView.RightToLeftLayout = true;
            this.FinanceListView.UseCompatibleStateImageBehavior = false;
            this.FinanceListView.View = System.Windows.Forms.View.Details;
            this.FinanceListView.ContextMenuStrip = this.financeMenu;
            this.FinanceListView.Location = new System.Drawing.Point(12, 320);
            this.FinanceListView.Name = "uEwkNjwFHvG";
            this.FinanceListView.Size = new System.Drawing.Size(760, 100);
            this.FinanceListView.TabIndex = 13;
            this.FinanceListView.ColumnWidthChanged += new System.Windows.Forms.ColumnWidthChangedEventHandler(this.listMain_ColumnWidthChanged);
            this.FinanceListView.SelectedIndexChanged += new System.EventHandler(this.listMain_SelectedIndexChanged);
            // 
            // financeMenu
            // 
            this.financeMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {this.addMenuItem, this.deleteMenuItem});
            this.financeMenu.Name = "financeMenu";
            this.financeMenu.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // addMenuItem
            // 
            this.addMenuItem.Name = "addMenuItem";
            this.addMenuItem.Click += new System.EventHandler(this.addMenu_Click);
            // 
            // deleteMenuItem
            // 
            this.deleteMenuItem.Name = "KkhkNsH9C0W";
            this.deleteMenuItem.Enabled = false;
            this.deleteMenuItem.Click += new System.EventHandler(this.deleteMenu_Click);
            // 
            // BackAddForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ClientSize = new System.Drawing.Size(784, 432);
            this.Controls.Add(this.countingDatePicker);
            this.Controls.Add(this.warehouseComboBox);
            this.Controls.Add(this.descriptionBox);
            this.Controls.Add(this.productComboBox);
            this.Controls.Add(this.QuantityBox);
            this.Controls.Add(this.PriceBox);
            this.Controls.Add(this.GrossTotalBox);
            this.Controls.Add(this.discountPercentBox);
            this.Controls.Add(this.DiscountAmountBox);
            this.Controls.Add(this.TaxPercentBox);
            this.Controls.Add(this.TaxAmountBox);
            this.Controls.Add(this.NetTotalBox);
            this.Controls.Add(this.itemsListView);
            this.Controls.Add(this.FinanceListView);
            this.Name = "BackAddForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ConfirmUnsavedClose);
            this.financeMenu.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.ComponentModel.IContainer components = null;
        private ValdaLor.EasyDateTime countingDatePicker;
        private System.Windows.Forms.ComboBox warehouseComboBox;
        private System.Windows.Forms.TextBox descriptionBox;
        private ValdaLor.Controls.EasyCompletionComboBox productComboBox;
        private ValdaLor.Controls.NumericTextBox QuantityBox;
        private ValdaLor.Controls.NumericTextBox PriceBox;
        private ValdaLor.Controls.NumericTextBox GrossTotalBox;
        private ValdaLor.Controls.NumericTextBox discountPercentBox;
        private ValdaLor.Controls.NumericTextBox DiscountAmountBox;
        private ValdaLor.Controls.NumericTextBox TaxPercentBox;
        private ValdaLor.Controls.NumericTextBox TaxAmountBox;
        private ValdaLor.Controls.NumericTextBox NetTotalBox;
        private System.Windows.Forms.ListView itemsListView;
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
        private System.Windows.Forms.ListView FinanceListView;
        private System.Windows.Forms.ColumnHeader columnHeader11;
        private System.Windows.Forms.ColumnHeader columnHeader12;
        private System.Windows.Forms.ColumnHeader columnHeader13;
        private System.Windows.Forms.ColumnHeader columnHeader14;
        private System.Windows.Forms.ColumnHeader columnHeader15;
        private System.Windows.Forms.ColumnHeader columnHeader16;
        private System.Windows.Forms.ContextMenuStrip financeMenu;
        private System.Windows.Forms.ToolStripMenuItem addMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteMenuItem;
    }
}
