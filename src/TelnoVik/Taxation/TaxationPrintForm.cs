/*
 * Shows one CustomerDoc record as an HTML receipt in a WebBrowser, and lets the user print it,
 * preview it, set up the page or export it to PDF. The constructor only stores the record ID and
 * the layout selector. The receipt is built when the page-size combo's selection changes, and Load
 * triggers that by selecting an item from the stored paper-size setting. The handler then runs
 * ShowBuying or SellingBill: each opens the shared connection, reads the row into the parallel
 * labels/details lists, closes the reader and connection, and passes the lists to ReceiptBuilder.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Data.OleDb;
using System.Drawing.Drawing2D;
using ValdaLor.Controls;
using ValdaLor.Forms;
using ValdaLor;
using ValdaLor.Classes;
using ValdaLor.Code;
using Core.Shared;
using PersianDateUtils;
using Receipts;
using Sadad.PcPos.Core;
using PcPosClassLibrary;
using Newtonsoft.Json;

namespace TelnoVik.Taxation
{
    public class TaxationPrintForm : LocalForm
    {
        /// <summary>
        /// Row captions for the receipt. ShowBuying and SellingBill replace this list on every
        /// render and fill it in step with details, so labels[i] captions details[i].
        /// </summary>
        private List<string> labels;
        /// <summary>
        /// Values matching labels by index. Both lists must end with the same count (9 entries in
        /// the buying layout, 18 in the selling one), or captions and values drift apart.
        /// </summary>
        private List<string> details;
        /// <summary>
        /// Key of the CustomerDoc row to show. It is appended to the query text as an integer.
        /// </summary>
        private int ID;
        /// <summary>
        /// Layout selector from the constructor. A value of 1 picks ShowBuying; any other value
        /// picks SellingBill, both for the window title and on every page-size change.
        /// </summary>
        private int Egtype;
        #region Designer
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.WebBrowser viewer;
        private System.Windows.Forms.SaveFileDialog diagSave;
        private System.Windows.Forms.ToolStrip Menu;
        private System.Windows.Forms.ToolStripButton aPrint;
        private System.Windows.Forms.ToolStripButton aPre;
        private System.Windows.Forms.ToolStripButton aPS;
        private System.Windows.Forms.ToolStripSeparator toolStripButton6;
        private System.Windows.Forms.ToolStripComboBox cboPageSize;
        private System.Windows.Forms.ToolStripButton aPDF;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TaxationPrintForm));
            this.viewer = new System.Windows.Forms.WebBrowser();
            this.diagSave = new System.Windows.Forms.SaveFileDialog();
            this.Menu = new System.Windows.Forms.ToolStrip();
            this.aPrint = new System.Windows.Forms.ToolStripButton();
            this.aPre = new System.Windows.Forms.ToolStripButton();
            this.aPS = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripSeparator();
            this.cboPageSize = new System.Windows.Forms.ToolStripComboBox();
            this.aPDF = new System.Windows.Forms.ToolStripButton();
            this.Menu.SuspendLayout();
            this.SuspendLayout();
            // 
            // viewer
            // 
            this.viewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.viewer.Location = new System.Drawing.Point(0, 25);
            this.viewer.MinimumSize = new System.Drawing.Size(20, 20);
            this.viewer.Name = "viewer";
            this.viewer.Size = new System.Drawing.Size(784, 336);
            this.viewer.TabIndex = 4;
            // 
            // diagSave
            // 
            this.diagSave.Filter = "مستندات پی دی اف (*.pdf)|*.pdf";
            // 
            // Menu
            // 
            this.Menu.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aPrint,
            this.aPre,
            this.aPS,
            this.toolStripButton6,
            this.cboPageSize,
            this.aPDF});
            this.Menu.Location = new System.Drawing.Point(0, 0);
            this.Menu.Name = "Menu";
            this.Menu.Size = new System.Drawing.Size(784, 25);
            this.Menu.TabIndex = 5;
            this.Menu.Text = "toolStrip1";
            // 
            // aPrint
            // 
            this.aPrint.Image = global::TelnoVik.Properties.Resources.Print_16;
            this.aPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.aPrint.Name = "aPrint";
            this.aPrint.Size = new System.Drawing.Size(49, 22);
            this.aPrint.Text = "چاپ";
            this.aPrint.ToolTipText = "چاپ";
            this.aPrint.Click += new System.EventHandler(this.aPrint_Click);
            // 
            // aPre
            // 
            this.aPre.Image = global::TelnoVik.Properties.Resources.PrintPreview_16;
            this.aPre.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.aPre.Name = "aPre";
            this.aPre.Size = new System.Drawing.Size(87, 22);
            this.aPre.Text = "پیش نمایش";
            this.aPre.ToolTipText = "پیش نمایش چاپ";
            this.aPre.Click += new System.EventHandler(this.aPre_Click);
            // 
            // aPS
            // 
            this.aPS.Image = global::TelnoVik.Properties.Resources.PrintSetup_16;
            this.aPS.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.aPS.Name = "aPS";
            this.aPS.Size = new System.Drawing.Size(101, 22);
            this.aPS.Text = "تنظیم صفحه ...";
            this.aPS.Click += new System.EventHandler(this.aPS_Click);
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Size = new System.Drawing.Size(6, 25);
            // 
            // cboPageSize
            // 
            this.cboPageSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPageSize.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboPageSize.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPageSize.Items.AddRange(new object[] {
            "A5",
            "Letter"});
            this.cboPageSize.Name = "cboPageSize";
            this.cboPageSize.Size = new System.Drawing.Size(90, 25);
            this.cboPageSize.SelectedIndexChanged += new System.EventHandler(this.cboPageSize_SelectedIndexChanged);
            // 
            // aPDF
            // 
            this.aPDF.Image = global::TelnoVik.Properties.Resources.Pdf_16;
            this.aPDF.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.aPDF.Name = "aPDF";
            this.aPDF.Size = new System.Drawing.Size(92, 22);
            this.aPDF.Text = "تولید پی دی اف";
            this.aPDF.ToolTipText = "تولید فایل پی دی اف از این فاکتور";
            this.aPDF.Click += new System.EventHandler(this.aPDF_Click);
            // 
            // EasyPrintForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 361);
            this.Controls.Add(this.viewer);
            this.Controls.Add(this.Menu);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.Name = "EasyPrintForm";
            this.Text = "بیس - چاپ سند";
            this.Load += new System.EventHandler(this.TaxationPrintForm_Load);
            this.Menu.ResumeLayout(false);
            this.Menu.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Only records the inputs and sets the title. No data is read here, because the receipt's
        /// alignment depends on the page size selected in Load.
        /// </summary>
        public TaxationPrintForm(int id, int m)
        {
            InitializeComponent();
            ControlTools.SetFormFont(this);

            ID = id;
            Egtype = m;


            if (Egtype == 1)
            {
                this.Text = "نمایش فاکتور خرید";
            }
            else
            {
                this.Text = "نمایش فاکتور فروش";
            }

            
        }

        private void TaxationPrintForm_Load(object sender, EventArgs e)
        {

            // Report Paper Size
            if (ValdaLor.Code.Utils.DisplayData.PaperSize == 1)
            {
                // Moving SelectedIndex off its initial -1 raises SelectedIndexChanged, which
                // renders the receipt. Paper size 1 selects Letter (index 1) and paper size 2
                // selects A5 (index 0). For any other value nothing is selected, and the viewer
                // stays empty until the user picks a size.
                cboPageSize.SelectedIndex = 1;
            }
            else if (ValdaLor.Code.Utils.DisplayData.PaperSize == 2)
            {
                cboPageSize.SelectedIndex = 0;
            }

            // Attached after the first render. The shortcuts only react to keys pressed while the
            // viewer has focus.
            viewer.PreviewKeyDown += new PreviewKeyDownEventHandler(viewer_PreviewKeyDown);
            
        }

        private void viewer_PreviewKeyDown(object o, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
                return;
            }
            if (e.Control && e.KeyCode == Keys.P)
            {
                this.viewer.ShowPrintDialog();
                return;
            }
            if (e.Control && e.KeyCode == Keys.Q)
            {
                this.viewer.ShowPrintPreviewDialog();
                return;
            }
            if (e.Control && e.KeyCode == Keys.T)
            {
                // Ctrl+T reuses the PDF button handler, passing the key event args as plain
                // EventArgs, so the same no-document check applies.
                aPDF_Click(o, e);
                return;
            }
        }
        
        #region Buying Bill
        private void ShowBuying()
        {
            labels = new List<string>();
            details = new List<string>();

            bool AllignRight = true;
            // Letter (index 1) turns right alignment off; A5, or no selection, keeps it on.
            if (cboPageSize.SelectedIndex == 1)
                AllignRight = false;

            string ItemIn = "";

            DateTime Pdate = new DateTime(1900, 1, 2);
            //fill records
            Utils.OpenConnection();
            OleDbDataReader SelectedQuery = null;
            try
            {

            // The single Read() positions on the first row returned for ID, and every field below
            // is taken from that row.
            SelectedQuery = new OleDbCommand("select * from CustomerDoc where cast(ID as int)=" + ID.ToString(), DatabaseHelper.MainConnection).ExecuteReader();
            SelectedQuery.Read();

            labels.Add("شماره فاکتور");
            labels.Add("تاریخ");
            labels.Add("شرح");
            labels.Add("توضیحات");
            details.Add(SelectedQuery["Num_"].ToString());
            details.Add(SelectedQuery["Date_"].ToString());
            details.Add(SelectedQuery["Reff2"].ToString());
            details.Add(SelectedQuery["Reff1"].ToString());

            labels.Add("فروشنده");
            labels.Add("کد اقتصادی");
            labels.Add("شناسه قرارداد");
            details.Add(SelectedQuery["NCustom"].ToString());
            // SSCode goes through TeensWord before display, and the same transformed text is
            // reused in the summary line below.
            details.Add(PersianDateHelper.TeensWord(SelectedQuery["SSCode"].ToString()));
            // MCustom is parsed as a double and reformatted. Text that does not parse throws here;
            // the finally block still closes the reader and connection, and the viewer keeps its
            // previous document.
            details.Add(Utils.ToNumberString(double.Parse(SelectedQuery["MCustom"].ToString()), false));

            labels.Add("وضعیت");
            // The status row is always added with an empty value so that labels and details stay
            // the same length.
            details.Add("");

            labels.Add("نام کالا");
            details.Add(SelectedQuery["Reff3"].ToString());


            // Summary line passed to ReceiptBuilder: Date_, transformed SSCode and NCustom, joined
            // by " - " with a trailing space.
            ItemIn = SelectedQuery["Date_"].ToString() + " - " + PersianDateHelper.TeensWord(SelectedQuery["SSCode"].ToString()) + " - " + SelectedQuery["NCustom"].ToString() + " ";

            }
            finally
            {
            // The reader must be closed before the shared MainConnection is closed. Both run in
            // a finally block, so an exception above still releases them.
            if (SelectedQuery != null) SelectedQuery.Close();
            DatabaseHelper.MainConnection.Close();
            }

            // Runs only after the reader and connection are closed. Assigning DocumentText
            // replaces whatever was rendered for the previous page size.
            viewer.DocumentText = ReceiptBuilder.BuildReceiptText("تاخیر در ارائه فاکتور دریافتی فروش", ItemIn, labels, details, AllignRight);
        }

        #endregion

        #region Selling Bill
        private void SellingBill()
        {
            labels = new List<string>();
            details = new List<string>();

            bool AllignRight = true;
            if (cboPageSize.SelectedIndex == 1)
                AllignRight = false;

            string ItemIn = "";

            // Cutoff for the two certificate dates below. A stored date after 2 January 1900 is
            // localized; one at or before it (for example 1 January 1900) shows as an empty cell.
            DateTime Pdate = new DateTime(1900, 1, 2);
            //fill records
            Utils.OpenConnection();
            OleDbDataReader SelectedQuery = null;
            try
            {

            SelectedQuery = new OleDbCommand("select * from CustomerDoc where cast(ID as int)=" + ID.ToString(), DatabaseHelper.MainConnection).ExecuteReader();
            SelectedQuery.Read();

            labels.Add("شماره فاکتور");
            labels.Add("تاریخ");
            details.Add(SelectedQuery["Num_"].ToString());
            details.Add(SelectedQuery["Date_"].ToString());

            labels.Add("فروشنده");
            labels.Add("کد اقتصادی");
            details.Add(SelectedQuery["NCustom"].ToString());
            details.Add(PersianDateHelper.TeensWord(SelectedQuery["SSCode"].ToString()));

            labels.Add("شماره پیگیری");
            labels.Add("شماره فروشنده");
            labels.Add("خریدار");
            labels.Add("کد اقتصادی");
            labels.Add("شماره خریدار");
            labels.Add("شناسه مالیاتی");
            details.Add(SelectedQuery["Reff6"].ToString());
            details.Add(SelectedQuery["Reff0"].ToString());
            details.Add(SelectedQuery["BCustom"].ToString());
            details.Add(SelectedQuery["Detail_"].ToString());
            details.Add(SelectedQuery["Reff4"].ToString());
            details.Add(SelectedQuery["Reff7"].ToString());

            labels.Add("شماره مجوز");
            details.Add(SelectedQuery["Reff8"].ToString());

            labels.Add("پرداخت با سایر سامانه ها");
            labels.Add("سایر");
            details.Add(SelectedQuery["Notes"].ToString());
            details.Add(SelectedQuery["Reff9"].ToString());

            labels.Add("تاریخ و زمان گواهی صدور فاکتور الکترونیکی");
            if ((DateTime)SelectedQuery["FDate_"] > Pdate)
            {
                details.Add(PersianDateHelper.LocalizeDate((DateTime)SelectedQuery["FDate_"]));
            }
            else
            {
                details.Add("");
            }

            labels.Add("تاریخ و زمان ارائه فاکتور الکترونیکی");
            if ((DateTime)SelectedQuery["UDate_"] > Pdate)
            {
                details.Add(PersianDateHelper.LocalizeDate((DateTime)SelectedQuery["UDate_"]));
            }
            else
            {
                details.Add("");
            }

            labels.Add("پاداش");
            labels.Add("پانصدام");
            // Reff5 and Reff10 are parsed as doubles and formatted with the flag true, unlike the
            // false used for MCustom in ShowBuying. Unparseable text throws before anything is
            // rendered.
            details.Add(Utils.ToNumberString(double.Parse(SelectedQuery["Reff5"].ToString()), true));
            details.Add(Utils.ToNumberString(double.Parse(SelectedQuery["Reff10"].ToString()), true));

            labels.Add("نام کالا");
            details.Add(SelectedQuery["Reff11"].ToString());

            // Built like the buying summary, but it starts with Reff6 where ShowBuying uses Date_.
            ItemIn = SelectedQuery["Reff6"].ToString() + " - " + PersianDateHelper.TeensWord(SelectedQuery["SSCode"].ToString()) + " - " + SelectedQuery["NCustom"].ToString() + " ";

            }
            finally
            {
            if (SelectedQuery != null) SelectedQuery.Close();
            DatabaseHelper.MainConnection.Close();
            }

            viewer.DocumentText = ReceiptBuilder.BuildReceiptText("صورتحساب فروش", ItemIn, labels, details, AllignRight);
        }
        #endregion

        private void aPrint_Click(object sender, EventArgs e)
        {
            this.viewer.ShowPrintDialog();
        }

        private void aPre_Click(object sender, EventArgs e)
        {
            this.viewer.ShowPrintPreviewDialog();
        }

        private void aPS_Click(object sender, EventArgs e)
        {
            this.viewer.ShowPageSetupDialog();
        }

        private void aPDF_Click(object sender, EventArgs e)
        {
            // No document text means no render has run yet, for example when the stored paper size
            // was neither 1 nor 2. The error is shown and no export is attempted.
            if (viewer.DocumentText == "")
            {
                MessageBoxFa.Show("اطلاعات نمایش داده نشده است", "خطا - امکان تولید پی دی اف وجود ندارد", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }
            Utils.ExportPdf(viewer);
        }

        /// <summary>
        /// Every selection change, including the one made in Load, re-reads the row from the
        /// database and rebuilds the receipt with the new alignment.
        /// </summary>
        private void cboPageSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Egtype == 1)
            {
                ShowBuying();
            }
            else
            {
                SellingBill();
            }
        }
    }
}
