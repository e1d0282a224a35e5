namespace TelnoVik.Report
{
    partial class BimehReportForm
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

        private System.Collections.Generic.List<string> selectedColumns = new System.Collections.Generic.List<string>();
        private System.Collections.Generic.List<string[]> reportRows = new System.Collections.Generic.List<string[]>();

        public BimehReportForm()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.generateButton = new System.Windows.Forms.ToolStripButton();
            this.separator1 = new System.Windows.Forms.ToolStripSeparator();
            this.printButton = new System.Windows.Forms.ToolStripButton();
            this.previewButton = new System.Windows.Forms.ToolStripButton();
            this.pageSetupButton = new System.Windows.Forms.ToolStripButton();
            this.separator2 = new System.Windows.Forms.ToolStripSeparator();
            this.excelButton = new System.Windows.Forms.ToolStripButton();
            this.pdfButton = new System.Windows.Forms.ToolStripButton();
            this.filterPanel = new System.Windows.Forms.Panel();
            this.reportTypeBox = new System.Windows.Forms.ComboBox();
            this.layoutBox = new System.Windows.Forms.ComboBox();
            this.filterBox = new System.Windows.Forms.ComboBox();
            this.secondFilterBox = new System.Windows.Forms.ComboBox();
            this.groupingBox = new System.Windows.Forms.ComboBox();
            this.thresholdBox = new System.Windows.Forms.ComboBox();
            this.columnList = new System.Windows.Forms.CheckedListBox();
            this.compactColumnList = new System.Windows.Forms.CheckedListBox();
            this.reportViewer = new System.Windows.Forms.WebBrowser();
            this.saveDialog = new System.Windows.Forms.SaveFileDialog();
            this.toolStrip.SuspendLayout();
            this.filterPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip
            // 
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.generateButton,
            this.separator1,
            this.printButton,
            this.previewButton,
            this.pageSetupButton,
            this.separator2,
            this.excelButton,
            this.pdfButton});
            this.toolStrip.Dock = System.Windows.Forms.DockStyle.Top;
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.TabIndex = 0;
            // 
            // generateButton
            // 
            this.generateButton.Name = "generateButton";
            this.generateButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.generateButton.Click += new System.EventHandler(this.OnGenerateClick);
            // 
            // separator1
            // 
            this.separator1.Name = "separator1";
            // 
            // printButton
            // 
            this.printButton.Name = "printButton";
            this.printButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.printButton.Click += new System.EventHandler(this.OnPrintClick);
            // 
            // previewButton
            // 
            this.previewButton.Name = "previewButton";
            this.previewButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.previewButton.Click += new System.EventHandler(this.OnPrintPreviewClick);
            // 
            // pageSetupButton
            // 
            this.pageSetupButton.Name = "pageSetupButton";
            this.pageSetupButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.pageSetupButton.Click += new System.EventHandler(this.OnPageSetupClick);
            // 
            // separator2
            // 
            this.separator2.Name = "separator2";
            // 
            // excelButton
            // 
            this.excelButton.Name = "excelButton";
            this.excelButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.excelButton.Click += new System.EventHandler(this.OnExportExcelClick);
            // 
            // pdfButton
            // 
            this.pdfButton.Name = "pdfButton";
            this.pdfButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.pdfButton.Click += new System.EventHandler(this.OnExportPdfClick);
            // 
            // filterPanel
            // 
            this.filterPanel.Controls.Add(this.reportTypeBox);
            this.filterPanel.Controls.Add(this.layoutBox);
            this.filterPanel.Controls.Add(this.filterBox);
            this.filterPanel.Controls.Add(this.secondFilterBox);
            this.filterPanel.Controls.Add(this.groupingBox);
            this.filterPanel.Controls.Add(this.thresholdBox);
            this.filterPanel.Controls.Add(this.columnList);
            this.filterPanel.Controls.Add(this.compactColumnList);
            this.filterPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.filterPanel.Name = "filterPanel";
            this.filterPanel.Size = new System.Drawing.Size(230, 535);
            this.filterPanel.TabIndex = 1;
            // 
            // reportTypeBox
            // 
            this.reportTypeBox.Location = new System.Drawing.Point(12, 12);
            this.reportTypeBox.Name = "reportTypeBox";
            this.reportTypeBox.Size = new System.Drawing.Size(206, 21);
            this.reportTypeBox.TabIndex = 0;
            this.reportTypeBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // layoutBox
            // 
            this.layoutBox.Location = new System.Drawing.Point(12, 39);
            this.layoutBox.Name = "layoutBox";
            this.layoutBox.Size = new System.Drawing.Size(206, 21);
            this.layoutBox.TabIndex = 1;
            this.layoutBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // filterBox
            // 
            this.filterBox.Location = new System.Drawing.Point(12, 66);
            this.filterBox.Name = "filterBox";
            this.filterBox.Size = new System.Drawing.Size(206, 21);
            this.filterBox.TabIndex = 2;
            this.filterBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // secondFilterBox
            // 
            this.secondFilterBox.Location = new System.Drawing.Point(12, 93);
            this.secondFilterBox.Name = "secondFilterBox";
            this.secondFilterBox.Size = new System.Drawing.Size(206, 21);
            this.secondFilterBox.TabIndex = 3;
            this.secondFilterBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // groupingBox
            // 
            this.groupingBox.Location = new System.Drawing.Point(12, 120);
            this.groupingBox.Name = "groupingBox";
            this.groupingBox.Size = new System.Drawing.Size(206, 21);
            this.groupingBox.TabIndex = 4;
            this.groupingBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // thresholdBox
            // 
            this.thresholdBox.Location = new System.Drawing.Point(12, 147);
            this.thresholdBox.Name = "thresholdBox";
            this.thresholdBox.Size = new System.Drawing.Size(206, 21);
            this.thresholdBox.TabIndex = 5;
            this.thresholdBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // columnList
            // 
            this.columnList.Location = new System.Drawing.Point(12, 174);
            this.columnList.Name = "columnList";
            this.columnList.Size = new System.Drawing.Size(206, 170);
            this.columnList.TabIndex = 6;
            this.columnList.CheckOnClick = true;
            // 
            // compactColumnList
            // 
            this.compactColumnList.Location = new System.Drawing.Point(12, 350);
            this.compactColumnList.Name = "compactColumnList";
            this.compactColumnList.Size = new System.Drawing.Size(206, 170);
            this.compactColumnList.TabIndex = 7;
            this.compactColumnList.CheckOnClick = true;
            // 
            // reportViewer
            // 
            this.reportViewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportViewer.Name = "xXOGvLILS2W";
            this.reportViewer.TabIndex = 2;
            // 
            // saveDialog
            // 
            // 
            // BimehReportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Controls.Add(this.reportViewer);
            this.Controls.Add(this.filterPanel);
            this.Controls.Add(this.toolStrip);
            this.Name = "BimehReportForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.filterPanel.ResumeLayout(false);
            this.filterPanel.PerformLayout();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton generateButton;
        private System.Windows.Forms.ToolStripSeparator separator1;
        private System.Windows.Forms.ToolStripButton printButton;
        private System.Windows.Forms.ToolStripButton previewButton;
        private System.Windows.Forms.ToolStripButton pageSetupButton;
        private System.Windows.Forms.ToolStripSeparator separator2;
        private System.Windows.Forms.ToolStripButton excelButton;
        private System.Windows.Forms.ToolStripButton pdfButton;
        private System.Windows.Forms.Panel filterPanel;
        private System.Windows.Forms.ComboBox reportTypeBox;
        private System.Windows.Forms.ComboBox layoutBox;
        private System.Windows.Forms.ComboBox filterBox;
        private System.Windows.Forms.ComboBox secondFilterBox;
        private System.Windows.Forms.ComboBox groupingBox;
        private System.Windows.Forms.ComboBox thresholdBox;
        private System.Windows.Forms.CheckedListBox columnList;
        private System.Windows.Forms.CheckedListBox compactColumnList;
        private System.Windows.Forms.WebBrowser reportViewer;
        private System.Windows.Forms.SaveFileDialog saveDialog;
    }
}
