namespace TelnoVik.Setting
{
    partial class IncListForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IncListForm));
            this.incomeListView = new System.Windows.Forms.ListView();
            this.serialColumn = new System.Windows.Forms.ColumnHeader();
            this.dateColumn = new System.Windows.Forms.ColumnHeader();
            this.timeColumn = new System.Windows.Forms.ColumnHeader();
            this.subjectColumn = new System.Windows.Forms.ColumnHeader();
            this.baseAmountColumn = new System.Windows.Forms.ColumnHeader();
            this.rateColumn = new System.Windows.Forms.ColumnHeader();
            this.baseTotalColumn = new System.Windows.Forms.ColumnHeader();
            this.baseMoneyRateColumn = new System.Windows.Forms.ColumnHeader();
            this.baseCoinRateColumn = new System.Windows.Forms.ColumnHeader();
            this.depositAmountColumn = new System.Windows.Forms.ColumnHeader();
            this.foreignTotalColumn = new System.Windows.Forms.ColumnHeader();
            this.dateValueTotalColumn = new System.Windows.Forms.ColumnHeader();
            this.searchToolStrip = new System.Windows.Forms.ToolStrip();
            this.searchLabel = new System.Windows.Forms.ToolStripLabel();
            this.searchTextBox = new System.Windows.Forms.ToolStripTextBox();
            this.groupLabel = new System.Windows.Forms.ToolStripLabel();
            this.tradeComboBox = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            this.refreshButton = new System.Windows.Forms.ToolStripButton();
            this.toggleToolbarButton = new System.Windows.Forms.ToolStripButton();
            this.autoSizeButton = new System.Windows.Forms.ToolStripButton();
            this.mainToolStrip = new System.Windows.Forms.ToolStrip();
            this.editButton = new System.Windows.Forms.ToolStripButton();
            this.newButton = new System.Windows.Forms.ToolStripButton();
            this.depositedIncomesButton = new System.Windows.Forms.ToolStripButton();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.countCaptionLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.countLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.searchToolStrip.SuspendLayout();
            this.mainToolStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // incomeListView
            // 
            this.incomeListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.serialColumn,
            this.dateColumn,
            this.timeColumn,
            this.subjectColumn,
            this.depositAmountColumn,
            this.baseAmountColumn,
            this.rateColumn,
            this.baseTotalColumn,
            this.baseMoneyRateColumn,
            this.baseCoinRateColumn,
            this.foreignTotalColumn,
            this.dateValueTotalColumn});
            this.incomeListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.incomeListView.FullRowSelect = true;
            this.incomeListView.GridLines = true;
            this.incomeListView.HideSelection = false;
            this.incomeListView.Location = new System.Drawing.Point(0, 94);
            this.incomeListView.MultiSelect = false;
            this.incomeListView.Name = "incomeListView";
            this.incomeListView.RightToLeftLayout = true;
            this.incomeListView.Size = new System.Drawing.Size(1134, 225);
            this.incomeListView.TabIndex = 5;
            this.incomeListView.UseCompatibleStateImageBehavior = false;
            this.incomeListView.View = System.Windows.Forms.View.Details;
            this.incomeListView.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.incomeListView_ColumnClick);
            this.incomeListView.SelectedIndexChanged += new System.EventHandler(this.incomeListView_SelectedIndexChanged);
            this.incomeListView.DoubleClick += new System.EventHandler(this.editButton_Click);
            // 
            // serialColumn
            // 
            this.serialColumn.Text = "سریال";
            this.serialColumn.Width = 70;
            // 
            // dateColumn
            // 
            this.dateColumn.Text = "تاریخ";
            this.dateColumn.Width = 90;
            // 
            // timeColumn
            // 
            this.timeColumn.Text = "زمان";
            this.timeColumn.Width = 70;
            // 
            // subjectColumn
            // 
            this.subjectColumn.Text = "بابت";
            this.subjectColumn.Width = 90;
            // 
            // baseAmountColumn
            // 
            this.baseAmountColumn.Text = "مبلغ پایه";
            this.baseAmountColumn.Width = 90;
            // 
            // rateColumn
            // 
            this.rateColumn.Text = "نرخ";
            this.rateColumn.Width = 85;
            // 
            // baseTotalColumn
            // 
            this.baseTotalColumn.Text = "مجموع پایه";
            this.baseTotalColumn.Width = 110;
            // 
            // baseMoneyRateColumn
            // 
            this.baseMoneyRateColumn.Text = "نرخ پول پایه";
            this.baseMoneyRateColumn.Width = 100;
            // 
            // baseCoinRateColumn
            // 
            this.baseCoinRateColumn.Text = "نرخ سکه پایه";
            this.baseCoinRateColumn.Width = 100;
            // 
            // depositAmountColumn
            // 
            this.depositAmountColumn.Text = "مبلغ واریزی";
            this.depositAmountColumn.Width = 90;
            // 
            // foreignTotalColumn
            // 
            this.foreignTotalColumn.Text = "جمع به پول خارجی";
            this.foreignTotalColumn.Width = 130;
            // 
            // dateValueTotalColumn
            // 
            this.dateValueTotalColumn.Text = "جمع به ارزش یک تاریخ";
            this.dateValueTotalColumn.Width = 165;
            // 
            // searchToolStrip
            // 
            this.searchToolStrip.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.searchToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.searchLabel,
            this.searchTextBox,
            this.groupLabel,
            this.tradeComboBox,
            this.refreshButton,
            this.toggleToolbarButton,
            this.autoSizeButton});
            this.searchToolStrip.Location = new System.Drawing.Point(0, 69);
            this.searchToolStrip.Name = "searchToolStrip";
            this.searchToolStrip.Size = new System.Drawing.Size(1134, 25);
            this.searchToolStrip.TabIndex = 10;
            this.searchToolStrip.Text = "toolStrip1";
            // 
            // searchLabel
            // 
            this.searchLabel.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.searchLabel.Name = "searchLabel";
            this.searchLabel.Size = new System.Drawing.Size(49, 22);
            this.searchLabel.Text = "جستجو";
            // 
            // searchTextBox
            // 
            this.searchTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.searchTextBox.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.searchTextBox.Name = "searchTextBox";
            this.searchTextBox.Size = new System.Drawing.Size(100, 25);
            this.searchTextBox.TextChanged += new System.EventHandler(this.searchTextBox_TextChanged);
            // 
            // groupLabel
            // 
            this.groupLabel.Name = "groupLabel";
            this.groupLabel.Size = new System.Drawing.Size(71, 22);
            this.groupLabel.Text = " در گروه :";
            // 
            // tradeComboBox
            // 
            this.tradeComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tradeComboBox.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tradeComboBox.HighlightMatches = false;
            this.tradeComboBox.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.tradeComboBox.Name = "tradeComboBox";
            this.tradeComboBox.Size = new System.Drawing.Size(121, 25);
            // 
            // refreshButton
            // 
            this.refreshButton.Image = global::TelnoVik.Properties.Resources.Refresh_16;
            this.refreshButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.refreshButton.Name = "refreshButton";
            this.refreshButton.Size = new System.Drawing.Size(91, 22);
            this.refreshButton.Text = "بروزرسانی";
            this.refreshButton.ToolTipText = "بروزرسانی";
            this.refreshButton.Click += new System.EventHandler(this.refreshButton_Click);
            // 
            // toggleToolbarButton
            // 
            this.toggleToolbarButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toggleToolbarButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toggleToolbarButton.Image = global::TelnoVik.Properties.Resources.up_1_16;
            this.toggleToolbarButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toggleToolbarButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toggleToolbarButton.Name = "toggleToolbarButton";
            this.toggleToolbarButton.Size = new System.Drawing.Size(23, 22);
            this.toggleToolbarButton.Click += new System.EventHandler(this.toggleToolbarButton_Click);
            // 
            // autoSizeButton
            // 
            this.autoSizeButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.autoSizeButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.autoSizeButton.Image = global::TelnoVik.Properties.Resources.Resize_16;
            this.autoSizeButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.autoSizeButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.autoSizeButton.Name = "autoSizeButton";
            this.autoSizeButton.Size = new System.Drawing.Size(23, 22);
            this.autoSizeButton.Text = "تنظیم عرض ستون ها به اندازه محتوای موجود";
            this.autoSizeButton.Click += new System.EventHandler(this.autoSizeButton_Click);
            // 
            // mainToolStrip
            // 
            this.mainToolStrip.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mainToolStrip.ImageScalingSize = new System.Drawing.Size(48, 48);
            this.mainToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.editButton,
            this.newButton,
            this.depositedIncomesButton});
            this.mainToolStrip.Location = new System.Drawing.Point(0, 0);
            this.mainToolStrip.Name = "mainToolStrip";
            this.mainToolStrip.Size = new System.Drawing.Size(1134, 69);
            this.mainToolStrip.TabIndex = 4;
            this.mainToolStrip.Text = "toolStrip2";
            // 
            // editButton
            // 
            this.editButton.Enabled = false;
            this.editButton.Image = global::TelnoVik.Properties.Resources.FolderEdit_48;
            this.editButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.editButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.editButton.Name = "editButton";
            this.editButton.Size = new System.Drawing.Size(52, 66);
            this.editButton.Text = "ویرایش";
            this.editButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.editButton.ToolTipText = "ویرایش درآمد انتخابی";
            this.editButton.Click += new System.EventHandler(this.editButton_Click);
            // 
            // newButton
            // 
            this.newButton.Image = global::TelnoVik.Properties.Resources.FolderEdit_48;
            this.newButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.newButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.newButton.Name = "newButton";
            this.newButton.Size = new System.Drawing.Size(86, 66);
            this.newButton.Text = "درآمد جدید";
            this.newButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.newButton.ToolTipText = "درآمد جدید";
            this.newButton.Click += new System.EventHandler(this.newButton_Click);
            // 
            // depositedIncomesButton
            // 
            this.depositedIncomesButton.Image = global::TelnoVik.Properties.Resources.FolderSettings_48;
            this.depositedIncomesButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.depositedIncomesButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.depositedIncomesButton.Name = "depositedIncomesButton";
            this.depositedIncomesButton.Size = new System.Drawing.Size(119, 66);
            this.depositedIncomesButton.Text = "درآمد های واریزی";
            this.depositedIncomesButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.depositedIncomesButton.ToolTipText = "درآمد های واریزی";
            this.depositedIncomesButton.Click += new System.EventHandler(this.depositedIncomesButton_Click);
            // 
            // statusStrip
            // 
            this.statusStrip.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.countCaptionLabel,
            this.countLabel});
            this.statusStrip.Location = new System.Drawing.Point(0, 319);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(1134, 22);
            this.statusStrip.TabIndex = 3;
            this.statusStrip.Text = "statusStrip1";
            // 
            // countCaptionLabel
            // 
            this.countCaptionLabel.Name = "countCaptionLabel";
            this.countCaptionLabel.Size = new System.Drawing.Size(77, 17);
            this.countCaptionLabel.Text = "تعداد درآمد ها :";
            // 
            // countLabel
            // 
            this.countLabel.Name = "countLabel";
            this.countLabel.Size = new System.Drawing.Size(0, 17);
            // 
            // IncListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1134, 341);
            this.Controls.Add(this.incomeListView);
            this.Controls.Add(this.searchToolStrip);
            this.Controls.Add(this.mainToolStrip);
            this.Controls.Add(this.statusStrip);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "IncListForm";
            this.Text = "فهرست درآمدها";
            this.Load += new System.EventHandler(this.IncListForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.IncListForm_KeyDown);
            this.searchToolStrip.ResumeLayout(false);
            this.searchToolStrip.PerformLayout();
            this.mainToolStrip.ResumeLayout(false);
            this.mainToolStrip.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        private System.Windows.Forms.ListView incomeListView;
        private System.Windows.Forms.ColumnHeader rateColumn;
        private System.Windows.Forms.ColumnHeader baseAmountColumn;
        private System.Windows.Forms.ColumnHeader subjectColumn;
        private System.Windows.Forms.ColumnHeader timeColumn;
        private System.Windows.Forms.ColumnHeader dateColumn;
        private System.Windows.Forms.ColumnHeader serialColumn;
        private System.Windows.Forms.ToolStripButton editButton;
        private System.Windows.Forms.ToolStrip mainToolStrip;
        private System.Windows.Forms.ToolStripStatusLabel countLabel;
        private System.Windows.Forms.ToolStripStatusLabel countCaptionLabel;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ColumnHeader baseTotalColumn;
        private System.Windows.Forms.ColumnHeader foreignTotalColumn;
        private System.Windows.Forms.ToolStrip searchToolStrip;
        private System.Windows.Forms.ToolStripLabel searchLabel;
        private System.Windows.Forms.ToolStripTextBox searchTextBox;
        private System.Windows.Forms.ToolStripButton refreshButton;
        private System.Windows.Forms.ColumnHeader baseMoneyRateColumn;
        private System.Windows.Forms.ColumnHeader baseCoinRateColumn;
        private System.Windows.Forms.ToolStripButton newButton;
        private System.Windows.Forms.ColumnHeader dateValueTotalColumn;
        private System.Windows.Forms.ToolStripButton depositedIncomesButton;
        private System.Windows.Forms.ToolStripButton toggleToolbarButton;
        private System.Windows.Forms.ToolStripButton autoSizeButton;
        private System.Windows.Forms.ColumnHeader depositAmountColumn;
        private System.Windows.Forms.ToolStripLabel groupLabel;
        private ValdaLor.Controls.EasyCompletionToolStripComboBox tradeComboBox;
        #endregion
    }
}
