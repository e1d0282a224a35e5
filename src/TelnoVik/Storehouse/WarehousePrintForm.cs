/*
 * Loads one warehouse instruction record by its ID, turns its joined detail rows into a string
 * table and a footer list, and renders them as HTML in an embedded browser for printing, preview,
 * page setup or PDF export. The constructor picks the table name and title from the document kind,
 * and Type (1 or 2) picks the column set, address format and receipt builder. LoadInfo runs
 * whenever the page-size selection changes, so the Load handler's setting of SelectedIndex is what
 * triggers the first render. InitData rebuilds the lists before each render, so re-rendering
 * replaces the previous content rather than adding to it.
 */
using Core.Shared;
using TelnoVik.Properties;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;
using PersianDateUtils;
using Receipts2;
using ReportBuilder4;
using SoftwareValidation;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
namespace TelnoVik.Storehouse
{
	public class WarehousePrintForm : LocalForm
	{
		private List<string> cols;
		private List<string[]> datas;
		/// <summary>
		/// Holds five footer labels handed to the receipt builders, matched by position with
		/// bottom.
		/// </summary>
		private List<string> widths;
		/// <summary>
		/// Footer values in this order: company, localized date, contact address, operator, total
		/// quantity.
		/// </summary>
		private List<string> bottom;
		private int ID;
		private int Type;
		private DocTypes DocType = DocTypes.Enter;
		/// <summary>
		/// Base table name; LoadInfo appends "Plan" and "Content" to it and also uses it as a
		/// column-alias prefix.
		/// </summary>
		private string DocTbn = "XD_InputStorageInstruct";
		private string MainTitle = "";
		private IContainer components = null;
		private ToolStripButton BtPre;
		private ToolStripButton BtPrint;
		private ToolStripButton BtSet;
		private ToolStrip toolStrip1;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripComboBox cboxPageSize;
		private WebBrowser webBrowser1;
		private ToolStripButton btPdf;
		public WarehousePrintForm(int id, int type, DocTypes fm)
		{
			this.InitializeComponent();
			ControlTools.SetFormFont(this);
			this.ID = id;
			this.Type = type;
			this.DocType = fm;
			// Type 2 narrows the form to 36/75 of its width (for example 750 becomes 360) and
			// hides the page-size choice.
			if (type == 2)
			{
				base.Size = new Size(base.Size.Width * 36 / 75, base.Size.Height);
				this.cboxPageSize.Visible = false;
				this.btPdf.Text = "打印标签";
			}
			// InBack and OutBack share one table and differ only in captions; any other kind keeps
			// the Enter defaults.
			switch (this.DocType)
			{
			case DocTypes.Enter:
				this.Text = "入库打印";
				this.DocTbn = "XD_InputStorageInstruct";
				this.MainTitle = "入库通知单";
				return;
			case DocTypes.Exit:
				this.Text = "出库打印";
				this.DocTbn = "XD_OutStorageInstruct";
				this.MainTitle = "出库通知单";
				return;
			case DocTypes.InBack:
				this.Text = "移入打印";
				this.DocTbn = "XD_TransStorageInstruct";
				this.MainTitle = "移入通知单";
				return;
			case DocTypes.OutBack:
				this.Text = "移出打印";
				this.DocTbn = "XD_TransStorageInstruct";
				this.MainTitle = "移出通知单";
				return;
			default:
				return;
			}
		}
		private void WarehousePrintForm_Load(object sender, EventArgs e)
		{
			// PaperSize 1 selects A5 (index 1) and 2 selects A4 (index 0); any other value leaves
			// no selection, so nothing renders until the user picks a size.
			if (Utils.DisplayData.PaperSize == 1)
			{
				this.cboxPageSize.SelectedIndex = 1;
			}
			else
			{
				if (Utils.DisplayData.PaperSize == 2)
				{
					this.cboxPageSize.SelectedIndex = 0;
				}
			}
			// Hooked on the browser because the browser holds keyboard focus once it shows the
			// document.
			this.webBrowser1.PreviewKeyDown += new PreviewKeyDownEventHandler(this.OnSaveKeyDown);
		}
		private void OnSaveKeyDown(object sender, PreviewKeyDownEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
			{
				base.Close();
				return;
			}
			if (e.Control && e.KeyCode == Keys.P)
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
				this.btPdf_Click(sender, e);
			}
		}
		private void LoadInfo()
		{
			// Only index 1 (A5) clears this, so no selection also renders as A4.
			bool isA4 = true;
			if (this.cboxPageSize.SelectedIndex == 1)
			{
				isA4 = false;
			}
			// Must run before the loop below, which fills the lists it creates.
			this.InitData();
			List<PrintRow> rows = new List<PrintRow>();
			Utils.OpenConnection();
			// Returns one row per detail line of record ID, ordered so row numbering follows the
			// plan and detail sequence fields; aliases oa to oj are read by name below.
			OleDbDataReader oleDbDataReader = new OleDbCommand(string.Concat(new string[]
			{
				"select a.rh as oa,b.ssl as ob,b.qzdbh as oc,bb.ywbm as od,bb.sl as oe,bb.hw as og,cc.hwbh as oh,ba.ySh as oi,ba.ySt as oj from ",
				this.DocTbn,
				" a left join ysda out on a.sgysbh = out.ysbh left join XD_StorageInstructContent b on a.rh = b.rh left join ",
				this.DocTbn,
				"Plan as bb on bb.rh=a.wmrh left join ",
				this.DocTbn,
				"Plan as ba on ba.rh=b.",
				this.DocTbn,
				"PlanRH left join kcwz cc on cc.RH=bb.HW left join ",
				this.DocTbn,
				"Plan as bd on bd.rh=b2b left join qzd on qzd.qzdbh=b.qzdbh left join ",
				this.DocTbn,
				"Content as bf on bf.rh=bb.",
				this.DocTbn,
				"ContentRH where a.rh=",
				this.ID.ToString(),
				" order by a.rh,bb.xh,bb.zcxh,ba.xh,ba.zcxh,b.xh"
			}), DatabaseHelper.MainConnection).ExecuteReader();
			while (oleDbDataReader.Read())
			{
				PrintRow printRow = default(PrintRow);
				printRow.Description = oleDbDataReader["od"].ToString();
				printRow.Quantity = oleDbDataReader["oe"].ToString();
				printRow.Unit = oleDbDataReader["og"].ToString();
				printRow.Category = oleDbDataReader["oh"].ToString();
				string yst = oleDbDataReader["oj"].ToString();
				string ysh = oleDbDataReader["oi"].ToString();
				string ssl = oleDbDataReader["ob"].ToString();
				string qzdbh = oleDbDataReader["oc"].ToString().Trim();
				string hwbh = oleDbDataReader["oh"].ToString().Trim();
				// Total carries a caption built from five raw fields, not a sum.
				printRow.Total = SoftwareValidator.BuildFactorCaption(yst, ysh, ssl, qzdbh, hwbh);
				rows.Add(printRow);
			}
			oleDbDataReader.Close();
			// Header query; each field is selected twice, plainly and under a DocTbn-prefixed
			// alias, and both forms are read below.
			oleDbDataReader = new OleDbCommand(string.Concat(new string[]
			{
				"select b.ysgsmc,a.rhrq,c.fhfjc,a.zdrmc,b.ysgsmc as ",
				this.DocTbn,
				"ysgsmc,a.rhrq as ",
				this.DocTbn,
				"rhrq,a.zdrmc as ",
				this.DocTbn,
				"zdrmc from ",
				this.DocTbn,
				" a left join ysda b on a.ysbh = b.ysbh left join webgadproject_dw c on a.fhdw = c.gsbh where a.rh=",
				this.ID.ToString()
			}), DatabaseHelper.MainConnection).ExecuteReader();
			oleDbDataReader.Read();
			string company = oleDbDataReader["ysgsmc"].ToString();
			// A non-empty short name is prefixed, for example "N" and "Co" become "N-Co".
			if (oleDbDataReader["fhfjc"].ToString() != "")
			{
				company = oleDbDataReader["fhfjc"].ToString() + "-" + company;
			}
			string contactAddress = "";
			// Stays empty for any Type other than 1 or 2.
			if (this.Type == 1)
			{
				contactAddress = PrintDocumentBuilder.FormatContactAddress(company, oleDbDataReader["rhrq"].ToString(), oleDbDataReader["zdrmc"].ToString(), oleDbDataReader["ysgsmc"].ToString(), PrintTypes.A5);
			}
			else
			{
				if (this.Type == 2)
				{
					contactAddress = PrintDocumentBuilder.FormatContactAddress(company, oleDbDataReader["rhrq"].ToString(), oleDbDataReader["zdrmc"].ToString(), oleDbDataReader["ysgsmc"].ToString(), PrintTypes.Thermal);
				}
			}
			this.bottom.Add(oleDbDataReader[this.DocTbn + "ysgsmc"].ToString());
			// DateTime.Parse uses the current culture, and a date text it cannot parse throws.
			this.bottom.Add(PersianDateHelper.LocalizeDate(DateTime.Parse(oleDbDataReader[this.DocTbn + "rhrq"].ToString())));
			this.bottom.Add(contactAddress);
			this.bottom.Add(oleDbDataReader[this.DocTbn + "zdrmc"].ToString());
			// Sums every quantity but reports it only if all rows share the first row's Category:
			// categories X,X with 3 and 2 give 5, while X,Y give 0. With no rows the total prints
			// as 0.
			double total = 0.0;
			bool sameCategory = true;
			bool first = true;
			string firstCategory = "";
			for (int i = 0; i < rows.Count; i++)
			{
				// Both layouts have six columns, so indices 0 to 5 always fit; Type 2 shows
				// different headers over the same values.
				string[] values = new string[this.cols.Count];
				values[0] = (i + 1).ToString();
				values[1] = rows[i].Description;
				values[2] = rows[i].Total;
				values[3] = rows[i].Unit;
				values[4] = rows[i].Category;
				// An empty or non-numeric quantity makes double.Parse throw here, which stops the
				// whole render.
				values[5] = Utils.ToNumberString(double.Parse(rows[i].Quantity), false);
				total += double.Parse(rows[i].Quantity);
				if (first)
				{
					firstCategory = rows[i].Category;
					first = false;
				}
				if (firstCategory != rows[i].Category)
				{
					sameCategory = false;
				}
				// Copies values one-for-one, so row ends up equal to values.
				int index = 0;
				string[] row = new string[this.cols.Count];
				for (int j = 0; j < this.cols.Count; j++)
				{
					row[index] = values[j];
					index++;
				}
				this.datas.Add(row);
			}
			if (!sameCategory)
			{
				total = 0.0;
			}
			this.bottom.Add(Utils.ToNumberString(total, false));
			oleDbDataReader.Close();
			DatabaseHelper.MainConnection.Close();
			// Only the A4/A5 receipt takes the page-size flag; the Type 2 builder ignores it.
			if (this.Type == 1)
			{
				this.webBrowser1.DocumentText = ReceiptPrinter.BuildReceipt(this.MainTitle, this.cols, this.datas, isA4, this.widths, this.bottom);
				return;
			}
			if (this.Type == 2)
			{
				this.webBrowser1.DocumentText = ReceiptPrinter.BuildFishReceipt(this.MainTitle, this.cols, this.datas, this.widths, this.bottom);
			}
		}
		private void InitData()
		{
			this.cols = new List<string>();
			this.widths = new List<string>();
			this.bottom = new List<string>();
			this.datas = new List<string[]>();
			// The third label depends on the document kind: Enter and OutBack use the inbound
			// wording, and the other kinds use the dispatched wording.
			if (this.Type == 1)
			{
				this.cols.Add("序号");
				this.cols.Add("产品名称");
				this.cols.Add("条码");
				this.cols.Add("单位");
				this.cols.Add("计量件数");
				this.cols.Add("数量");
				this.widths.Add("全翔物流");
				this.widths.Add("日期");
				this.widths.Add((this.DocType == DocTypes.Enter || this.DocType == DocTypes.OutBack) ? "入库数量" : "实发数量");
				this.widths.Add("仓管员");
				this.widths.Add("总件数");
				return;
			}
			if (this.Type == 2)
			{
				this.cols.Add("品名");
				this.cols.Add("条码");
				this.cols.Add("产品代码");
				this.cols.Add("件数");
				this.cols.Add("计量件数");
				this.cols.Add("数量");
				this.widths.Add("全翔物流");
				this.widths.Add("日期");
				this.widths.Add((this.DocType == DocTypes.Enter || this.DocType == DocTypes.OutBack) ? "入库数量" : "实发数量");
				this.widths.Add("仓管员");
				this.widths.Add("总件数");
			}
		}
		private void BtPrint_Click(object sender, EventArgs e)
		{
			this.webBrowser1.ShowPrintDialog();
		}
		private void BtPre_Click(object sender, EventArgs e)
		{
			this.webBrowser1.ShowPrintPreviewDialog();
		}
		private void BtSet_Click(object sender, EventArgs e)
		{
			this.webBrowser1.ShowPageSetupDialog();
		}
		private void cboxPageSize_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.LoadInfo();
		}
		private void btPdf_Click(object sender, EventArgs e)
		{
			// Empty text means LoadInfo has not rendered anything yet, so an error is shown
			// instead of exporting.
			if (this.webBrowser1.DocumentText == "")
			{
				MessageBoxFa.Show("无打印内容，请预览！", "提示", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
				return;
			}
			Utils.ExportPdf(this.webBrowser1);
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// The page-size items must stay in this order, because LoadInfo treats index 1 as A5 and
		/// the Load handler maps PaperSize onto these indices.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(WarehousePrintForm));
			this.BtPre = new ToolStripButton();
			this.BtPrint = new ToolStripButton();
			this.BtSet = new ToolStripButton();
			this.toolStrip1 = new ToolStrip();
			this.toolStripSeparator1 = new ToolStripSeparator();
			this.cboxPageSize = new ToolStripComboBox();
			this.btPdf = new ToolStripButton();
			this.webBrowser1 = new WebBrowser();
			this.toolStrip1.SuspendLayout();
			base.SuspendLayout();
			this.BtPre.Image = Resources.PrintPreview_16;
			this.BtPre.ImageTransparentColor = Color.Magenta;
			this.BtPre.Name = "BtPre";
			this.BtPre.Size = new Size(87, 22);
			this.BtPre.Text = "打印预览(&P)";
			this.BtPre.ToolTipText = "打印预览(Ctrl+P)";
			this.BtPre.Click += new EventHandler(this.BtPre_Click);
			this.BtPrint.Image = Resources.Print_16;
			this.BtPrint.ImageTransparentColor = Color.Magenta;
			this.BtPrint.Name = "BtPrint";
			this.BtPrint.Size = new Size(49, 22);
			this.BtPrint.Text = "打印(&S)";
			this.BtPrint.ToolTipText = "打印(Ctrl+S)";
			this.BtPrint.Click += new EventHandler(this.BtPrint_Click);
			this.BtSet.Image = Resources.PrintSetup_16;
			this.BtSet.ImageTransparentColor = Color.Magenta;
			this.BtSet.Name = "BtSet";
			this.BtSet.Size = new Size(101, 22);
			this.BtSet.Text = "打印设置(&S)";
			this.BtSet.Click += new EventHandler(this.BtSet_Click);
			this.toolStrip1.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.toolStrip1.Items.AddRange(new ToolStripItem[]
			{
				this.BtPrint,
				this.BtPre,
				this.BtSet,
				this.toolStripSeparator1,
				this.cboxPageSize,
				this.btPdf
			});
			this.toolStrip1.Location = new Point(0, 0);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new Size(734, 25);
			this.toolStrip1.TabIndex = 5;
			this.toolStrip1.Text = "toolStrip1";
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new Size(6, 25);
			this.cboxPageSize.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cboxPageSize.FlatStyle = FlatStyle.Flat;
			this.cboxPageSize.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.cboxPageSize.Items.AddRange(new object[]
			{
				"A4纸运输",
				"A5纸仓储"
			});
			this.cboxPageSize.Name = "cboxPageSize";
			this.cboxPageSize.Size = new Size(100, 25);
			this.cboxPageSize.SelectedIndexChanged += new EventHandler(this.cboxPageSize_SelectedIndexChanged);
			this.btPdf.Image = Resources.Pdf_16;
			this.btPdf.ImageTransparentColor = Color.Magenta;
			this.btPdf.Name = "btPdf";
			this.btPdf.Size = new Size(92, 22);
			this.btPdf.Text = "导出PDF(&T)";
			this.btPdf.ToolTipText = "导出PDF(Ctrl+T)";
			this.btPdf.Click += new EventHandler(this.btPdf_Click);
			this.webBrowser1.Dock = DockStyle.Fill;
			this.webBrowser1.Location = new Point(0, 25);
			this.webBrowser1.MinimumSize = new Size(20, 20);
			this.webBrowser1.Name = "webBrowser1";
			this.webBrowser1.Size = new Size(734, 387);
			this.webBrowser1.TabIndex = 10;
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(734, 412);
			base.Controls.Add(this.webBrowser1);
			base.Controls.Add(this.toolStrip1);
			base.Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
			base.Name = "WarehousePrintForm";
			this.Text = "入/出/移库";
			base.Load += new EventHandler(this.WarehousePrintForm_Load);
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
		/// <summary>
		/// Raw reader text for one detail line; Quantity is parsed only when the table is built.
		/// </summary>
		private struct PrintRow
		{
			public string Description;
			public string Total;
			public string Quantity;
			public string Unit;
			public string Category;
		}
	}
}
