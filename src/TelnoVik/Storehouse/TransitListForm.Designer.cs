namespace TelnoVik.Storehouse
{
    partial class TransitListForm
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TransitListForm));
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblCount = new System.Windows.Forms.ToolStripStatusLabel();
            this.txtSearch = new System.Windows.Forms.ToolStripTextBox();
            this.tlsSearch = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.tsbCountWarning = new System.Windows.Forms.ToolStripButton();
            this.lblCountWarning = new System.Windows.Forms.ToolStripLabel();
            this.cmbType = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.dateFrom = new ValdaLor.ToolStripEasyDateTime();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.dateTo = new ValdaLor.ToolStripEasyDateTime();
            this.toolStripLabel4 = new System.Windows.Forms.ToolStripLabel();
            this.cmbDates = new System.Windows.Forms.ToolStripComboBox();
            this.tsbResetSearch = new System.Windows.Forms.ToolStripButton();
            this.tsbToolbar = new System.Windows.Forms.ToolStripButton();
            this.tsbAutoSizeList = new System.Windows.Forms.ToolStripButton();
            this.tsbTransit = new System.Windows.Forms.ToolStripButton();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.tlsFunctions = new System.Windows.Forms.ToolStrip();
            this.tsbAdd = new System.Windows.Forms.ToolStripButton();
            this.tsbEdit = new System.Windows.Forms.ToolStripButton();
            this.tsbDelete = new System.Windows.Forms.ToolStripButton();
            this.tsbPrint = new System.Windows.Forms.ToolStripButton();
            this.tsbPrint2 = new System.Windows.Forms.ToolStripButton();
            this.tsbCopy = new System.Windows.Forms.ToolStripButton();
            this.tsbPrintSettings = new System.Windows.Forms.ToolStripButton();
            this.listItems = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.statusStrip1.SuspendLayout();
            this.tlsSearch.SuspendLayout();
            this.tlsFunctions.SuspendLayout();
            this.SuspendLayout();
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "";
            this.columnHeader6.Width = 115;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.lblCount});
            this.statusStrip1.Location = new System.Drawing.Point(0, 361);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(984, 22);
            this.statusStrip1.TabIndex = 5;
            this.statusStrip1.Text = "";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(77, 17);
            this.toolStripStatusLabel1.Text = "";
            // 
            // lblCount
            // 
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(0, 17);
            // 
            // txtSearch
            // 
            this.txtSearch.AccessibleName = "";
            this.txtSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSearch.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(100, 25);
            this.txtSearch.TextChanged += new System.EventHandler(this.txtSearch_TextChanged);
            // 
            // tlsSearch
            // 
            this.tlsSearch.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tlsSearch.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.txtSearch,
            this.tsbCountWarning,
            this.lblCountWarning,
            this.cmbType,
            this.toolStripLabel2,
            this.dateFrom,
            this.toolStripLabel3,
            this.dateTo,
            this.toolStripLabel4,
            this.cmbDates,
            this.tsbResetSearch,
            this.tsbToolbar,
            this.tsbAutoSizeList,
            this.tsbTransit});
            this.tlsSearch.Location = new System.Drawing.Point(0, 69);
            this.tlsSearch.Name = "tlsSearch";
            this.tlsSearch.Size = new System.Drawing.Size(984, 25);
            this.tlsSearch.TabIndex = 8;
            this.tlsSearch.Text = "";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(49, 22);
            this.toolStripLabel1.Text = "";
            // 
            // tsbCountWarning
            // 
            this.tsbCountWarning.Image = TelnoVik.Properties.Resources.Search_16;
            this.tsbCountWarning.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbCountWarning.Name = "tsbCountWarning";
            this.tsbCountWarning.Size = new System.Drawing.Size(65, 22);
            this.tsbCountWarning.Text = "";
            this.tsbCountWarning.Visible = false;
            this.tsbCountWarning.Click += new System.EventHandler(this.tsbCountWarning_Click);
            // 
            // lblCountWarning
            // 
            this.lblCountWarning.Name = "lblCountWarning";
            this.lblCountWarning.Size = new System.Drawing.Size(20, 22);
            this.lblCountWarning.Text = "";
            this.lblCountWarning.Visible = false;
            // 
            // cmbType
            // 
            this.cmbType.AutoSize = false;
            this.cmbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbType.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbType.Font = new System.Drawing.Font("", 9F);
            this.cmbType.Items.AddRange(new object[] {
            "",
            "",
            ""});
            this.cmbType.Name = "cmbType";
            this.cmbType.Size = new System.Drawing.Size(80, 22);
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(44, 22);
            this.toolStripLabel2.Text = "";
            // 
            // dateFrom
            // 
            this.dateFrom.AccessibleName = "";
            this.dateFrom.BackColor = System.Drawing.SystemColors.Window;
            this.dateFrom.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dateFrom.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dateFrom.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateFrom.ForeColor = System.Drawing.SystemColors.WindowText;
            this.dateFrom.Name = "dateFrom";
            this.dateFrom.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dateFrom.Size = new System.Drawing.Size(100, 22);
            this.dateFrom.UsePersianFormat = true;
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new System.Drawing.Size(44, 22);
            this.toolStripLabel3.Text = "";
            // 
            // dateTo
            // 
            this.dateTo.AccessibleName = "";
            this.dateTo.BackColor = System.Drawing.SystemColors.Window;
            this.dateTo.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dateTo.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dateTo.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateTo.ForeColor = System.Drawing.SystemColors.WindowText;
            this.dateTo.Name = "dateTo";
            this.dateTo.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dateTo.Size = new System.Drawing.Size(100, 22);
            this.dateTo.UsePersianFormat = true;
            // 
            // toolStripLabel4
            // 
            this.toolStripLabel4.Name = "toolStripLabel4";
            this.toolStripLabel4.Size = new System.Drawing.Size(61, 22);
            this.toolStripLabel4.Text = "";
            // 
            // cmbDates
            // 
            this.cmbDates.AccessibleName = "";
            this.cmbDates.AutoSize = false;
            this.cmbDates.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDates.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbDates.Font = new System.Drawing.Font("", 9F);
            this.cmbDates.Items.AddRange(new object[] {
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            ""});
            this.cmbDates.Name = "cmbDates";
            this.cmbDates.Size = new System.Drawing.Size(80, 22);
            this.cmbDates.SelectedIndexChanged += new System.EventHandler(this.cmbDates_SelectedIndexChanged);
            // 
            // tsbResetSearch
            // 
            this.tsbResetSearch.Image = TelnoVik.Properties.Resources.Refresh_16;
            this.tsbResetSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbResetSearch.Name = "tsbResetSearch";
            this.tsbResetSearch.Size = new System.Drawing.Size(91, 22);
            this.tsbResetSearch.Text = "";
            this.tsbResetSearch.ToolTipText = "";
            this.tsbResetSearch.Click += new System.EventHandler(this.tsbResetSearch_Click);
            // 
            // tsbToolbar
            // 
            this.tsbToolbar.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbToolbar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbToolbar.Image = TelnoVik.Properties.Resources.up_1_16;
            this.tsbToolbar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbToolbar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbToolbar.Name = "tsbToolbar";
            this.tsbToolbar.Size = new System.Drawing.Size(23, 22);
            this.tsbToolbar.Click += new System.EventHandler(this.tsbToolbar_Click);
            // 
            // tsbAutoSizeList
            // 
            this.tsbAutoSizeList.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbAutoSizeList.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbAutoSizeList.Image = TelnoVik.Properties.Resources.Resize_16;
            this.tsbAutoSizeList.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbAutoSizeList.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbAutoSizeList.Name = "tsbAutoSizeList";
            this.tsbAutoSizeList.Size = new System.Drawing.Size(23, 22);
            this.tsbAutoSizeList.Text = "";
            this.tsbAutoSizeList.Click += new System.EventHandler(this.tsbAutoSizeList_Click);
            // 
            // tsbTransit
            // 
            this.tsbTransit.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbTransit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbTransit.Enabled = false;
            this.tsbTransit.Image = TelnoVik.Properties.Resources.Star_16;
            this.tsbTransit.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbTransit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbTransit.Name = "tsbTransit";
            this.tsbTransit.Size = new System.Drawing.Size(23, 22);
            this.tsbTransit.Text = "";
            this.tsbTransit.Click += new System.EventHandler(this.tsbTransit_Click);
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "";
            this.columnHeader3.Width = 100;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "";
            this.columnHeader2.Width = 68;
            // 
            // tlsFunctions
            // 
            this.tlsFunctions.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tlsFunctions.ImageScalingSize = new System.Drawing.Size(48, 48);
            this.tlsFunctions.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbAdd,
            this.tsbEdit,
            this.tsbDelete,
            this.tsbPrint,
            this.tsbPrint2,
            this.tsbCopy,
            this.tsbPrintSettings});
            this.tlsFunctions.Location = new System.Drawing.Point(0, 0);
            this.tlsFunctions.Name = "tlsFunctions";
            this.tlsFunctions.Size = new System.Drawing.Size(984, 69);
            this.tlsFunctions.TabIndex = 6;
            this.tlsFunctions.Text = "";
            // 
            // tsbAdd
            // 
            this.tsbAdd.Image = TelnoVik.Properties.Resources.FolderAdd_48;
            this.tsbAdd.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbAdd.Name = "tsbAdd";
            this.tsbAdd.Size = new System.Drawing.Size(52, 66);
            this.tsbAdd.Text = "";
            this.tsbAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbAdd.ToolTipText = "";
            this.tsbAdd.Click += new System.EventHandler(this.tsbAdd_Click);
            // 
            // tsbEdit
            // 
            this.tsbEdit.Enabled = false;
            this.tsbEdit.Image = TelnoVik.Properties.Resources.FolderEdit_48;
            this.tsbEdit.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbEdit.Name = "tsbEdit";
            this.tsbEdit.Size = new System.Drawing.Size(52, 66);
            this.tsbEdit.Text = "";
            this.tsbEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbEdit.ToolTipText = "";
            this.tsbEdit.Click += new System.EventHandler(this.tsbEdit_Click);
            // 
            // tsbDelete
            // 
            this.tsbDelete.Enabled = false;
            this.tsbDelete.Image = TelnoVik.Properties.Resources.FolderDelete_48;
            this.tsbDelete.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDelete.Name = "tsbDelete";
            this.tsbDelete.Size = new System.Drawing.Size(52, 66);
            this.tsbDelete.Text = "";
            this.tsbDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbDelete.ToolTipText = "";
            this.tsbDelete.Click += new System.EventHandler(this.tsbDelete_Click);
            // 
            // tsbPrint
            // 
            this.tsbPrint.Enabled = false;
            this.tsbPrint.Image = TelnoVik.Properties.Resources.FolderPrint_48;
            this.tsbPrint.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbPrint.Name = "tsbPrint";
            this.tsbPrint.Size = new System.Drawing.Size(52, 66);
            this.tsbPrint.Text = "";
            this.tsbPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbPrint.ToolTipText = "";
            this.tsbPrint.Click += new System.EventHandler(this.tsbPrint_Click);
            // 
            // tsbPrint2
            // 
            this.tsbPrint2.Enabled = false;
            this.tsbPrint2.Image = TelnoVik.Properties.Resources.FolderFishPrint_48;
            this.tsbPrint2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbPrint2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbPrint2.Name = "tsbPrint2";
            this.tsbPrint2.Size = new System.Drawing.Size(72, 66);
            this.tsbPrint2.Text = "";
            this.tsbPrint2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbPrint2.ToolTipText = "";
            this.tsbPrint2.Click += new System.EventHandler(this.tsbPrint2_Click);
            // 
            // tsbCopy
            // 
            this.tsbCopy.Enabled = false;
            this.tsbCopy.Image = TelnoVik.Properties.Resources.FolderCopy_48;
            this.tsbCopy.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbCopy.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbCopy.Name = "tsbCopy";
            this.tsbCopy.Size = new System.Drawing.Size(62, 66);
            this.tsbCopy.Text = "";
            this.tsbCopy.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbCopy.ToolTipText = "";
            this.tsbCopy.Click += new System.EventHandler(this.tsbCopy_Click);
            // 
            // tsbPrintSettings
            // 
            this.tsbPrintSettings.Image = TelnoVik.Properties.Resources.FolderSettings_48;
            this.tsbPrintSettings.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbPrintSettings.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbPrintSettings.Name = "tsbPrintSettings";
            this.tsbPrintSettings.Size = new System.Drawing.Size(77, 66);
            this.tsbPrintSettings.Text = "";
            this.tsbPrintSettings.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbPrintSettings.ToolTipText = "";
            this.tsbPrintSettings.Click += new System.EventHandler(this.tsbPrintSettings_Click);
            // 
            // listItems
            // 
            this.listItems.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7});
            this.listItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listItems.FullRowSelect = true;
            this.listItems.GridLines = true;
            this.listItems.HideSelection = false;
            this.listItems.Location = new System.Drawing.Point(0, 94);
            this.listItems.Name = "listItems";
            this.listItems.RightToLeftLayout = true;
            this.listItems.Size = new System.Drawing.Size(984, 267);
            this.listItems.SmallImageList = this.imageList1;
            this.listItems.TabIndex = 7;
            this.listItems.UseCompatibleStateImageBehavior = false;
            this.listItems.View = System.Windows.Forms.View.Details;
            this.listItems.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listItems_ColumnClick);
            this.listItems.SelectedIndexChanged += new System.EventHandler(this.listItems_SelectedIndexChanged);
            this.listItems.DoubleClick += new System.EventHandler(this.tsbEdit_Click);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "";
            this.columnHeader1.Width = 24;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "";
            this.columnHeader4.Width = 89;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "";
            this.columnHeader5.Width = 111;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "";
            this.columnHeader7.Width = 363;
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // TransitListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 383);
            this.Controls.Add(this.listItems);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.tlsSearch);
            this.Controls.Add(this.tlsFunctions);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "TransitListForm";
            this.Text = "";
            this.Load += new System.EventHandler(this.TransitListForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TransitListForm_KeyDown);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.tlsSearch.ResumeLayout(false);
            this.tlsSearch.PerformLayout();
            this.tlsFunctions.ResumeLayout(false);
            this.tlsFunctions.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel lblCount;
        private System.Windows.Forms.ToolStripTextBox txtSearch;
        private System.Windows.Forms.ToolStrip tlsSearch;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripButton tsbResetSearch;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ToolStrip tlsFunctions;
        private System.Windows.Forms.ToolStripButton tsbAdd;
        private System.Windows.Forms.ToolStripButton tsbEdit;
        private System.Windows.Forms.ToolStripButton tsbDelete;
        private System.Windows.Forms.ListView listItems;
        private System.Windows.Forms.ToolStripButton tsbPrint;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStripLabel toolStripLabel3;
        private System.Windows.Forms.ToolStripLabel toolStripLabel4;
        private System.Windows.Forms.ToolStripComboBox cmbDates;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ToolStripButton tsbPrint2;
        private ValdaLor.ToolStripEasyDateTime dateFrom;
        private ValdaLor.ToolStripEasyDateTime dateTo;
        private System.Windows.Forms.ToolStripButton tsbPrintSettings;
        private System.Windows.Forms.ToolStripButton tsbCopy;
        private System.Windows.Forms.ToolStripButton tsbCountWarning;
        private System.Windows.Forms.ToolStripLabel lblCountWarning;
        private System.Windows.Forms.ToolStripButton tsbToolbar;
        private System.Windows.Forms.ToolStripButton tsbAutoSizeList;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ToolStripButton tsbTransit;
        private System.Windows.Forms.ToolStripComboBox cmbType;
        private System.Windows.Forms.ImageList imageList1;
    }
}
