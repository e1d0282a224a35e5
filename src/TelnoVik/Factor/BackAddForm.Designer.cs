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
            this.X7DkjZ6eta6 = id;
        }

        // The invoice being edited; 0 until it is saved.
        private int X7DkjZ6eta6;
        // The products behind yTkkNy6iQl0 and the warehouses behind XrRkNWvEI7r, in the order of their items.
        private List<FactorProduct> M3WkjwgLJwN = new List<FactorProduct>();
        private List<WarehouseItem> YIRkjSLx5Fq = new List<WarehouseItem>();
        // The payments of the invoice and the last FinanceTag handed out to one.
        private List<Finance> XNCkjbV409N = new List<Finance>();
        private int MrqkjIdYJwi;

        // Lists the payments in uEwkNjwFHvG, numbered from 1. Each item carries the payment's FinanceTag as its
        // Tag, by which the remove handler finds the payment again.
        private void DisplayFinance()
        {
            this.uEwkNjwFHvG.Items.Clear();
            foreach (Finance finance in this.XNCkjbV409N)
            {
                ListViewItem item = new ListViewItem(new string[] { (this.uEwkNjwFHvG.Items.Count + 1).ToString(), Finance.GetFinanceType(finance.FinanceType), PersianDateUtils.PersianDateHelper.LocalizeDate(finance.FinanceDate), ValdaLor.Code.Utils.ToNumberStringList(finance.FinancePrice, true), finance.BankName, finance.FinanceDesc });
                item.Tag = finance.FinanceTag;
                this.uEwkNjwFHvG.Items.Add(item);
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
            this.VYRkN3yM1km = new ValdaLor.EasyDateTime();
            this.XrRkNWvEI7r = new System.Windows.Forms.ComboBox();
            this.yxTkjNGqYE3 = new System.Windows.Forms.TextBox();
            this.yTkkNy6iQl0 = new ValdaLor.Controls.EasyCompletionComboBox();
            this.SSSkNAb4FMl = new ValdaLor.Controls.NumericTextBox();
            this.YKAkNTTWlwj = new ValdaLor.Controls.NumericTextBox();
            this.vE5kNgIP7bt = new ValdaLor.Controls.NumericTextBox();
            this.fLkkNaXm9mD = new ValdaLor.Controls.NumericTextBox();
            this.lBskNlZVJIR = new ValdaLor.Controls.NumericTextBox();
            this.hf4kot7N6VX = new ValdaLor.Controls.NumericTextBox();
            this.DObkoPovjm0 = new ValdaLor.Controls.NumericTextBox();
            this.sFGkNwiwjeh = new ValdaLor.Controls.NumericTextBox();
            this.cVykoQIIpbA = new System.Windows.Forms.ListView();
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
            this.uEwkNjwFHvG = new System.Windows.Forms.ListView();
            this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader13 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader14 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader15 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader16 = new System.Windows.Forms.ColumnHeader();
            this.financeMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.addMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.KkhkNsH9C0W = new System.Windows.Forms.ToolStripMenuItem();
            this.financeMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // VYRkN3yM1km
            // 
            this.VYRkN3yM1km.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.VYRkN3yM1km.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.VYRkN3yM1km.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.VYRkN3yM1km.UsePersianFormat = true;
            this.VYRkN3yM1km.Location = new System.Drawing.Point(672, 12);
            this.VYRkN3yM1km.Name = "VYRkN3yM1km";
            this.VYRkN3yM1km.Size = new System.Drawing.Size(100, 22);
            this.VYRkN3yM1km.TabIndex = 0;
            // 
            // XrRkNWvEI7r
            // 
            this.XrRkNWvEI7r.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.XrRkNWvEI7r.FormattingEnabled = true;
            this.XrRkNWvEI7r.Location = new System.Drawing.Point(514, 12);
            this.XrRkNWvEI7r.Name = "XrRkNWvEI7r";
            this.XrRkNWvEI7r.Size = new System.Drawing.Size(150, 21);
            this.XrRkNWvEI7r.TabIndex = 1;
            // 
            // yxTkjNGqYE3
            // 
            this.yxTkjNGqYE3.Location = new System.Drawing.Point(206, 12);
            this.yxTkjNGqYE3.Name = "yxTkjNGqYE3";
            this.yxTkjNGqYE3.Size = new System.Drawing.Size(300, 21);
            this.yxTkjNGqYE3.TabIndex = 2;
            // 
            // yTkkNy6iQl0
            // 
            this.yTkkNy6iQl0.FormattingEnabled = true;
            this.yTkkNy6iQl0.HighlightMatches = false;
            this.yTkkNy6iQl0.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.yTkkNy6iQl0.Location = new System.Drawing.Point(522, 40);
            this.yTkkNy6iQl0.Name = "yTkkNy6iQl0";
            this.yTkkNy6iQl0.Size = new System.Drawing.Size(250, 21);
            this.yTkkNy6iQl0.TabIndex = 3;
            // 
            // SSSkNAb4FMl
            // 
            this.SSSkNAb4FMl.AcceptNegative = false;
            this.SSSkNAb4FMl.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.SSSkNAb4FMl.Location = new System.Drawing.Point(414, 40);
            this.SSSkNAb4FMl.Name = "SSSkNAb4FMl";
            this.SSSkNAb4FMl.Size = new System.Drawing.Size(100, 21);
            this.SSSkNAb4FMl.TabIndex = 4;
            this.SSSkNAb4FMl.Text = "0";
            this.SSSkNAb4FMl.Leave += new System.EventHandler(this.textBox7_Leave);
            // 
            // YKAkNTTWlwj
            // 
            this.YKAkNTTWlwj.AcceptNegative = false;
            this.YKAkNTTWlwj.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.YKAkNTTWlwj.Location = new System.Drawing.Point(306, 40);
            this.YKAkNTTWlwj.Name = "YKAkNTTWlwj";
            this.YKAkNTTWlwj.Size = new System.Drawing.Size(100, 21);
            this.YKAkNTTWlwj.TabIndex = 5;
            this.YKAkNTTWlwj.Text = "0";
            this.YKAkNTTWlwj.TextChanged += new System.EventHandler(this.element_Changedtxtprice);
            // 
            // vE5kNgIP7bt
            // 
            this.vE5kNgIP7bt.AcceptNegative = false;
            this.vE5kNgIP7bt.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.vE5kNgIP7bt.Location = new System.Drawing.Point(198, 40);
            this.vE5kNgIP7bt.Name = "vE5kNgIP7bt";
            this.vE5kNgIP7bt.Size = new System.Drawing.Size(100, 21);
            this.vE5kNgIP7bt.TabIndex = 6;
            this.vE5kNgIP7bt.ReadOnly = true;
            this.vE5kNgIP7bt.Text = "0";
            this.vE5kNgIP7bt.TextChanged += new System.EventHandler(this.lejimoney_TextChanged);
            // 
            // fLkkNaXm9mD
            // 
            this.fLkkNaXm9mD.AcceptNegative = false;
            this.fLkkNaXm9mD.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.fLkkNaXm9mD.Location = new System.Drawing.Point(90, 40);
            this.fLkkNaXm9mD.Name = "fLkkNaXm9mD";
            this.fLkkNaXm9mD.Size = new System.Drawing.Size(100, 21);
            this.fLkkNaXm9mD.TabIndex = 7;
            this.fLkkNaXm9mD.Text = "0";
            this.fLkkNaXm9mD.Leave += new System.EventHandler(this.Kscnt_Leave);
            // 
            // lBskNlZVJIR
            // 
            this.lBskNlZVJIR.AcceptNegative = false;
            this.lBskNlZVJIR.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lBskNlZVJIR.Location = new System.Drawing.Point(672, 67);
            this.lBskNlZVJIR.Name = "lBskNlZVJIR";
            this.lBskNlZVJIR.Size = new System.Drawing.Size(100, 21);
            this.lBskNlZVJIR.TabIndex = 8;
            this.lBskNlZVJIR.Text = "0";
            this.lBskNlZVJIR.TextChanged += new System.EventHandler(this.lejimoney_TextChanged);
            // 
            // hf4kot7N6VX
            // 
            this.hf4kot7N6VX.AcceptNegative = false;
            this.hf4kot7N6VX.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.hf4kot7N6VX.Location = new System.Drawing.Point(564, 67);
            this.hf4kot7N6VX.Name = "hf4kot7N6VX";
            this.hf4kot7N6VX.Size = new System.Drawing.Size(100, 21);
            this.hf4kot7N6VX.TabIndex = 9;
            this.hf4kot7N6VX.Text = "0";
            this.hf4kot7N6VX.Leave += new System.EventHandler(this.Imptaxs_Leave);
            // 
            // DObkoPovjm0
            // 
            this.DObkoPovjm0.AcceptNegative = false;
            this.DObkoPovjm0.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.DObkoPovjm0.Location = new System.Drawing.Point(456, 67);
            this.DObkoPovjm0.Name = "DObkoPovjm0";
            this.DObkoPovjm0.Size = new System.Drawing.Size(100, 21);
            this.DObkoPovjm0.TabIndex = 10;
            this.DObkoPovjm0.Text = "0";
            this.DObkoPovjm0.TextChanged += new System.EventHandler(this.lejimoney_TextChanged);
            // 
            // sFGkNwiwjeh
            // 
            this.sFGkNwiwjeh.AcceptNegative = false;
            this.sFGkNwiwjeh.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sFGkNwiwjeh.Location = new System.Drawing.Point(348, 67);
            this.sFGkNwiwjeh.Name = "sFGkNwiwjeh";
            this.sFGkNwiwjeh.Size = new System.Drawing.Size(100, 21);
            this.sFGkNwiwjeh.TabIndex = 11;
            this.sFGkNwiwjeh.ReadOnly = true;
            this.sFGkNwiwjeh.Text = "0";
            // 
            // cVykoQIIpbA
            // 
            this.cVykoQIIpbA.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {this.columnHeader1, this.columnHeader2, this.columnHeader3, this.columnHeader4, this.columnHeader5, this.columnHeader6, this.columnHeader7, this.columnHeader8, this.columnHeader9, this.columnHeader10});
            this.cVykoQIIpbA.FullRowSelect = true;
            this.cVykoQIIpbA.GridLines = true;
            this.cVykoQIIpbA.HideSelection = false;
            this.cVykoQIIpbA.RightToLeftLayout = true;
            this.cVykoQIIpbA.UseCompatibleStateImageBehavior = false;
            this.cVykoQIIpbA.View = System.Windows.Forms.View.Details;
            this.cVykoQIIpbA.Location = new System.Drawing.Point(12, 94);
            this.cVykoQIIpbA.Name = "cVykoQIIpbA";
            this.cVykoQIIpbA.Size = new System.Drawing.Size(760, 220);
            this.cVykoQIIpbA.TabIndex = 12;
            // 
            // uEwkNjwFHvG
            // 
            this.uEwkNjwFHvG.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {this.columnHeader11, this.columnHeader12, this.columnHeader13, this.columnHeader14, this.columnHeader15, this.columnHeader16});
            this.uEwkNjwFHvG.FullRowSelect = true;
            this.uEwkNjwFHvG.GridLines = true;
            this.uEwkNjwFHvG.HideSelection = false;
            this.uEwkNjwFHvG.RightToLeftLayout = true;
            this.uEwkNjwFHvG.UseCompatibleStateImageBehavior = false;
            this.uEwkNjwFHvG.View = System.Windows.Forms.View.Details;
            this.uEwkNjwFHvG.ContextMenuStrip = this.financeMenu;
            this.uEwkNjwFHvG.Location = new System.Drawing.Point(12, 320);
            this.uEwkNjwFHvG.Name = "uEwkNjwFHvG";
            this.uEwkNjwFHvG.Size = new System.Drawing.Size(760, 100);
            this.uEwkNjwFHvG.TabIndex = 13;
            this.uEwkNjwFHvG.ColumnWidthChanged += new System.Windows.Forms.ColumnWidthChangedEventHandler(this.listMain_ColumnWidthChanged);
            this.uEwkNjwFHvG.SelectedIndexChanged += new System.EventHandler(this.listMain_SelectedIndexChanged);
            // 
            // financeMenu
            // 
            this.financeMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {this.addMenuItem, this.KkhkNsH9C0W});
            this.financeMenu.Name = "financeMenu";
            this.financeMenu.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // addMenuItem
            // 
            this.addMenuItem.Name = "addMenuItem";
            this.addMenuItem.Click += new System.EventHandler(this.addMenu_Click);
            // 
            // KkhkNsH9C0W
            // 
            this.KkhkNsH9C0W.Name = "KkhkNsH9C0W";
            this.KkhkNsH9C0W.Enabled = false;
            this.KkhkNsH9C0W.Click += new System.EventHandler(this.deleteMenu_Click);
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
            this.Controls.Add(this.VYRkN3yM1km);
            this.Controls.Add(this.XrRkNWvEI7r);
            this.Controls.Add(this.yxTkjNGqYE3);
            this.Controls.Add(this.yTkkNy6iQl0);
            this.Controls.Add(this.SSSkNAb4FMl);
            this.Controls.Add(this.YKAkNTTWlwj);
            this.Controls.Add(this.vE5kNgIP7bt);
            this.Controls.Add(this.fLkkNaXm9mD);
            this.Controls.Add(this.lBskNlZVJIR);
            this.Controls.Add(this.hf4kot7N6VX);
            this.Controls.Add(this.DObkoPovjm0);
            this.Controls.Add(this.sFGkNwiwjeh);
            this.Controls.Add(this.cVykoQIIpbA);
            this.Controls.Add(this.uEwkNjwFHvG);
            this.Name = "BackAddForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.financeMenu.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.ComponentModel.IContainer components = null;
        private ValdaLor.EasyDateTime VYRkN3yM1km;
        private System.Windows.Forms.ComboBox XrRkNWvEI7r;
        private System.Windows.Forms.TextBox yxTkjNGqYE3;
        private ValdaLor.Controls.EasyCompletionComboBox yTkkNy6iQl0;
        private ValdaLor.Controls.NumericTextBox SSSkNAb4FMl;
        private ValdaLor.Controls.NumericTextBox YKAkNTTWlwj;
        private ValdaLor.Controls.NumericTextBox vE5kNgIP7bt;
        private ValdaLor.Controls.NumericTextBox fLkkNaXm9mD;
        private ValdaLor.Controls.NumericTextBox lBskNlZVJIR;
        private ValdaLor.Controls.NumericTextBox hf4kot7N6VX;
        private ValdaLor.Controls.NumericTextBox DObkoPovjm0;
        private ValdaLor.Controls.NumericTextBox sFGkNwiwjeh;
        private System.Windows.Forms.ListView cVykoQIIpbA;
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
        private System.Windows.Forms.ListView uEwkNjwFHvG;
        private System.Windows.Forms.ColumnHeader columnHeader11;
        private System.Windows.Forms.ColumnHeader columnHeader12;
        private System.Windows.Forms.ColumnHeader columnHeader13;
        private System.Windows.Forms.ColumnHeader columnHeader14;
        private System.Windows.Forms.ColumnHeader columnHeader15;
        private System.Windows.Forms.ColumnHeader columnHeader16;
        private System.Windows.Forms.ContextMenuStrip financeMenu;
        private System.Windows.Forms.ToolStripMenuItem addMenuItem;
        private System.Windows.Forms.ToolStripMenuItem KkhkNsH9C0W;
    }
}
