using StringLookup = StringTable.StringTable;
namespace TelnoVik.Framework
{
    partial class PersonPrintForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PersonPrintForm));
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsBtnPrint = new System.Windows.Forms.ToolStripButton();
            this.tsExpPrint = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.cbxPaperSize = new System.Windows.Forms.ToolStripComboBox();
            this.btnExportPdf = new System.Windows.Forms.ToolStripButton();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser1.Location = new System.Drawing.Point(0, 25);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = StringLookup.GetString2(unchecked(1028852686 + 809886998) ^ 1838732840);
            this.webBrowser1.Size = new System.Drawing.Size(698, 384);
            this.webBrowser1.TabIndex = 2;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font(StringLookup.GetString2(1542543350 << 1 ^ -1209881494), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsBtnPrint,
            this.tsExpPrint,
            this.toolStripButton1,
            this.toolStripSeparator1,
            this.cbxPaperSize,
            this.btnExportPdf});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = StringLookup.GetString2(1542543350 << 1 ^ -1209917448);
            this.toolStrip1.Size = new System.Drawing.Size(698, 25);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = StringLookup.GetString2(53269270 ^ 53240578);
            // 
            // tsBtnPrint
            // 
            this.tsBtnPrint.Image = global::TelnoVik.Properties.Resources.Print_16;
            this.tsBtnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnPrint.Name = StringLookup.GetString2(844479089 ^ 844718995);
            this.tsBtnPrint.Size = new System.Drawing.Size(49, 22);
            this.tsBtnPrint.Text = StringLookup.GetString2(unchecked(-381207570 - -1736924280) ^ 1354903252);
            this.tsBtnPrint.ToolTipText = StringLookup.GetString2(-668339857 ^ 766590919 ^ -174819308);
            this.tsBtnPrint.Click += new System.EventHandler(this.tsBtnPrint_Click);
            // 
            // tsExpPrint
            // 
            this.tsExpPrint.Image = global::TelnoVik.Properties.Resources.PrintPreview_16;
            this.tsExpPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsExpPrint.Name = StringLookup.GetString2(-625316183 ^ -625873007);
            this.tsExpPrint.Size = new System.Drawing.Size(87, 22);
            this.tsExpPrint.Text = StringLookup.GetString2(973781915 ^ 973496725);
            this.tsExpPrint.ToolTipText = StringLookup.GetString2(1757446115 ^ 1758242247);
            this.tsExpPrint.Click += new System.EventHandler(this.tsExpPrint_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = global::TelnoVik.Properties.Resources.PrintSetup_16;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = StringLookup.GetString2(1716354657 ^ 1715928949);
            this.toolStripButton1.Size = new System.Drawing.Size(101, 22);
            this.toolStripButton1.Text = StringLookup.GetString2(1573173967 ^ 1573412995);
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = StringLookup.GetString2(-1006833710 ^ -1007629274);
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // cbxPaperSize
            // 
            this.cbxPaperSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxPaperSize.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cbxPaperSize.Font = new System.Drawing.Font(StringLookup.GetString2(1320919480 ^ 1320919614), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxPaperSize.Items.AddRange(new object[] {
            StringLookup.GetString2(1358075176 ^ 1358082334),
            StringLookup.GetString2(~1478348767 ^ -1478355234)});
            this.cbxPaperSize.Name = StringLookup.GetString2(unchecked(1245393705 + 358627757) ^ 1603778238);
            this.cbxPaperSize.Size = new System.Drawing.Size(90, 25);
            this.cbxPaperSize.SelectedIndexChanged += new System.EventHandler(this.cbxPaperSize_SelectedIndexChanged);
            // 
            // btnExportPdf
            // 
            this.btnExportPdf.Image = global::TelnoVik.Properties.Resources.Pdf_16;
            this.btnExportPdf.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExportPdf.Name = StringLookup.GetString2(~830851839 ^ -831408490);
            this.btnExportPdf.Size = new System.Drawing.Size(92, 22);
            this.btnExportPdf.Text = StringLookup.GetString2(1474545509 ^ -936097339 ^ -1613016016);
            this.btnExportPdf.ToolTipText = StringLookup.GetString2(1243953438 ^ 1244259250);
            this.btnExportPdf.Click += new System.EventHandler(this.btnExportPdf_Click);
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.Filter = StringLookup.GetString2(-2092720775 << 3 ^ 437269112);
            // 
            // PersonPrintForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(698, 409);
            this.Controls.Add(this.webBrowser1);
            this.Controls.Add(this.toolStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringLookup.GetString2(unchecked(-(1438627681)) ^ -1438586353))));
            this.Name = StringLookup.GetString2(-1441687334 << 5 ^ 1110064922);
            this.Text = StringLookup.GetString2(-1392940562 << 6 ^ 1044602876);
            this.Load += new System.EventHandler(this.PersonPrintForm_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsBtnPrint;
        private System.Windows.Forms.ToolStripButton tsExpPrint;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.WebBrowser webBrowser1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripComboBox cbxPaperSize;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.ToolStripButton btnExportPdf;
    }
}
