/*
 * Shows a printable insurance form for one record in an embedded web browser, and lets the user
 * print, preview, set up the page or export it to PDF. The constructor stores the record id and
 * the kind, then selects a paper size in the combo box. That selection raises
 * SelectedIndexChanged, which calls one of the two loaders depending on the kind. Each loader
 * reads one database row and builds two parallel lists of field keys and display values. It passes
 * these lists to the report builder and puts the resulting HTML into the browser. Toolbar buttons
 * and keyboard shortcuts then act on that browser content.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;

namespace TelnoVik.Insurance
{
    /// <summary>
    /// Window for one insurance record; Kind chooses the appointment query when it is 1 and the
    /// non-appointment query for any other value.
    /// </summary>
    public class BimehPrintForm : ValdaLor.Forms.LocalForm
    {
        /// <summary>
        /// Keys of the report fields; index i here names the value at index i of DataList, so every
        /// key must be added together with exactly one value.
        /// </summary>
        List<string> ValuesList = new List<string>();
        /// <summary>
        /// Display strings matching ValuesList by position; both lists are replaced with new ones
        /// on each reload.
        /// </summary>
        List<string> DataList = new List<string>();

        /// <summary>
        /// Record id that both loaders concatenate into their WHERE clause.
        /// </summary>
        int IDInsurance = 0;
        int Kind = 0;

        /// <summary>
        /// IDInsurance and Kind are assigned before the combo index is set, because setting the
        /// index fires the loader, and the loader reads both fields.
        /// </summary>
        public BimehPrintForm(int id, int m)
        {
            InitializeComponent();
            ValdaLor.Classes.ControlTools.SetFormFont(this);

            IDInsurance = id;
            Kind = m;

            // Kind also picks the window caption: the appointment title for 1 and the
            // non-appointment title otherwise.
            if (Kind == 1) this.Text = "مشاهده لیست پرینت بیمه نوبت دهی";
            else this.Text = "مشاهده لیست پرینت بیمه غیرنوبت دهی";

            // Setting SelectedIndex raises paperSizeComboBox_SelectedIndexChanged, which builds
            // the report straight away. PaperSize 1 selects index 1, and 2 selects index 0. Any
            // other value leaves no item selected, so nothing loads until the user chooses a size.
            if (ValdaLor.Code.Utils.DisplayData.PaperSize == 1) paperSizeComboBox.SelectedIndex = 1;
            else if (ValdaLor.Code.Utils.DisplayData.PaperSize == 2) paperSizeComboBox.SelectedIndex = 0;
        }

        private void BimehPrintForm_Load(object sender, EventArgs e)
        {
            // The shortcut handler is hooked to the browser, so the keys work while the browser
            // has focus.
            webBrowser.PreviewKeyDown += webBrowser_PreviewKeyDown;
        }

        private void webBrowser_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Esc closes the form, Ctrl+P prints, Ctrl+Q previews and Ctrl+T exports; these match
            // the tooltips on the toolbar buttons.
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
            else if (e.Control && e.KeyCode == Keys.P)
            {
                webBrowser.ShowPrintDialog();
            }
            else if (e.Control && e.KeyCode == Keys.Q)
            {
                webBrowser.ShowPrintPreviewDialog();
            }
            else if (e.Control && e.KeyCode == Keys.T)
            {
                // Reuses the button handler, so an empty document gives the same error message.
                exportButton_Click(sender, e);
            }
        }

        private void LoadAppointmentInsurance()
        {
            ValuesList = new List<string>();
            DataList = new List<string>();

            // Index 1 is the A5 entry, so Sort is false for A5 and true for A4.
            bool Sort = true;
            if (paperSizeComboBox.SelectedIndex == 1) Sort = false;

            string Title = "";

            // The connection is opened here and closed after the reader is closed.
            ValdaLor.Code.Utils.OpenConnection();
            // Pati2 is built in SQL from STR values of width 4, which are right-aligned with
            // spaces. For example, PateinNumber 12, Year 3 and Id 45 give "  12-93-  45".
            System.Data.OleDb.OleDbDataReader reader = new System.Data.OleDb.OleDbCommand("SELECT H_People.Name+' '+H_People.Lname as Name,H_EStatedInsurance.*,str(H_EStatedInsurance.PateinNumber,4)+'-9'+Convert(nvarchar(2),H_EStatedInsurance.Year)+'-'+str(H_EStatedInsurance.Id,4) as Pati2 FROM H_EStatedInsurance Inner Join H_People on (H_EStatedInsurance.IDPerson=H_People.ID and H_EStatedInsurance.HealthCareKind=H_People.HealthCareKind) Where (H_EStatedInsurance.Id="+ IDInsurance +")", Core.Shared.DatabaseHelper.MainConnection).ExecuteReader();
            // The field reads below depend on Read having placed the reader on the joined row.
            reader.Read();

            ValuesList.Add("Name"); DataList.Add(reader["Name"].ToString());
            ValuesList.Add("Pati2"); DataList.Add(reader["Pati2"].ToString());
            ValuesList.Add("HealthType"); DataList.Add(reader["HealthType"].ToString());
            ValuesList.Add("Sector"); DataList.Add(reader["Sector"].ToString());
            ValuesList.Add("Marital"); DataList.Add(reader["Marital"].ToString());
            ValuesList.Add("Duty"); DataList.Add(reader["Duty"].ToString());
            ValuesList.Add("BaseInsurance"); DataList.Add(reader["BaseInsurance"].ToString());
            ValuesList.Add("INo"); DataList.Add(reader["INo"].ToString());
            ValuesList.Add("IDate"); DataList.Add(reader["IDate"].ToString());
            ValuesList.Add("HeyatPezeshki"); DataList.Add(reader["HeyatPezeshki"].ToString());
            ValuesList.Add("Tarikheh"); DataList.Add(reader["Tarikheh"].ToString());
            ValuesList.Add("ContactNo"); DataList.Add(reader["ContactNo"].ToString());
            ValuesList.Add("PechAdres"); DataList.Add(PersianDateUtils.PersianDateHelper.TeensWord(reader["PechAdres"].ToString()));
            // The "00" format pads single digits, so 5 becomes "05".
            ValuesList.Add("InsuranceKind"); DataList.Add(int.Parse(reader["InsuranceKind"].ToString()).ToString("00"));
            ValuesList.Add("BazdidPrice"); DataList.Add(ValdaLor.Code.Utils.ToNumberString(double.Parse(reader["BazdidPrice"].ToString()),false));
            ValuesList.Add("TakhasosPrice"); DataList.Add(ValdaLor.Code.Utils.ToNumberString(double.Parse(reader["TakhasosPrice"].ToString()),false));
            ValuesList.Add("AzmayeshPrice"); DataList.Add(ValdaLor.Code.Utils.ToNumberString(double.Parse(reader["AzmayeshPrice"].ToString()), true));
            ValuesList.Add("RadioPrice"); DataList.Add(ValdaLor.Code.Utils.ToNumberString(double.Parse(reader["RadioPrice"].ToString()), true));
            ValuesList.Add("SonografPrice"); DataList.Add(ValdaLor.Code.Utils.ToNumberString(double.Parse(reader["SonografPrice"].ToString()), true));
            ValuesList.Add("SMRIPrice"); DataList.Add(ValdaLor.Code.Utils.ToNumberString(double.Parse(reader["SMRIPrice"].ToString()), true));
            ValuesList.Add("CTPrice"); DataList.Add(ValdaLor.Code.Utils.ToNumberString(double.Parse(reader["CTPrice"].ToString()), true));
            // Combined field computed in code, not read from a column. For example, SMRIPrice 1500
            // and CTPrice 2500 give the formatted value of 4000.
            ValuesList.Add("SMRICTPrice"); DataList.Add(ValdaLor.Code.Utils.ToNumberString(double.Parse(reader["SMRIPrice"].ToString()) + double.Parse(reader["CTPrice"].ToString()), true));
            ValuesList.Add("AngiyoPrice"); DataList.Add(ValdaLor.Code.Utils.ToNumberString(double.Parse(reader["AngiyoPrice"].ToString()), true));
            ValuesList.Add("MammoPrice"); DataList.Add(ValdaLor.Code.Utils.ToNumberString(double.Parse(reader["MammoPrice"].ToString()), true));
            ValuesList.Add("EkhtsasEmamiPrice"); DataList.Add(ValdaLor.Code.Utils.ToNumberString(double.Parse(reader["EkhtsasEmamiPrice"].ToString()), true));
            ValuesList.Add("OtherDPrice"); DataList.Add(ValdaLor.Code.Utils.ToNumberString(double.Parse(reader["OtherDPrice"].ToString()), true));
            ValuesList.Add("DandanPrice"); DataList.Add(ValdaLor.Code.Utils.ToNumberString(double.Parse(reader["DandanPrice"].ToString()), true));
            ValuesList.Add("DarmanPrice"); DataList.Add(ValdaLor.Code.Utils.ToNumberString(double.Parse(reader["DarmanPrice"].ToString()), true));
            ValuesList.Add("AmaliatPrice"); DataList.Add(ValdaLor.Code.Utils.ToNumberString(double.Parse(reader["AmaliatPrice"].ToString()), true));
            ValuesList.Add("ATsobatPrice"); DataList.Add(ValdaLor.Code.Utils.ToNumberString(double.Parse(reader["ATsobatPrice"].ToString()), true));
            ValuesList.Add("Vosiat"); DataList.Add(reader["Vosiat"].ToString());
            // The title joins the code, the converted PechAdres and the contact number, each
            // followed by "-", so the title ends with a dash.
            Title = reader["Pati2"].ToString() + "-" + PersianDateUtils.PersianDateHelper.TeensWord(reader["PechAdres"].ToString()) + "-" + reader["ContactNo"].ToString() + "-";

            // The reader is closed before its connection.
            reader.Close();
            Core.Shared.DatabaseHelper.MainConnection.Close();

            // BuildReport receives the template name, the title, both lists and the sort flag; its
            // result replaces the whole browser document.
            webBrowser.DocumentText = ReceiptPrinting2.ReceiptBuilder.BuildReport("BimehAslee", Title, ValuesList, DataList, Sort, 16);
        }

        private void LoadNonAppointmentInsurance()
        {
            ValuesList = new List<string>();
            DataList = new List<string>();

            bool Sort = true;
            if (paperSizeComboBox.SelectedIndex == 1) Sort = false;

            string Title = "";

            ValdaLor.Code.Utils.OpenConnection();
            // Reads from a different table than the appointment query, with no join. Name, Pati2
            // and the other fields come straight from H_ESInsurance.
            System.Data.OleDb.OleDbDataReader reader = new System.Data.OleDb.OleDbCommand("SELECT * FROM H_ESInsurance Where Id="+ IDInsurance, Core.Shared.DatabaseHelper.MainConnection).ExecuteReader();
            reader.Read();

            ValuesList.Add("Name"); DataList.Add(reader["Name"].ToString());
            ValuesList.Add("Pati2"); DataList.Add(reader["Pati2"].ToString());
            ValuesList.Add("ContactNo"); DataList.Add(reader["ContactNo"].ToString());
            ValuesList.Add("PechAdres"); DataList.Add(PersianDateUtils.PersianDateHelper.TeensWord(reader["PechAdres"].ToString()));
            ValuesList.Add("Maker"); DataList.Add(reader["Maker"].ToString());
            ValuesList.Add("Pcode"); DataList.Add(reader["Pcode"].ToString());
            ValuesList.Add("TashkhisNo"); DataList.Add(reader["TashkhisNo"].ToString());
            ValuesList.Add("MackerCode"); DataList.Add(reader["MackerCode"].ToString());
            ValuesList.Add("MackerOstan"); DataList.Add(reader["MackerOstan"].ToString());
            ValuesList.Add("AksVosiat"); DataList.Add(reader["AksVosiat"].ToString());
            ValuesList.Add("AksNo"); DataList.Add(reader["AksNo"].ToString());
            // The key is added before its value is chosen; both branches below add exactly one
            // value, which keeps the lists aligned.
            ValuesList.Add("AksDate");

            // Dates that are not later than 1900-01-02 count as blank. For example, 1900-01-01
            // becomes "", while any later date is converted by LocalizeDate.
            System.DateTime DateTemp = new System.DateTime(1900, 1, 2);
            if ((System.DateTime)reader["AksDate"] > DateTemp)
            {
                DataList.Add(PersianDateUtils.PersianDateHelper.LocalizeDate((System.DateTime)reader["AksDate"]));
            }
            else
            {
                DataList.Add("");
            }

            ValuesList.Add("AngioNo"); DataList.Add(reader["AngioNo"].ToString());
            ValuesList.Add("AngioVosiat"); DataList.Add(reader["AngioVosiat"].ToString());
            ValuesList.Add("Vosiat"); DataList.Add(reader["Vosiat"].ToString());
            ValuesList.Add("AngioDate");

            if ((System.DateTime)reader["AngioDate"] > DateTemp)
            {
                DataList.Add(PersianDateUtils.PersianDateHelper.LocalizeDate((System.DateTime)reader["AngioDate"]));
            }
            else
            {
                DataList.Add("");
            }

            ValuesList.Add("ScanDate");

            if ((System.DateTime)reader["ScanDate"] > DateTemp)
            {
                DataList.Add(PersianDateUtils.PersianDateHelper.LocalizeDate((System.DateTime)reader["ScanDate"]));
            }
            else
            {
                DataList.Add("");
            }

            ValuesList.Add("TakhasosPrice"); DataList.Add(ValdaLor.Code.Utils.ToNumberString(double.Parse(reader["TakhasosPrice"].ToString()), false));
            ValuesList.Add("AzmayeshPrice"); DataList.Add(ValdaLor.Code.Utils.ToNumberString(double.Parse(reader["AzmayeshPrice"].ToString()), true));
            ValuesList.Add("MashinScanPrice"); DataList.Add(ValdaLor.Code.Utils.ToNumberString(double.Parse(reader["MashinScanPrice"].ToString()), true));
            // Sum of AzmayeshPrice and MashinScanPrice. For example, 300 plus 700 gives the
            // formatted value of 1000.
            ValuesList.Add("AzmayeshScanPrice"); DataList.Add(ValdaLor.Code.Utils.ToNumberString(double.Parse(reader["AzmayeshPrice"].ToString()) + double.Parse(reader["MashinScanPrice"].ToString()), true));
            ValuesList.Add("RadioPrice"); DataList.Add(ValdaLor.Code.Utils.ToNumberString(double.Parse(reader["RadioPrice"].ToString()),true));
            ValuesList.Add("TeethMaterialPrice"); DataList.Add(ValdaLor.Code.Utils.ToNumberString(double.Parse(reader["TeethMaterialPrice"].ToString()), true));
            ValuesList.Add("TeethAmaliatPrice"); DataList.Add(ValdaLor.Code.Utils.ToNumberString(double.Parse(reader["TeethAmaliatPrice"].ToString()), true));
            // Sum of the two teeth prices, built the same way as AzmayeshScanPrice.
            ValuesList.Add("TeethTotalPrice"); DataList.Add(ValdaLor.Code.Utils.ToNumberString(double.Parse(reader["TeethMaterialPrice"].ToString()) + double.Parse(reader["TeethAmaliatPrice"].ToString()), true));
            ValuesList.Add("MammoPrice"); DataList.Add(ValdaLor.Code.Utils.ToNumberString(double.Parse(reader["MammoPrice"].ToString()), true));
            ValuesList.Add("DarmanPrice"); DataList.Add(ValdaLor.Code.Utils.ToNumberString(double.Parse(reader["DarmanPrice"].ToString()), true));
            ValuesList.Add("AmaliatPrice"); DataList.Add(ValdaLor.Code.Utils.ToNumberString(double.Parse(reader["AmaliatPrice"].ToString()), true));
            ValuesList.Add("ATsobatPrice"); DataList.Add(ValdaLor.Code.Utils.ToNumberString(double.Parse(reader["ATsobatPrice"].ToString()), true));
            ValuesList.Add("HGozinhayPArakezhPzd"); DataList.Add(reader["HGozinhayPArakezhPzd"].ToString());
            // Unlike the appointment title, this one starts with Maker instead of Pati2.
            Title = reader["Maker"].ToString() + "-" + PersianDateUtils.PersianDateHelper.TeensWord(reader["PechAdres"].ToString()) + "-" + reader["ContactNo"].ToString() + "-";

            reader.Close();
            Core.Shared.DatabaseHelper.MainConnection.Close();

            // This variant uses BuildExtendedReport with its own template name.
            webBrowser.DocumentText = ReceiptPrinting2.ReceiptBuilder.BuildExtendedReport("BimehAsleePazirande", Title, ValuesList, DataList, Sort, 17);
        }

        private void printButton_Click(object sender, System.EventArgs e)
        {
            webBrowser.ShowPrintDialog();
        }

        private void previewButton_Click(object sender, System.EventArgs e)
        {
            webBrowser.ShowPrintPreviewDialog();
        }

        private void pageSetupButton_Click(object sender, System.EventArgs e)
        {
            webBrowser.ShowPageSetupDialog();
        }

        private void exportButton_Click(object sender, System.EventArgs e)
        {
            // DocumentText stays empty if no paper size was ever selected, so an error message is
            // shown instead of an export.
            if (webBrowser.DocumentText == "")
            {
                ValdaLor.Controls.MessageBoxFa.Show("لیست مورد نظر خالی می باشد", "خطا", ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Error);
            }
            else
            {
                ValdaLor.Code.Utils.ExportPdf(webBrowser);
            }
        }

        /// <summary>
        /// Runs the first time from the constructor, and again on each paper-size change, because
        /// the sort flag depends on the selected index.
        /// </summary>
        private void paperSizeComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (Kind == 1)
            {
                LoadAppointmentInsurance();
            }
            else
            {
                LoadNonAppointmentInsurance();
            }
        }

        #region Windows Forms Designer

        /// <summary>
        /// Disposes the designer component container, then the base form.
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
        /// Wires the Click, SelectedIndexChanged and Load handlers. It runs first in the
        /// constructor, so the combo handler is already attached when the constructor sets the
        /// index.
        /// </summary>
        void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BimehPrintForm));
            this.webBrowser = new System.Windows.Forms.WebBrowser();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.printButton = new System.Windows.Forms.ToolStripButton();
            this.previewButton = new System.Windows.Forms.ToolStripButton();
            this.pageSetupButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.paperSizeComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.exportButton = new System.Windows.Forms.ToolStripButton();
            this.toolStrip.SuspendLayout();
            this.SuspendLayout();
            this.webBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser.Location = new System.Drawing.Point(0, 25);
            this.webBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser.Name = "webBrowser";
            this.webBrowser.Size = new System.Drawing.Size(784, 336);
            this.webBrowser.TabIndex = 4;
            this.saveFileDialog.Filter = "PDF File|*.pdf";
            this.toolStrip.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.printButton,
            this.previewButton,
            this.pageSetupButton,
            this.toolStripSeparator,
            this.paperSizeComboBox,
            this.exportButton});
            this.toolStrip.Location = new System.Drawing.Point(0, 0);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(784, 25);
            this.toolStrip.TabIndex = 5;
            this.toolStrip.Text = "toolStrip";
            this.printButton.Image = global::TelnoVik.Properties.Resources.Print_16;
            this.printButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.printButton.Name = "printButton";
            this.printButton.Size = new System.Drawing.Size(49, 22);
            this.printButton.Text = "چاپ";
            this.printButton.ToolTipText = "ماپ لیست مورد نظر Ctrl + P";
            this.printButton.Click += new System.EventHandler(this.printButton_Click);
            this.previewButton.Image = global::TelnoVik.Properties.Resources.PrintPreview_16;
            this.previewButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.previewButton.Name = "previewButton";
            this.previewButton.Size = new System.Drawing.Size(87, 22);
            this.previewButton.Text = "پیش نمایش";
            this.previewButton.ToolTipText = "Ctrl + Q";
            this.previewButton.Click += new System.EventHandler(this.previewButton_Click);
            this.pageSetupButton.Image = global::TelnoVik.Properties.Resources.PrintSetup_16;
            this.pageSetupButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.pageSetupButton.Name = "pageSetupButton";
            this.pageSetupButton.Size = new System.Drawing.Size(101, 22);
            this.pageSetupButton.Text = "تنظیمات صفحه";
            this.pageSetupButton.Click += new System.EventHandler(this.pageSetupButton_Click);
            this.toolStripSeparator.Name = "toolStripSeparator";
            this.toolStripSeparator.Size = new System.Drawing.Size(6, 25);
            this.paperSizeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.paperSizeComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.paperSizeComboBox.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paperSizeComboBox.Items.AddRange(new object[] {
            "سایز A4",
            "سایز A5"});
            this.paperSizeComboBox.Name = "paperSizeComboBox";
            this.paperSizeComboBox.Size = new System.Drawing.Size(90, 25);
            this.paperSizeComboBox.SelectedIndexChanged += new System.EventHandler(this.paperSizeComboBox_SelectedIndexChanged);
            this.exportButton.Image = global::TelnoVik.Properties.Resources.Pdf_16;
            this.exportButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.exportButton.Name = "exportButton";
            this.exportButton.Size = new System.Drawing.Size(92, 22);
            this.exportButton.Text = "خروجی فایل";
            this.exportButton.ToolTipText = "خروجی فایل Ctrl + T";
            this.exportButton.Click += new System.EventHandler(this.exportButton_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 361);
            this.Controls.Add(this.webBrowser);
            this.Controls.Add(this.toolStrip);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("AioIzp0pgoO")));
            this.Name = "BimehPrintForm";
            this.Text = "BimehPrintForm";
            this.Load += new System.EventHandler(this.BimehPrintForm_Load);
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private WebBrowser webBrowser;
        private SaveFileDialog saveFileDialog;
        private ToolStrip toolStrip;
        private ToolStripButton printButton;
        private ToolStripButton previewButton;
        private ToolStripButton pageSetupButton;
        private ToolStripSeparator toolStripSeparator;
        /// <summary>
        /// Items are A4 at index 0 and A5 at index 1; the loaders and the constructor depend on
        /// this order.
        /// </summary>
        private ToolStripComboBox paperSizeComboBox;
        private ToolStripButton exportButton;

        private System.ComponentModel.IContainer components;
    }
}
