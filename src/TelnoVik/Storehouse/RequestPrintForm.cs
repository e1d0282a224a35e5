/*
 * Shows a printable view of the record whose id is passed to the constructor, inside an embedded
 * browser. A size choice picks one of two builders. When the constructor hides the size box, that
 * choice is forced. Each builder reads detail rows and then one header row over the shared
 * database connection. It fills the column, label and value lists and hands them to a receipt
 * builder, whose HTML becomes the browser's document. Toolbar buttons and browser shortcuts then
 * print, preview, set up the page or export that document to PDF, and PDF export needs a document
 * to have been built first.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Drawing;
using ValdaLor.Forms;
using ValdaLor.Controls;
using Core.Shared;
using PersianDateUtils;
using ReportBuilder4;
using Receipts2;

namespace TelnoVik.Storehouse
{
    /// <summary>
    /// Holds the id and the lists from the last render. Each render replaces all four lists, so
    /// nothing from an earlier size choice carries over.
    /// </summary>
    public class RequestPrintForm : LocalForm
    {
        /// <summary>
        /// Column headings. Each builder adds exactly six, and every row array is sized from this
        /// count, so the six fixed indexes written per row rely on it.
        /// </summary>
        List<string> _col;
        /// <summary>
        /// One string array per detail row, in the order the reader returned them, each as long as
        /// _col.
        /// </summary>
        List<string[]> _lines;
        /// <summary>
        /// Five labels added by each builder and passed next to _number to the receipt builder.
        /// </summary>
        List<string> _baby;
        /// <summary>
        /// Header values in a fixed order: a header field, the date passed through
        /// PersianDateHelper.LocalizeDate, the formatted title, another header field, and finally
        /// the total.
        /// </summary>
        List<string> _number;
        /// <summary>
        /// Set once in the constructor and concatenated as its decimal string into both command
        /// texts of each builder.
        /// </summary>
        int _id;

        private System.ComponentModel.IContainer components = null;
        private ToolStripButton btPreview;
        private ToolStripButton btPrint;
        private ToolStripButton btPrintSetup;
        private ToolStrip toolStrip1;
        private ToolStripSeparator toolStripSeparator1;
        /// <summary>
        /// Two-entry list. Index 1 clears the flag given to BuildReceipt, and the box's visibility
        /// decides which builder runs.
        /// </summary>
        private ToolStripComboBox cbSize;
        /// <summary>
        /// Renders the built HTML. Its DocumentText is what print, preview and PDF export act on,
        /// and an empty value blocks the export.
        /// </summary>
        private WebBrowser brw;
        private ToolStripButton btPdf;

        public RequestPrintForm(int id,int mode)
        {
            InitializeComponent();
            ValdaLor.Classes.ControlTools.SetFormFont(this);
            this._id = id;
            // Mode 2 narrows the form and hides cbSize, which later routes rendering to
            // WriteContent_InMap3. Any other mode keeps the full width and the size choice.
            if (mode == 2)
            {
                // Multiplying before dividing keeps integer precision: a width of 750 becomes 750
                // * 36 / 75 = 360. The height is unchanged.
                this.Size = new Size(this.Size.Width * 36 / 75, this.Size.Height);
                this.cbSize.Visible = false;
                this.btPdf.Text = StringTable.StringTable.GetString2(unchecked(2121285757 - -567432351) ^ -1605371068);
            }
        }

        /// <summary>
        /// Setting SelectedIndex raises SelectedIndexChanged, which renders the content. A
        /// PaperSize of 1 or 2 therefore produces the first document on load. Any other value
        /// leaves the browser empty until the user picks a size.
        /// </summary>
        private void BrowserForm_Load(object sender, EventArgs e)
        {
            if (ValdaLor.Code.Utils.DisplayData.PaperSize == 1)
            {
                cbSize.SelectedIndex = 1;
            }
            else if (ValdaLor.Code.Utils.DisplayData.PaperSize == 2)
            {
                cbSize.SelectedIndex = 0;
            }
            // Keystrokes typed while the browser has focus reach Browser_KeyDown through this
            // PreviewKeyDown subscription.
            brw.PreviewKeyDown += new PreviewKeyDownEventHandler(Browser_KeyDown);
        }

        /// <summary>
        /// Escape closes the form, Ctrl+P opens the print dialog and Ctrl+Q the preview. Ctrl+T
        /// runs the same PDF export as the toolbar button, including its empty-document check.
        /// </summary>
        private void Browser_KeyDown(object sender, PreviewKeyDownEventArgs ebe)
        {
            if (ebe.KeyCode == Keys.Escape)
            {
                this.Close();
            }
            else if (ebe.Control == true && ebe.KeyCode == Keys.P)
            {
                brw.ShowPrintDialog();
            }
            else if (ebe.Control == true && ebe.KeyCode == Keys.Q)
            {
                brw.ShowPrintPreviewDialog();
            }
            else if (ebe.Control == true && ebe.KeyCode == Keys.T)
            {
                btOk_Click(sender, ebe);
            }
            
        }

        /// <summary>
        /// One detail row copied out of the reader, so the reader can be closed before the header
        /// command runs. Every field is kept as a string, and Amount is parsed to double only when
        /// lines are laid out.
        /// </summary>
        private struct ReportRow
        {
            public string Code;
            public string Description;
            public string Amount;
            public string Unit;
            public string Batch;
        }

        /// <summary>
        /// Reads all detail rows for _id, then one header row, lays out numbered lines and a
        /// conditional total, and passes everything with flg to BuildReceipt.
        /// </summary>
        private void WriteContent_InA5()
        {
            bool flg;
            flg = true;
            // flg is true for index 0 and false only for index 1. It is the only difference
            // between the two entries that BuildReceipt receives.
            if (cbSize.SelectedIndex == 1)
            {
                flg = false;
            }
            
            List<ReportRow> part = new List<ReportRow>();
            _col = new List<string>();
            _lines = new List<string[]>();
            _col.Add(StringTable.StringTable.GetString2(1751747483 ^ 1751757767));
            _col.Add(StringTable.StringTable.GetString2(unchecked(2121285757 - -567432351) ^ -1606242956));
            _col.Add(StringTable.StringTable.GetString2(1485183426 ^ 1485185534));
            _col.Add(StringTable.StringTable.GetString2(-1500320458 ^ -1499781258));
            _col.Add(StringTable.StringTable.GetString2(unchecked(1087424773 + -1729382709) ^ -641972392));
            _col.Add(StringTable.StringTable.GetString2(-1392940562 << 6 ^ 1046103034));
            // _number starts empty here and is filled only after both readers have run.
            _baby = new List<string>();
            _number = new List<string>();
            _baby.Add(StringTable.StringTable.GetString2(unchecked(-255096722 + -1468754158) ^ -1722975976));
            _baby.Add(StringTable.StringTable.GetString2(-1601749776 ^ -1361259728 ^ 240552378));
            _baby.Add(StringTable.StringTable.GetString2(unchecked(-1246454453 - 1363828325) ^ 1684273058));
            _baby.Add(StringTable.StringTable.GetString2(1916253098 ^ 1916242550));
            _baby.Add(StringTable.StringTable.GetString2(-426321768 ^ -426319512));
            // The connection opened here is closed at the end of the method, after both readers
            // are done.
            ValdaLor.Code.Utils.OpenConnection();
            // The command text is built around the id, and the reader yields zero or more detail
            // rows.
            OleDbDataReader reader = new OleDbCommand(StringTable.StringTable.GetString2(172830038 ^ 171983668) + _id.ToString() + StringTable.StringTable.GetString2(594645269 >> 2 ^ 147884323), DatabaseHelper.MainConnection).ExecuteReader();
            while (reader.Read())
            {
                ReportRow p;
                p.Code = reader[StringTable.StringTable.GetString2(844479089 ^ 844490425)].ToString();
                p.Amount = reader[StringTable.StringTable.GetString2(unchecked(-1970451356 - 279807643) ^ 2044099503)].ToString();
                p.Unit = reader[StringTable.StringTable.GetString2(-1601749776 ^ -1361259728 ^ 240583260)].ToString();
                p.Batch = reader[StringTable.StringTable.GetString2(~830851839 ^ -830838724)].ToString();
                string desc = "";
                // Each optional part is added only when its DisplayData setting equals 2. Group
                // and subgroup go before the base text, each followed by a separator. Serial and
                // table number go after it.
                if (ValdaLor.Code.Utils.DisplayData.FactorGroup == 2)
                {
                    desc = desc + reader[StringTable.StringTable.GetString2(341681863 ^ 341703647)].ToString() + StringTable.StringTable.GetString2(-699391404 ^ -699298682);
                }
                if (ValdaLor.Code.Utils.DisplayData.FactorSubGroup == 2)
                {
                    desc = desc + reader[StringTable.StringTable.GetString2(508958356 << 6 ^ -1786381832)].ToString() + StringTable.StringTable.GetString2(unchecked(2121285757 - -567432351) ^ -1606206514);
                }
                desc += reader[StringTable.StringTable.GetString2(unchecked(-(-1163050068)) ^ 1163592270)].ToString();
                // Serial is appended only when its value is non-blank after Trim, so a blank field
                // adds none of the surrounding text.
                if (ValdaLor.Code.Utils.DisplayData.FactorSerial == 2 && reader[StringTable.StringTable.GetString2(-357058059 ^ -357486963)].ToString().Trim() != "")
                {
                    desc = desc + StringTable.StringTable.GetString2(-1513597700 + 357454206 ^ -1156148460) + reader[StringTable.StringTable.GetString2(unchecked(1171175830 - -1366863289) ^ -1757286345)].ToString() + StringTable.StringTable.GetString2(-130134246 >> 4 ^ -8137899);
                }
                // Table number follows the same non-blank rule. Its value also has one substring
                // replaced with another before it is appended.
                if (ValdaLor.Code.Utils.DisplayData.FactorTableNo == 2 && reader[StringTable.StringTable.GetString2(unchecked(-1577891880 - -1941986335) ^ 364518843)].ToString().Trim() != "")
                {
                    desc = desc + StringTable.StringTable.GetString2(1257761383 ^ 1257723821) + reader[StringTable.StringTable.GetString2(1358075176 ^ 1358637924)].ToString().Replace(StringTable.StringTable.GetString2(-(101133407) ^ -101143883), StringTable.StringTable.GetString2(-255096722 + -1468754158 ^ -1723817398));
                }
                p.Description = desc;
                part.Add(p);
            }
            reader.Close();
            // A second command reads the header for the same id, and only its first row is used.
            reader = new OleDbCommand(StringTable.StringTable.GetString2(-426321768 ^ -426005736) + _id.ToString(), DatabaseHelper.MainConnection).ExecuteReader();
            reader.Read();
            // Four header fields go through FormatContactAddress with the A5 print type. The
            // result becomes the third _number entry.
            string title = PrintDocumentBuilder.FormatContactAddress(reader[StringTable.StringTable.GetString2(-715086434 ^ -714882882)].ToString(), reader[StringTable.StringTable.GetString2(unchecked(-1773616239 - 2088887090) ^ 433010379)].ToString(), reader[StringTable.StringTable.GetString2(-(-1163050068) ^ 1162915308)].ToString(), reader[StringTable.StringTable.GetString2(1297863508 ^ 1297221006)].ToString(), ValdaLor.Code.PrintTypes.A5);
            _number.Add(reader[StringTable.StringTable.GetString2(-492266871 >> 3 ^ -61322587)].ToString());
            // The stored value goes through DateTime.Parse before localizing, so a value that does
            // not parse throws here.
            _number.Add(PersianDateHelper.LocalizeDate(DateTime.Parse(reader[StringTable.StringTable.GetString2(1243953438 ^ 1244254486)].ToString())));
            _number.Add(title);
            _number.Add(reader[StringTable.StringTable.GetString2(unchecked(1028852686 + 809886998) ^ 1838525174)].ToString());
            // total sums every Amount. isTotal stays true only while each row's Batch matches the
            // first row's Batch, and frist marks that first row.
            double total = 0;
            bool isTotal = true;
            bool frist = true;
            string compNo = "";
            for (int i = 0; i < part.Count; i++)
            {
                string[] s = new string[_col.Count];
                // Row numbers start at 1.
                s[0] = (i + 1).ToString();
                s[1] = part[i].Code.ToString();
                s[2] = part[i].Description.ToString();
                s[3] = part[i].Unit.ToString();
                s[4] = part[i].Batch.ToString();
                // Amount is formatted with ToNumberString for display and parsed again for the
                // sum. A non-numeric Amount makes double.Parse throw.
                s[5] = ValdaLor.Code.Utils.ToNumberString(double.Parse(part[i].Amount), false);
                total += double.Parse(part[i].Amount);
                // For example, with batches B1 and B1 and amounts 2 and 3, total is 5. If the
                // second batch were B2, isTotal turns false and the total shown becomes 0.
                if (frist) { compNo = part[i].Batch.ToString(); frist = false; }
                if (compNo != part[i].Batch.ToString()) 
                { 
                    isTotal = false; 
                }
                int j = 0;
                string[] temp = new string[_col.Count];
                for (int k = 0; k < _col.Count; k++)
                {
                    temp[j] = s[k].ToString();
                    j++;
                }
                _lines.Add(temp);
            }
            // With no rows the loop never runs, so isTotal stays true and the total shown is 0.
            // Mixed batches also show 0.
            if (isTotal == false)
            {
                total = 0;
            }
            // The total is the last _number entry added.
            _number.Add(ValdaLor.Code.Utils.ToNumberString(total, false));
            reader.Close();
            DatabaseHelper.MainConnection.Close();
            // The HTML returned by BuildReceipt replaces the browser's document.
            brw.DocumentText = ReceiptPrinter.BuildReceipt(StringTable.StringTable.GetString2(1942778350 ^ 1942029438), _col, _lines, flg, _baby, _number);
        }

        /// <summary>
        /// Follows the same reading, description and total rules as WriteContent_InA5. The title
        /// uses the Thermal print type, and the lists go to BuildFishReceipt, which takes no flg.
        /// </summary>
        private void WriteContent_InMap3()
        {
            List<ReportRow> part = new List<ReportRow>();
            _col = new List<string>();
            _lines = new List<string[]>();
            _col.Add(StringTable.StringTable.GetString2(unchecked(1198918779 - 2044381714) ^ -845454987));
            _col.Add(StringTable.StringTable.GetString2(-500968699 ^ -500962839));
            _col.Add(StringTable.StringTable.GetString2(740378338 ^ 740392626));
            _col.Add(StringTable.StringTable.GetString2(-1500320458 ^ -1499775776));
            _col.Add(StringTable.StringTable.GetString2(unchecked(-1970451356 - 279807643) ^ 2044722497));
            _col.Add(StringTable.StringTable.GetString2(-715086434 ^ -715088412));
            _baby = new List<string>();
            _number = new List<string>();
            _baby.Add(StringTable.StringTable.GetString2(-1900315197 ^ -1900329853));
            _baby.Add(StringTable.StringTable.GetString2(690454965 << 6 ^ 1239438354));
            _baby.Add(StringTable.StringTable.GetString2(121189729 ^ 120644815));
            _baby.Add(StringTable.StringTable.GetString2(~388814184 ^ -388820531));
            _baby.Add(StringTable.StringTable.GetString2(172830038 ^ 172823718));
            ValdaLor.Code.Utils.OpenConnection();
            OleDbDataReader reader = new OleDbCommand(StringTable.StringTable.GetString2(-357058059 ^ -356853865) + _id.ToString() + StringTable.StringTable.GetString2(unchecked(-1577891880 - -1941986335) ^ 364859025), DatabaseHelper.MainConnection).ExecuteReader();
            while (reader.Read())
            {
                ReportRow p;
                p.Code = reader[StringTable.StringTable.GetString2(-2060120776 ^ -2060103184)].ToString();
                p.Amount = reader[StringTable.StringTable.GetString2(989523572 >> 3 ^ 123134888)].ToString();
                p.Unit = reader[StringTable.StringTable.GetString2(unchecked(-(-1235189090)) ^ 1234407678)].ToString();
                p.Batch = reader[StringTable.StringTable.GetString2(1243953438 ^ 1243964450)].ToString();
                string desc = "";
                if (ValdaLor.Code.Utils.DisplayData.FactorGroup == 2)
                {
                    desc = desc + reader[StringTable.StringTable.GetString2(443561907 ^ 443574955)].ToString() + StringTable.StringTable.GetString2(unchecked(-1960410022 + 1388889195) ^ -571546089);
                }
                if (ValdaLor.Code.Utils.DisplayData.FactorSubGroup == 2)
                {
                    desc = desc + reader[StringTable.StringTable.GetString2(unchecked(571327481 + -1657432764) ^ -1086126651)].ToString() + StringTable.StringTable.GetString2(-1900315197 ^ -1900358895);
                }
                desc += reader[StringTable.StringTable.GetString2(-58935414 ^ -59438704)].ToString();
                if (ValdaLor.Code.Utils.DisplayData.FactorSerial == 2 && reader[StringTable.StringTable.GetString2(-1441687334 << 5 ^ 1110805560)].ToString().Trim() != "")
                {
                    desc = desc + StringTable.StringTable.GetString2(~797863334 ^ -797857993) + reader[StringTable.StringTable.GetString2(844478017 << 6 ^ -1788147912)].ToString() + StringTable.StringTable.GetString2(989523572 >> 3 ^ 123693674);
                }
                if (ValdaLor.Code.Utils.DisplayData.FactorTableNo == 2 && reader[StringTable.StringTable.GetString2(960977845 ^ 961471993)].ToString().Trim() != "")
                {
                    desc = desc + StringTable.StringTable.GetString2(unchecked(571327481 + -1657432764) ^ -1086069513) + reader[StringTable.StringTable.GetString2(1716354657 ^ 1715781677)].ToString().Replace(StringTable.StringTable.GetString2(-1601749776 ^ -1361259728 ^ 240883412), StringTable.StringTable.GetString2(650809123 >> 3 ^ 81390638));
                }
                p.Description = desc;
                part.Add(p);
            }
            reader.Close();
            reader = new OleDbCommand(StringTable.StringTable.GetString2(1496851848 ^ 1496667656) + _id.ToString(), DatabaseHelper.MainConnection).ExecuteReader();
            reader.Read();
            // Passing Thermal instead of A5 is what changes the title formatting for this layout.
            string title = PrintDocumentBuilder.FormatContactAddress(reader[StringTable.StringTable.GetString2(-157420375 ^ -157380215)].ToString(), reader[StringTable.StringTable.GetString2(1243953438 ^ 1244458890)].ToString(), reader[StringTable.StringTable.GetString2(890639164 >> 2 ^ 222795127)].ToString(), reader[StringTable.StringTable.GetString2(120645507 >> 3 ^ 15714858)].ToString(), ValdaLor.Code.PrintTypes.Thermal);
            _number.Add(reader[StringTable.StringTable.GetString2(-566376396 ^ -567242304)].ToString());
            _number.Add(PersianDateHelper.LocalizeDate(DateTime.Parse(reader[StringTable.StringTable.GetString2(unchecked(571327481 + -1657432764) ^ -1085296331)].ToString())));
            _number.Add(title);
            _number.Add(reader[StringTable.StringTable.GetString2(1084379799 >> 6 ^ 17814360)].ToString());
            double total = 0;
            bool isTotal = true;
            bool frist = true;
            string compNo = "";
            for (int i = 0; i < part.Count; i++)
            {
                
                string[] s = new string[_col.Count];
                s[0] = (i + 1).ToString();
                s[1] = part[i].Code.ToString();
                s[2] = part[i].Description.ToString();
                s[3] = part[i].Unit.ToString();
                s[4] = part[i].Batch.ToString();
                s[5] = ValdaLor.Code.Utils.ToNumberString(double.Parse(part[i].Amount), false);
                total += double.Parse(part[i].Amount);
                if (frist) { compNo = part[i].Batch.ToString(); frist = false; }
                if (compNo != part[i].Batch.ToString()) 
                { 
                    isTotal = false; 
                }
                int j = 0;
                string[] temp = new string[_col.Count];
                for (int k = 0; k < _col.Count; k++)
                {
                    temp[j] = s[k].ToString();
                    j++;
                }
                _lines.Add(temp);
            }
            if (isTotal == false)
            {
                total = 0;
            }
            _number.Add(ValdaLor.Code.Utils.ToNumberString(total, false));
            reader.Close();
            DatabaseHelper.MainConnection.Close();
            // The BuildFishReceipt result becomes the document that print, preview and PDF export
            // use.
            brw.DocumentText = ReceiptPrinter.BuildFishReceipt(StringTable.StringTable.GetString2(unchecked(-(-1235189090)) ^ 1234307314), _col, _lines, _baby, _number);
        }

        /// <summary>
        /// Prints whatever document the browser currently holds.
        /// </summary>
        private void miPrint_Click(object sender, EventArgs e)
        {
            brw.ShowPrintDialog();
        }

        /// <summary>
        /// Previews the current document. If nothing has been built yet, the preview shows an empty
        /// page.
        /// </summary>
        private void miPreview_Click(object sender, EventArgs e)
        {
            brw.ShowPrintPreviewDialog();
        }

        /// <summary>
        /// Page setup applies to later print and preview calls on the same browser.
        /// </summary>
        private void miPrintSetup_Click(object sender, EventArgs e)
        {
            brw.ShowPageSetupDialog();
        }

        /// <summary>
        /// Runs on every selection change, including the one made during Load. Each switch
        /// re-queries the database and rebuilds the document from scratch.
        /// </summary>
        private void cbType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbSize.Visible)
            {
                
                WriteContent_InA5();
            }
            else
            {
                WriteContent_InMap3();
            }
        }

        /// <summary>
        /// An empty DocumentText means no builder has run yet, so an error box is shown instead of
        /// exporting.
        /// </summary>
        private void btOk_Click(object sender, EventArgs e)
        {
            if (this.brw.DocumentText == "")
            {
                MessageBoxFa.Show(StringTable.StringTable.GetString2(-1890048978 << 1 ^ 515674404), StringTable.StringTable.GetString2(1208235251 ^ 1208270293),
                    MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
            }
            else
            {
                ValdaLor.Code.Utils.ExportPdf(brw);
            }
        }

        /// <summary>
        /// Disposes the designer container when disposing is true, then always calls the base
        /// Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates toolbar items in the order print, preview, page setup, separator, size box and
        /// PDF. It docks the browser to fill the rest of the form and wires the click, selection
        /// and Load handlers.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RequestPrintForm));
            this.btPreview = new ToolStripButton();
            this.btPrint = new ToolStripButton();
            this.btPrintSetup = new ToolStripButton();
            this.toolStrip1 = new ToolStrip();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.cbSize = new ToolStripComboBox();
            this.btPdf = new ToolStripButton();
            this.brw = new WebBrowser();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btPreview
            // 
            this.btPreview.Image = global::TelnoVik.Properties.Resources.PrintPreview_16;
            this.btPreview.ImageTransparentColor = Color.Magenta;
            this.btPreview.Name = StringTable.StringTable.GetString2(-1263446301 ^ -1262823461);
            this.btPreview.Size = new Size(87, 22);
            this.btPreview.Text = StringTable.StringTable.GetString2(1984767224 ^ 1984036598);
            this.btPreview.ToolTipText = StringTable.StringTable.GetString2(960977845 ^ 961249681);
            this.btPreview.Click += new EventHandler(this.miPreview_Click);
            // 
            // btPrint
            // 
            this.btPrint.Image = global::TelnoVik.Properties.Resources.Print_16;
            this.btPrint.ImageTransparentColor = Color.Magenta;
            this.btPrint.Name = StringTable.StringTable.GetString2(unchecked(-(-228108386)) ^ 227832192);
            this.btPrint.Size = new Size(49, 22);
            this.btPrint.Text = StringTable.StringTable.GetString2(unchecked(-(101133407)) ^ -101423853);
            this.btPrint.ToolTipText = StringTable.StringTable.GetString2(~1478348767 ^ -1477540196);
            this.btPrint.Click += new EventHandler(this.miPrint_Click);
            // 
            // btPrintSetup
            // 
            this.btPrintSetup.Image = global::TelnoVik.Properties.Resources.PrintSetup_16;
            this.btPrintSetup.ImageTransparentColor = Color.Magenta;
            this.btPrintSetup.Name = StringTable.StringTable.GetString2(341681863 ^ 341190611);
            this.btPrintSetup.Size = new Size(101, 22);
            this.btPrintSetup.Text = StringTable.StringTable.GetString2(-157420375 ^ -158257435);
            this.btPrintSetup.Click += new EventHandler(this.miPrintSetup_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new Font(StringTable.StringTable.GetString2(960977845 ^ 960976947), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
            this.btPrint,
            this.btPreview,
            this.btPrintSetup,
            this.toolStripSeparator1,
            this.cbSize,
            this.btPdf});
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = StringTable.StringTable.GetString2(-500968699 ^ -500997359);
            this.toolStrip1.Size = new Size(734, 25);
            this.toolStrip1.TabIndex = 5;
            this.toolStrip1.Text = StringTable.StringTable.GetString2(1483675461 ^ 1483712337);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = StringTable.StringTable.GetString2(unchecked(-381207570 - -1736924280) ^ 1354939282);
            this.toolStripSeparator1.Size = new Size(6, 25);
            // 
            // cbSize
            // 
            this.cbSize.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbSize.FlatStyle = FlatStyle.Standard;
            this.cbSize.Font = new Font(StringTable.StringTable.GetString2(~1449846254 ^ -1449846377), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cbSize.Items.AddRange(new object[] {
            StringTable.StringTable.GetString2(-357058059 ^ -357065277),
            StringTable.StringTable.GetString2(1751747483 ^ 1751756133)});
            this.cbSize.Name = StringTable.StringTable.GetString2(-1392940562 << 6 ^ 1045864936);
            this.cbSize.Size = new Size(100, 25);
            this.cbSize.SelectedIndexChanged += new EventHandler(this.cbType_SelectedIndexChanged);
            // 
            // btPdf
            // 
            this.btPdf.Image = global::TelnoVik.Properties.Resources.Pdf_16;
            this.btPdf.ImageTransparentColor = Color.Magenta;
            this.btPdf.Name = StringTable.StringTable.GetString2(1716354657 ^ 1715928567);
            this.btPdf.Size = new Size(92, 22);
            this.btPdf.Text = StringTable.StringTable.GetString2(unchecked(-1970451356 - 279807643) ^ 2043879257);
            this.btPdf.ToolTipText = StringTable.StringTable.GetString2(unchecked(-942488866 + -1906898420) ^ 1445271110);
            this.btPdf.Click += new EventHandler(this.btOk_Click);
            // 
            // brw
            // 
            this.brw.Dock = DockStyle.Fill;
            this.brw.Location = new Point(0, 25);
            this.brw.MinimumSize = new Size(20, 20);
            this.brw.Name = StringTable.StringTable.GetString2(unchecked(-(1438627681)) ^ -1438618029);
            this.brw.Size = new Size(734, 387);
            this.brw.TabIndex = 10;
            // 
            // RequestPrintForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(734, 412);
            this.Controls.Add(this.brw);
            this.Controls.Add(this.toolStrip1);
            this.Icon = ((Icon)(resources.GetObject(StringTable.StringTable.GetString2(unchecked(-1970451356 - 279807643) ^ 2044684121))));
            this.Name = StringTable.StringTable.GetString2(867080685 ^ 866380845);
            this.Text = StringTable.StringTable.GetString2(~797863334 ^ -797120579);
            this.Load += new EventHandler(this.BrowserForm_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
