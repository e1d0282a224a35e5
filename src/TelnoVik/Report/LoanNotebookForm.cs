/*
 * Shows a report for one loan in an embedded web browser, and lets the user print it, preview it,
 * set up the page, or export it to Excel or PDF. The constructor stores the loan id. Load selects
 * a page-size entry from the saved paper setting and calls loadData. loadData reads one header
 * record and the matching detail rows over the main OLE DB connection, keeps them in the form's
 * list fields, and passes them to FormTextBuilder, which produces the browser's HTML. The export
 * buttons and Ctrl shortcuts read those same fields, so loadData must run first; Load takes care
 * of that.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using Core.Shared;
using TelnoVik.Properties;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;
using PersianDateUtils;
using ReportFormatting;

namespace TelnoVik.Report
{
	using StringTable;

	public class LoanNotebookForm : LocalForm
	{
		/// <summary>
		/// Column headings for the detail table; the Excel export also uses them as its header row.
		/// </summary>
		private List<string> titles;

		/// <summary>
		/// One string array per detail row; each array's length equals titles.Count.
		/// </summary>
		private List<string[]> a_Data;

		/// <summary>
		/// Labels for the header block; each entry pairs by position with the value at the same
		/// index in d_Data.
		/// </summary>
		private List<string> p_title;

		private List<string> d_Data;

		/// <summary>
		/// Loan id, set only by the constructor and appended to both queries in loadData.
		/// </summary>
		private int pki;

		private IContainer components;

		private ToolStripButton printToolStripButton1;

		private ToolStripButton printPreviewToolStripButton1;

		private ToolStripButton pageSetupToolStripButton1;

		private WebBrowser printPreviewControl1;

		private ToolStrip toolBarTools;

		private ToolStripSeparator toolStripSeparator1;

		private ToolStripButton refreshToolStripButton1;

		private ToolStripComboBox cboPageSize;

		private ToolStripButton pdfToolStripButton1;

		private SaveFileDialog saveFileDialog1;

		private ToolStripButton excelToolStripButton1;

		public LoanNotebookForm(int loanId)
		{
			InitializeComponent();
			ControlTools.SetFormFont(this);
			pki = loanId;
		}

		/// <summary>
		/// A PaperSize of 1 selects entry 1, which loadData turns into IsPrint = false. A PaperSize
		/// of 2 selects entry 0. Any other value leaves SelectedIndex at -1, so IsPrint stays true.
		/// </summary>
		private void FormLoanNotebook_Load(object sender, EventArgs e)
		{
			if (Utils.DisplayData.PaperSize == 1)
			{
				cboPageSize.SelectedIndex = 1;
			}
			else if (Utils.DisplayData.PaperSize == 2)
			{
				cboPageSize.SelectedIndex = 0;
			}
			loadData();
		}

		private void printToolStripButton1_Click(object sender, EventArgs e)
		{
			printPreviewControl1.ShowPrintDialog();
		}

		private void printPreviewToolStripButton1_Click(object sender, EventArgs e)
		{
			printPreviewControl1.ShowPrintPreviewDialog();
		}

		private void pageSetupToolStripButton1_Click(object sender, EventArgs e)
		{
			printPreviewControl1.ShowPageSetupDialog();
		}

		private void refreshToolStripButton1_Click(object sender, EventArgs e)
		{
			loadData();
		}

		private void loadData()
		{
			titles = new List<string>();
			a_Data = new List<string[]>();
			string arg = StringTable.GetString2(unchecked(-1970451356 - 279807643) ^ 2043581751);
			// Slot 0 is a fixed string; slots 1 and 2 receive the two totals once the detail loop
			// has finished.
			string[] list_data = new string[3]
			{
				StringTable.GetString2(1984767224 ^ 1984124244),
				"",
				""
			};
			bool IsPrint = true;
			if (cboPageSize.SelectedIndex == 1)
			{
				IsPrint = false;
			}
			// Seven headings, one for each cell the detail loop fills; three of them place the
			// currency label between two fixed strings.
			titles.Add(StringTable.GetString2(~1362406075 ^ -1362399976));
			titles.Add(StringTable.GetString2(-1617412706 ^ -1618383690) + CurrencyLabel.Currency + StringTable.GetString2(-2029386765 ^ -2029374377));
			titles.Add(StringTable.GetString2(1483675461 ^ 1483488783));
			titles.Add(StringTable.GetString2(121189729 ^ 120087585));
			titles.Add(StringTable.GetString2(1243953438 ^ 1244594432));
			titles.Add(StringTable.GetString2(1974873054 >> 2 ^ 494721963) + CurrencyLabel.Currency + StringTable.GetString2(594645269 >> 2 ^ 148657121));
			titles.Add(StringTable.GetString2(783123034 ^ 784126758) + CurrencyLabel.Currency + StringTable.GetString2(~1449846254 ^ -1449841227));
			// Nine header labels, in the same order as the nine values added to d_Data below.
			p_title = new List<string>();
			p_title.Add(StringTable.GetString2(unchecked(1198918779 - 2044381714) ^ -846165177));
			p_title.Add(StringTable.GetString2(1087003882 ^ -259550990 ^ -1337007926));
			p_title.Add(StringTable.GetString2(unchecked(-1577891880 - -1941986335) ^ 363892445));
			p_title.Add(StringTable.GetString2(508958356 << 6 ^ -1786344010));
			p_title.Add(StringTable.GetString2(unchecked(1490324054 + -1726259448) ^ -236142502));
			p_title.Add(StringTable.GetString2(-1161429406 >> 1 ^ -579621229) + CurrencyLabel.Currency + StringTable.GetString2(-1601474887 ^ -1601480419));
			p_title.Add(StringTable.GetString2(867080685 ^ 868206679));
			p_title.Add(StringTable.GetString2(1314539880 ^ 1313544380));
			p_title.Add(StringTable.GetString2(1757446115 ^ 1758539279) + CurrencyLabel.Currency + StringTable.GetString2(-1749757769 ^ -1749752045));
			Utils.OpenConnection();
			OleDbDataReader oleDbDataReader = new OleDbCommand(StringTable.GetString2(-668339857 ^ 766590919 ^ -175530832) + pki, DatabaseHelper.MainConnection).ExecuteReader();
			// Only the first row of the header query is read, and its columns are copied into
			// locals before the reader is closed.
			oleDbDataReader.Read();
			string d_Num = oleDbDataReader[StringTable.GetString2(867080685 ^ 866945043)].ToString() + StringTable.GetString2(-1500320458 ^ -1500330668) + oleDbDataReader[StringTable.GetString2(1076887155 ^ 1076751429)].ToString();
			string d_name = oleDbDataReader[StringTable.GetString2(-2029386765 ^ -2029792019)].ToString();
			string d_fthname = oleDbDataReader[StringTable.GetString2(-1073899485 ^ -1074511825)].ToString();
			string d_Sex = oleDbDataReader[StringTable.GetString2(-1105059125 ^ -1104398999)].ToString();
			// Date columns go through DateTime.Parse and numeric columns through double.Parse, so
			// these columns must hold values that parse under the current culture, or loadData
			// throws.
			string d_EndRefLimitingDate = PersianDateHelper.LocalizeDate(DateTime.Parse(oleDbDataReader[StringTable.GetString2(-130134246 >> 4 ^ -7163715)].ToString()));
			string d_PriceRefLimitingDate = Utils.ToNumberString(double.Parse(oleDbDataReader[StringTable.GetString2(-1283141262 ^ -1282046690)].ToString()), true);
			string d_samen = Utils.ToNumberString(double.Parse(oleDbDataReader[StringTable.GetString2(-1283141262 ^ -1282046474)].ToString()), false);
			string d_sabteAhval = oleDbDataReader[StringTable.GetString2(~-642583602 ^ 643586219)].ToString();
			string d_FactorAmount = Utils.ToNumberString(double.Parse(oleDbDataReader[StringTable.GetString2(1243953438 ^ 1244949932)].ToString()), true);
			oleDbDataReader.Close();
			d_Data = new List<string>();
			d_Data.Add(d_Num);
			d_Data.Add(d_name);
			d_Data.Add(d_fthname);
			d_Data.Add(d_Sex);
			d_Data.Add(d_EndRefLimitingDate);
			d_Data.Add(d_PriceRefLimitingDate);
			d_Data.Add(d_samen);
			d_Data.Add(d_sabteAhval);
			d_Data.Add(d_FactorAmount);
			oleDbDataReader = new OleDbCommand(StringTable.GetString2(1163050068 ^ 1162078336) + pki + StringTable.GetString2(973781915 ^ 974906139), DatabaseHelper.MainConnection).ExecuteReader();
			double num = 0.0;
			double num2 = 0.0;
			// Running row number written to cell 0, starting at 1.
			int num3 = 0;
			while (oleDbDataReader.Read())
			{
				num3++;
				string[] array = new string[7];
				array[0] = num3.ToString();
				array[1] = Utils.ToNumberString(double.Parse(oleDbDataReader[StringTable.GetString2(unchecked(-837138938 - 974358897) ^ -1811274435)].ToString()), true);
				array[2] = PersianDateHelper.LocalizeDate(DateTime.Parse(oleDbDataReader[StringTable.GetString2(594645269 >> 2 ^ 147663703)].ToString()));
				// A non-empty value in this column chooses the full row layout. In that case cells
				// 3–6 are filled and an amount is added to num. Otherwise cell 3 gets a different
				// fixed string, cells 4–6 stay blank, and an amount is added to num2. For example,
				// one marked row with 100 and one unmarked row with 50 give num = 100 and num2 =
				// 50.
				if (oleDbDataReader[StringTable.GetString2(-2060120776 ^ -2061220608)].ToString() != "")
				{
					array[3] = StringTable.GetString2(-1438627681 ^ -1437528013);
					array[4] = PersianDateHelper.LocalizeDate(DateTime.Parse(oleDbDataReader[StringTable.GetString2(867080685 ^ 868209109)].ToString()));
					array[5] = Utils.ToNumberString(double.Parse(oleDbDataReader[StringTable.GetString2(unchecked(-1960410022 + 1388889195) ^ -570556269)].ToString()), true);
					array[6] = Utils.ToNumberString(double.Parse(oleDbDataReader[StringTable.GetString2(unchecked(-533574636 - 1722370307) ^ 2040023911)].ToString()), true);
					num += double.Parse(oleDbDataReader[StringTable.GetString2(-1601474887 ^ -1600510257)].ToString());
				}
				else
				{
					array[3] = StringTable.GetString2(1844724841 ^ 1843731629);
					array[4] = "";
					array[5] = "";
					array[6] = "";
					num2 += double.Parse(oleDbDataReader[StringTable.GetString2(1985665206 ^ 1985364254)].ToString());
				}
				int num4 = 0;
				// The row array is sized to titles.Count, which is seven here, so each row has
				// exactly one cell per heading.
				string[] d_Receipt = new string[titles.Count];
				for (int i = 0; i < 7; i++)
				{
					d_Receipt[num4] = array[i];
					num4++;
				}
				a_Data.Add(d_Receipt);
			}
			// Totals are formatted only after every row is read; with no rows, both are 0.
			list_data[1] = Utils.ToNumberString(num, true);
			list_data[2] = Utils.ToNumberString(num2, true);
			oleDbDataReader.Close();
			// Both readers are closed before the shared connection is closed.
			DatabaseHelper.MainConnection.Close();
			printPreviewControl1.Refresh();
			// Assigning DocumentText replaces whatever report the browser showed before, so a
			// refresh rebuilds the whole page.
			printPreviewControl1.DocumentText = FormTextBuilder.BuildFormText(arg, titles, a_Data, list_data, IsPrint, null, p_title, d_Data);
		}

		private void excelToolStripButton1_Click(object sender, EventArgs e)
		{
			// Export needs a report already loaded. Only the detail headings and rows are written;
			// the header block and the totals are left out of the file.
			if (printPreviewControl1.DocumentText == "" || titles.Count == 0)
			{
				MessageBoxFa.Show(StringTable.GetString2(-625316183 ^ -625559599), StringTable.GetString2(341681863 ^ 341651425), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
				return;
			}
			if (saveFileDialog1.ShowDialog() == DialogResult.OK)
			{
				// Nothing is written if the user cancels the save dialog.
				Utils.ExportExcel(saveFileDialog1.FileName, titles, a_Data);
			}
		}

		private void printPdfToolStripButton1_Click(object sender, EventArgs e)
		{
			if (printPreviewControl1.DocumentText == "")
			{
				MessageBoxFa.Show(StringTable.GetString2(844478017 << 6 ^ -1788786376), StringTable.GetString2(-625316183 ^ -625285233), MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
			}
			else
			{
				// The browser control is passed itself, so the PDF reflects the page as currently
				// rendered.
				Utils.ExportPdf(printPreviewControl1);
			}
		}

		/// <summary>
		/// KeyPreview is set in InitializeComponent, so the form gets these keys before its child
		/// controls. Ctrl+R reloads, P prints, Q previews, X exports to Excel, and T exports to
		/// PDF. Ctrl+X and Ctrl+T call the click handlers, so the same empty-report checks apply.
		/// </summary>
		private void FormLoanNotebook_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.Control && e.KeyCode == Keys.R)
			{
				loadData();
			}
			else if (e.Control && e.KeyCode == Keys.P)
			{
				printPreviewControl1.ShowPrintDialog();
			}
			else if (e.Control && e.KeyCode == Keys.Q)
			{
				printPreviewControl1.ShowPrintPreviewDialog();
			}
			else if (e.Control && e.KeyCode == Keys.X)
			{
				excelToolStripButton1_Click(sender, e);
			}
			else if (e.Control && e.KeyCode == Keys.T)
			{
				printPdfToolStripButton1_Click(sender, e);
			}
		}

		protected override void Dispose(bool disposing)
		{
			// components is disposed only during explicit disposal, not when called from a
			// finalizer.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the toolbar and browser and wires every handler. cboPageSize gets exactly two
		/// items, and Load and loadData rely on that index order. Load and KeyDown are attached
		/// last, after all controls exist.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(LoanNotebookForm));
			printPreviewControl1 = new WebBrowser();
			toolBarTools = new ToolStrip();
			printToolStripButton1 = new ToolStripButton();
			printPreviewToolStripButton1 = new ToolStripButton();
			pageSetupToolStripButton1 = new ToolStripButton();
			toolStripSeparator1 = new ToolStripSeparator();
			cboPageSize = new ToolStripComboBox();
			refreshToolStripButton1 = new ToolStripButton();
			excelToolStripButton1 = new ToolStripButton();
			pdfToolStripButton1 = new ToolStripButton();
			saveFileDialog1 = new SaveFileDialog();
			toolBarTools.SuspendLayout();
			SuspendLayout();
			printPreviewControl1.Dock = DockStyle.Fill;
			printPreviewControl1.Location = new Point(0, 25);
			printPreviewControl1.MinimumSize = new Size(20, 20);
			printPreviewControl1.Name = StringTable.GetString2(1844724841 ^ 1844732581);
			printPreviewControl1.Size = new Size(939, 386);
			printPreviewControl1.TabIndex = 8;
			toolBarTools.Font = new Font(StringTable.GetString2(-1617412706 ^ -1617412584), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			toolBarTools.Items.AddRange(new ToolStripItem[8] { printToolStripButton1, printPreviewToolStripButton1, pageSetupToolStripButton1, toolStripSeparator1, cboPageSize, refreshToolStripButton1, excelToolStripButton1, pdfToolStripButton1 });
			toolBarTools.Location = new Point(0, 0);
			toolBarTools.Name = StringTable.GetString2(1139403553 ^ 1139366709);
			toolBarTools.Size = new Size(939, 25);
			toolBarTools.TabIndex = 7;
			toolBarTools.Text = StringTable.GetString2(867080685 ^ 867052025);
			printToolStripButton1.Image = Resources.Print_16;
			printToolStripButton1.ImageTransparentColor = Color.Magenta;
			printToolStripButton1.Name = StringTable.GetString2(~797863334 ^ -797094981);
			printToolStripButton1.Size = new Size(49, 22);
			printToolStripButton1.Text = StringTable.GetString2(-2060120776 ^ -2059814006);
			printToolStripButton1.ToolTipText = StringTable.GetString2(~830851839 ^ -831093828);
			printToolStripButton1.Click += printToolStripButton1_Click;
			printPreviewToolStripButton1.Image = Resources.PrintPreview_16;
			printPreviewToolStripButton1.ImageTransparentColor = Color.Magenta;
			printPreviewToolStripButton1.Name = StringTable.GetString2(1496851848 ^ 1496556720);
			printPreviewToolStripButton1.Size = new Size(87, 22);
			printPreviewToolStripButton1.Text = StringTable.GetString2(121189729 ^ 120975215);
			printPreviewToolStripButton1.ToolTipText = StringTable.GetString2(867080685 ^ 866272201);
			printPreviewToolStripButton1.Click += printPreviewToolStripButton1_Click;
			pageSetupToolStripButton1.Image = Resources.PrintPreview_16;
			pageSetupToolStripButton1.ImageTransparentColor = Color.Magenta;
			pageSetupToolStripButton1.Name = StringTable.GetString2(unchecked(571327481 + -1657432764) ^ -1085745111);
			pageSetupToolStripButton1.Size = new Size(101, 22);
			pageSetupToolStripButton1.Text = StringTable.GetString2(1974873054 >> 2 ^ 492916923);
			pageSetupToolStripButton1.Click += pageSetupToolStripButton1_Click;
			toolStripSeparator1.Name = StringTable.GetString2(unchecked(-1246454453 - 1363828325) ^ 1684413714);
			toolStripSeparator1.Size = new Size(6, 25);
			cboPageSize.DropDownStyle = ComboBoxStyle.DropDownList;
			cboPageSize.FlatStyle = FlatStyle.Standard;
			cboPageSize.Font = new Font(StringTable.GetString2(1542543350 << 1 ^ -1209881494), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			cboPageSize.Items.AddRange(new object[2] { StringTable.GetString2(-1392940562 << 6 ^ 1046110134), StringTable.GetString2(872718484 ^ 872711786) });
			cboPageSize.Name = StringTable.GetString2(341681863 ^ 340884655);
			cboPageSize.Size = new Size(75, 25);
			refreshToolStripButton1.Image = Resources.Report_16;
			refreshToolStripButton1.ImageTransparentColor = Color.Magenta;
			refreshToolStripButton1.Name = StringTable.GetString2(-295551850 ^ -295060378);
			refreshToolStripButton1.Size = new Size(60, 22);
			refreshToolStripButton1.Text = StringTable.GetString2(unchecked(1198918779 - 2044381714) ^ -845711165);
			refreshToolStripButton1.ToolTipText = StringTable.GetString2(890639164 >> 2 ^ 222979829);
			refreshToolStripButton1.Click += refreshToolStripButton1_Click;
			excelToolStripButton1.Image = Resources.Excel_16;
			excelToolStripButton1.ImageTransparentColor = Color.Magenta;
			excelToolStripButton1.Name = StringTable.GetString2(unchecked(-1577891880 - -1941986335) ^ 364389035);
			excelToolStripButton1.Size = new Size(102, 22);
			excelToolStripButton1.Text = StringTable.GetString2(-1283141262 ^ -1282723032);
			excelToolStripButton1.ToolTipText = StringTable.GetString2(1208235251 ^ 1208735371);
			excelToolStripButton1.Click += excelToolStripButton1_Click;
			pdfToolStripButton1.Image = Resources.Pdf_16;
			pdfToolStripButton1.ImageTransparentColor = Color.Magenta;
			pdfToolStripButton1.Name = StringTable.GetString2(~1362406075 ^ -1363093806);
			pdfToolStripButton1.Size = new Size(92, 22);
			pdfToolStripButton1.Text = StringTable.GetString2(-500968699 ^ -500233835);
			pdfToolStripButton1.ToolTipText = StringTable.GetString2(1051817594 << 4 ^ -350503668);
			pdfToolStripButton1.Click += printPdfToolStripButton1_Click;
			saveFileDialog1.FileName = StringTable.GetString2(1133865176 ^ 1134212588);
			saveFileDialog1.Filter = StringTable.GetString2(1577060571 ^ 1577095587);
			AutoScaleDimensions = new SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(939, 411);
			Controls.Add(printPreviewControl1);
			Controls.Add(toolBarTools);
			Icon = (Icon)resources.GetObject(StringTable.GetString2(973781915 ^ 973740299));
			KeyPreview = true;
			Name = StringTable.GetString2(-1105059125 ^ -1103922667);
			Text = StringTable.GetString2(-832621652 ^ -833723566);
			Load += FormLoanNotebook_Load;
			KeyDown += FormLoanNotebook_KeyDown;
			toolBarTools.ResumeLayout(false);
			toolBarTools.PerformLayout();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
