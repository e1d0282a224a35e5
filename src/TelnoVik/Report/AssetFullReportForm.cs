/*
 * Builds a printable HTML report of the K_BuyingFiche rows for one asset id and shows it in an
 * embedded WebBrowser. ReportSelect runs on load (when the id is nonzero), on the refresh button
 * and on Ctrl+R. It queries the table, fills the Columns and ReportData lists with formatted cells
 * and running totals, then hands them with a caption and footer to ReportBuilder4 to produce the
 * page. The print, preview and setup buttons act on the browser. Excel export reuses the two
 * lists, so a report must have been built first.
 */
using ValdaLor.Code;
using ValdaLor.Forms;
using ValdaLor.Classes;
using Core.Shared;
using PersianDateUtils;
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using ValdaLor.Controls;

namespace TelnoVik.Report
{
    /// <summary>
    /// Mal Bilgileri Raporunun Yazdırıldığı Sayfa
    /// </summary>
    public class AssetFullReportForm : LocalForm
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Constructor
        /// <summary>
        /// Rebuilt from scratch by every ReportSelect call and read afterwards by the Excel export;
        /// null until the first report is built.
        /// </summary>
        private List<string> Columns;
        private List<string[]> ReportData;
        /// <summary>
        /// Set once in the constructor; 0 turns off the automatic load and also the WHERE filter in
        /// ReportSelect.
        /// </summary>
        private int AssetsID;
        private string AssetNumber;
        private string AssetName;
        private IContainer components;
        private ToolStripButton PrintSetUpButton;
        private ToolStripButton PrintPriviewButton;
        private ToolStripButton PrintButton;
        private ToolStrip GeneralToolStrip;
        private ToolStripSeparator GeneralToolStripSeparator1;
        private ToolStripButton RefreshReportButton;
        private ToolStripComboBox PaperComboBox;
        private ToolStripButton ExportToExcelButton;
        private SaveFileDialog SaveFileDialog;
        private WebBrowser WebBrowser;
        private ToolStripButton PdfButton;

        #endregion

        /// <summary>
        /// InitializeComponent must run first so the controls exist before SetFormFont walks the
        /// form.
        /// </summary>
        public AssetFullReportForm(int aID, string aNumber, string aName)
        {
            // Formun tasarım elemanlarını çalıştırır.
            InitializeComponent();
            AssetsID = aID;
            AssetNumber = aNumber;
            AssetName = aName;
            // Form dil ve sistem font ayarlarını yapar
            ControlTools.SetFormFont(this);
        }

        #region EasyLocalForm Event

        /// <summary>
        /// Formu Yükler
        /// </summary>
        private void BankReconciliationReportForm_Load(object sender, EventArgs e)
        {
            //Kullanıcının Kaydettiği Kağıt Formatını Yükler
            if (Utils.DisplayData.PaperSize == 1)
            {
                // PaperSize 1 selects index 1 ("Karbon") and 2 selects index 0 ("Standart"); any
                // other value leaves SelectedIndex at -1, which ReportSelect treats like Standart.
                PaperComboBox.SelectedIndex = 1;
            }
            else if (Utils.DisplayData.PaperSize == 2)
            {
                PaperComboBox.SelectedIndex = 0;
            }
            //İşlem Rapor Verilerini Getirir
            if (AssetsID != 0)
            {
                // With a zero id nothing is queried on load; the refresh button can still run
                // ReportSelect, which then reads every row unfiltered.
                ReportSelect();
            }
        }

        /// <summary>
        /// Raporu Yazıcıya Gönderir.
        /// </summary>
        private void PrintButton_Click(object sender, EventArgs e)
        {
            WebBrowser.ShowPrintDialog();
        }

        /// <summary>
        /// Yazdırma Önizleme
        /// </summary>
        private void PrintPriviewButton_Click(object sender, EventArgs e)
        {
            WebBrowser.ShowPrintPreviewDialog();
        }

        /// <summary>
        /// Yazdırma Ayarları
        /// </summary>
        private void PrintSetUpButton_Click(object sender, EventArgs e)
        {
            WebBrowser.ShowPageSetupDialog();
        }

        private void RefreshReportButton_Click(object sender, EventArgs e)
        {
            ReportSelect();
        }
        #endregion

        private void ReportSelect()
        {
            Columns = new List<string>();
            ReportData = new List<string[]>();

            #region Sorgu
            string bID = "";
            // Without a nonzero id the query has no WHERE clause and returns every row of
            // K_BuyingFiche.
            if (AssetsID != 0)
            {
                //Seçilen Mal ID si
                bID = " WHERE BFID=" + AssetsID;
            }

            string bInformation = "";
            if (AssetName != "")
            {
                bInformation = " (" + AssetNumber + " - " + AssetName + ")";
            }
            string Query = "SELECT * FROM K_BuyingFiche" + bID + "";
            #endregion

            string ReportCaption = "Mal Bilgileri Raporu" + bInformation;

            // Footer cell 0 is the label; cells 1 to 6 receive the final totals after the read
            // loop.
            string[] ReportFooter = new string[7] { "Toplam", "", "", "", "", "", "" };

            bool isKDV = true;
            // Only index 1 ("Karbon") turns isKDV off; it is passed unchanged to BuildTable.
            if (PaperComboBox.SelectedIndex == 1) { isKDV = false; }
            Utils.OpenConnection();
            // Reader and connection are closed after the loop, reader first.
            OleDbDataReader Reader = (new OleDbCommand(Query + "", DatabaseHelper.MainConnection)).ExecuteReader();
            // These 11 headers fix the order every row array must follow.
            Columns.Add("Sıra"); Columns.Add("D.NN"); Columns.Add("Tarih"); Columns.Add("VD/Adı");
            Columns.Add("Barkodu"); Columns.Add("Giriş"); Columns.Add("Çıkış"); Columns.Add("Bakiye"); Columns.Add("Stok"); Columns.Add("Satış"); Columns.Add("KDV");
            double TotalInputs = 0;
            double TotalOutputs = 0;
            double TotalStock = 0;
            double TotalRemainder = 0;
            double TotalStock_ = 0;
            double TotalRemainder_ = 0;
            int i = 0;
            while (Reader.Read())
            {
                // double.Parse uses the current culture and throws on an empty field, so a NULL
                // Total, TotalKDV, Stock or Sale stops the report.
                TotalInputs += double.Parse(Reader["Total"].ToString());
                TotalOutputs += double.Parse(Reader["TotalKDV"].ToString());
                // Running value: cumulative Total minus cumulative TotalKDV so far, shown in the
                // Bakiye cell of each row.
                TotalStock_ = TotalInputs - TotalOutputs;
                TotalStock += double.Parse(Reader["Stock"].ToString());
                TotalRemainder += double.Parse(Reader["Sale"].ToString());
                // Example: row one Total 100, TotalKDV 30, Stock 20, Sale 5 gives 70 - 20 + 5 =
                // 55; row two Total 50, TotalKDV 10, Stock 5, Sale 0 gives 110 - 25 + 5 = 90.
                TotalRemainder_ = TotalStock_ - TotalStock + TotalRemainder;

                string VD = "";
                if (Reader["Name"].ToString() != "")
                {
                    VD = "Cari Hesap: " + Reader["Name"].ToString();
                }
                string VDA = "";
                if (Reader["VDAndTitle"].ToString() != "")
                {
                    // The separator is added only when the Cari Hesap part is present, so the cell
                    // never starts with it.
                    if (VD != "") { VDA = ",&lt;br&gt;"; }
                    VDA = VDA + "Yetkili: " + Reader["VDAndTitle"].ToString() + ",&lt;br&gt;Adres: ";
                }
                // 1-based sequence number for the Sıra column.
                i++;
                // The row must hold exactly 11 cells in the same order as the Columns list built
                // above; no field read here is a barcode, so the Barkodu cell stays empty. The date cell
                // calls DateTime.Parse on FRDate, so a row with an unparsable date throws and stops
                // the whole report.
                string[] Row = new string[11] { i.ToString(), Reader["BMNumber"].ToString(), PersianDateHelper.LocalizeDate(DateTime.Parse(Reader["FRDate"].ToString())), VD + VDA, "", Utils.ToNumberString(double.Parse(Reader["Total"].ToString()), false), Utils.ToNumberString(double.Parse(Reader["TotalKDV"].ToString()), false), Utils.ToNumberString(TotalStock_, false), Utils.ToNumberString(double.Parse(Reader["Stock"].ToString()), false), Utils.ToNumberString(double.Parse(Reader["Sale"].ToString()), false), Utils.ToNumberString(TotalRemainder_, false) };
                // Copies Row cell by cell into a fresh array of the same order, and that copy is
                // what ReportData keeps.
                int k = 0; string[] Row_ = new string[11];
                for (int j = 0; j < 11; j++) { Row_[k] = Row[j]; k++; }
                ReportData.Add(Row_);
            }
            Reader.Close();
            DatabaseHelper.MainConnection.Close();

            // Footer takes the values left after the last row: sums for inputs, outputs, stock and
            // sale, and the final running values for Bakiye and the last column.
            ReportFooter[1] = Utils.ToNumberString(TotalInputs, false);
            ReportFooter[2] = Utils.ToNumberString(TotalOutputs, false);
            ReportFooter[3] = Utils.ToNumberString(TotalStock_, false);
            ReportFooter[4] = Utils.ToNumberString(TotalStock, false);
            ReportFooter[5] = Utils.ToNumberString(TotalRemainder, false);
            ReportFooter[6] = Utils.ToNumberString(TotalRemainder_, false);
            // With no rows read, every total stays 0 and the table is built with only headers and
            // footer.
            WebBrowser.Refresh();
            WebBrowser.DocumentText = ReportBuilder4.PrintDocumentBuilder.BuildTable(
                ReportCaption, Columns, ReportData, ReportFooter, isKDV);
        }

        private void ExportToExcelButton_Click(object sender, EventArgs e)
        {
            // When DocumentText is empty the || short-circuits and Columns is not read, which
            // matters because Columns is null until ReportSelect has run.
            if (this.WebBrowser.DocumentText == "" || Columns.Count == 0)
            {
                ValdaLor.Controls.MessageBoxFa.Show("Aktaracak Rapor Bulunmamaktadır.", "Boş Rapor", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }
            if (this.SaveFileDialog.ShowDialog() == DialogResult.OK)
            {
                #region Excel Documenti Oluşturur
                // Only the headers and row cells go to the file; caption and footer are not
                // passed.
                Utils.ExportExcel(this.SaveFileDialog.FileName, Columns, ReportData);
                #endregion
            }
        }

        private void PdfButton_Click(object sender, EventArgs e)
        {
            if (this.WebBrowser.DocumentText == "")
            {
                ValdaLor.Controls.MessageBoxFa.Show("Aktaracak Rapor Bulunmamaktadır.", "Boş Rapor", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }
            // Takes the browser control itself, so the output follows the rendered page rather
            // than the lists.
            Utils.ExportPdf(WebBrowser);
        }
        #region Form Events
        /// <summary>
        /// Works because KeyPreview is true, letting the form see keys before the focused control;
        /// Ctrl+X and Ctrl+T call the button handlers directly and get the same empty-report
        /// checks.
        /// </summary>
        private void AssetFullReportForm_KeyDown(object sender, KeyEventArgs e)
        {
            //Ctrl+R ile raporu tekrar çalıştırır
            if (e.Control && e.KeyCode == Keys.R)
            { ReportSelect(); }

            //Ctrl+P ile raporu yazdırır
            else if (e.Control && e.KeyCode == Keys.P)
            { WebBrowser.ShowPrintDialog(); }

            //Ctrl+Q ile yazdırma önizlemesini açar
            else if (e.Control && e.KeyCode == Keys.Q)
            { WebBrowser.ShowPrintPreviewDialog(); }

            //Ctrl+X ile raporu Excel'e aktarır
            else if (e.Control && e.KeyCode == Keys.X)
            { ExportToExcelButton_Click(sender, e); }

            //Ctrl+T ile raporu Pdf'e aktarır
            else if (e.Control && e.KeyCode == Keys.T)
            { PdfButton_Click(sender, e); }
        }
        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AssetFullReportForm));
            this.PrintSetUpButton = new System.Windows.Forms.ToolStripButton();
            this.PrintPriviewButton = new System.Windows.Forms.ToolStripButton();
            this.PrintButton = new System.Windows.Forms.ToolStripButton();
            this.GeneralToolStrip = new System.Windows.Forms.ToolStrip();
            this.GeneralToolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.PaperComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.RefreshReportButton = new System.Windows.Forms.ToolStripButton();
            this.ExportToExcelButton = new System.Windows.Forms.ToolStripButton();
            this.PdfButton = new System.Windows.Forms.ToolStripButton();
            this.SaveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.WebBrowser = new System.Windows.Forms.WebBrowser();
            this.GeneralToolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // PrintSetUpButton
            // 
            this.PrintSetUpButton.Image = global::TelnoVik.Properties.Resources.PrintSetup_16;
            this.PrintSetUpButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.PrintSetUpButton.Name = "PrintSetUpButton";
            this.PrintSetUpButton.Size = new System.Drawing.Size(101, 22);
            this.PrintSetUpButton.Text = "Sayfa Yapısı";
            this.PrintSetUpButton.Click += new System.EventHandler(this.PrintSetUpButton_Click);
            // 
            // PrintPriviewButton
            // 
            this.PrintPriviewButton.Image = global::TelnoVik.Properties.Resources.PrintPreview_16;
            this.PrintPriviewButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.PrintPriviewButton.Name = "PrintPriviewButton";
            this.PrintPriviewButton.Size = new System.Drawing.Size(87, 22);
            this.PrintPriviewButton.Text = "Ön İzleme";
            this.PrintPriviewButton.ToolTipText = "Yazdırma Önizleme";
            this.PrintPriviewButton.Click += new System.EventHandler(this.PrintPriviewButton_Click);
            // 
            // PrintButton
            // 
            this.PrintButton.Image = global::TelnoVik.Properties.Resources.Print_16;
            this.PrintButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.PrintButton.Name = "PrintButton";
            this.PrintButton.Size = new System.Drawing.Size(49, 22);
            this.PrintButton.Text = "Yaz";
            this.PrintButton.ToolTipText = "Yazdır";
            this.PrintButton.Click += new System.EventHandler(this.PrintButton_Click);
            // 
            // GeneralToolStrip
            // 
            this.GeneralToolStrip.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GeneralToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.PrintButton,
            this.PrintPriviewButton,
            this.PrintSetUpButton,
            this.GeneralToolStripSeparator1,
            this.PaperComboBox,
            this.RefreshReportButton,
            this.ExportToExcelButton,
            this.PdfButton});
            this.GeneralToolStrip.Location = new System.Drawing.Point(0, 0);
            this.GeneralToolStrip.Name = "GeneralToolStrip";
            this.GeneralToolStrip.Size = new System.Drawing.Size(1093, 25);
            this.GeneralToolStrip.TabIndex = 7;
            this.GeneralToolStrip.Text = "toolStrip1";
            // 
            // GeneralToolStripSeparator1
            // 
            this.GeneralToolStripSeparator1.Name = "GeneralToolStripSeparator1";
            this.GeneralToolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // PaperComboBox
            // 
            this.PaperComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PaperComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.PaperComboBox.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PaperComboBox.Items.AddRange(new object[] {
            "Standart",
            "Karbon"});
            this.PaperComboBox.Name = "PaperComboBox";
            this.PaperComboBox.Size = new System.Drawing.Size(75, 25);
            // 
            // RefreshReportButton
            // 
            this.RefreshReportButton.Image = global::TelnoVik.Properties.Resources.Report_16;
            this.RefreshReportButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.RefreshReportButton.Name = "RefreshReportButton";
            this.RefreshReportButton.Size = new System.Drawing.Size(60, 22);
            this.RefreshReportButton.Text = "Raporu";
            this.RefreshReportButton.ToolTipText = "Raporu Tazele";
            this.RefreshReportButton.Click += new System.EventHandler(this.RefreshReportButton_Click);
            // 
            // ExportToExcelButton
            // 
            this.ExportToExcelButton.Image = global::TelnoVik.Properties.Resources.Excel_16;
            this.ExportToExcelButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ExportToExcelButton.Name = "ExportToExcelButton";
            this.ExportToExcelButton.Size = new System.Drawing.Size(102, 22);
            this.ExportToExcelButton.Text = "Excel\'e Aktar";
            this.ExportToExcelButton.ToolTipText = "Excel\'e Aktar";
            this.ExportToExcelButton.Click += new System.EventHandler(this.ExportToExcelButton_Click);
            // 
            // PdfButton
            // 
            this.PdfButton.Image = global::TelnoVik.Properties.Resources.Pdf_16;
            this.PdfButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.PdfButton.Name = "PdfButton";
            this.PdfButton.Size = new System.Drawing.Size(92, 22);
            this.PdfButton.Text = "Pdf\'e Aktar";
            this.PdfButton.ToolTipText = "Pdf\'u Kaydet";
            this.PdfButton.Click += new System.EventHandler(this.PdfButton_Click);
            // 
            // SaveFileDialog
            // 
            this.SaveFileDialog.FileName = "Dosya Adı";
            this.SaveFileDialog.Filter = "Excel Dosyaları|*.xls";
            // 
            // WebBrowser
            // 
            this.WebBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.WebBrowser.Location = new System.Drawing.Point(0, 25);
            this.WebBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.WebBrowser.Name = "WebBrowser";
            this.WebBrowser.Size = new System.Drawing.Size(1093, 337);
            this.WebBrowser.TabIndex = 11;
            // 
            // AssetFullReportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1093, 362);
            this.Controls.Add(this.WebBrowser);
            this.Controls.Add(this.GeneralToolStrip);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "AssetFullReportForm";
            this.Text = "Mal - Hizmet Raporu";
            this.Load += new System.EventHandler(this.BankReconciliationReportForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AssetFullReportForm_KeyDown);
            this.GeneralToolStrip.ResumeLayout(false);
            this.GeneralToolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
