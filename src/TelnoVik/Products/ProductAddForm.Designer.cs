namespace TelnoVik.Products
{
    partial class ProductAddForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private int branchId;
        private string makerText = "";
        private string secondaryText = "";
        private string pendingAction;
        private System.Collections.Generic.List<ProductItem> makerList = new System.Collections.Generic.List<ProductItem>();
        private System.Collections.Generic.List<ProductItem> itemEntries = new System.Collections.Generic.List<ProductItem>();
        private System.Collections.Generic.List<ProductItem> categories = new System.Collections.Generic.List<ProductItem>();

        /// <summary>
        /// id 0 adds a new product; groupName and subGroupName preselect the group and sub-group
        /// of a new one; mode is compared with the pending mode in InitializeForm.
        /// </summary>
        public ProductAddForm(int id, int isLimit, string groupName, string subGroupName, bool fromFactor, string mode)
        {
            InitializeComponent();
            branchId = id;
            makerText = groupName;
            secondaryText = subGroupName;
            pendingAction = mode;
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.fieldsPanel = new System.Windows.Forms.Panel();
            this.makerComboBox = new ValdaLor.Controls.EasyCompletionComboBox();
            this.itemComboBox = new ValdaLor.Controls.EasyCompletionComboBox();
            this.nameTextBox = new System.Windows.Forms.TextBox();
            this.costTextBox = new ValdaLor.Controls.NumericTextBox();
            this.maxPriceBox = new ValdaLor.Controls.NumericTextBox();
            this.maxCostBox = new ValdaLor.Controls.NumericTextBox();
            this.minPriceBox = new ValdaLor.Controls.NumericTextBox();
            this.discountTextBox = new ValdaLor.Controls.NumericTextBox();
            this.costBox = new ValdaLor.Controls.NumericTextBox();
            this.minStockBox = new ValdaLor.Controls.NumericTextBox();
            this.categoryComboBox = new ValdaLor.Controls.EasyCompletionComboBox();
            this.codeTextBox = new System.Windows.Forms.TextBox();
            this.barcodeTextBox = new System.Windows.Forms.TextBox();
            this.barcodeTextBox2 = new System.Windows.Forms.TextBox();
            this.installmentCheckBox = new System.Windows.Forms.CheckBox();
            this.installmentCountBox = new ValdaLor.Controls.NumericTextBox();
            this.batchSizeBox = new ValdaLor.Controls.NumericTextBox();
            this.discountBox = new ValdaLor.Controls.NumericTextBox();
            this.lotNumberTextBox = new System.Windows.Forms.TextBox();
            this.descriptionTextBox = new System.Windows.Forms.TextBox();
            this.saveButton = new System.Windows.Forms.Button();
            this.closeButton = new System.Windows.Forms.Button();
            this.formValidator = new ValdaLor.Controls.ValidatorExtender(this.components);
            this.fieldsPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // fieldsPanel
            // 
            this.fieldsPanel.Controls.Add(this.makerComboBox);
            this.fieldsPanel.Controls.Add(this.itemComboBox);
            this.fieldsPanel.Controls.Add(this.nameTextBox);
            this.fieldsPanel.Controls.Add(this.costTextBox);
            this.fieldsPanel.Controls.Add(this.maxPriceBox);
            this.fieldsPanel.Controls.Add(this.maxCostBox);
            this.fieldsPanel.Controls.Add(this.minPriceBox);
            this.fieldsPanel.Controls.Add(this.discountTextBox);
            this.fieldsPanel.Controls.Add(this.costBox);
            this.fieldsPanel.Controls.Add(this.minStockBox);
            this.fieldsPanel.Controls.Add(this.categoryComboBox);
            this.fieldsPanel.Controls.Add(this.codeTextBox);
            this.fieldsPanel.Controls.Add(this.barcodeTextBox);
            this.fieldsPanel.Controls.Add(this.barcodeTextBox2);
            this.fieldsPanel.Controls.Add(this.installmentCheckBox);
            this.fieldsPanel.Controls.Add(this.installmentCountBox);
            this.fieldsPanel.Controls.Add(this.batchSizeBox);
            this.fieldsPanel.Controls.Add(this.discountBox);
            this.fieldsPanel.Controls.Add(this.lotNumberTextBox);
            this.fieldsPanel.Controls.Add(this.descriptionTextBox);
            this.fieldsPanel.Location = new System.Drawing.Point(12, 12);
            this.fieldsPanel.Name = "fieldsPanel";
            this.fieldsPanel.Size = new System.Drawing.Size(536, 360);
            this.fieldsPanel.TabIndex = 0;
            // 
            // makerComboBox
            // 
            this.makerComboBox.Location = new System.Drawing.Point(324, 12);
            this.makerComboBox.Name = "makerComboBox";
            this.makerComboBox.Size = new System.Drawing.Size(200, 21);
            this.makerComboBox.TabIndex = 0;
            this.formValidator.SetRequired(this.makerComboBox, true);
            this.makerComboBox.SelectedIndexChanged += new System.EventHandler(this.LoadItemsForSupplier);
            // 
            // itemComboBox
            // 
            this.itemComboBox.Location = new System.Drawing.Point(324, 39);
            this.itemComboBox.Name = "itemComboBox";
            this.itemComboBox.Size = new System.Drawing.Size(200, 21);
            this.itemComboBox.TabIndex = 1;
            this.formValidator.SetRequired(this.itemComboBox, true);
            // 
            // nameTextBox
            // 
            this.nameTextBox.Location = new System.Drawing.Point(324, 66);
            this.nameTextBox.Name = "nameTextBox";
            this.nameTextBox.Size = new System.Drawing.Size(200, 21);
            this.nameTextBox.TabIndex = 2;
            this.formValidator.SetRequired(this.nameTextBox, true);
            // 
            // costTextBox
            // 
            this.costTextBox.Location = new System.Drawing.Point(374, 93);
            this.costTextBox.Name = "costTextBox";
            this.costTextBox.Size = new System.Drawing.Size(150, 21);
            this.costTextBox.TabIndex = 3;
            this.formValidator.SetRequired(this.costTextBox, true);
            // 
            // maxPriceBox
            // 
            this.maxPriceBox.Location = new System.Drawing.Point(374, 120);
            this.maxPriceBox.Name = "maxPriceBox";
            this.maxPriceBox.Size = new System.Drawing.Size(150, 21);
            this.maxPriceBox.TabIndex = 4;
            this.formValidator.SetRequired(this.maxPriceBox, true);
            // 
            // maxCostBox
            // 
            this.maxCostBox.Location = new System.Drawing.Point(374, 147);
            this.maxCostBox.Name = "maxCostBox";
            this.maxCostBox.Size = new System.Drawing.Size(150, 21);
            this.maxCostBox.TabIndex = 5;
            this.formValidator.SetRequired(this.maxCostBox, true);
            // 
            // minPriceBox
            // 
            this.minPriceBox.Location = new System.Drawing.Point(374, 174);
            this.minPriceBox.Name = "minPriceBox";
            this.minPriceBox.Size = new System.Drawing.Size(150, 21);
            this.minPriceBox.TabIndex = 6;
            this.formValidator.SetRequired(this.minPriceBox, true);
            // 
            // discountTextBox
            // 
            this.discountTextBox.Location = new System.Drawing.Point(374, 201);
            this.discountTextBox.Name = "discountTextBox";
            this.discountTextBox.Size = new System.Drawing.Size(150, 21);
            this.discountTextBox.TabIndex = 7;
            this.formValidator.SetRequired(this.discountTextBox, true);
            // 
            // costBox
            // 
            this.costBox.Location = new System.Drawing.Point(374, 228);
            this.costBox.Name = "costBox";
            this.costBox.Size = new System.Drawing.Size(150, 21);
            this.costBox.TabIndex = 8;
            this.formValidator.SetRequired(this.costBox, true);
            // 
            // minStockBox
            // 
            this.minStockBox.Location = new System.Drawing.Point(374, 255);
            this.minStockBox.Name = "minStockBox";
            this.minStockBox.Size = new System.Drawing.Size(150, 21);
            this.minStockBox.TabIndex = 9;
            this.formValidator.SetRequired(this.minStockBox, true);
            // 
            // categoryComboBox
            // 
            this.categoryComboBox.Location = new System.Drawing.Point(324, 282);
            this.categoryComboBox.Name = "categoryComboBox";
            this.categoryComboBox.Size = new System.Drawing.Size(200, 21);
            this.categoryComboBox.TabIndex = 10;
            this.formValidator.SetRequired(this.categoryComboBox, true);
            // 
            // codeTextBox
            // 
            this.codeTextBox.Location = new System.Drawing.Point(112, 12);
            this.codeTextBox.Name = "codeTextBox";
            this.codeTextBox.Size = new System.Drawing.Size(150, 21);
            this.codeTextBox.TabIndex = 11;
            this.formValidator.SetRequired(this.codeTextBox, true);
            // 
            // barcodeTextBox
            // 
            this.barcodeTextBox.Location = new System.Drawing.Point(62, 39);
            this.barcodeTextBox.Name = "barcodeTextBox";
            this.barcodeTextBox.Size = new System.Drawing.Size(200, 21);
            this.barcodeTextBox.TabIndex = 12;
            this.formValidator.SetRequired(this.barcodeTextBox, true);
            // 
            // barcodeTextBox2
            // 
            this.barcodeTextBox2.Location = new System.Drawing.Point(62, 66);
            this.barcodeTextBox2.Name = "barcodeTextBox2";
            this.barcodeTextBox2.Size = new System.Drawing.Size(200, 21);
            this.barcodeTextBox2.TabIndex = 13;
            this.formValidator.SetRequired(this.barcodeTextBox2, true);
            // 
            // installmentCheckBox
            // 
            this.installmentCheckBox.Location = new System.Drawing.Point(152, 93);
            this.installmentCheckBox.Name = "installmentCheckBox";
            this.installmentCheckBox.Size = new System.Drawing.Size(110, 21);
            this.installmentCheckBox.TabIndex = 14;
            this.installmentCheckBox.AutoSize = true;
            // 
            // installmentCountBox
            // 
            this.installmentCountBox.Location = new System.Drawing.Point(112, 120);
            this.installmentCountBox.Name = "installmentCountBox";
            this.installmentCountBox.Size = new System.Drawing.Size(150, 21);
            this.installmentCountBox.TabIndex = 15;
            this.formValidator.SetRequired(this.installmentCountBox, true);
            // 
            // batchSizeBox
            // 
            this.batchSizeBox.Location = new System.Drawing.Point(112, 147);
            this.batchSizeBox.Name = "batchSizeBox";
            this.batchSizeBox.Size = new System.Drawing.Size(150, 21);
            this.batchSizeBox.TabIndex = 16;
            this.formValidator.SetRequired(this.batchSizeBox, true);
            // 
            // discountBox
            // 
            this.discountBox.Location = new System.Drawing.Point(112, 174);
            this.discountBox.Name = "discountBox";
            this.discountBox.Size = new System.Drawing.Size(150, 21);
            this.discountBox.TabIndex = 17;
            this.formValidator.SetRequired(this.discountBox, true);
            // 
            // lotNumberTextBox
            // 
            this.lotNumberTextBox.Location = new System.Drawing.Point(112, 201);
            this.lotNumberTextBox.Name = "lotNumberTextBox";
            this.lotNumberTextBox.Size = new System.Drawing.Size(150, 21);
            this.lotNumberTextBox.TabIndex = 18;
            // 
            // descriptionTextBox
            // 
            this.descriptionTextBox.Location = new System.Drawing.Point(62, 228);
            this.descriptionTextBox.Name = "descriptionTextBox";
            this.descriptionTextBox.Size = new System.Drawing.Size(200, 21);
            this.descriptionTextBox.TabIndex = 19;
            // 
            // saveButton
            // 
            this.saveButton.Location = new System.Drawing.Point(392, 385);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(75, 23);
            this.saveButton.TabIndex = 1;
            this.saveButton.UseVisualStyleBackColor = true;
            this.saveButton.Click += new System.EventHandler(this.SaveClick);
            // 
            // closeButton
            // 
            this.closeButton.Location = new System.Drawing.Point(473, 385);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(75, 23);
            this.closeButton.TabIndex = 2;
            this.closeButton.UseVisualStyleBackColor = true;
            this.closeButton.Click += new System.EventHandler(this.CloseButtonClick);
            // 
            // formValidator
            // 
            this.formValidator.ValidatePro += new System.EventHandler<ValdaLor.Controls.ValidateProEventArgs>(this.ValidateProductInput);
            // 
            // ProductAddForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AcceptButton = this.saveButton;
            this.CancelButton = this.closeButton;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ClientSize = new System.Drawing.Size(560, 420);
            this.Controls.Add(this.closeButton);
            this.Controls.Add(this.saveButton);
            this.Controls.Add(this.fieldsPanel);
            this.Name = "ProductAddForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.InitializeForm);
            this.fieldsPanel.ResumeLayout(false);
            this.fieldsPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel fieldsPanel;
        private ValdaLor.Controls.EasyCompletionComboBox makerComboBox;
        private ValdaLor.Controls.EasyCompletionComboBox itemComboBox;
        private System.Windows.Forms.TextBox nameTextBox;
        private ValdaLor.Controls.NumericTextBox costTextBox;
        private ValdaLor.Controls.NumericTextBox maxPriceBox;
        private ValdaLor.Controls.NumericTextBox maxCostBox;
        private ValdaLor.Controls.NumericTextBox minPriceBox;
        private ValdaLor.Controls.NumericTextBox discountTextBox;
        private ValdaLor.Controls.NumericTextBox costBox;
        private ValdaLor.Controls.NumericTextBox minStockBox;
        private ValdaLor.Controls.EasyCompletionComboBox categoryComboBox;
        private System.Windows.Forms.TextBox codeTextBox;
        private System.Windows.Forms.TextBox barcodeTextBox;
        private System.Windows.Forms.TextBox barcodeTextBox2;
        private System.Windows.Forms.CheckBox installmentCheckBox;
        private ValdaLor.Controls.NumericTextBox installmentCountBox;
        private ValdaLor.Controls.NumericTextBox batchSizeBox;
        private ValdaLor.Controls.NumericTextBox discountBox;
        private System.Windows.Forms.TextBox lotNumberTextBox;
        private System.Windows.Forms.TextBox descriptionTextBox;
        private System.Windows.Forms.Button saveButton;
        private System.Windows.Forms.Button closeButton;
        private ValdaLor.Controls.ValidatorExtender formValidator;
    }
}
