/*
 * Shows one accounting document as a right-to-left HTML page in an embedded browser, with toolbar
 * buttons and shortcut keys for printing, preview, page setup and PDF export. The constructor
 * stores the document id, its kind and the paper choice. On Load, the form hooks up the paper
 * combo and the key handler and then calls BindData. BindData runs the query that FilterCommand
 * builds for the document kind. It turns each record into two six-column rows, adds a footer with
 * the total, and hands everything to ReceiptFormatter to produce the page. Fields, HtmlValues and
 * ExcelValues are rebuilt on every BindData call, and the export handlers read them.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

using ValdaLor.Forms;
using ValdaLor.Code;
using ValdaLor.Controls;

using Core.Shared;
using DailyLedger;
using PersianDateUtils;
using ReceiptPrinting;

namespace TelnoVik.Report
{
    public class DocPrintForm : ValdaLor.Forms.LocalForm
    {
        /// <summary>
        /// Column headers for the receipt builder and the Excel export; the last two have the
        /// currency label appended.
        /// </summary>
        private List<string> Fields;
        /// <summary>
        /// Holds two rows per query record, each in its own six-element array; replaced on every
        /// BindData call.
        /// </summary>
        private List<string[]> HtmlValues;
        /// <summary>
        /// Recreated on each BindData call and passed to ExportExcel together with Fields.
        /// </summary>
        private List<string[]> ExcelValues;
        /// <summary>
        /// Id of the document; it is appended to every query that FilterCommand builds.
        /// </summary>
        private int FactorID = 0;
        private ValdaLor.Code.PrintTypes PrintType;
        /// <summary>
        /// Selects which view FilterCommand queries; a kind missing from its switch yields an empty
        /// command string.
        /// </summary>
        private ValdaLor.Code.DocTypes DocType;

        #region Controls

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolStripButton tbnPageSetup;
        private System.Windows.Forms.ToolStripButton tbnPrintPreview;
        private System.Windows.Forms.ToolStripButton tbnPrint;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripComboBox cbPrintType;
        private System.Windows.Forms.SaveFileDialog SaveExcel;
        /// <summary>
        /// Hosts the generated HTML; print, preview, page setup and PDF all act on whatever
        /// document it currently holds.
        /// </summary>
        private System.Windows.Forms.WebBrowser wbFactor;
        private System.Windows.Forms.ToolStripButton tbnPdf;

        #endregion Controls

        /// <summary>
        /// SelectedIndex is set here, before Load attaches SelectedIndexChanged, so choosing the
        /// initial paper does not trigger a render; Load does the first BindData.
        /// </summary>
        public DocPrintForm(int id, DocTypes dt, PrintTypes pt)
        {
            InitializeComponent();
            ValdaLor.Classes.ControlTools.SetFormFont(this);

            FactorID = id;
            DocType = dt;
            PrintType = pt;
            switch (PrintType)
            {
                case PrintTypes.A4: cbPrintType.SelectedIndex = 0; break;
                case PrintTypes.A5: cbPrintType.SelectedIndex = 1; break;
                // Thermal leaves the combo unselected (index -1) and hidden, so BindData treats it
                // like A4 when computing HasArabic.
                case PrintTypes.Thermal:
                    {
                        this.Size = new Size(550, 500);
                        cbPrintType.Visible = false;
                        this.tbnPdf.Text = "پشتیبانی نمی شود";
                    } break;
            }
        }

        private void DocPrintForm_Load(object sender, EventArgs e)
        {
            // Attached only now, after the constructor's selection, so that only later paper
            // changes re-render the page.
            cbPrintType.SelectedIndexChanged += new EventHandler(cbPrintType_SelectedIndexChanged);
            this.wbFactor.PreviewKeyDown += new PreviewKeyDownEventHandler(wbFactor_PreviewKeyDown);
            BindData();
        }

        /// <summary>
        /// Shortcuts are read on the browser's PreviewKeyDown because the browser has focus while
        /// the page is shown; Ctrl+T reuses the PDF button handler, including its empty-page check.
        /// </summary>
        private void wbFactor_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) Close();
            else if (e.Control && e.KeyCode == Keys.P)
                this.wbFactor.ShowPrintDialog();
            else if (e.Control && e.KeyCode == Keys.Q)
                this.wbFactor.ShowPrintPreviewDialog();
            else if (e.Control && e.KeyCode == Keys.T)
                tbnPdf_Click(sender, e);
        }

        private void tbnRefresh_Click(object sender, EventArgs e)
        {
            BindData();
        }

        private void tbnPrint_Click(object sender, EventArgs e)
        {
            this.wbFactor.ShowPrintDialog();
        }

        private void tbnPrintPreview_Click(object sender, EventArgs e)
        {
            this.wbFactor.ShowPrintPreviewDialog();
        }

        private void tbnPageSetup_Click(object sender, EventArgs e)
        {
            this.wbFactor.ShowPageSetupDialog();
        }

        /// <summary>
        /// Switching between A4 and A5 rebuilds the page from the database instead of restyling the
        /// current HTML.
        /// </summary>
        private void cbPrintType_SelectedIndexChanged(object sender, EventArgs e)
        {
            BindData();
        }

        private void BindData()
        {
            // Only A5 (index 1) turns the flag off; A4 (0) and the unselected thermal combo (-1)
            // keep it on.
            bool HasArabic = cbPrintType.SelectedIndex != 1;

            Fields = new List<string>();
            HtmlValues = new List<string[]>();
            ExcelValues = new List<string[]>();

            // The footer has three cells: a label, then two totals that sit under the last two
            // value columns; all three are overwritten after the loop.
            string[] FooterData = { "جمع به ریال:", "", "" };

            // The reader runs on the shared MainConnection, which must be open here; it is closed
            // again after reading.
            ValdaLor.Code.Utils.OpenConnection();
            OleDbDataReader r = new OleDbCommand(FilterCommand(), DatabaseHelper.MainConnection).ExecuteReader();


            // Sums Value once per record, even though each record appears in two rows.
            double TotalAll = 0;
            Fields.Add("DayName");
            Fields.Add("Date");
            Fields.Add("Factor");
            Fields.Add("Code");
            Fields.Add("Name" + CurrencyLabel.Currency + "");
            Fields.Add("StyName" + CurrencyLabel.Currency + "");

            string Description = "";
            while (r.Read())
            {
                // A per-document flag from the ledger decides which of the two value columns gets
                // the amount in the first row.
                bool FactorCost = LedgerPosting.GetFlag(int.Parse(r["FactorID"].ToString()));

                if (r["Description"].ToString() != "")
                    Description = "شرح:" + r["Description"].ToString();
                if (r["Description_Row"].ToString() != "")
                {
                    if (Description != "") Description += ", ";
                    Description += "شرح سطر:" + r["Description_Row"].ToString();
                }

                // First row of a record: localized date, code label from Month and Day, factor id,
                // code, then the amount in one value column and zero in the other; for example,
                // Value 1500 with the flag false gives column 4 = 1500 and column 5 = 0.
                string[] line = new string[6];
                line[0] = PersianDateHelper.LocalizeDate(DateTime.Parse(r["VDate"].ToString()));
                line[1] = LedgerPosting.BuildCodeLabel(int.Parse(r["Month"].ToString()), int.Parse(r["Day"].ToString()));
                line[2] = r["FactorID"].ToString();
                line[3] = r["Code"].ToString();
                if (FactorCost)
                {
                    line[4] = Utils.ToNumberString(0, true);
                    line[5] = Utils.ToNumberString(double.Parse(r["Value"].ToString()), true);
                }
                else
                {
                    line[4] = Utils.ToNumberString(double.Parse(r["Value"].ToString()), true);
                    line[5] = Utils.ToNumberString(0, true);
                }
                // Copied into a fresh array so that each list entry owns its own cells.
                string[] l = new string[6];
                for (int i = 0; i < 6; i++)
                    l[i] = line[i];
                HtmlValues.Add(l);

                // The second row repeats the first with the amount columns swapped; Value 1500
                // with the flag false gives column 4 = 0 and column 5 = 1500, so every record
                // appears once on each side.
                line = new string[6];
                line[0] = PersianDateHelper.LocalizeDate(DateTime.Parse(r["VDate"].ToString()));
                line[1] = LedgerPosting.BuildCodeLabel(int.Parse(r["Month"].ToString()), int.Parse(r["Day"].ToString()));
                line[2] = r["FactorID"].ToString();
                line[3] = r["Code"].ToString();
                if (FactorCost)
                {
                    line[4] = Utils.ToNumberString(double.Parse(r["Value"].ToString()), true);
                    line[5] = Utils.ToNumberString(0, true);
                }
                else
                {
                    line[4] = Utils.ToNumberString(0, true);
                    line[5] = Utils.ToNumberString(double.Parse(r["Value"].ToString()), true);
                }
                l = new string[6];
                for (int i = 0; i < 6; i++)
                    l[i] = line[i];
                HtmlValues.Add(l);

                // Example: records of 1000 and 500 give TotalAll 1500, and both footer totals show
                // 1500, because each record adds its value once to each column.
                TotalAll += double.Parse(r["Value"].ToString());
            }
            r.Close();
            DatabaseHelper.MainConnection.Close();

            // The label cell holds the money-formatted total plus the currency; cells 1 and 2 get
            // the same numeric string to match the totals of the two value columns.
            FooterData[0] = "جمع کل به ریال: " + PersianDateHelper.FormatMoney(TotalAll) + " " + CurrencyLabel.Currency;
            FooterData[1] = FooterData[2] = Utils.ToNumberString(TotalAll, true);

            this.wbFactor.Refresh();
            // Passes the rtl direction, headers, rows, footer, the paper flag and the description
            // text assembled in the loop; assigning DocumentText replaces the page the browser
            // shows.
            wbFactor.DocumentText = ReceiptFormatter.BuildItemizedReceipt(
                "rtl", Fields, HtmlValues, FooterData, HasArabic, Description);
        }

        /// <summary>
        /// Builds a SELECT against a view chosen by DocType and filtered by FactorID. Creditor,
        /// Debtor, LoanDetail and Salary also filter on Type from DisplayData.CompanyType, and
        /// Creditor and Debtor produce identical text. Any kind not listed returns an empty string.
        /// </summary>
        private string FilterCommand()
        {
            string sqlCommand = "";
            switch (DocType)
            {
                case DocTypes.BuyFactor:
                    sqlCommand = "SELECT * FROM Q_FactorBuy WHERE FactorID=" + FactorID.ToString();
                    break;
                case DocTypes.SellFactor:
                    sqlCommand = "SELECT * FROM Q_FactorSell WHERE FactorID=" + FactorID.ToString();
                    break;
                case DocTypes.BackFactor:
                    sqlCommand = "SELECT * FROM Q_BackFactor WHERE FactorID=" + FactorID.ToString();
                    break;
                case DocTypes.Received:
                    sqlCommand = "SELECT * FROM Q_Salary WHERE FactorID=" + FactorID.ToString();
                    break;
                case DocTypes.Pay:
                    sqlCommand = "SELECT * FROM Q_Pay WHERE FactorID=" + FactorID.ToString();
                    break;
                case DocTypes.Cost:
                    sqlCommand = "SELECT * FROM Q_Cost WHERE FactorID=" + FactorID.ToString();
                    break;
                case DocTypes.Creditor:
                    sqlCommand = "SELECT * FROM Q_CreditorDebtor WHERE Type=" + Utils.DisplayData.CompanyType + " AND FactorID=" + FactorID.ToString();
                    break;
                case DocTypes.Debtor:
                    sqlCommand = "SELECT * FROM Q_CreditorDebtor WHERE Type=" + Utils.DisplayData.CompanyType + " AND FactorID=" + FactorID.ToString();
                    break;
                case DocTypes.Income:
                    sqlCommand = "SELECT * FROM Q_Income WHERE FactorID=" + FactorID.ToString();
                    break;
                case DocTypes.Loan:
                    sqlCommand = "SELECT * FROM Q_Loan WHERE FactorID=" + FactorID.ToString();
                    break;
                case DocTypes.LoanDetail:
                    sqlCommand = "SELECT * FROM Q_LoanDetail WHERE FactorID=" + FactorID.ToString();
                    sqlCommand += " AND Type=" + Utils.DisplayData.CompanyType;
                    break;
                case DocTypes.Transfer:
                    sqlCommand = "SELECT * FROM Q_Transfer WHERE FactorID=" + FactorID.ToString();
                    break;
                case DocTypes.Dealing:
                    sqlCommand = "SELECT * FROM Q_Dealing WHERE FactorID=" + FactorID.ToString();
                    break;
                case DocTypes.BuyCheck:
                    sqlCommand = "SELECT * FROM Q_BuyCheck WHERE FactorID=" + FactorID.ToString();
                    break;
                case DocTypes.SellCheck:
                    sqlCommand = "SELECT * FROM Q_SellCheck WHERE FactorID=" + FactorID.ToString();
                    break;
                case DocTypes.Fund:
                    sqlCommand = "SELECT * FROM Q_Fund WHERE FactorID=" + FactorID.ToString();
                    break;
                case DocTypes.Harvest:
                    sqlCommand = "SELECT * FROM Q_Harvest WHERE FactorID=" + FactorID.ToString();
                    break;
                case DocTypes.ReturnFactor:
                    sqlCommand = "SELECT * FROM Q_ReturnFactor WHERE FactorID=" + FactorID.ToString();
                    break;
                case DocTypes.Salary:
                    sqlCommand = "SELECT * FROM Q_Salary WHERE Type=" + Utils.DisplayData.CompanyType + " AND FactorID=" + FactorID.ToString();
                    break;
                case DocTypes.Wage:
                    sqlCommand = "SELECT * FROM Q_TotalSend WHERE FactorID=" + FactorID.ToString();
                    break;
            }
            
            return sqlCommand;
        }

        /// <summary>
        /// Export is refused while the page is empty or no headers exist; otherwise Fields and
        /// ExcelValues are written to the .xls file the user picks.
        /// </summary>
        private void tbnExportExcel_Click(object sender, EventArgs e)
        {
            if (this.wbFactor.DocumentText == "" || Fields.Count == 0)
                ValdaLor.Controls.MessageBoxFa.Show("شکل چاپی برای خروجی در اکسل وجود ندارد", "مشکل خروجی سند در اکسل", ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Error);
            else
                if (this.SaveExcel.ShowDialog() == DialogResult.OK)
                {
                    ValdaLor.Code.Utils.ExportExcel(this.SaveExcel.FileName, Fields, ExcelValues);
                }
        }

        /// <summary>
        /// Checks only that the page text is non-empty; ExportPdf receives the browser control
        /// itself rather than the row data.
        /// </summary>
        private void tbnPdf_Click(object sender, EventArgs e)
        {
            if (this.wbFactor.DocumentText == "")
                ValdaLor.Controls.MessageBoxFa.Show("برگه گزارش خالی است", "مشکل خروجی سند در پی دی اف", ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Error);
            else
                ValdaLor.Code.Utils.ExportPdf(this.wbFactor);
        }

        /// <summary>
        /// Releases the designer component container before the base form disposes its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The toolbar order is Print, Preview, Page Setup, a separator, the paper
        /// combo and PDF, and the browser fills the area below. The combo lists A4 then A5, which
        /// matches the indices the constructor and BindData rely on.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DocPrintForm));
            this.tbnPageSetup = new System.Windows.Forms.ToolStripButton();
            this.tbnPrintPreview = new System.Windows.Forms.ToolStripButton();
            this.tbnPrint = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.cbPrintType = new System.Windows.Forms.ToolStripComboBox();
            this.tbnPdf = new System.Windows.Forms.ToolStripButton();
            this.SaveExcel = new System.Windows.Forms.SaveFileDialog();
            this.wbFactor = new System.Windows.Forms.WebBrowser();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbnPageSetup
            // 
            this.tbnPageSetup.Image = TelnoVik.Properties.Resources.PrintSetup_16;
            this.tbnPageSetup.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbnPageSetup.Name = "tbnPageSetup";
            this.tbnPageSetup.Size = new System.Drawing.Size(101, 22);
            this.tbnPageSetup.Text = "Page Setup";
            this.tbnPageSetup.Click += new System.EventHandler(this.tbnPageSetup_Click);
            // 
            // tbnPrintPreview
            // 
            this.tbnPrintPreview.Image = TelnoVik.Properties.Resources.PrintPreview_16;
            this.tbnPrintPreview.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbnPrintPreview.Name = "tbnPrintPreview";
            this.tbnPrintPreview.Size = new System.Drawing.Size(87, 22);
            this.tbnPrintPreview.Text = "Print Preview";
            this.tbnPrintPreview.ToolTipText = "Print Preview (Ctrl+Q)";
            this.tbnPrintPreview.Click += new System.EventHandler(this.tbnPrintPreview_Click);
            // 
            // tbnPrint
            // 
            this.tbnPrint.Image = TelnoVik.Properties.Resources.Print_16;
            this.tbnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbnPrint.Name = "tbnPrint";
            this.tbnPrint.Size = new System.Drawing.Size(49, 22);
            this.tbnPrint.Text = "Print";
            this.tbnPrint.ToolTipText = "Print (Ctrl+P)";
            this.tbnPrint.Click += new System.EventHandler(this.tbnPrint_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbnPrint,
            this.tbnPrintPreview,
            this.tbnPageSetup,
            this.toolStripSeparator3,
            this.cbPrintType,
            this.tbnPdf});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(619, 25);
            this.toolStrip1.TabIndex = 7;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // cbPrintType
            // 
            this.cbPrintType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPrintType.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cbPrintType.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbPrintType.Items.AddRange(new object[] {
            "A4",
            "A5"});
            this.cbPrintType.Name = "cbPrintType";
            this.cbPrintType.Size = new System.Drawing.Size(75, 25);
            // 
            // tbnPdf
            // 
            this.tbnPdf.Image = TelnoVik.Properties.Resources.Pdf_16;
            this.tbnPdf.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbnPdf.Name = "tbnPdf";
            this.tbnPdf.Size = new System.Drawing.Size(92, 22);
            this.tbnPdf.Text = "PDF";
            this.tbnPdf.ToolTipText = "PDF (Ctrl+T)";
            this.tbnPdf.Click += new System.EventHandler(this.tbnPdf_Click);
            // 
            // SaveExcel
            // 
            this.SaveExcel.FileName = "Document";
            this.SaveExcel.Filter = "Excel files (*.xls)|*.xls";
            // 
            // wbFactor
            // 
            this.wbFactor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wbFactor.Location = new System.Drawing.Point(0, 25);
            this.wbFactor.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbFactor.Name = "wbFactor";
            this.wbFactor.Size = new System.Drawing.Size(619, 386);
            this.wbFactor.TabIndex = 11;
            // 
            // DocPrintForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(619, 411);
            this.Controls.Add(this.wbFactor);
            this.Controls.Add(this.toolStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "DocPrintForm";
            this.Text = "Document Print";
            this.Load += new System.EventHandler(this.DocPrintForm_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
