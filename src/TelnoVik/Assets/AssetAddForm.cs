/*
 * Shows a dialog that adds a new asset record or edits an existing one, tied to a department
 * chosen from a drop-down. On load it reads every department into the units list and the combo box
 * in the same order, then fills the fields from the Assets row when an ID was given. OK runs the
 * validator, whose ValidatePro handler checks each field and looks up duplicates in Assets, and
 * then inserts or updates the row. The shared connection is opened and closed around each database
 * step.
 */
using System;
using System.Drawing;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Collections.Generic;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Forms;
using ValdaLor.Controls;
using Core.Shared;
using TelnoVik.Framework;

namespace TelnoVik.Assets
{
    public class AssetAddForm : LocalForm
    {
        /// <summary>
        /// Pairs a department ID with its name; ToString returns the name for display.
        /// </summary>
        private struct UnitEntry
        {
            public int unitId;
            public string unitName;
            
            public override string ToString()
            {
                return this.unitName;
            }
        }
        
        /// <summary>
        /// Zero means a new asset is being added; any other value is the ID of the Assets row being
        /// edited.
        /// </summary>
        int id = 0;
        /// <summary>
        /// Kept in step with cbCat.Items: entry i here is the department shown at index i in the
        /// combo box, so both must always be appended together.
        /// </summary>
        List<UnitEntry> units = new List<UnitEntry>();

        private System.ComponentModel.IContainer components = null;
        private GroupBox groupBox1;
        private ValidatorExtender validator;
        private Button btnOK;
        private Button btnCancel;
        private TextBox txtRemark;
        private TextBox txtManu;
        private Label lblRemark;
        private Label lblCost;
        private Label lblLocation;
        private TextBox txtLocation;
        private Label lblManu;
        private Label lblUseLife;
        private ComboBox cbCat;
        private Label lblCat;
        private NumericTextBox txtUseLife;
        private NumericTextBox txtCost;
        private CurrencyLabel currencyLabel1;
        private Button btnAddUnit;
        private TextBox txtModel;
        private Label lblModel;
        private Label lblTitle;
        private TextBox txtTitle;
        
        public AssetAddForm(int id)
        {
            this.InitializeComponent();
            this.id = id;
            // Without Add rights on the ASSET tag, the button for creating a new department is
            // hidden and disabled.
            if (!UserAccess.GetFromTag("ASSET").HasAccess(AccessRules.Add, false))
            {
            		this.btnAddUnit.Enabled = this.btnAddUnit.Visible = false;
            }
        }

        void AssetAddForm_Load(object sender, EventArgs e)
        {
            Utils.OpenConnection();
            // Each department goes into units and cbCat in the same loop, which keeps the two
            // lists index-aligned.
            OleDbDataReader dr = new OleDbCommand("SELECT * FROM Departments", DatabaseHelper.MainConnection).ExecuteReader();
            while (dr.Read())
            {
                UnitEntry c = default(UnitEntry);
                c.unitId = (int)dr["ID"];
                c.unitName = dr["Name"].ToString();
                this.units.Add(c);
                this.cbCat.Items.Add(dr["Name"].ToString());
            }
            dr.Close();
            // Preselects the first department so a new asset starts with a valid SelectedIndex.
            if (this.cbCat.Items.Count > 0)
            {
                this.cbCat.SelectedIndex = 0;
            }
            if (this.id != 0)
            {
                dr = new OleDbCommand("SELECT * FROM Assets WHERE ID=" + this.id.ToString(), DatabaseHelper.MainConnection).ExecuteReader();
                dr.Read();
                this.txtLocation.Text = dr["Location"].ToString();
                this.txtTitle.Text = dr["Title"].ToString();
                this.txtManu.Text = dr["Manu"].ToString();
                this.txtCost.Text = dr["Cost"].ToString();
                this.txtUseLife.Text = dr["UseLife"].ToString();
                this.txtModel.Text = dr["Model"].ToString();
                this.txtRemark.Text = dr["Remark"].ToString();
                // Maps the stored DepartmentID back to its name; on a DropDownList, setting Text
                // selects the item with that text.
                int id = int.Parse(dr["DepartmentID"].ToString());
                this.cbCat.Text = this.units.Find(x => x.unitId == id).unitName;
                dr.Close();
            }
            DatabaseHelper.MainConnection.Close();
        }

        /// <summary>
        /// The Cancel button also sets DialogResult.Cancel at design time, and Esc reaches it
        /// through CancelButton.
        /// </summary>
        void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        void btnOK_Click(object sender, EventArgs e)
        {
            // Stops without touching the database if any validation rule fails.
            if (!this.validator.Validate()) return;
            // Relies on the index alignment of units and cbCat.Items; the cbCat rule in
            // validator_ValidatePro rejects SelectedIndex -1 before this line is reached.
            int catid = this.units[this.cbCat.SelectedIndex].unitId;
            Utils.OpenConnection();
            if (this.id == 0)
            {
                // The new ID is the current maximum plus one, e.g. a maximum of 41 gives 42.
                OleDbCommand cmd = new OleDbCommand("SELECT MAX(ID) FROM Assets", DatabaseHelper.MainConnection);
                int id = 1;
                try
                {
                    // On an empty table MAX returns DBNull, the cast throws, and id keeps its
                    // starting value of 1.
                    id = (int)cmd.ExecuteScalar() + 1;
                }
                catch
                {
                    
                }
                // OleDb binds parameters by position, not by name, so the AddWithValue calls below
                // must follow the column order of this VALUES list.
                cmd = new OleDbCommand("INSERT INTO Assets(ID,Location,Title,Manu,Model,Cost,UseLife,Remark,DepartmentID,AddBy," +
                    "AddAt) VALUES(@ID,@Location,@Title,@Manu,@Model,@Cost,@UseLife,@Remark,@DepartmentID,@AddBy,Now())", DatabaseHelper.MainConnection);
                cmd.Parameters.AddWithValue("@ID", id);
                cmd.Parameters.AddWithValue("@Location", this.txtLocation.Text.Trim());
                cmd.Parameters.AddWithValue("@Title", this.txtTitle.Text.Trim());
                cmd.Parameters.AddWithValue("@Manu", this.txtManu.Text.Trim());
                cmd.Parameters.AddWithValue("@Model", this.txtModel.Text.Trim());
                // The validator has already checked that Cost and UseLife parse as numbers.
                cmd.Parameters.AddWithValue("@Cost", double.Parse(this.txtCost.Text));
                cmd.Parameters.AddWithValue("@UseLife", double.Parse(this.txtUseLife.Text));
                cmd.Parameters.AddWithValue("@Remark", this.txtRemark.Text.Trim());
                cmd.Parameters.AddWithValue("@DepartmentID", catid);
                cmd.Parameters.AddWithValue("@AddBy", User.CurrentUser.ID);
                cmd.ExecuteNonQuery();
            }
            else
            {
                // An edit also records the current user and time in AddBy and AddAt. @ID is added
                // last because WHERE ID=@ID is the last placeholder in the statement.
                OleDbCommand cmd = new OleDbCommand("UPDATE Assets SET Location=@Location,Title=@Title,Manu=@Manu,Model=@Model,Cost=@Cost,UseLife=@UseLife,Remark=@Remark,DepartmentID=@DepartmentID,AddBy=@AddBy,AddAt=Now() WHERE ID=@ID", DatabaseHelper.MainConnection);
                cmd.Parameters.AddWithValue("@Location", this.txtLocation.Text.Trim());
                cmd.Parameters.AddWithValue("@Title", this.txtTitle.Text.Trim());
                cmd.Parameters.AddWithValue("@Manu", this.txtManu.Text.Trim());
                cmd.Parameters.AddWithValue("@Model", this.txtModel.Text.Trim());
                cmd.Parameters.AddWithValue("@Cost", double.Parse(this.txtCost.Text));
                cmd.Parameters.AddWithValue("@UseLife", double.Parse(this.txtUseLife.Text));
                cmd.Parameters.AddWithValue("@Remark", this.txtRemark.Text.Trim());
                cmd.Parameters.AddWithValue("@DepartmentID", catid);
                cmd.Parameters.AddWithValue("@AddBy", User.CurrentUser.ID);
                cmd.Parameters.AddWithValue("@ID", this.id);
                cmd.ExecuteNonQuery();
            }
            DatabaseHelper.MainConnection.Close();
            // The OK result lets the code that opened this dialog know that a row was written.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Each branch sets PerformDefault to false and sets ErrorString and ValidateOK to false
        /// only when its check fails; a field that passes leaves ValidateOK unchanged.
        /// </summary>
        void validator_ValidatePro(object sender, ValidateProEventArgs e)
        {
            if (e.Control.Name == "txtTitle")
            {
                e.PerformDefault = false;
                if (this.txtTitle.Text.Trim() == "")
                {
                    e.ErrorString = "请输入资产名称";
                    e.ValidateOK = false;
                }
                else if (DatabaseHelper.ExistsRecordWithFilter("Assets", "Title", this.txtTitle.Text.Trim(), "Deleted", "0", "ID", this.id))
                {
                    e.ErrorString = "该资产已存在";
                    e.ValidateOK = false;
                }
            }
            else if (e.Control.Name == "txtLocation")
            {
                e.PerformDefault = false;
                if (this.txtLocation.Text.Trim() == "")
                {
                    e.ErrorString = "请输入资产位置";
                    e.ValidateOK = false;
                }
            }
            else if (e.Control.Name == "txtCost")
            {
                e.PerformDefault = false;
                if (this.txtCost.Text.Trim() == "")
                {
                    e.ErrorString = "请输入价值";
                    e.ValidateOK = false;
                }
                else
                {
                    double dvalue;
                    // This parse check is what lets btnOK_Click call double.Parse on the same
                    // field.
                    if (!double.TryParse(this.txtCost.Text.Trim(), out dvalue))
                    {
                        e.ErrorString = "请输入正确的数字";
                        e.ValidateOK = false;
                    }
                }
            }
            else if (e.Control.Name == "txtUseLife")
            {
                e.PerformDefault = false;
                if (this.txtUseLife.Text.Trim() == "")
                {
                    e.ErrorString = "请输入使用寿命";
                    e.ValidateOK = false;
                }
                else
                {
                    double dvalue;
                    if (!double.TryParse(this.txtUseLife.Text.Trim(), out dvalue))
                    {
                        e.ErrorString = "请输入正确的数字";
                        e.ValidateOK = false;
                    }
                }
            }
            else if (e.Control.Name == "cbCat")
            {
                e.PerformDefault = false;
                if (this.cbCat.Text == "")
                {
                    e.ErrorString = "请选择资产部门";
                    e.ValidateOK = false;
                }
                else if (this.cbCat.SelectedIndex == -1)
                {
                    e.ErrorString = "请选择正确的部门";
                    e.ValidateOK = false;
                }
            }

            if (e.Control.Name == "txtManu")
            {
                e.PerformDefault = false;
                // An empty manufacturer is accepted; a non-empty one is rejected if another Assets
                // row, other than this.id, has the same value.
                if (this.txtManu.Text.Trim() != "" &&
                        DatabaseHelper.ExistsRecord("Assets", "Manu",
                            this.txtManu.Text.Trim(), "ID", this.id))
                {
                    e.ErrorString = "该厂商的产品已存在";
                    e.ValidateOK = false;
                }
            }
            if (e.Control.Name == "txtModel")
            {
                e.PerformDefault = false;
                // Model follows the same rule as manufacturer: empty passes, a duplicate in
                // another row fails.
                if (this.txtModel.Text.Trim() != "" &&
                        DatabaseHelper.ExistsRecord("Assets", "Model",
                            this.txtModel.Text.Trim(), "ID", this.id))
                {
                    e.ErrorString = "该型号的产品已存在";
                    e.ValidateOK = false;
                }
             }
        }

        /// <summary>
        /// Opens UnitAddForm for a new department. After it returns OK, the row with the highest ID
        /// is read as the one just created, appended to both lists, and selected.
        /// </summary>
        void btnAddUnit_Click(object sender, EventArgs e)
		 {
		     UnitAddForm catadd = new UnitAddForm(0);
		     if (catadd.ShowDialog() == DialogResult.OK)
		     {
		         Utils.OpenConnection();
		         // Picks the newest department by taking the row whose ID equals MAX(ID).
		         OleDbDataReader dr = new OleDbCommand("SELECT * FROM Departments WHERE ID IN " +
		                                         "(SELECT MAX(ID) FROM Departments)",
		                                         DatabaseHelper.MainConnection).ExecuteReader();
		         dr.Read();
		         UnitEntry c = default(UnitEntry);
		         c.unitId = (int)dr["ID"];
		         c.unitName = dr["Name"].ToString();
		         this.units.Add(c);
		         string catname = dr["Name"].ToString();
		         dr.Close();
		         DatabaseHelper.MainConnection.Close();
		         // Added after units.Add so the two lists stay aligned, and then selected by its
		         // text.
		         this.cbCat.Items.Add(catname);
		         this.cbCat.Text = catname;
		     }
		 }

        void AssetAddForm_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set in InitializeComponent, so F10 reaches the form from any field and
            // runs the same save path as the OK button.
            if (e.KeyCode == Keys.F10) this.btnOK_Click(sender, e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls, marks the fields the validator treats as required,
        /// and wires the button, load, key and validation handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AssetAddForm));
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.groupBox1 = new GroupBox();
            this.btnAddUnit = new Button();
            this.currencyLabel1 = new CurrencyLabel();
            this.txtCost = new NumericTextBox();
            this.txtUseLife = new NumericTextBox();
            this.cbCat = new ComboBox();
            this.lblCat = new Label();
            this.lblUseLife = new Label();
            this.txtRemark = new TextBox();
            this.txtModel = new TextBox();
            this.txtManu = new TextBox();
            this.lblTitle = new Label();
            this.lblRemark = new Label();
            this.lblCost = new Label();
            this.lblLocation = new Label();
            this.txtTitle = new TextBox();
            this.txtLocation = new TextBox();
            this.lblModel = new Label();
            this.lblManu = new Label();
            this.validator = new ValidatorExtender(this.components);
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnOK.Location = new Point(442, 258);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 23);
            this.btnOK.TabIndex = 8;
            this.btnOK.Text = "确定";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(523, 258);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBox1.Controls.Add(this.btnAddUnit);
            this.groupBox1.Controls.Add(this.currencyLabel1);
            this.groupBox1.Controls.Add(this.txtCost);
            this.groupBox1.Controls.Add(this.txtUseLife);
            this.groupBox1.Controls.Add(this.cbCat);
            this.groupBox1.Controls.Add(this.lblCat);
            this.groupBox1.Controls.Add(this.lblUseLife);
            this.groupBox1.Controls.Add(this.txtRemark);
            this.groupBox1.Controls.Add(this.txtModel);
            this.groupBox1.Controls.Add(this.txtManu);
            this.groupBox1.Controls.Add(this.lblTitle);
            this.groupBox1.Controls.Add(this.lblRemark);
            this.groupBox1.Controls.Add(this.lblCost);
            this.groupBox1.Controls.Add(this.lblLocation);
            this.groupBox1.Controls.Add(this.txtTitle);
            this.groupBox1.Controls.Add(this.txtLocation);
            this.groupBox1.Controls.Add(this.lblModel);
            this.groupBox1.Controls.Add(this.lblManu);
            this.groupBox1.Location = new Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(586, 240);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "资产信息";
            // 
            // btnAddUnit
            // 
            this.btnAddUnit.Image = TelnoVik.Properties.Resources.plus;
            this.btnAddUnit.Location = new Point(42, 84);
            this.btnAddUnit.Name = "btnAddUnit";
            this.btnAddUnit.Size = new Size(21, 21);
            this.btnAddUnit.TabIndex = 6;
            this.btnAddUnit.UseVisualStyleBackColor = true;
            this.btnAddUnit.Click += new EventHandler(this.btnAddUnit_Click);
            // 
            // currencyLabel1
            // 
            this.currencyLabel1.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.currencyLabel1.Location = new Point(8, 60);
            this.currencyLabel1.Name = "currencyLabel1";
            this.currencyLabel1.Size = new Size(55, 13);
            this.currencyLabel1.TabIndex = 62;
            this.currencyLabel1.Text = "元";
            // 
            // txtCost
            // 
            this.txtCost.AcceptNegative = false;
            this.txtCost.AccessibleName = "价值";
            this.txtCost.Format = "#,##0.##";
            this.txtCost.HasDecimal = true;
            this.txtCost.Location = new Point(69, 30);
            this.txtCost.MaxLength = 17;
            this.txtCost.Name = "txtCost";
            this.validator.SetRequired(this.txtCost, true);
            this.txtCost.RightToLeft = RightToLeft.No;
            this.txtCost.Size = new Size(165, 21);
            this.txtCost.TabIndex = 3;
            this.txtCost.Text = "0";
            // 
            // txtUseLife
            // 
            this.txtUseLife.AcceptNegative = false;
            this.txtUseLife.AccessibleName = "使用寿命";
            this.txtUseLife.Format = "0.##";
            this.txtUseLife.HasDecimal = true;
            this.txtUseLife.Location = new Point(69, 57);
            this.txtUseLife.MaxLength = 17;
            this.txtUseLife.Name = "txtUseLife";
            this.validator.SetRequired(this.txtUseLife, true);
            this.txtUseLife.RightToLeft = RightToLeft.No;
            this.txtUseLife.Size = new Size(165, 21);
            this.txtUseLife.TabIndex = 4;
            this.txtUseLife.Text = "0";
            // 
            // cbCat
            // 
            this.cbCat.AccessibleName = "部门";
            this.cbCat.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbCat.FormattingEnabled = true;
            this.cbCat.Location = new Point(69, 84);
            this.cbCat.Name = "cbCat";
            this.validator.SetRequired(this.cbCat, true);
            this.cbCat.Size = new Size(165, 21);
            this.cbCat.TabIndex = 5;
            // 
            // lblCat
            // 
            this.lblCat.AutoSize = true;
            this.lblCat.Location = new Point(240, 87);
            this.lblCat.Name = "lblCat";
            this.lblCat.Size = new Size(32, 13);
            this.lblCat.TabIndex = 57;
            this.lblCat.Text = "部门:";
            // 
            // lblUseLife
            // 
            this.lblUseLife.AutoSize = true;
            this.lblUseLife.Location = new Point(240, 60);
            this.lblUseLife.Name = "lblUseLife";
            this.lblUseLife.Size = new Size(59, 13);
            this.lblUseLife.TabIndex = 15;
            this.lblUseLife.Text = "使用寿命:";
            // 
            // txtRemark
            // 
            this.txtRemark.AcceptsReturn = true;
            this.txtRemark.AccessibleName = "备注";
            this.txtRemark.Location = new Point(69, 138);
            this.txtRemark.Multiline = true;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new Size(419, 75);
            this.txtRemark.TabIndex = 8;
            // 
            // txtModel
            // 
            this.txtModel.AcceptsReturn = true;
            this.txtModel.AccessibleName = "型号";
            this.txtModel.Location = new Point(69, 111);
            this.txtModel.MaxLength = 255;
            this.txtModel.Name = "txtModel";
            this.validator.SetRequired(this.txtModel, true);
            this.txtModel.Size = new Size(419, 21);
            this.txtModel.TabIndex = 7;
            this.txtModel.TextAlign = HorizontalAlignment.Right;
            // 
            // txtManu
            // 
            this.txtManu.AccessibleName = "厂商";
            this.txtManu.Location = new Point(323, 84);
            this.txtManu.MaxLength = 255;
            this.txtManu.Name = "txtManu";
            this.validator.SetRequired(this.txtManu, true);
            this.txtManu.Size = new Size(165, 21);
            this.txtManu.TabIndex = 2;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Location = new Point(494, 33);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new Size(68, 13);
            this.lblTitle.TabIndex = 9;
            this.lblTitle.Text = "资产名称:";
            // 
            // lblRemark
            // 
            this.lblRemark.AutoSize = true;
            this.lblRemark.Location = new Point(494, 141);
            this.lblRemark.Name = "lblRemark";
            this.lblRemark.Size = new Size(51, 13);
            this.lblRemark.TabIndex = 8;
            this.lblRemark.Text = "备注:";
            // 
            // lblCost
            // 
            this.lblCost.AutoSize = true;
            this.lblCost.Location = new Point(240, 33);
            this.lblCost.Name = "lblCost";
            this.lblCost.Size = new Size(66, 13);
            this.lblCost.TabIndex = 9;
            this.lblCost.Text = "价值:";
            // 
            // lblLocation
            // 
            this.lblLocation.AutoSize = true;
            this.lblLocation.Location = new Point(494, 60);
            this.lblLocation.Name = "lblLocation";
            this.lblLocation.Size = new Size(51, 13);
            this.lblLocation.TabIndex = 10;
            this.lblLocation.Text = "资产位置:";
            // 
            // txtTitle
            // 
            this.txtTitle.AccessibleName = "资产名称";
            this.txtTitle.Location = new Point(323, 30);
            this.txtTitle.MaxLength = 255;
            this.txtTitle.Name = "txtTitle";
            this.validator.SetRequired(this.txtTitle, true);
            this.txtTitle.Size = new Size(165, 21);
            this.txtTitle.TabIndex = 0;
            // 
            // txtLocation
            // 
            this.txtLocation.AccessibleName = "资产位置";
            this.txtLocation.Location = new Point(323, 57);
            this.txtLocation.MaxLength = 255;
            this.txtLocation.Name = "txtLocation";
            this.validator.SetRequired(this.txtLocation, true);
            this.txtLocation.Size = new Size(165, 21);
            this.txtLocation.TabIndex = 1;
            // 
            // lblModel
            // 
            this.lblModel.AutoSize = true;
            this.lblModel.Location = new Point(494, 114);
            this.lblModel.Name = "lblModel";
            this.lblModel.Size = new Size(32, 13);
            this.lblModel.TabIndex = 11;
            this.lblModel.Text = "型号:";
            // 
            // lblManu
            // 
            this.lblManu.AutoSize = true;
            this.lblManu.Location = new Point(494, 87);
            this.lblManu.Name = "lblManu";
            this.lblManu.Size = new Size(40, 13);
            this.lblManu.TabIndex = 11;
            this.lblManu.Text = "厂商:";
            // 
            // validator
            // 
            this.validator.ValidatePro += new EventHandler<ValidateProEventArgs>(this.validator_ValidatePro);
            // 
            // AssetAddForm
            // 
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(610, 293);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AssetAddForm";
            this.Text = "资产";
            this.Load += new EventHandler(this.AssetAddForm_Load);
            this.KeyDown += new KeyEventHandler(this.AssetAddForm_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
