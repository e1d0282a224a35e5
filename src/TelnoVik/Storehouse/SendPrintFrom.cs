/*
 * Shows a printable send-out note for one bill in an embedded WebBrowser and offers print, print
 * preview, page setup and PDF export. SetBill builds the whole page as HTML from DisplayData
 * settings and the bill's row in T_StorehouseSendOutNoteClerk. It runs whenever the paper-size
 * combo or the Logo checkbox changes. On Load the combo's index is set from DisplayData.PaperSize,
 * and that change raises the event that builds the first page.
 */
namespace TelnoVik.Storehouse
{
    using Core.Shared;
    using TelnoVik;
    using TelnoVik.Properties;
    using ValdaLor.Classes;
    using ValdaLor.Controls;
    using ValdaLor.Forms;
    using Launcher2;
    using PersianDateUtils;
    using ReportBuilder4;
    using System;
    using System.ComponentModel;
    using System.Data.OleDb;
    using System.Drawing;
    using System.Text;
    using System.Windows.Forms;
    using static ValdaLor.Code.Utils;
    using Utils = ValdaLor.Code.Utils;

    public class SendPrintFrom : LocalForm
    {
        /// <summary>
        /// Bill id used in SetBill's query; it is set once, by the constructor.
        /// </summary>
        private int _id;
        private IContainer components;
        private ToolStripButton DoPrint;
        private WebBrowser PrintWB;
        private ToolStripButton SetupPrint;
        private ToolStripButton StyleToPdfBut;
        private ToolStrip Toolbar;
        private ToolStripSeparator toolStripSeparator1;
        /// <summary>
        /// Paper-size list: index 0 is A4 and index 1 is A5, matching the item order in
        /// InitializeComponent.
        /// </summary>
        private ToolStripComboBox toolStripTextBox1;
        private ToolStripButton toolStripTextBox2;
        private ToolStripSeparator toolStripTextBox3;
        /// <summary>
        /// When checked, SetBill wraps the sender block in a right-floating div and adds the
        /// company logo after it.
        /// </summary>
        private ToolStripCheckBox toolStripTextBox4;

        /// <summary>
        /// No HTML is built here; the page is first built when Load selects a paper size.
        /// </summary>
        public SendPrintFrom(int id)
        {
            this.InitializeComponent();
            ControlTools.SetFormFont(this);
            this._id = id;
        }

        private void DoPrint_Click(object sender, EventArgs e)
        {
            this.PrintWB.ShowPrintDialog();
        }

        private void toolStripTextBox2_Click(object sender, EventArgs e)
        {
            this.PrintWB.ShowPrintPreviewDialog();
        }

        /// <summary>
        /// PaperSize 1 selects A5 (index 1) and 2 selects A4 (index 0). Either change fires
        /// SelectedIndexChanged and so SetBill. Any other value leaves the combo unselected and the
        /// browser empty until the user picks a size.
        /// </summary>
        private void PrintFrom_Load(object sender, EventArgs e)
        {
            if (DisplayData.PaperSize == 1)
            {
                this.toolStripTextBox1.SelectedIndex = 1;
            }
            else if (DisplayData.PaperSize == 2)
            {
                this.toolStripTextBox1.SelectedIndex = 0;
            }
            // The key handler is attached to the browser because it fills the form and receives
            // the key presses.
            this.PrintWB.PreviewKeyDown += new PreviewKeyDownEventHandler(this.PrintFrom_PreviewKeyDown);
        }

        /// <summary>
        /// Escape closes the form; Ctrl+P, Ctrl+Q and Ctrl+T match the shortcuts named in the
        /// toolbar tooltips.
        /// </summary>
        private void PrintFrom_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
            else if (e.Control && (e.KeyCode == Keys.P))
            {
                this.PrintWB.ShowPrintDialog();
            }
            else if (e.Control && (e.KeyCode == Keys.Q))
            {
                this.PrintWB.ShowPrintPreviewDialog();
            }
            else if (e.Control && (e.KeyCode == Keys.T))
            {
                this.StyleToPdfBut_Click(sender, e);
            }
        }

        private void SetupPrint_Click(object sender, EventArgs e)
        {
            this.PrintWB.ShowPageSetupDialog();
        }

        private void StyleToPdfBut_Click(object sender, EventArgs e)
        {
            // An empty page, for example before any paper size is chosen, shows an error message
            // instead of exporting.
            if (this.PrintWB.DocumentText == "")
            {
                MessageBoxFa.Show(TelnoVikMessage.BillMsg15, TelnoVikMessage.Msg5, MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
            }
            else
            {
                Utils.ExportPdf(this.PrintWB);
            }
        }

        private void toolStripTextBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.SetBill();
        }

        /// <summary>
        /// Each call rebuilds the full document and replaces DocumentText, so toggling options
        /// never stacks content. A4 uses Fonts[3] and Fonts[4] with LogoSizeA4; A5 (index 1)
        /// switches to Fonts[8], Fonts[9] and LogoSizeA5.
        /// </summary>
        private void SetBill()
        {
            string logoSizeA = DisplayData.LogoSizeA4;
            Font font = DisplayData.Fonts[3];
            Font font2 = DisplayData.Fonts[4];
            if (this.toolStripTextBox1.SelectedIndex == 1)
            {
                font = DisplayData.Fonts[8];
                font2 = DisplayData.Fonts[9];
                logoSizeA = DisplayData.LogoSizeA5;
            }
            string content = "";
            // The sender name is always printed; the address, postal code and phone lines are
            // added only when non-empty.
            content = content + " <p>" + DisplayData.NameText + "</p> ";
            if (DisplayData.AddressText != "")
            {
                content = content + " <p>" + DisplayData.AddressText + "</p> ";
            }
            if (DisplayData.PostalCodeText != "")
            {
                content = content + " <p>" + DisplayData.PostalCodeText + "</p> ";
            }
            if (DisplayData.TelText != "")
            {
                content = content + " <p>" + DisplayData.TelText;
            }
            // If the bill has no row, this stays empty and only the Recipient heading appears.
            string sourceText = "";
            Utils.OpenConnection();
            OleDbDataReader reader = new OleDbCommand("SELECT * FROM T_StorehouseSendOutNoteClerk where BillID=" + this._id.ToString(), DatabaseHelper.MainConnection).ExecuteReader();
            if (reader.HasRows)
            {
                // Only the first matching row is read.
                reader.Read();
                string basicText = reader["ComName"].ToString();
                if (reader["ComAddress"].ToString() != "")
                {
                    // The address goes before the company name, and the name is indented on the
                    // next line. For example, address "A" and name "B" give
                    // "A<br>&nbsp;&nbsp;&nbsp;&nbsp;B".
                    basicText = reader["ComAddress"].ToString() + "<br>&nbsp;&nbsp;&nbsp;&nbsp;" + basicText;
                }
                string text4 = "";
                // Joins name and phone with spaces when both are set, otherwise uses whichever is
                // non-empty, otherwise leaves it empty.
                if ((reader["OtherName"].ToString() != "") && (reader["OtherPhone"].ToString() != ""))
                {
                    text4 = reader["OtherName"].ToString() + "&nbsp;&nbsp; " + reader["OtherPhone"].ToString();
                }
                else if (reader["OtherName"].ToString() != "")
                {
                    text4 = reader["OtherName"].ToString();
                }
                else if (reader["OtherPhone"].ToString() != "")
                {
                    text4 = reader["OtherPhone"].ToString();
                }
                sourceText = sourceText + "<p>" + basicText + "</p> ";
                if (reader["Content"].ToString() != "")
                {
                    sourceText = sourceText + " <p>" + reader["Content"].ToString() + "</p> ";
                }
                if (reader["Remark"].ToString() != "")
                {
                    sourceText = sourceText + " <p>" + reader["Remark"].ToString() + "</p> ";
                }
                if (text4 != "")
                {
                    sourceText = sourceText + " <p>" + text4;
                }
            }
            // The reader and the shared connection are closed before the HTML is assembled.
            reader.Close();
            DatabaseHelper.MainConnection.Close();
            // This opening tag and the text in str3 are appended only together, under the same
            // checkbox test. The first "</div>" in str3 therefore always closes the float this tag
            // opens.
            string str = "<div  style='float: right;'>";
            // logoSizeA is inserted as raw attribute text. The src path is quoted, so spaces in
            // AppDirectory are kept.
            string str3 = "</div><div style=\"margin:0 auto;\">&nbsp;&nbsp;&nbsp;&nbsp;<img style=\"margin:0 auto;\" " + logoSizeA + " src=\"" + SoftwareSetup.AppDirectory + "\\system\\picture\\CompanyLogo.bmp\"></div>";
            StringBuilder builder = new StringBuilder();
            builder.Append("<!DOCTYPE html><html><head><meta charset=\"gb2312\" http-equiv='Content-Type' content='text/html; charset=utf-8'>");
            builder.Append("<title></title><style type=\"text/css\">body {  overflow-x:hidden;font-family: \"宋体\"; font-size: 12px; color:#000000;}  html{overflow:hidden}</style></head>");
            builder.Append("<body id=\"A4\" topmargin=\"0\" rightmargin=\"0\" leftmargin=\"0\"><div ><p>" + PrintDocumentBuilder.FormatFontLabel(font, "Send Out Note") + "</p>");
            if (this.toolStripTextBox4.Checked)
            {
                builder.Append(str);
            }
            // The text passes through LocalizeNumber before FormatFontLabel applies the selected
            // font.
            builder.Append(PrintDocumentBuilder.FormatFontLabel(font2, PersianDateHelper.LocalizeNumber(content)));
            if (this.toolStripTextBox4.Checked)
            {
                builder.Append(str3);
            }
            // Closes the outer div opened with the title, with or without the logo block inside
            // it.
            builder.Append("</div><div id=\"st\">");
            builder.Append("<p>" + PrintDocumentBuilder.FormatFontLabel(font, "Recipient") + "</p>");
            builder.Append(PrintDocumentBuilder.FormatFontLabel(font2, PersianDateHelper.LocalizeNumber(sourceText)));
            builder.Append("</div>");
            builder.Append("</body></html>");
            // Assigning DocumentText makes the browser load the new page.
            this.PrintWB.DocumentText = builder.ToString();
        }

        private void toolStripTextBox4_CheckedChanged(object sender, EventArgs e)
        {
            this.SetBill();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Toolbar is added after PrintWB, so it docks to the top first and the browser fills the
        /// remaining area.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SendPrintFrom));
            this.PrintWB = new WebBrowser();
            this.Toolbar = new ToolStrip();
            this.DoPrint = new ToolStripButton();
            this.toolStripTextBox2 = new ToolStripButton();
            this.SetupPrint = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.toolStripTextBox1 = new ToolStripComboBox();
            this.StyleToPdfBut = new ToolStripButton();
            this.toolStripTextBox3 = new ToolStripSeparator();
            this.toolStripTextBox4 = new ToolStripCheckBox();
            this.Toolbar.SuspendLayout();
            this.SuspendLayout();
            this.PrintWB.Dock = DockStyle.Fill;
            this.PrintWB.Location = new Point(0, 25);
            this.PrintWB.MinimumSize = new Size(20, 20);
            this.PrintWB.Name = "PrintWB";
            this.PrintWB.Size = new Size(584, 386);
            this.PrintWB.TabIndex = 6;
            this.Toolbar.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.Toolbar.Items.AddRange(new ToolStripItem[] { this.DoPrint, this.toolStripTextBox2, this.SetupPrint, this.toolStripSeparator1, this.toolStripTextBox1, this.StyleToPdfBut, this.toolStripTextBox3, this.toolStripTextBox4 });
            this.Toolbar.Location = new Point(0, 0);
            this.Toolbar.Name = "Toolbar";
            this.Toolbar.Size = new Size(584, 25);
            this.Toolbar.TabIndex = 5;
            this.Toolbar.Text = "Toolbar";
            this.DoPrint.Image = Resources.Print_16;
            this.DoPrint.ImageTransparentColor = Color.Magenta;
            this.DoPrint.Name = "DoPrint";
            this.DoPrint.Size = new Size(49, 22);
            this.DoPrint.Text = "Print";
            this.DoPrint.ToolTipText = "Print (Ctrl+P)";
            this.DoPrint.Click += new EventHandler(this.DoPrint_Click);
            this.toolStripTextBox2.Image = Resources.PrintPreview_16;
            this.toolStripTextBox2.ImageTransparentColor = Color.Magenta;
            this.toolStripTextBox2.Name = "toolStripTextBox2";
            this.toolStripTextBox2.Size = new Size(87, 22);
            this.toolStripTextBox2.Text = "Print preview";
            this.toolStripTextBox2.ToolTipText = "Print preview (Ctrl+Q)";
            this.toolStripTextBox2.Click += new EventHandler(this.toolStripTextBox2_Click);
            this.SetupPrint.Image = Resources.PrintSetup_16;
            this.SetupPrint.ImageTransparentColor = Color.Magenta;
            this.SetupPrint.Name = "SetupPrint";
            this.SetupPrint.Size = new Size(101, 22);
            this.SetupPrint.Text = "Page setup";
            this.SetupPrint.Click += new EventHandler(this.SetupPrint_Click);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 25);
            this.toolStripTextBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.toolStripTextBox1.FlatStyle = FlatStyle.Standard;
            this.toolStripTextBox1.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.toolStripTextBox1.Items.AddRange(new object[] { "A4", "A5" });
            this.toolStripTextBox1.Name = "toolStripTextBox1";
            this.toolStripTextBox1.Size = new Size(100, 25);
            this.toolStripTextBox1.SelectedIndexChanged += new EventHandler(this.toolStripTextBox1_SelectedIndexChanged);
            this.StyleToPdfBut.Image = Resources.Pdf_16;
            this.StyleToPdfBut.ImageTransparentColor = Color.Magenta;
            this.StyleToPdfBut.Name = "StyleToPdfBut";
            this.StyleToPdfBut.Size = new Size(92, 22);
            this.StyleToPdfBut.Text = "Save as PDF";
            this.StyleToPdfBut.ToolTipText = "Save as PDF (Ctrl+T)";
            this.StyleToPdfBut.Click += new EventHandler(this.StyleToPdfBut_Click);
            this.toolStripTextBox3.Name = "toolStripTextBox3";
            this.toolStripTextBox3.Size = new Size(6, 25);
            this.toolStripTextBox4.BackColor = Color.Transparent;
            this.toolStripTextBox4.Checked = false;
            this.toolStripTextBox4.CheckState = CheckState.Unchecked;
            this.toolStripTextBox4.Font = new Font("Tahoma", 9f);
            this.toolStripTextBox4.Name = "toolStripTextBox4";
            this.toolStripTextBox4.Size = new Size(45, 22);
            this.toolStripTextBox4.Text = "Logo";
            this.toolStripTextBox4.CheckedChanged += new EventHandler(this.toolStripTextBox4_CheckedChanged);
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(584, 411);
            this.Controls.Add(this.PrintWB);
            this.Controls.Add(this.Toolbar);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.Name = "SendPrintFrom";
            this.Text = "Print send out note";
            this.Load += new EventHandler(this.PrintFrom_Load);
            this.Toolbar.ResumeLayout(false);
            this.Toolbar.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
