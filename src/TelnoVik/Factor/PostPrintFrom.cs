/*
 * Shows a printable HTML page for one record, chosen by the id given to the constructor, inside an
 * embedded web browser, with print, preview, page setup and PDF export. CreatePostePage builds the
 * page from two blocks: the sender details held in Utils.DisplayData and the customer details read
 * from tblFactor or tblOrder. The page is rebuilt whenever the paper-size list or the header check
 * box changes. LoadForm sets the first paper-size selection, and that selection change is what
 * first fills the browser.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Text;

using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using Core.Shared;
using Launcher2;
using PersianDateUtils;
using ReportBuilder4;

namespace TelnoVik.Factor
{
    public class PostPrintFrom : 
                    ValdaLor.Forms.LocalForm
    {
        /// <summary>
        /// Record key placed into the WHERE clause of whichever table CreatePostePage queries. It
        /// is set once, in the constructor.
        /// </summary>
        private int FactorID;
        private System.ComponentModel.IContainer components;
        private ToolStripButton TSBPrint;
        private WebBrowser PostBrowser;
        private ToolStripButton TSBPrintPrev;
        private ToolStripButton TSBPrintSetup;
        private ToolStrip ToolStrip;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripComboBox PaperSizeList;
        private ToolStripButton TSBPdf;
        private ToolStripSeparator toolStripSeparator2;
        /// <summary>
        /// When checked, CreatePostePage wraps the sender details in the extra s1 and EndBody
        /// markup.
        /// </summary>
        private ValdaLor.Controls.ToolStripCheckBox CheckHeader;

        public PostPrintFrom(int id)
        {
            InitializeComponent();
            ControlTools.SetFormFont(this);
            
            // Nothing reads the id until the page is first built, which happens at the earliest
            // from the Load handler.
            FactorID = id;
        }

        private void LoadForm(object sender, EventArgs e)
        {
            // Setting 1 selects index 1 (A5 fonts and logo in CreatePostePage) and setting 2
            // selects index 0 (A4). A new index raises SelectedIndexChanged, which runs
            // RemakeFactor and builds the page. With any other setting no item is selected and the
            // browser stays empty until the user picks one.
            if (Utils.DisplayData.PaperSize == 1)
                this.PaperSizeList.SelectedIndex = 1;
            else if (Utils.DisplayData.PaperSize == 2)
                this.PaperSizeList.SelectedIndex = 0;

            // Attached to the browser so the shortcuts below work while the browser has the
            // keyboard focus.
            this.PostBrowser.PreviewKeyDown += new PreviewKeyDownEventHandler(KeyAction);
        }
        private void KeyAction(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
                return;
            }

            // Ctrl+P prints, Ctrl+Q previews and Ctrl+T exports to PDF; any other key is ignored.
            if (e.Control && e.KeyCode == Keys.P)
            {
                this.PostBrowser.ShowPrintDialog();
                return;
            }
            else if (e.Control && e.KeyCode == Keys.Q)
            {
                this.PostBrowser.ShowPrintPreviewDialog();
                return;
            }
            else if (e.Control && e.KeyCode == Keys.T)
            {
                // The key event arguments are passed on as plain EventArgs; PrintPDF uses neither
                // argument.
                PrintPDF(sender, e);
                return;
            }
        }

        private void TSBPrint_Click(object sender, EventArgs e)
        {
            this.PostBrowser.ShowPrintDialog();
        }

        private void TSBPrintPrev_Click(object sender, EventArgs e)
        {
            this.PostBrowser.ShowPrintPreviewDialog();
        }

        private void TSBPrintSetup_Click(object sender, EventArgs e)
        {
            this.PostBrowser.ShowPageSetupDialog();
        }

        private void RemakeFactor(object sender, EventArgs e)
        {
            CreatePostePage();
        }

        private void PrintPDF(object sender, EventArgs e)
        {
            // An empty DocumentText means no page has been built yet, for example when no paper
            // size was ever selected, so an error box is shown instead of exporting.
            if (this.PostBrowser.DocumentText == "")
            {
                MessageBoxFa.Show("فاکتوری برای ذخیره کردن به فرمت پی دی اف وجود ندارد", "خطا در عملیات", ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Error);
                return;
            }

            ValdaLor.Code.Utils.ExportPdf(this.PostBrowser);
        }

        private void CreatePostePage()
        {
            // Defaults are for A4: fonts 3 and 4 with LogoSizeA4. Index 1 switches to fonts 8 and
            // 9 with LogoSizeA5.
            string LogoSize = Utils.DisplayData.LogoSizeA4;
            Font NameFont = Utils.DisplayData.Fonts[3];
            Font AddFont = Utils.DisplayData.Fonts[4];
            if (this.PaperSizeList.SelectedIndex == 1)
            {
                NameFont = Utils.DisplayData.Fonts[8];
                AddFont = Utils.DisplayData.Fonts[9];
                LogoSize = Utils.DisplayData.LogoSizeA5;
            }

            // The name line is always added, while address, postal code and phone are added only
            // when non-empty. Every line except the last phone line ends with the 48586 separator
            // string.
            string detail = "";
            detail += StringTable.StringTable.GetString2(882220) + Utils.DisplayData.NameText + StringTable.StringTable.GetString2(48586);
           
            if (Utils.DisplayData.AddressText != "")
            {
                detail += StringTable.StringTable.GetString2(882234) + Utils.DisplayData.AddressText + StringTable.StringTable.GetString2(48586);
            }
            if (Utils.DisplayData.PostalCodeText != "")
            {
                detail += StringTable.StringTable.GetString2(882250) + Utils.DisplayData.PostalCodeText + StringTable.StringTable.GetString2(48586);
            }
            if (Utils.DisplayData.TelText != "")
            {
                detail += StringTable.StringTable.GetString2(882272) + Utils.DisplayData.TelText;
            }

            string detailAdd = "";
            Utils.OpenConnection();
            string query = "Select * From tblFactor Where ID=" + FactorID;
            // The Order product reads tblOrder instead; both tables must have the columns read
            // below.
            if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Order)
            {
                query = "Select * From tblOrder Where ID=" + FactorID;
            }
            OleDbCommand cmd = new OleDbCommand(query, DatabaseHelper.MainConnection);
            OleDbDataReader Rd = cmd.ExecuteReader();
            // With no matching row, detailAdd stays empty and the customer block renders no text.
            if (Rd.HasRows)
            {
                Rd.Read();
                string CustomerName = Rd["TenantName"].ToString();
                // For example, PeopleName "A" and TenantName "B" give "A-B". An empty PeopleName
                // leaves only TenantName.
                if (Rd["PeopleName"].ToString() != "")
                {
                    CustomerName = Rd["PeopleName"].ToString() + "-" + CustomerName;
                }
                string People = "";
                // Address and phone are joined with a phone label when both exist; otherwise
                // whichever one exists is used. When both are empty, People is "" and the last
                // customer line is skipped.
                if (Rd["Address"].ToString() != "" && Rd["tel"].ToString() != "")
                {
                    People = Rd["Address"].ToString() + " تلفن :‌ " + Rd["tel"].ToString();
                }
                else if (Rd["Address"].ToString() != "")
                {
                    People = Rd["Address"].ToString();
                }
                else if (Rd["tel"].ToString() != "")
                {
                    People = Rd["tel"].ToString();
                }
                // Uses the same label keys as the sender block, but filled with the customer name,
                // MobileNumber, CarNo1 and People.
                detailAdd += StringTable.StringTable.GetString2(882220) + CustomerName + StringTable.StringTable.GetString2(48586);
                if (Rd["MobileNumber"].ToString() != "")
                    detailAdd += StringTable.StringTable.GetString2(882234) + Rd["MobileNumber"].ToString() + StringTable.StringTable.GetString2(48586);
                if (Rd["CarNo1"].ToString() != "")
                    detailAdd += StringTable.StringTable.GetString2(882250) + Rd["CarNo1"].ToString() + StringTable.StringTable.GetString2(48586);
                if (People != "")
                    detailAdd += StringTable.StringTable.GetString2(882272) + People;

            }
            Rd.Close();
            cmd.Connection.Close();

            string s1 = "<html dir=\"rtl\"><head>";
            // EndBody embeds the chosen logo size and the application directory; it is used only
            // when CheckHeader is checked.
            string EndBody = StringTable.StringTable.GetString2(883202) + LogoSize + StringTable.StringTable.GetString2(49164) + SoftwareSetup.AppDirectory + StringTable.StringTable.GetString2(883274);
            StringBuilder sb = new StringBuilder();
            sb.Append("<style>@media print</style>");
            sb.Append("<table bgcolor='white' Font-size='9' width='100%' cellspacing='0' cellpadding='0' >");
            sb.Append("<tr><td  colspan=\"11\" >" + PrintDocumentBuilder.FormatFontLabel(NameFont, StringTable.StringTable.GetString2(883466)) + "</ td></tr>");
            if (this.CheckHeader.Checked)
            {
                sb.Append(s1);
            }
            // Numbers in the text are localized before it is wrapped in the address font.
            sb.Append(PrintDocumentBuilder.FormatFontLabel(AddFont, PersianDateHelper.LocalizeNumber(detail)));
            if (this.CheckHeader.Checked)
            {
                sb.Append(EndBody);
            }
            sb.Append("</td></tr>");
            sb.Append("<tr><td  colspan=\"11\" >" + PrintDocumentBuilder.FormatFontLabel(NameFont, StringTable.StringTable.GetString2(883544)) + "</ td></tr>");
            sb.Append(PrintDocumentBuilder.FormatFontLabel(AddFont, PersianDateHelper.LocalizeNumber(detailAdd)));
            sb.Append(StringTable.StringTable.GetString2(883560));
            sb.Append(StringTable.StringTable.GetString2(38536));
            // Replaces the whole page, so each rebuild queries the database again and discards the
            // previous markup.
            this.PostBrowser.DocumentText = sb.ToString();
        }

        /// <summary>
        /// Wired to CheckedChanged, so both checking and unchecking rebuild the page.
        /// </summary>
        private void CheckHeader_Click(object sender, EventArgs e)
        {
            CreatePostePage();
        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PostPrintFrom));
            this.PostBrowser = new WebBrowser();
            this.ToolStrip = new ToolStrip();
            this.TSBPrint = new ToolStripButton();
            this.TSBPrintPrev = new ToolStripButton();
            this.TSBPrintSetup = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.PaperSizeList = new ToolStripComboBox();
            this.TSBPdf = new ToolStripButton();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.CheckHeader = new ValdaLor.Controls.ToolStripCheckBox();
            this.ToolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // PostBrowser
            // 
            this.PostBrowser.Dock = DockStyle.Fill;
            this.PostBrowser.Location = new Point(0, 25);
            this.PostBrowser.MinimumSize = new Size(20, 20);
            this.PostBrowser.Name = "PostBrowser";
            this.PostBrowser.Size = new Size(584, 386);
            this.PostBrowser.TabIndex = 6;
            // 
            // ToolStrip
            // 
            this.ToolStrip.Font = new Font(StringTable.StringTable.GetString2(902), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ToolStrip.Items.AddRange(new ToolStripItem[] {
            this.TSBPrint,
            this.TSBPrintPrev,
            this.TSBPrintSetup,
            this.toolStripSeparator1,
            this.PaperSizeList,
            this.TSBPdf,
            this.toolStripSeparator2,
            this.CheckHeader});
            this.ToolStrip.Location = new Point(0, 0);
            this.ToolStrip.Name = "ToolStrip";
            this.ToolStrip.Size = new Size(584, 25);
            this.ToolStrip.TabIndex = 5;
            this.ToolStrip.Text = StringTable.StringTable.GetString2(45076);
            // 
            // TSBPrint
            // 
            this.TSBPrint.Image = global::TelnoVik.Properties.Resources.Print_16;
            this.TSBPrint.ImageTransparentColor = Color.Magenta;
            this.TSBPrint.Name = "TSBPrint";
            this.TSBPrint.Size = new Size(49, 22);
            this.TSBPrint.Text = StringTable.StringTable.GetString2(833202);
            this.TSBPrint.ToolTipText = StringTable.StringTable.GetString2(833212);
            this.TSBPrint.Click += new EventHandler(this.TSBPrint_Click);
            // 
            // TSBPrintPrev
            // 
            this.TSBPrintPrev.Image = global::TelnoVik.Properties.Resources.PrintPreview_16;
            this.TSBPrintPrev.ImageTransparentColor = Color.Magenta;
            this.TSBPrintPrev.Name = "TSBPrintPrev";
            this.TSBPrintPrev.Size = new Size(87, 22);
            this.TSBPrintPrev.Text = StringTable.StringTable.GetString2(842254);
            this.TSBPrintPrev.ToolTipText = StringTable.StringTable.GetString2(842276);
            this.TSBPrintPrev.Click += new EventHandler(this.TSBPrintPrev_Click);
            // 
            // TSBPrintSetup
            // 
            this.TSBPrintSetup.Image = global::TelnoVik.Properties.Resources.PrintSetup_16;
            this.TSBPrintSetup.ImageTransparentColor = Color.Magenta;
            this.TSBPrintSetup.Name = "TSBPrintSetup";
            this.TSBPrintSetup.Size = new Size(101, 22);
            this.TSBPrintSetup.Text = StringTable.StringTable.GetString2(842316);
            this.TSBPrintSetup.Click += new EventHandler(this.TSBPrintSetup_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 25);
            // 
            // PaperSizeList
            // 
            this.PaperSizeList.DropDownStyle = ComboBoxStyle.DropDownList;
            this.PaperSizeList.FlatStyle = FlatStyle.Standard;
            this.PaperSizeList.Font = new Font(StringTable.StringTable.GetString2(902), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.PaperSizeList.Items.AddRange(new object[] {
            StringTable.StringTable.GetString2(9270),
            StringTable.StringTable.GetString2(9982)});
            this.PaperSizeList.Name = "PaperSizeList";
            this.PaperSizeList.Size = new Size(100, 25);
            this.PaperSizeList.SelectedIndexChanged += new EventHandler(this.RemakeFactor);
            // 
            // TSBPdf
            // 
            this.TSBPdf.Image = global::TelnoVik.Properties.Resources.Pdf_16;
            this.TSBPdf.ImageTransparentColor = Color.Magenta;
            this.TSBPdf.Name = "TSBPdf";
            this.TSBPdf.Size = new Size(92, 22);
            this.TSBPdf.Text = StringTable.StringTable.GetString2(842384);
            this.TSBPdf.ToolTipText = StringTable.StringTable.GetString2(842412);
            this.TSBPdf.Click += new EventHandler(this.PrintPDF);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(6, 25);
            // 
            // CheckHeader
            // 
            this.CheckHeader.BackColor = Color.Transparent;
            this.CheckHeader.Checked = false;
            this.CheckHeader.CheckState = CheckState.Unchecked;
            this.CheckHeader.Font = new Font(StringTable.StringTable.GetString2(902), 9F);
            this.CheckHeader.Name = "CheckHeader";
            this.CheckHeader.Size = new Size(45, 22);
            this.CheckHeader.Text = StringTable.StringTable.GetString2(209114);
            this.CheckHeader.CheckedChanged += new EventHandler(this.CheckHeader_Click);
            // 
            // PostPrintFrom
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(584, 411);
            this.Controls.Add(this.PostBrowser);
            this.Controls.Add(this.ToolStrip);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "PostPrintFrom";
            this.Text = StringTable.StringTable.GetString2(883634);
            this.Load += new EventHandler(this.LoadForm);
            this.ToolStrip.ResumeLayout(false);
            this.ToolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
