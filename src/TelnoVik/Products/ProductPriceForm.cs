/*
 * Lets a user change prices in bulk, for one product, for every product of a group, or with no
 * product filter at all. On load the group combo is filled with an Id 0 entry plus the product
 * types from the database. Each change of group reloads the product combo, which likewise starts
 * with an Id 0 entry. On OK the amount is validated and a backup is made. SQL text is then built
 * from the method combo (sign and rounding), the price-column combo and the two selections, and
 * run once or once per product with the amount bound as @UpdateString. In Order mode different
 * tables and columns are used throughout.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using Core.Shared;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;
using Launcher2;

namespace TelnoVik.Products
{
    public class ProductPriceForm : LocalForm
    {

        private IContainer components;

        private GroupBox groupBox1;

        private ValidatorExtender ValidatorExtender;

        private Button btn_ok;

        private Button btn_cancel;

        private Label label4;

        private Label label3;

        private Label label1;

        private OpenFileDialog openFileDialog1;

        /// <summary>
        /// Group list whose first entry has Id 0; changing its selection runs
        /// cb_price_SelectedIndexChanged, which rebuilds cb_price.
        /// </summary>
        private ComboBox cb_ProductFor;

        private CurrencyLabel lb_cur;

        private NumericTextBox tb_price;

        /// <summary>
        /// The selected index decides GL_Name in btn_ok_Click: 1, 2 and 3 map to fixed texts, and
        /// index 0 leaves the default "0".
        /// </summary>
        private ComboBox cb_Pay;

        /// <summary>
        /// Products of the selected group, headed by an entry with Id 0 that stands for the whole
        /// group.
        /// </summary>
        private ComboBox cb_price;

        /// <summary>
        /// Indexes 1 and 3 set the sign text to "-1", and indexes 2 and 3 switch to the stepped
        /// formula; its change event is handled by cb_Pay_SelectedIndexChanged.
        /// </summary>
        private ComboBox cb_PriceUnit;

        private Label label5;

        private Label label_persentage;

        public ProductPriceForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Setting cb_PriceUnit.SelectedIndex here raises its designer-wired handler, so label3 and
        /// lb_cur start out in percent mode.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            cb_Pay.SelectedIndex = 0;
            cb_PriceUnit.SelectedIndex = 0;

            // In Order mode cb_Pay is fixed at index 1 and disabled, so every update there uses
            // the index-1 GL_Name text.
            if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Order)
            {
                cb_Pay.SelectedIndex = 1;

                cb_Pay.Enabled = false;
            }


            // Id 0 marks "no specific group"; btn_ok_Click then takes the branch whose statement
            // has no ProductId filter.
            LookupItem pti = new LookupItem();

            pti.Label = "در همه کالاهای این گروه";

            pti.Id = 0;

            cb_ProductFor.Items.Add(pti);

            Utils.OpenConnection();

            string sql = "SELECT ProductTypeID,ProductTypeName FROM ProductTypes ORDER BY ProductTypeName";
            // Order mode lists only the types whose ShowInTouch is not false.
            if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Order)
            {
                sql = "SELECT ProductTypeID,ProductTypeName FROM ProductTypes WHERE ShowInTouch <> FALSE ORDER BY ProductTypeName";
            }

            OleDbDataReader dr = new OleDbCommand(sql, DatabaseHelper.MainConnection).ExecuteReader();

            while (dr.Read())
            {
                LookupItem item = new LookupItem();

                item.Label = dr[1].ToString();

                // The cast needs ProductTypeID to arrive as an Int32; any other column type throws
                // InvalidCastException.
                item.Id = (int)dr[0];

                cb_ProductFor.Items.Add(item);
            }

            dr.Close();

            DatabaseHelper.MainConnection.Close();

            // Selecting index 0 can raise cb_ProductFor's change event, which fills cb_price.
            cb_ProductFor.SelectedIndex = 0;

            // The handler clears cb_price before refilling it, so calling it after the event
            // leaves one copy of each product.
            cb_price_SelectedIndexChanged(sender, e);
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            if (ValidatorExtender.Validate())
            {
                // The backup is taken before any statement runs, so it holds the prices as they
                // were before this edit.
                DatabaseHelper.CreateBackup(DatabaseHelper.BackupKind.PriceUpdate, true);

                double price = (double)tb_price.GetValue();

                // The defaults mean index 0 of both combos: GL_Name "0" and a positive sign "1".
                string GL_Name = "0", status = "1";

                if (cb_PriceUnit.SelectedIndex == 1 || cb_PriceUnit.SelectedIndex == 3)
                {
                    status = "-1";

                }

                if (cb_Pay.SelectedIndex == 1)
                {
                    GL_Name = "گردش";
                }
                else if (cb_Pay.SelectedIndex == 2)
                {
                    GL_Name = "قیمت خرید";
                }
                else if (cb_Pay.SelectedIndex == 3)
                {
                    GL_Name = "قیمت پایه";
                }

                LookupItem pti = (LookupItem)cb_ProductFor.SelectedItem;
                LookupItem pti2 = (LookupItem)cb_price.SelectedItem;




                // Joins the pieces in the order Price, GL_Name, sign text, then the amount divided
                // by 100 as a percentage factor.
                string priceIncreaseUpdateString = " Price " + GL_Name + status + " * (@UpdateString/100)) ";
                if (cb_PriceUnit.SelectedIndex == 2 || cb_PriceUnit.SelectedIndex == 3)
                {
                    // Stepped mode scales the amount to quarters and rounds up. For an entered
                    // 1000: 1000/3000 = 0.333, times 4 = 1.33, ceiling 2, divided by 4 = 0.5. The
                    // IIf yields 0 when the chosen column is below 1.
                    priceIncreaseUpdateString = " Price " + GL_Name + status + "  *   IIf("+ GL_Name + " < 1, 0, Ceiling((@UpdateString/3000) * 4) / 4)) ";
                }


                // The same fragment feeds Price and NetPrice, and NetPrice is further multiplied
                // by (Quantity - Return).
                string priceUpdateString = " Price = " + priceIncreaseUpdateString + " ,  NetPrice = " + priceIncreaseUpdateString + " * (Quantity - Return) ";

                string insertIntoPriceEditions = "";
                // Becomes true only when a real group is chosen together with the product entry Id
                // 0; the per-product loop below then builds the statements.
                bool allProductsOfGroup = false;

                if (pti.Id != 0)
                {
                    if (pti2.Id == 0)
                    {
                        allProductsOfGroup = true;
                    }
                    else
                    {
                        // A single chosen product is targeted through WHERE ProductId. The current
                        // user's ID is concatenated into the text, while the amount stays a
                        // parameter.
                        insertIntoPriceEditions = "INSERT INTO PriceEditions (ProductId, EditionDate, EditorID, " + GL_Name + ") VALUES " +
 "(" + priceUpdateString + ", (Convert(Char(10), Now(), 121)),"+ ValdaLor.Classes.User.CurrentUser.ID+" , @UpdateString) WHERE ProductId = " + pti2.Id;
                        if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Order)
                        {
                            // Order mode writes to PriceEditionOrderTemps and puts "Price" in
                            // front of the column name.
                            insertIntoPriceEditions = "INSERT INTO PriceEditionOrderTemps (ProductId, EditionDate, EditorID, Price" + GL_Name + ") VALUES " +
                            "(" + priceUpdateString + ", (Convert(Char(10), Now(), 121))," + ValdaLor.Classes.User.CurrentUser.ID + ", @UpdateString) WHERE ProductId = " + pti2.Id;
                        }
                    }
                }
                else
                {
                    // With group Id 0 the statement carries no ProductId filter and runs once.
                    insertIntoPriceEditions = "INSERT INTO PriceEditions (ProductId, EditionDate, EditorID, " + GL_Name + ") VALUES " +
 "(" + priceUpdateString + ", (Convert(Char(10), Now(), 121)),"+ ValdaLor.Classes.User.CurrentUser.ID+" , @UpdateString)";
                    if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Order)
                    {
                        insertIntoPriceEditions = "INSERT INTO PriceEditionOrderTemps (ProductId, EditionDate, EditorID, Price" + GL_Name + ") VALUES " +
                        "(" + priceUpdateString + ", (Convert(Char(10), Now(), 121))," + ValdaLor.Classes.User.CurrentUser.ID + ", @UpdateString)";
                    }
                }


                Utils.OpenConnection();

                if (allProductsOfGroup)
                {
                    // All IDs are read into a list first, so the reader can be closed before any
                    // update command runs on the same connection.
                    List<int> products = new List<int>();
                    string getAllProductQuery = "SELECT ProductID FROM Products WHERE ProductTypeId = " + pti.Id;
                    if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Order)
                    {
                        // Order mode links products to groups through Meta03 instead of
                        // ProductTypeId.
                        getAllProductQuery = "SELECT ProductId FROM Products WHERE Meta03 = " + pti.Id;
                    }

                    OleDbDataReader dr = new OleDbCommand(getAllProductQuery, DatabaseHelper.MainConnection).ExecuteReader();

                    while (dr.Read())
                    {
                        if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Order)
                        {
                            // The column name used for the lookup matches the spelling in each
                            // mode's query.
                            products.Add(int.Parse(dr["ProductId"].ToString()));
                        }
                        else
                        {
                            products.Add(int.Parse(dr["ProductID"].ToString()));
                        }
                    }

                    dr.Close();

                    // One statement per product ID, each with its own command and its own
                    // @UpdateString binding.
                    foreach (int pr in products)
                    {
                        insertIntoPriceEditions = "INSERT INTO PriceEditions (ProductId, EditionDate, EditorID, " + GL_Name + ") VALUES " +
     "(" + priceUpdateString + ", (Convert(Char(10), Now(), 121))," + ValdaLor.Classes.User.CurrentUser.ID + " , @UpdateString) WHERE ProductId = " + pr;
                        if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Order)
                        {
                            insertIntoPriceEditions = "INSERT INTO PriceEditionOrderTemps (ProductId, EditionDate, EditorID, Price" + GL_Name + ") VALUES " +
                            "(" + priceUpdateString + ", (Convert(Char(10), Now(), 121))," + ValdaLor.Classes.User.CurrentUser.ID + ", @UpdateString) WHERE ProductId = " + pr;
                        }





                        OleDbCommand cmd2 = new OleDbCommand(insertIntoPriceEditions, DatabaseHelper.MainConnection);

                        // The amount is passed as a double parameter rather than spliced into the
                        // SQL text.
                        cmd2.Parameters.AddWithValue("@UpdateString", price);

                        cmd2.ExecuteNonQuery();
                    }
                }
                else
                {

                    OleDbCommand cmd = new OleDbCommand(insertIntoPriceEditions, DatabaseHelper.MainConnection);

                    cmd.Parameters.AddWithValue("@UpdateString", price);

                    cmd.ExecuteNonQuery();
                }

                // The connection is closed only after every statement has run.
                DatabaseHelper.MainConnection.Close();

                // OK is set only on this path; a failed validation leaves the dialog open.
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        /// <summary>
        /// Only tb_price gets custom checks. PerformDefault = false replaces the extender's own
        /// check, and an empty text is reported before a non-numeric one.
        /// </summary>
        private void ValidatorExtender_ValidatePro(object sender, ValidateProEventArgs e)
        {
            if(e.Control.Name == "tb_price")
            {
                e.PerformDefault = false;

                if (tb_price.Text == "")
                {
                    e.ErrorString = "تغییر قیمت باید وارد شود";

                    e.ValidateOK = false;
                    return;
                }

                double x;

                if (!double.TryParse(tb_price.Text, out x))
                {
                    e.ErrorString = "تغییر قیمت باید عدد باشد";

                    e.ValidateOK = false;
                }
            }
        }

        /// <summary>
        /// Runs when cb_ProductFor's selection changes and needs an item selected there, or pti.Id
        /// throws; Form1_Load selects index 0 before calling it.
        /// </summary>
        private void cb_price_SelectedIndexChanged(object sender, EventArgs e)
        {

            LookupItem pti = (LookupItem)cb_ProductFor.SelectedItem;

            cb_price.Items.Clear();

            LookupItem pti2 = new LookupItem();

            pti2.Label = "در همه کالاهای این زیر گروه";

            pti2.Id = 0;

            cb_price.Items.Add(pti2);

            Utils.OpenConnection();

            string sql = "SELECT ProductID,ProductName FROM Products WHERE ProductTypeId = " + pti.Id;
            if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Order)
            {
                // In Order mode products are matched on Meta03, as in btn_ok_Click.
                sql = "SELECT ProductId,ProductName FROM Products WHERE Meta03 = " + pti.Id;
            }

            OleDbDataReader dr = new OleDbCommand(sql, DatabaseHelper.MainConnection).ExecuteReader();

            while (dr.Read())
            {
                pti2 = new LookupItem();

                pti2.Label = dr[1].ToString();

                pti2.Id = (int)dr[0];

                cb_price.Items.Add(pti2);
            }

            dr.Close();

            DatabaseHelper.MainConnection.Close();

            // Ends on the whole-group entry, so a fresh group choice defaults to all of its
            // products.
            cb_price.SelectedIndex = 0;
        }

        /// <summary>
        /// Runs when cb_PriceUnit changes. It first resets to percent mode, then stepped modes 2
        /// and 3 hide lb_cur and give label3 the currency-unit text.
        /// </summary>
        private void cb_Pay_SelectedIndexChanged(object sender, EventArgs e)
        {
            lb_cur.Visible = true;

            label3.Text = "درصد";

            if (cb_PriceUnit.SelectedIndex == 2 || cb_PriceUnit.SelectedIndex == 3)
            {
                lb_cur.Visible = false;

                label3.Text = "ریال";
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductPriceForm));
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.btn_ok = new System.Windows.Forms.Button();
            this.btn_cancel = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tb_price = new ValdaLor.Controls.NumericTextBox();
            this.lb_cur = new ValdaLor.Controls.CurrencyLabel();
            this.cb_price = new System.Windows.Forms.ComboBox();
            this.cb_ProductFor = new System.Windows.Forms.ComboBox();
            this.cb_Pay = new System.Windows.Forms.ComboBox();
            this.label_persentage = new System.Windows.Forms.Label();
            this.cb_PriceUnit = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.ValidatorExtender = new ValdaLor.Controls.ValidatorExtender(this.components);
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // btn_ok
            // 
            this.btn_ok.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_ok.Location = new System.Drawing.Point(181, 201);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(75, 23);
            this.btn_ok.TabIndex = 8;
            this.btn_ok.Text = "&تایید";
            this.btn_ok.UseVisualStyleBackColor = true;
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // btn_cancel
            // 
            this.btn_cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_cancel.Location = new System.Drawing.Point(262, 201);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new System.Drawing.Size(75, 23);
            this.btn_cancel.TabIndex = 9;
            this.btn_cancel.Text = "&انصراف";
            this.btn_cancel.UseVisualStyleBackColor = true;
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.tb_price);
            this.groupBox1.Controls.Add(this.lb_cur);
            this.groupBox1.Controls.Add(this.cb_price);
            this.groupBox1.Controls.Add(this.cb_ProductFor);
            this.groupBox1.Controls.Add(this.cb_Pay);
            this.groupBox1.Controls.Add(this.label_persentage);
            this.groupBox1.Controls.Add(this.cb_PriceUnit);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(325, 183);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "&ویرایش قیمت";
            // 
            // tb_price
            // 
            this.tb_price.AcceptNegative = false;
            this.tb_price.AccessibleName = "قیمت";
            this.tb_price.Format = "#,0";
            this.tb_price.HasDecimal = true;
            this.tb_price.Location = new System.Drawing.Point(77, 142);
            this.tb_price.MaxLength = 17;
            this.tb_price.Name = "tb_price";
            this.ValidatorExtender.SetRequired(this.tb_price, true);
            this.tb_price.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tb_price.Size = new System.Drawing.Size(165, 21);
            this.tb_price.TabIndex = 4;
            // 
            // lb_cur
            // 
            this.lb_cur.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_cur.Location = new System.Drawing.Point(16, 145);
            this.lb_cur.Name = "lb_cur";
            this.lb_cur.Size = new System.Drawing.Size(55, 13);
            this.lb_cur.TabIndex = 61;
            this.lb_cur.Text = "currencyLabel1";
            // 
            // cb_price
            // 
            this.cb_price.AccessibleName = "محصول";
            this.cb_price.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_price.FormattingEnabled = true;
            this.cb_price.Location = new System.Drawing.Point(77, 61);
            this.cb_price.Name = "cb_price";
            this.cb_price.Size = new System.Drawing.Size(165, 21);
            this.cb_price.TabIndex = 1;
            // 
            // cb_ProductFor
            // 
            this.cb_ProductFor.AccessibleName = "";
            this.cb_ProductFor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_ProductFor.FormattingEnabled = true;
            this.cb_ProductFor.Location = new System.Drawing.Point(77, 34);
            this.cb_ProductFor.Name = "cb_ProductFor";
            this.cb_ProductFor.Size = new System.Drawing.Size(165, 21);
            this.cb_ProductFor.TabIndex = 0;
            this.cb_ProductFor.SelectedIndexChanged += new System.EventHandler(this.cb_price_SelectedIndexChanged);
            // 
            // cb_Pay
            // 
            this.cb_Pay.AccessibleName = "";
            this.cb_Pay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_Pay.FormattingEnabled = true;
            this.cb_Pay.Items.AddRange(new object[] {
            "قیمت فروش",
            "گردش مالی",
            "قیمت خرید",
            "قیمت پایه"});
            this.cb_Pay.Location = new System.Drawing.Point(77, 88);
            this.cb_Pay.Name = "cb_Pay";
            this.cb_Pay.Size = new System.Drawing.Size(165, 21);
            this.cb_Pay.TabIndex = 2;
            // 
            // label_persentage
            // 
            this.label_persentage.AutoSize = true;
            this.label_persentage.Location = new System.Drawing.Point(248, 91);
            this.label_persentage.Name = "label_persentage";
            this.label_persentage.Size = new System.Drawing.Size(55, 13);
            this.label_persentage.TabIndex = 10;
            this.label_persentage.Text = "درصد";
            // 
            // cb_PriceUnit
            // 
            this.cb_PriceUnit.AccessibleName = "";
            this.cb_PriceUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_PriceUnit.FormattingEnabled = true;
            this.cb_PriceUnit.Items.AddRange(new object[] {
            "افزایش",
            "کاهش",
            "افزایش به مبنای گام 250",
            "کاهش به مبنای گام 250"});
            this.cb_PriceUnit.Location = new System.Drawing.Point(77, 115);
            this.cb_PriceUnit.Name = "cb_PriceUnit";
            this.cb_PriceUnit.Size = new System.Drawing.Size(165, 21);
            this.cb_PriceUnit.TabIndex = 3;
            this.cb_PriceUnit.SelectedIndexChanged += new System.EventHandler(this.cb_Pay_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(248, 118);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(51, 13);
            this.label5.TabIndex = 10;
            this.label5.Text = "روش";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label4.Location = new System.Drawing.Point(248, 64);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(43, 13);
            this.label4.TabIndex = 11;
            this.label4.Text = "محصول";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(248, 145);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(37, 13);
            this.label3.TabIndex = 10;
            this.label3.Text = "تغییر";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new System.Drawing.Point(248, 37);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(49, 13);
            this.label1.TabIndex = 11;
            this.label1.Text = "گروه کالا";
            // 
            // ValidatorExtender
            // 
            this.ValidatorExtender.ValidatePro += new System.EventHandler<ValdaLor.Controls.ValidateProEventArgs>(this.ValidatorExtender_ValidatePro);
            // 
            // ProductPriceForm
            // 
            this.AcceptButton = this.btn_ok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_cancel;
            this.ClientSize = new System.Drawing.Size(349, 236);
            this.Controls.Add(this.btn_ok);
            this.Controls.Add(this.btn_cancel);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ProductPriceForm";
            this.Text = "ویرایش قیمت همگانی";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
        /// <summary>
        /// ComboBox shows ToString, so Label is the displayed text and Id the database key, with 0
        /// reserved for the "all" entries.
        /// </summary>
        private class LookupItem
        {
            public int Id;

            public string Label;

            public override string ToString()
            {
                return Label;
            }
        }
    }
}
