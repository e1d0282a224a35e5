/*
 * Renders one manufacturing print record as an HTML receipt in an embedded browser, and offers
 * print, preview, page setup and PDF export for it. The constructor stores the record ID and, in
 * mode 2, narrows the form and hides the paper-size box. On load, the configured paper size picks
 * a box entry, and that selection change runs one of two renderers. Each renderer opens the shared
 * main connection, reads the grouped detail rows and then the header row for the same ID, and
 * fills the header, row, label and value lists. It then closes the connection and hands the
 * generated HTML to the browser, which the toolbar buttons and shortcut keys act on.
 */
namespace TelnoVik.Manufacturing
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Data.OleDb;
    using System.Windows.Forms;

    public class ManufacturePrintForm : ValdaLor.Forms.LocalForm
    {
        /// <summary>
        /// Column headers for the detail table. Each row in downlist has exactly one cell per entry
        /// here, in the same order.
        /// </summary>
        private List<string> uplist;
        private List<string[]> downlist;
        /// <summary>
        /// Labels and values are matched by position, so both lists must be filled in the same
        /// order and to the same length (nine each).
        /// </summary>
        private List<string> labels;
        private List<string> values;
        /// <summary>
        /// Record ID used in the WHERE clause of both queries.
        /// </summary>
        private int mid;
        private IContainer components;
        private ToolStripButton tsbPreview;
        private ToolStripButton tsbPrint;
        private ToolStripButton tsbSetup;
        private ToolStrip toolStrip1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripComboBox comboBox1;
        private WebBrowser webBrowser1;
        private ToolStripButton tsbInspection;

        /// <summary>
        /// Any mode other than 2 keeps the full-width layout with the paper-size box.
        /// </summary>
        public ManufacturePrintForm(int id,int mode)
        {
            InitializeComponent();
            ValdaLor.Classes.ControlTools.SetFormFont(this);
            mid = id;
            if (mode == 2)
            {
                // Integer arithmetic multiplies before dividing, so a form 750 pixels wide becomes
                // 750 * 36 / 75 = 360 pixels; the height is kept.
                this.Size = new Size(this.Size.Width * 36 / 75, this.Size.Height);
                // Hiding the box makes its Available flag false, which sends every render through
                // VoucherShowVoucher instead of ShowVoucher.
                comboBox1.Visible = false;
                // Only the caption changes; the button still runs tsbPdf_Click.
                this.tsbInspection.Text = "打印编码";
            }
        }

        private void ManufacturePrintForm_Load(object sender, EventArgs e)
        {
            // Setting SelectedIndex raises SelectedIndexChanged, which performs the first render.
            // PaperSize 1 picks A4 (index 1) and 2 picks A5 (index 0). Any other value leaves
            // nothing selected, so the browser stays empty until the user picks a size.
            if (ValdaLor.Code.Utils.DisplayData.PaperSize == 1)
            {
                comboBox1.SelectedIndex = 1;
            }
            else if (ValdaLor.Code.Utils.DisplayData.PaperSize == 2)
            {
                comboBox1.SelectedIndex = 0;
            }
            // The handler is attached to the browser, so these keys are caught while the browser
            // has focus.
            webBrowser1.PreviewKeyDown += new PreviewKeyDownEventHandler(SaveForm_KeyDown);
        }

        /// <summary>
        /// Escape closes the form; Ctrl+P, Ctrl+Q and Ctrl+T open the print dialog, open print
        /// preview, or export to PDF. Each branch returns so that only one action runs per key
        /// press.
        /// </summary>
        private void SaveForm_KeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
                return;
            }
            if(e.Control && e.KeyCode == Keys.P)
            {
                this.webBrowser1.ShowPrintDialog();
                return;
            }
            if (e.Control && e.KeyCode == Keys.Q)
            {
                this.webBrowser1.ShowPrintPreviewDialog();
                return;
            }
            if (e.Control && e.KeyCode == Keys.T)
            {
                // The PreviewKeyDown arguments are passed on as plain EventArgs, so the
                // empty-document check in tsbPdf_Click still applies.
                tsbPdf_Click(sender, e);
                return;
            }
        }

        

        /// <summary>
        /// Full-width renderer, used while the paper-size box is available; its output depends on
        /// the selected paper size.
        /// </summary>
        void ShowVoucher()
        {
            bool ck = true;
            // ck is true for A5 and false for A4, and is passed to BuildReceipt as its layout
            // flag.
            if (comboBox1.SelectedIndex == 1)
            {
                ck = false;
            }
            List<PrintRow> mpiList = new List<PrintRow>();
            uplist = new List<string>();
            downlist = new List<string[]>();
            uplist.Add("频道");
            uplist.Add("加工单号");
            uplist.Add("订单号");
            uplist.Add("计划频道");
            uplist.Add("车间名称");
            uplist.Add("实际数量-系数");
            // The values list is filled below in label order: four header fields, the total, then
            // PrintTime, ReportNumber, HeadRemarks and BCHQ.
            labels = new List<string>();
            values = new List<string>();
            labels.Add("机长:");
            labels.Add("开工时间:");
            labels.Add("巡线人员:");
            labels.Add("车间主任:");
            labels.Add("总实际数量-系数:");
            labels.Add("统计:");
            labels.Add("总统计:");
            labels.Add("批次:");
            labels.Add("BCHQ:");
            ValdaLor.Code.Utils.OpenConnection();
            // In the result, the column named tWokeYardName is the yard name joined with the bed
            // number, so every read of tWokeYardName below gets that joined text. Rows come back
            // grouped and ordered by IdentityFlag.
            OleDbDataReader mrDataReader = new OleDbCommand("--频道优先打印机长名称和开工时间\r\n--暂时加入PrintType，原先为tProcessSpoolPrint\r\nSELECT  [ProcessSpoolPrint].tChannelName + [ProcessSpoolPrint].tThisFactorSerial tChannelName, \r\n        [ProcessSpoolPrint].tWokeYardName + [ProcessSpoolPrint].F_ThisBedNum tWokeYardName, \r\n        [ProcessSpoolPrint].tMnemonicCode,\r\n        [ProcessSpoolPrint].tAssemblyName,\r\n        [ProcessSpoolPrint].tProcessName,\r\n        [ProcessSpoolPrint].PlanInputFactor,\r\n        [ProcessSpoolPrint].tOLNumber,\r\n        [ProcessSpoolPrint].tOLFactorSerial,\r\n        [ProcessSpoolPrint].tCheckSpoolNumNote,\r\n        [ProcessSpoolPrint].tFQBatchID,\r\n        [ProcessSpoolPrint].FromBillNumber,[ProcessSpoolPrint].FromFactorSerial,\r\n        [ProcessSpoolPrint].F_ThisBedNum,\r\n        [ProcessSpoolPrint].tThisFactorSerial\r\n  FROM  [ProcessSpoolPrint]\r\n  WHERE [ID]=" + mid.ToString() +
                "\r\n  GROUP BY [IdentityFlag],[tChannelName],tThisFactorSerial,[tWokeYardName],[F_ThisBedNum],[tMnemonicCode],[tAssemblyName],\r\n           [tProcessName],[PlanInputFactor],[tOLNumber],[tOLFactorSerial],[tCheckSpoolNumNote],[tFQBatchID],[PrintType]\r\n           ,FromBillNumber,FromFactorSerial\r\n  ORDER BY [IdentityFlag]", Core.Shared.DatabaseHelper.MainConnection).ExecuteReader();
            while (mrDataReader.Read())
            {
                PrintRow mpi = new PrintRow();
                mpi.Description = mrDataReader["tMnemonicCode"].ToString();
                mpi.Amount = mrDataReader["PlanInputFactor"].ToString();
                mpi.Unit = mrDataReader["tOLNumber"].ToString();
                mpi.Batch = mrDataReader["tOLFactorSerial"].ToString();
                // Builds the grouping text from the display flags. With only FactorSubGroup set to
                // 2, a joined yard value "A3" and a bed "3" give "3-A3". Adding FactorSerial 2
                // with a serial "2" gives "3-A3-2套", and a blank serial adds nothing.
                string wyn = "";
                if (ValdaLor.Code.Utils.DisplayData.FactorGroup == 2)
                {
                    wyn += mrDataReader["tWokeYardName"].ToString() + "-";
                }
                if (ValdaLor.Code.Utils.DisplayData.FactorSubGroup == 2)
                {
                    wyn += mrDataReader["F_ThisBedNum"].ToString() + "-";
                }
                wyn += mrDataReader["tWokeYardName"].ToString();
                if (ValdaLor.Code.Utils.DisplayData.FactorSerial == 2)
                {
                    if (mrDataReader["tThisFactorSerial"].ToString().Trim() != "")
                    {
                        wyn = wyn + "-" + mrDataReader["tThisFactorSerial"].ToString() + "套";
                    }
                }
                mpi.GroupKey = wyn;
                mpiList.Add(mpi);
            }
            // The detail reader is closed before the next command runs on the same connection.
            mrDataReader.Close();
            mrDataReader = new OleDbCommand("SELECT * FROM tProcessSpoolPrint WHERE ID=" + mid.ToString(),
                Core.Shared.DatabaseHelper.MainConnection).ExecuteReader();
            // The result of Read is not checked, so a header row must exist for mid in
            // tProcessSpoolPrint; otherwise the field reads below throw.
            mrDataReader.Read();
            values.Add(mrDataReader["WorkerFirst"].ToString());//机长
            // DateTime.Parse uses the current culture; an empty or unparsable WorkDate throws
            // before anything is shown.
            values.Add(PersianDateUtils.PersianDateHelper.LocalizeDate(System.DateTime.Parse(mrDataReader["WorkDate"].ToString())));//开工时间
            values.Add(mrDataReader["WorkerSecond"].ToString());//巡线人员
            values.Add(mrDataReader["WorkerThird"].ToString());//车间主任
            double sumpfactor = 0.0;
            // These three variables track whether every detail row shares the first row's batch,
            // which decides whether the total is printed.
            bool mpifEquals = true;//是否为第一行
            bool tfEquals = true;//统计总数与明细相等
            string tifEquals = "";//第一行的批次
            for (int i = 0; i < mpiList.Count; i++)
            {
                string[] sl = new string[uplist.Count];
                // The first cell is the 1-based row position, not a database field.
                sl[0] = (i + 1).ToString();
                sl[1] = mpiList[i].Description.ToString();
                sl[2] = mpiList[i].GroupKey.ToString();
                sl[3] = mpiList[i].Unit.ToString();
                sl[4] = mpiList[i].Batch.ToString();
                // double.Parse throws on an empty or non-numeric PlanInputFactor, which stops the
                // render before the browser is updated.
                sl[5] = ValdaLor.Code.Utils.ToNumberString(double.Parse(mpiList[i].Amount), false);
                sumpfactor += double.Parse(mpiList[i].Amount);
                if (mpifEquals)
                {
                    tifEquals = mpiList[i].Batch.ToString();
                    mpifEquals = false;
                }
                // Any row whose batch differs from the first row's clears the flag for good; later
                // matching rows do not restore it.
                if (tifEquals != mpiList[i].Batch.ToString())
                {
                    tfEquals = false;
                }
                int j = 0;
                string[] row = new string[uplist.Count];
                for (int k = 0; k < uplist.Count; k++)
                {
                    row[j] = sl[k];
                    j++;
                }
                downlist.Add(row);
            }

            // For example, amounts 5, 5 and 3 in batches "1", "1" and "2" sum to 13, but the mixed
            // batches turn the total into 0. With no detail rows, the flag stays true and the
            // total is 0.
            if (tfEquals == false)
            {
                sumpfactor = 0;
            }

            values.Add(ValdaLor.Code.Utils.ToNumberString(sumpfactor, false));
            values.Add(mrDataReader["PrintTime"].ToString());
            values.Add(mrDataReader["ReportNumber"].ToString());
            values.Add(mrDataReader["HeadRemarks"].ToString());
            values.Add(mrDataReader["BCHQ"].ToString());
            mrDataReader.Close();
            // The connection is closed only after both readers have finished.
            Core.Shared.DatabaseHelper.MainConnection.Close();
            this.webBrowser1.DocumentText = Receipts2.ReceiptPrinter.BuildReceipt(LocalDataStringCollection.ReportPath, uplist, downlist, ck, labels, values);
        }
        
        /// <summary>
        /// Narrow renderer, used in mode 2. It follows the same steps as ShowVoucher, with four
        /// differences: the first header is a sequence label, the labels have no 系数 suffix, the
        /// query omits FromBillNumber and FromFactorSerial, and the HTML comes from
        /// BuildFishReceipt without the paper-size flag.
        /// </summary>
        void VoucherShowVoucher()
        {
            List<PrintRow> mpiList = new List<PrintRow>();
            uplist = new List<string>();
            downlist = new List<string[]>();
            uplist.Add("序");
            uplist.Add("加工单号");
            uplist.Add("订单号");
            uplist.Add("订单频道");
            uplist.Add("车间名称");
            uplist.Add("实际数量");
            labels = new List<string>();
            values = new List<string>();
            labels.Add("机长:");
            labels.Add("开工时间:");
            labels.Add("巡线人员:");
            labels.Add("车间主任:");
            labels.Add("总实际数量:");
            labels.Add("统计:");
            labels.Add("总统计:");
            labels.Add("批次:");
            labels.Add("BCHQ:");
            ValdaLor.Code.Utils.OpenConnection();
            OleDbDataReader mrDataReader = new OleDbCommand("--频道优先打印机长名称和开工时间\r\n--暂时加入PrintType，原先为tProcessSpoolPrint\r\nSELECT  [ProcessSpoolPrint].tChannelName + [ProcessSpoolPrint].tThisFactorSerial tChannelName, \r\n        [ProcessSpoolPrint].tWokeYardName + [ProcessSpoolPrint].F_ThisBedNum tWokeYardName, \r\n        [ProcessSpoolPrint].tMnemonicCode,\r\n        [ProcessSpoolPrint].tAssemblyName,\r\n        [ProcessSpoolPrint].tProcessName,\r\n        [ProcessSpoolPrint].PlanInputFactor,\r\n        [ProcessSpoolPrint].tOLNumber,\r\n        [ProcessSpoolPrint].tOLFactorSerial,\r\n        [ProcessSpoolPrint].tCheckSpoolNumNote,\r\n        [ProcessSpoolPrint].tFQBatchID,\r\n        [ProcessSpoolPrint].F_ThisBedNum,\r\n        [ProcessSpoolPrint].tThisFactorSerial\r\n  FROM  [ProcessSpoolPrint]\r\n  WHERE [ID]=" + mid.ToString() +
                "\r\n  GROUP BY [IdentityFlag],[tChannelName],tThisFactorSerial,[tWokeYardName],[F_ThisBedNum],[tMnemonicCode],[tAssemblyName],\r\n           [tProcessName],[PlanInputFactor],[tOLNumber],[tOLFactorSerial],[tCheckSpoolNumNote],[tFQBatchID],[PrintType]\r\n  ORDER BY [IdentityFlag]", Core.Shared.DatabaseHelper.MainConnection).ExecuteReader();
            while (mrDataReader.Read())
            {
                PrintRow mpi = new PrintRow();
                mpi.Description = mrDataReader["tMnemonicCode"].ToString();
                mpi.Amount = mrDataReader["PlanInputFactor"].ToString();
                mpi.Unit = mrDataReader["tOLNumber"].ToString();
                mpi.Batch = mrDataReader["tOLFactorSerial"].ToString();
                string wyn = "";
                if (ValdaLor.Code.Utils.DisplayData.FactorGroup == 2)
                {
                    wyn += mrDataReader["tWokeYardName"].ToString() + "-";
                }
                if (ValdaLor.Code.Utils.DisplayData.FactorSubGroup == 2)
                {
                    wyn += mrDataReader["F_ThisBedNum"].ToString() + "-";
                }
                wyn += mrDataReader["tWokeYardName"].ToString();
                if (ValdaLor.Code.Utils.DisplayData.FactorSerial == 2)
                {
                    if (mrDataReader["tThisFactorSerial"].ToString().Trim() != "")
                    {
                        wyn = wyn + "-" + mrDataReader["tThisFactorSerial"].ToString() + "套";
                    }
                }
                mpi.GroupKey = wyn;
                mpiList.Add(mpi);
            }
            mrDataReader.Close();
            mrDataReader = new OleDbCommand("SELECT * FROM tProcessSpoolPrint WHERE ID=" + mid.ToString(),
                Core.Shared.DatabaseHelper.MainConnection).ExecuteReader();
            mrDataReader.Read();
            values.Add(mrDataReader["WorkerFirst"].ToString());//机长
            values.Add(PersianDateUtils.PersianDateHelper.LocalizeDate(System.DateTime.Parse(mrDataReader["WorkDate"].ToString())));//开工时间
            values.Add(mrDataReader["WorkerSecond"].ToString());//巡线人员
            values.Add(mrDataReader["WorkerThird"].ToString());//车间主任
            double sumpfactor = 0.0;
            bool mpifEquals = true;//是否为第一行
            bool tfEquals = true;//统计总数与明细相等
            string tifEquals = "";//第一行的批次
            for (int i = 0; i < mpiList.Count; i++)
            {
                string[] sl = new string[uplist.Count];
                sl[0] = (i + 1).ToString();
                sl[1] = mpiList[i].Description.ToString();
                sl[2] = mpiList[i].GroupKey.ToString();
                sl[3] = mpiList[i].Unit.ToString();
                sl[4] = mpiList[i].Batch.ToString();
                sl[5] = ValdaLor.Code.Utils.ToNumberString(double.Parse(mpiList[i].Amount), false);
                sumpfactor += double.Parse(mpiList[i].Amount);
                if (mpifEquals)
                {
                    tifEquals = mpiList[i].Batch.ToString();
                    mpifEquals = false;
                }
                if (tifEquals != mpiList[i].Batch.ToString())
                {
                    tfEquals = false;
                }
                int j = 0;
                string[] row = new string[uplist.Count];
                for (int k = 0; k < uplist.Count; k++)
                {
                    row[j] = sl[k];
                    j++;
                }
                downlist.Add(row);
            }

            if (tfEquals == false)
            {
                sumpfactor = 0;
            }

            values.Add(ValdaLor.Code.Utils.ToNumberString(sumpfactor, false));
            values.Add(mrDataReader["PrintTime"].ToString());
            values.Add(mrDataReader["ReportNumber"].ToString());
            values.Add(mrDataReader["HeadRemarks"].ToString());
            values.Add(mrDataReader["BCHQ"].ToString());
            mrDataReader.Close();
            Core.Shared.DatabaseHelper.MainConnection.Close();
            // Paper size plays no part here, so this output looks the same whichever box entry
            // raised the event.
            this.webBrowser1.DocumentText = Receipts2.ReceiptPrinter.BuildFishReceipt(LocalDataStringCollection.ReportPath, uplist, downlist, labels, values);
        }

        private void tsbPrint_Click(object sender, System.EventArgs e)
        {
            this.webBrowser1.ShowPrintDialog();
        }

        private void tsbPreview_Click(object sender, System.EventArgs e)
        {
            this.webBrowser1.ShowPrintPreviewDialog();
        }

        private void tsbSetup_Click(object sender, System.EventArgs e)
        {
            this.webBrowser1.ShowPageSetupDialog();
        }

        /// <summary>
        /// 比例选择改变,
        /// 重载显示单据内容
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBox1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Available is false once the box has been hidden by mode 2, which picks the narrow
            // renderer.
            if (comboBox1.Available)
                ShowVoucher();
            else
                VoucherShowVoucher();
        }

        
        private void tsbPdf_Click(object sender, System.EventArgs e)
        {
            // DocumentText stays empty until a render has run, for example when PaperSize matched
            // neither 1 nor 2 and no size was chosen.
            if (webBrowser1.DocumentText == "")
            {
                ValdaLor.Controls.MessageBoxFa.Show("先将信息读入再导出",
                    "提示", ValdaLor.Controls.MessageBoxFaButtons.OK,
                    ValdaLor.Controls.MessageBoxFaIcon.Error);
                return;
            }
            ValdaLor.Code.Utils.ExportPdf(webBrowser1);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The toolbar order is print, preview, setup, separator, paper-size box, then the PDF/code
        /// button. Box index 0 is A5 and index 1 is A4, which the load handler and ShowVoucher both
        /// rely on.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ManufacturePrintForm));
            this.tsbPreview = new ToolStripButton();
            this.tsbPrint = new ToolStripButton();
            this.tsbSetup = new ToolStripButton();
            this.toolStrip1 = new ToolStrip();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.comboBox1 = new ToolStripComboBox();
            this.tsbInspection = new ToolStripButton();
            this.webBrowser1 = new WebBrowser();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tsbPreview
            // 
            this.tsbPreview.Image = TelnoVik.Properties.Resources.PrintPreview_16;
            this.tsbPreview.ImageTransparentColor = Color.Magenta;
            this.tsbPreview.Name = "tsbPreview";
            this.tsbPreview.Size = new Size(87, 22);
            this.tsbPreview.Text = "打印预览";
            this.tsbPreview.ToolTipText = "打印预览";
            this.tsbPreview.Click += new EventHandler(this.tsbPreview_Click);
            // 
            // tsbPrint
            // 
            this.tsbPrint.Image = TelnoVik.Properties.Resources.Print_16;
            this.tsbPrint.ImageTransparentColor = Color.Magenta;
            this.tsbPrint.Name = "tsbPrint";
            this.tsbPrint.Size = new Size(49, 22);
            this.tsbPrint.Text = "打印";
            this.tsbPrint.ToolTipText = "打印";
            this.tsbPrint.Click += new EventHandler(this.tsbPrint_Click);
            // 
            // tsbSetup
            // 
            this.tsbSetup.Image = TelnoVik.Properties.Resources.PrintSetup_16;
            this.tsbSetup.ImageTransparentColor = Color.Magenta;
            this.tsbSetup.Name = "tsbSetup";
            this.tsbSetup.Size = new Size(101, 22);
            this.tsbSetup.Text = "页面设置";
            this.tsbSetup.Click += new EventHandler(this.tsbSetup_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
            this.tsbPrint,
            this.tsbPreview,
            this.tsbSetup,
            this.toolStripSeparator1,
            this.comboBox1,
            this.tsbInspection});
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(734, 25);
            this.toolStrip1.TabIndex = 5;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 25);
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox1.FlatStyle = FlatStyle.Standard;
            this.comboBox1.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.comboBox1.Items.AddRange(new object[] {
            "A5",
            "A4"});
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new Size(100, 25);
            this.comboBox1.SelectedIndexChanged += new EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // tsbInspection
            // 
            this.tsbInspection.Image = TelnoVik.Properties.Resources.Pdf_16;
            this.tsbInspection.ImageTransparentColor = Color.Magenta;
            this.tsbInspection.Name = "tsbInspection";
            this.tsbInspection.Size = new Size(92, 22);
            this.tsbInspection.Text = "导出PDF";
            this.tsbInspection.ToolTipText = "导出PDF";
            this.tsbInspection.Click += new EventHandler(this.tsbPdf_Click);
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = DockStyle.Fill;
            this.webBrowser1.Location = new Point(0, 25);
            this.webBrowser1.MinimumSize = new Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new Size(734, 387);
            this.webBrowser1.TabIndex = 10;
            // 
            // ManufacturePrintForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(734, 412);
            this.Controls.Add(this.webBrowser1);
            this.Controls.Add(this.toolStrip1);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ManufacturePrintForm";
            this.Text = "打印";
            this.Load += new EventHandler(this.ManufacturePrintForm_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// One detail row kept as raw text; the renderers build their table cells from these
        /// fields.
        /// </summary>
        private struct PrintRow
        {
            public string Description;
            /// <summary>
            /// Display text built from the yard, bed and serial flags.
            /// </summary>
            public string GroupKey;
            /// <summary>
            /// Parsed with double.Parse both for the formatted cell and for the running total.
            /// </summary>
            public string Amount;
            public string Unit;
            public string Batch;
        }
    }
}
