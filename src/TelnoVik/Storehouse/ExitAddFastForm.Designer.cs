namespace TelnoVik.Storehouse
{
    partial class ExitAddFastForm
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

        private int exitId;
        private double totalAmount;
        private bool printRequested;
        private System.Collections.Generic.List<LookupItem> personItems = new System.Collections.Generic.List<LookupItem>();
        private System.Collections.Generic.List<LookupItem> productItems = new System.Collections.Generic.List<LookupItem>();
        private System.Collections.Generic.List<string> reportHeaders;
        private System.Collections.Generic.List<string[]> reportRows;
        private System.Collections.Generic.List<string> columnWidths;
        private System.Collections.Generic.List<string> summaryValues;

        public ExitAddFastForm()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.headerPanel = new System.Windows.Forms.Panel();
            this.personCombo = new ValdaLor.Controls.EasyCompletionComboBox();
            this.addPersonButton = new System.Windows.Forms.Button();
            this.productRadio = new System.Windows.Forms.RadioButton();
            this.productNameRadio = new System.Windows.Forms.RadioButton();
            this.manualRadio = new System.Windows.Forms.RadioButton();
            this.productLabel = new System.Windows.Forms.Label();
            this.productNameLabel = new System.Windows.Forms.Label();
            this.manualLabel = new System.Windows.Forms.Label();
            this.productCombo = new ValdaLor.Controls.EasyCompletionComboBox();
            this.categoryComboBox = new ValdaLor.Controls.EasyCompletionComboBox();
            this.manualEntryBox = new System.Windows.Forms.TextBox();
            this.addProductButton = new System.Windows.Forms.Button();
            this.exitItemsList = new System.Windows.Forms.ListView();
            this.buttonPanel = new System.Windows.Forms.Panel();
            this.editButton = new System.Windows.Forms.Button();
            this.removeButton = new System.Windows.Forms.Button();
            this.clearButton = new System.Windows.Forms.Button();
            this.upButton = new System.Windows.Forms.Button();
            this.downButton = new System.Windows.Forms.Button();
            this.exportButton = new System.Windows.Forms.Button();
            this.refreshButton = new System.Windows.Forms.Button();
            this.totalBox = new System.Windows.Forms.TextBox();
            this.printModeBox = new System.Windows.Forms.ComboBox();
            this.printButton = new System.Windows.Forms.Button();
            this.reportBrowser = new System.Windows.Forms.WebBrowser();
            this.headerPanel.SuspendLayout();
            this.buttonPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // headerPanel
            // 
            this.headerPanel.Controls.Add(this.personCombo);
            this.headerPanel.Controls.Add(this.addPersonButton);
            this.headerPanel.Controls.Add(this.productRadio);
            this.headerPanel.Controls.Add(this.productNameRadio);
            this.headerPanel.Controls.Add(this.manualRadio);
            this.headerPanel.Controls.Add(this.productLabel);
            this.headerPanel.Controls.Add(this.productNameLabel);
            this.headerPanel.Controls.Add(this.manualLabel);
            this.headerPanel.Controls.Add(this.productCombo);
            this.headerPanel.Controls.Add(this.categoryComboBox);
            this.headerPanel.Controls.Add(this.manualEntryBox);
            this.headerPanel.Controls.Add(this.addProductButton);
            this.headerPanel.Location = new System.Drawing.Point(12, 12);
            this.headerPanel.Name = "headerPanel";
            this.headerPanel.Size = new System.Drawing.Size(736, 120);
            this.headerPanel.TabIndex = 0;
            // 
            // personCombo
            // 
            this.personCombo.Location = new System.Drawing.Point(12, 12);
            this.personCombo.Name = "personCombo";
            this.personCombo.Size = new System.Drawing.Size(200, 21);
            this.personCombo.TabIndex = 0;
            // 
            // addPersonButton
            // 
            this.addPersonButton.Location = new System.Drawing.Point(12, 39);
            this.addPersonButton.Name = "addPersonButton";
            this.addPersonButton.Size = new System.Drawing.Size(110, 23);
            this.addPersonButton.TabIndex = 1;
            this.addPersonButton.UseVisualStyleBackColor = true;
            this.addPersonButton.Click += new System.EventHandler(this.AddPerson);
            // 
            // productRadio
            // 
            this.productRadio.Location = new System.Drawing.Point(600, 93);
            this.productRadio.Name = "productRadio";
            this.productRadio.TabIndex = 2;
            this.productRadio.Checked = true;
            this.productRadio.AutoSize = true;
            this.productRadio.CheckedChanged += new System.EventHandler(this.OnSourceChanged);
            // 
            // productNameRadio
            // 
            this.productNameRadio.Location = new System.Drawing.Point(480, 93);
            this.productNameRadio.Name = "productNameRadio";
            this.productNameRadio.TabIndex = 3;
            this.productNameRadio.AutoSize = true;
            this.productNameRadio.CheckedChanged += new System.EventHandler(this.OnSourceChanged);
            // 
            // manualRadio
            // 
            this.manualRadio.Location = new System.Drawing.Point(360, 93);
            this.manualRadio.Name = "manualRadio";
            this.manualRadio.TabIndex = 4;
            this.manualRadio.AutoSize = true;
            this.manualRadio.CheckedChanged += new System.EventHandler(this.OnSourceChanged);
            // 
            // productLabel
            // 
            this.productLabel.Location = new System.Drawing.Point(650, 12);
            this.productLabel.Name = "productLabel";
            this.productLabel.TabIndex = 5;
            this.productLabel.AutoSize = true;
            // 
            // productNameLabel
            // 
            this.productNameLabel.Location = new System.Drawing.Point(650, 39);
            this.productNameLabel.Name = "productNameLabel";
            this.productNameLabel.TabIndex = 6;
            this.productNameLabel.AutoSize = true;
            this.productNameLabel.Visible = false;
            // 
            // manualLabel
            // 
            this.manualLabel.Location = new System.Drawing.Point(650, 66);
            this.manualLabel.Name = "manualLabel";
            this.manualLabel.TabIndex = 7;
            this.manualLabel.AutoSize = true;
            this.manualLabel.Visible = false;
            // 
            // productCombo
            // 
            this.productCombo.Location = new System.Drawing.Point(380, 12);
            this.productCombo.Name = "productCombo";
            this.productCombo.Size = new System.Drawing.Size(260, 21);
            this.productCombo.TabIndex = 8;
            // 
            // categoryComboBox
            // 
            this.categoryComboBox.Location = new System.Drawing.Point(380, 39);
            this.categoryComboBox.Name = "categoryComboBox";
            this.categoryComboBox.Size = new System.Drawing.Size(260, 21);
            this.categoryComboBox.TabIndex = 9;
            this.categoryComboBox.Enabled = false;
            this.categoryComboBox.Visible = false;
            this.categoryComboBox.SelectedIndexChanged += new System.EventHandler(this.SelectMatchingProduct);
            // 
            // manualEntryBox
            // 
            this.manualEntryBox.Location = new System.Drawing.Point(380, 66);
            this.manualEntryBox.Name = "manualEntryBox";
            this.manualEntryBox.Size = new System.Drawing.Size(260, 21);
            this.manualEntryBox.TabIndex = 10;
            this.manualEntryBox.Enabled = false;
            this.manualEntryBox.Visible = false;
            // 
            // addProductButton
            // 
            this.addProductButton.Location = new System.Drawing.Point(264, 12);
            this.addProductButton.Name = "addProductButton";
            this.addProductButton.Size = new System.Drawing.Size(110, 23);
            this.addProductButton.TabIndex = 11;
            this.addProductButton.UseVisualStyleBackColor = true;
            this.addProductButton.Click += new System.EventHandler(this.AddProduct);
            // 
            // exitItemsList
            // 
            this.exitItemsList.Location = new System.Drawing.Point(12, 138);
            this.exitItemsList.Name = "exitItemsList";
            this.exitItemsList.Size = new System.Drawing.Size(616, 330);
            this.exitItemsList.TabIndex = 1;
            this.exitItemsList.FullRowSelect = true;
            this.exitItemsList.GridLines = true;
            this.exitItemsList.HideSelection = false;
            this.exitItemsList.UseCompatibleStateImageBehavior = false;
            this.exitItemsList.View = System.Windows.Forms.View.Details;
            this.exitItemsList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { new System.Windows.Forms.ColumnHeader(), new System.Windows.Forms.ColumnHeader(), new System.Windows.Forms.ColumnHeader(), new System.Windows.Forms.ColumnHeader(), new System.Windows.Forms.ColumnHeader(), new System.Windows.Forms.ColumnHeader(), new System.Windows.Forms.ColumnHeader() });
            this.exitItemsList.MultiSelect = false;
            // 
            // buttonPanel
            // 
            this.buttonPanel.Controls.Add(this.editButton);
            this.buttonPanel.Controls.Add(this.removeButton);
            this.buttonPanel.Controls.Add(this.clearButton);
            this.buttonPanel.Controls.Add(this.upButton);
            this.buttonPanel.Controls.Add(this.downButton);
            this.buttonPanel.Controls.Add(this.exportButton);
            this.buttonPanel.Controls.Add(this.refreshButton);
            this.buttonPanel.Location = new System.Drawing.Point(634, 138);
            this.buttonPanel.Name = "buttonPanel";
            this.buttonPanel.Size = new System.Drawing.Size(114, 330);
            this.buttonPanel.TabIndex = 2;
            // 
            // editButton
            // 
            this.editButton.Location = new System.Drawing.Point(3, 12);
            this.editButton.Name = "editButton";
            this.editButton.Size = new System.Drawing.Size(100, 23);
            this.editButton.TabIndex = 0;
            this.editButton.UseVisualStyleBackColor = true;
            this.editButton.Enabled = false;
            this.editButton.Click += new System.EventHandler(this.EditSelectedItem);
            // 
            // removeButton
            // 
            this.removeButton.Location = new System.Drawing.Point(3, 39);
            this.removeButton.Name = "removeButton";
            this.removeButton.Size = new System.Drawing.Size(100, 23);
            this.removeButton.TabIndex = 1;
            this.removeButton.UseVisualStyleBackColor = true;
            this.removeButton.Enabled = false;
            this.removeButton.Click += new System.EventHandler(this.RemoveSelectedItem);
            // 
            // clearButton
            // 
            this.clearButton.Location = new System.Drawing.Point(3, 66);
            this.clearButton.Name = "clearButton";
            this.clearButton.Size = new System.Drawing.Size(100, 23);
            this.clearButton.TabIndex = 2;
            this.clearButton.UseVisualStyleBackColor = true;
            this.clearButton.Enabled = false;
            // 
            // upButton
            // 
            this.upButton.Location = new System.Drawing.Point(3, 93);
            this.upButton.Name = "upButton";
            this.upButton.Size = new System.Drawing.Size(100, 23);
            this.upButton.TabIndex = 3;
            this.upButton.UseVisualStyleBackColor = true;
            this.upButton.Enabled = false;
            // 
            // downButton
            // 
            this.downButton.Location = new System.Drawing.Point(3, 120);
            this.downButton.Name = "downButton";
            this.downButton.Size = new System.Drawing.Size(100, 23);
            this.downButton.TabIndex = 4;
            this.downButton.UseVisualStyleBackColor = true;
            this.downButton.Enabled = false;
            // 
            // exportButton
            // 
            this.exportButton.Location = new System.Drawing.Point(3, 147);
            this.exportButton.Name = "exportButton";
            this.exportButton.Size = new System.Drawing.Size(100, 23);
            this.exportButton.TabIndex = 5;
            this.exportButton.UseVisualStyleBackColor = true;
            this.exportButton.Enabled = false;
            // 
            // refreshButton
            // 
            this.refreshButton.Location = new System.Drawing.Point(3, 174);
            this.refreshButton.Name = "refreshButton";
            this.refreshButton.Size = new System.Drawing.Size(100, 23);
            this.refreshButton.TabIndex = 6;
            this.refreshButton.UseVisualStyleBackColor = true;
            this.refreshButton.Click += new System.EventHandler(this.RefreshExitList);
            // 
            // totalBox
            // 
            this.totalBox.Location = new System.Drawing.Point(478, 478);
            this.totalBox.Name = "totalBox";
            this.totalBox.Size = new System.Drawing.Size(150, 21);
            this.totalBox.TabIndex = 3;
            this.totalBox.ReadOnly = true;
            // 
            // printModeBox
            // 
            this.printModeBox.Location = new System.Drawing.Point(240, 478);
            this.printModeBox.Name = "printModeBox";
            this.printModeBox.Size = new System.Drawing.Size(120, 21);
            this.printModeBox.TabIndex = 4;
            this.printModeBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // printButton
            // 
            this.printButton.Location = new System.Drawing.Point(128, 477);
            this.printButton.Name = "printButton";
            this.printButton.Size = new System.Drawing.Size(100, 23);
            this.printButton.TabIndex = 5;
            this.printButton.UseVisualStyleBackColor = true;
            this.printButton.Click += new System.EventHandler(this.OnPrintClick);
            // 
            // reportBrowser
            // 
            this.reportBrowser.Location = new System.Drawing.Point(12, 478);
            this.reportBrowser.Name = "reportBrowser";
            this.reportBrowser.Size = new System.Drawing.Size(20, 20);
            this.reportBrowser.TabIndex = 6;
            this.reportBrowser.Visible = false;
            // 
            // ExitAddFastForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 520);
            this.Controls.Add(this.reportBrowser);
            this.Controls.Add(this.printButton);
            this.Controls.Add(this.printModeBox);
            this.Controls.Add(this.totalBox);
            this.Controls.Add(this.buttonPanel);
            this.Controls.Add(this.exitItemsList);
            this.Controls.Add(this.headerPanel);
            this.Name = "ExitAddFastForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.buttonPanel.ResumeLayout(false);
            this.buttonPanel.PerformLayout();
            this.headerPanel.ResumeLayout(false);
            this.headerPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel headerPanel;
        private ValdaLor.Controls.EasyCompletionComboBox personCombo;
        private System.Windows.Forms.Button addPersonButton;
        private System.Windows.Forms.RadioButton productRadio;
        private System.Windows.Forms.RadioButton productNameRadio;
        private System.Windows.Forms.RadioButton manualRadio;
        private System.Windows.Forms.Label productLabel;
        private System.Windows.Forms.Label productNameLabel;
        private System.Windows.Forms.Label manualLabel;
        private ValdaLor.Controls.EasyCompletionComboBox productCombo;
        private ValdaLor.Controls.EasyCompletionComboBox categoryComboBox;
        private System.Windows.Forms.TextBox manualEntryBox;
        private System.Windows.Forms.Button addProductButton;
        private System.Windows.Forms.ListView exitItemsList;
        private System.Windows.Forms.Panel buttonPanel;
        private System.Windows.Forms.Button editButton;
        private System.Windows.Forms.Button removeButton;
        private System.Windows.Forms.Button clearButton;
        private System.Windows.Forms.Button upButton;
        private System.Windows.Forms.Button downButton;
        private System.Windows.Forms.Button exportButton;
        private System.Windows.Forms.Button refreshButton;
        private System.Windows.Forms.TextBox totalBox;
        private System.Windows.Forms.ComboBox printModeBox;
        private System.Windows.Forms.Button printButton;
        private System.Windows.Forms.WebBrowser reportBrowser;
    }
}
