/*
 * Shows a salary slip for one salary record in an embedded browser and lets the user print it,
 * preview it, set up the page or export it to PDF. LoadReport reads the salary's items, the
 * employee's monthly items, the workshop's loan remainder and the salary totals into two parallel
 * title/value lists. It then hands these lists to FactorReportPrinter.BuildFactorText, which
 * produces the HTML shown. Changing the paper size combo rebuilds the report, so setting its index
 * in the constructor also triggers the first load.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.OleDb;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Billing.Sales;
using Core.Shared;
using TelnoVik.Properties;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;
using FactorPrinting;
using Launcher2;
using PersianDateUtils;

namespace TelnoVik.Salary
{
	public class SalaryPrintForm : LocalForm
	{
		/// <summary>
		/// Setting SelectedIndex fires PaperSizeComboBox_SelectedIndexChanged, which was wired in
		/// InitializeComponent, so the report loads here; PaperSize 1 selects A5 and 2 selects A4.
		/// Any other setting leaves the combo unset and the browser empty, which PdfButton_Click
		/// then rejects.
		/// </summary>
		public SalaryPrintForm(int sid)
		{
			this.InitializeComponent();
			ControlTools.SetFormFont(this);
			this.salaryId = sid;
			if (Utils.DisplayData.PaperSize == 1)
			{
				this.paperSizeComboBox.SelectedIndex = 1;
				return;
			}
			if (Utils.DisplayData.PaperSize == 2)
			{
				this.paperSizeComboBox.SelectedIndex = 0;
			}
		}

		private void SalaryPrintForm_Load(object sender, EventArgs e)
		{
			this.webBrowser.PreviewKeyDown += new PreviewKeyDownEventHandler(this.WebBrowser_PreviewKeyDown);
		}

		/// <summary>
		/// Esc closes the form, Ctrl+P prints, Ctrl+Q previews and Ctrl+T exports to PDF, matching
		/// the toolbar tooltips.
		/// </summary>
		private void WebBrowser_PreviewKeyDown(object handler, PreviewKeyDownEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
			{
				this.Close();
				return;
			}
			if (e.Control && e.KeyCode == Keys.P)
			{
				this.webBrowser.ShowPrintDialog();
				return;
			}
			if (e.Control && e.KeyCode == Keys.Q)
			{
				this.webBrowser.ShowPrintPreviewDialog();
				return;
			}
			if (e.Control && e.KeyCode == Keys.T)
			{
				// PreviewKeyDownEventArgs derives from EventArgs, so the key event can be passed
				// straight to the button handler.
				this.PdfButton_Click(handler, e);
			}
		}

		/// <summary>
		/// Rebuilds both lists from scratch on every call, opens the shared connection at the start
		/// and closes it only after the last query. Titles and values are matched by index, so each
		/// title must be added in the same order as its value.
		/// </summary>
		private void LoadReport()
		{
			this.titles = new List<string>();
			this.values = new List<string>();
			// Index 0 (A4) keeps preview mode on and index 1 (A5) turns it off; the flag only
			// changes how BuildFactorText lays out the page.
			bool previewMode = true;
			if (this.paperSizeComboBox.SelectedIndex == 1)
			{
				previewMode = false;
			}
			Utils.OpenConnection();
			List<string> addTitles = new List<string>();
			List<double> addValues = new List<double>();
			List<string> decreaseTitles = new List<string>();
			List<double> decreaseValues = new List<double>();
			OleDbCommand command = new OleDbCommand("SELECT * FROM AS_SalaryItem WHERE SID = @1", DatabaseHelper.MainConnection);
			command.Parameters.AddWithValue("@1", this.salaryId);
			OleDbDataReader reader = command.ExecuteReader();
			while (reader.Read())
			{
				// Only items with a positive Value are shown; each goes to the additions or the
				// deductions according to its IsAdd flag, and zero or negative items are dropped.
				if (double.Parse(reader["Value"].ToString()) > 0.0)
				{
					if (bool.Parse(reader["IsAdd"].ToString()))
					{
						addTitles.Add(reader["Title"].ToString());
						addValues.Add(double.Parse(reader["Value"].ToString()));
					}
					else
					{
						decreaseTitles.Add(reader["Title"].ToString());
						decreaseValues.Add(double.Parse(reader["Value"].ToString()));
					}
				}
			}
			reader.Close();
			List<string> employeeTitles = new List<string>();
			List<double> employeeValues = new List<double>();

			command = new OleDbCommand("SELECT EmployeeWorkshop.Title, EmployeeWorkshop.Store, AS_Salary.EmployeeID, AS_Salary.WorkshopID, AS_Salary.BuildYear, AS_Salary.BuildMonth, AS_Salary.BuildDay, AS_Salary.LoanPrice FROM AS_Salary INNER JOIN AS_EmployeeWorkshop AS EmployeeWorkshop ON (AS_Salary.WorkshopID = EmployeeWorkshop.ID) WHERE AS_Salary.SID = @1", DatabaseHelper.MainConnection);
			command.Parameters.AddWithValue("@1", this.salaryId);
			reader = command.ExecuteReader();
			// A single row is read for this SID; its build date and employee and workshop ids
			// drive the queries that follow.
			reader.Read();
			int month = int.Parse(reader["BuildMonth"].ToString());
			int year = int.Parse(reader["BuildYear"].ToString());
			int day = int.Parse(reader["BuildDay"].ToString());
			int employeeId = int.Parse(reader["EmployeeID"].ToString());
			int workshopId = int.Parse(reader["WorkshopID"].ToString());
			// Packs year and month into one number, for example year 1402 and month 4 give 12 *
			// 1402 + 4 = 16828. This number is used to match BuildYearMonth in the later queries.
			int yearMonth = 12 * year + month;
			string loanNote = "";
			// An empty LoanPrice leaves the loan note blank; otherwise the formatted amount is
			// appended to the description line below.
			if (reader["LoanPrice"].ToString() != "")
			{
				loanNote = " ( وام مانده پایان ماه چهارم " + Utils.ToNumberString(double.Parse(reader["LoanPrice"].ToString()), false) + " است.)";
			}
			reader.Close();
			// When the server URL contains "PE", the employee items are matched through
			// AS_Salary's integer BuildYearMonth. Otherwise they are matched on their own
			// BuildYearMonth column, passed as the last day of the Persian month as a DateTime.
			if (SoftwareSetup.ServerUrl.Contains("PE"))
			{
				command = new OleDbCommand("SELECT AS_SalaryItemEmployee.Title, AS_SalaryItemEmployee.Value FROM AS_SalaryItemEmployee INNER JOIN AS_Salary ON AS_SalaryItemEmployee.SID = AS_Salary.SID WHERE (AS_SalaryItemEmployee.EmployeeID = @1) AND (AS_Salary.BuildYearMonth = @2) ORDER BY AS_SalaryItemEmployee.Ordering", DatabaseHelper.MainConnection);
				command.Parameters.AddWithValue("@1", employeeId);
				command.Parameters.AddWithValue("@2", yearMonth);
				reader = command.ExecuteReader();
				while (reader.Read())
				{
					employeeTitles.Add(reader["Title"].ToString());
					employeeValues.Add(double.Parse(reader["Value"].ToString()));
				}
				reader.Close();
			}
			else
			{
				DateTime date = PersianDateHelper.GetLastDayOfPersianMonth(year, month);
				command = new OleDbCommand("SELECT Title, Value FROM AS_SalaryItemEmployee WHERE EmployeeID = @1 AND BuildYearMonth = @2 ORDER BY Ordering", DatabaseHelper.MainConnection);
				command.Parameters.AddWithValue("@1", employeeId);
				command.Parameters.AddWithValue("@2", date);
				reader = command.ExecuteReader();
				while (reader.Read())
				{
					employeeTitles.Add(reader["Title"].ToString());
					employeeValues.Add(double.Parse(reader["Value"].ToString()));
				}
				reader.Close();
			}
			double loanRemain = 0.0;
			command = new OleDbCommand("SELECT LoanRemain FROM AS_Salary WHERE BuildYearMonth = @1 AND WorkshopID = @2", DatabaseHelper.MainConnection);
			command.Parameters.AddWithValue("@1", yearMonth);
			command.Parameters.AddWithValue("@2", workshopId);
			reader = command.ExecuteReader();
			// Takes LoanRemain from the first salary row of the same month and workshop, not from
			// this SID.
			reader.Read();
			loanRemain = double.Parse(reader["LoanRemain"].ToString());
			reader.Close();
			command = new OleDbCommand("SELECT LoanPrice, TotalIncome, TotalDecrease, TotalTax, EmployeeID, WorkDay, EmpName, BuildYearMonth, FrontNOs, ItemsCount, JobTitle, Title, BKTitle, BKAccountNO, BKSubsetslNO, TotalAdditional, FinalPrice, TotalInc, TotalDecreases, TotalPrice, HandName FROM AS_Salary WHERE SID = @1", DatabaseHelper.MainConnection);
			command.Parameters.AddWithValue("@1", this.salaryId);
			reader = command.ExecuteReader();
			reader.Read();
			double loanPrice = double.Parse(reader["LoanPrice"].ToString());
			string fileName = "";
			// The employee photo is looked up as Employee\<EmployeeID>.jpg under the application
			// directory, with NoImage.jpg used when that file is absent.
			if (File.Exists(SoftwareSetup.AppDirectory + "Employee\\" + reader["EmployeeID"].ToString() + ".jpg"))
			{
				fileName = (SoftwareSetup.AppDirectory + "Employee\\" + reader["EmployeeID"].ToString() + ".jpg");
			}
			else
			{
				fileName = SoftwareSetup.AppDirectory + "Employee\\NoImage.jpg";
			}
			// This first title pairs with the description value added next: the work days in
			// words, the total income and the optional loan note.
			this.titles.Add("شرح :");
			this.values.Add(PersianDateHelper.TeensWord(reader["WorkDay"].ToString()) + " روز کارکرد، مبلغ " + Utils.ToNumberString(double.Parse(reader["TotalIncome"].ToString()), false) + loanNote);
			// Ten titles are added here, then ten values below in the same order, so the nth title
			// of the block pairs with the nth value.
			this.titles.Add("کد پرسنلی :");
			this.titles.Add("نام و نام خانوادگی :");
			this.titles.Add("تاریخ :");
			this.titles.Add("شماره :");
			this.titles.Add("تعداد اقلام :");
			this.titles.Add("سمت :");
			this.titles.Add("کارگاه :");
			this.titles.Add("بانک :");
			this.titles.Add("شماره حساب :");
			this.titles.Add("شماره شعبه :");
			this.values.Add(reader["EmployeeID"].ToString());
			this.values.Add(reader["EmpName"].ToString());
			this.values.Add(reader["BuildYearMonth"].ToString());
			this.values.Add(reader["FrontNOs"].ToString());
			this.values.Add(reader["ItemsCount"].ToString());
			this.values.Add(reader["JobTitle"].ToString());
			this.values.Add(reader["Title"].ToString());
			this.values.Add(reader["BKTitle"].ToString());
			this.values.Add(reader["BKAccountNO"].ToString());
			this.values.Add(reader["BKSubsetslNO"].ToString());
			this.titles.Add("جمع حقوق :");
			this.titles.Add("جمع اضافات :");
			this.titles.Add("جمع کسورات :");
			this.titles.Add("مبلغ وام :");
			this.titles.Add("مالیات :");
			this.titles.Add("مبلغ نهایی :");
			this.titles.Add("مانده وام :");
			this.titles.Add("وام پرداخت شده :");
			this.values.Add(reader["TotalIncome"].ToString());
			this.values.Add(reader["TotalAdditional"].ToString());
			this.values.Add(reader["TotalDecrease"].ToString());
			this.values.Add(reader["LoanPrice"].ToString());
			this.values.Add(reader["TotalTax"].ToString());
			this.values.Add(reader["FinalPrice"].ToString());
			this.values.Add(loanRemain.ToString());
			// Loan paid is the loan amount minus the remainder; for example 5,000,000 minus
			// 3,000,000 gives 2,000,000.
			this.values.Add((loanPrice - loanRemain).ToString());
			this.titles.Add("جمع ناخالص (" + ValdaLor.Controls.CurrencyLabel.Currency + ") :");
			this.titles.Add("جمع کسور (" + ValdaLor.Controls.CurrencyLabel.Currency + ") :");
			this.titles.Add("خالص پرداختی (" + ValdaLor.Controls.CurrencyLabel.Currency + ") :");
			this.titles.Add("به حروف  : ");
			this.values.Add(reader["TotalInc"].ToString());
			this.values.Add(reader["TotalDecreases"].ToString());
			this.values.Add(reader["TotalPrice"].ToString());
			double totalPrice = double.Parse(reader["TotalPrice"].ToString());

			string totalPriceText = "";
			// FormatMoney gets a non-negative amount; a negative total is flipped and a word
			// prefix is put before the words, for example -1500 becomes the prefix followed by
			// 1500 in words.
			if (totalPrice < 0.0)
			{
				totalPrice *= -1.0;
				totalPriceText = "منفی";
			}
			totalPriceText += PersianDateHelper.FormatMoney(totalPrice);
			this.values.Add(totalPriceText);
			this.titles.Add("امضاء :");
			this.values.Add(reader["HandName"].ToString());
			reader.Close();
			// Debtor rows are added only for the AS software. Each of the number row and the words
			// row appears only when its display flag equals 2.
			if (SoftwareSetup.SelectedSoftware == Constants.Softwares.AS)
			{
				long balance = this.GetDebtorBalance();
				// A negative balance is flipped to positive and shown under the demand title; any
				// other balance, zero included, is shown under the transfer title.
				if (balance < 0L)
				{
					balance *= -1L;
					if (Utils.DisplayData.FactorDebtor == 2)
					{
						this.titles.Add("مبلغ مطالبه  : " + ValdaLor.Controls.CurrencyLabel.Currency + ")ریال(");
						this.values.Add(Utils.ToNumberString(balance, true));
					}
					if (Utils.DisplayData.FactorDebtorLetter == 2)
					{
						string balanceText = PersianDateHelper.FormatMoney(balance);
						this.titles.Add("به حروف  : ");
						this.values.Add(balanceText + " " + ValdaLor.Controls.CurrencyLabel.Currency);
					}
				}
				else if (balance >= 0L)
				{
					if (Utils.DisplayData.FactorDebtor == 2)
					{
						this.titles.Add("مبلغ قابل ترانس  : " + ValdaLor.Controls.CurrencyLabel.Currency + ")ریال(");
						this.values.Add(Utils.ToNumberString(balance, true));
					}
					if (Utils.DisplayData.FactorDebtorLetter == 2)
					{
						string balanceText = PersianDateHelper.FormatMoney(balance);
						this.titles.Add("به حروف  : ");
						this.values.Add(balanceText + " " + ValdaLor.Controls.CurrencyLabel.Currency);
					}
				}
			}
			DatabaseHelper.MainConnection.Close();
			// The lists, photo path and item groups go to BuildFactorText under the "SalaryBank"
			// layout name, and the HTML it returns replaces the browser's document.
			this.webBrowser.DocumentText = FactorReportPrinter.BuildFactorText("SalaryBank", this.titles, this.values, previewMode, fileName, addTitles, addValues, decreaseTitles, decreaseValues, employeeTitles, employeeValues);
		}

		private void PrintButton_Click(object sender, EventArgs e)
		{
			this.webBrowser.ShowPrintDialog();
		}

		private void PrintPreviewButton_Click(object sender, EventArgs e)
		{
			this.webBrowser.ShowPrintPreviewDialog();
		}

		private void PageSetupButton_Click(object sender, EventArgs e)
		{
			this.webBrowser.ShowPageSetupDialog();
		}

		private void ShowButton_Click(object sender, EventArgs e)
		{
			this.LoadReport();
		}

		private void PdfButton_Click(object sender, EventArgs e)
		{
			// The export needs content in the browser, which exists only after LoadReport has run
			// at least once.
			if (this.webBrowser.DocumentText == "")
			{
				MessageBoxFa.Show("ابتدا محتوای برگه را با دکمه نمایش بارگذاری نمائید.", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
				return;
			}
			Utils.ExportPdf(this.webBrowser);
		}

		private void PaperSizeComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.LoadReport();
		}

		/// <summary>
		/// Returns 0 without querying unless one of the debtor display flags is 2. Otherwise it
		/// reads TempID from the bank account linked through DGAccountID, parses it as an int and
		/// passes it to InvoiceService.GetPendingTax. The cast to long drops any fraction of that
		/// result.
		/// </summary>
		private long GetDebtorBalance()
		{
			long result = 0L;
			if (Utils.DisplayData.FactorDebtor == 2 || Utils.DisplayData.FactorDebtorLetter == 2)
			{
				string src = "";

				OleDbCommand command = new OleDbCommand("SELECT AS_BankAccount.TempID FROM AS_Salary INNER JOIN AS_BankAccount ON AS_Salary.DGAccountID = AS_BankAccount.ID WHERE AS_Salary.SID = @1", DatabaseHelper.MainConnection);
				command.Parameters.AddWithValue("@1", this.salaryId);
				OleDbDataReader reader = command.ExecuteReader();
				reader.Read();
				src = reader["TempID"].ToString();
				reader.Close();
				result = (long)InvoiceService.GetPendingTax(int.Parse(src));
			}
			return result;
		}

		/// <summary>
		/// Releases the designer's component container before the base form's own cleanup.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The combo's item order fixes the mapping used elsewhere: index 0 is A4 and index 1 is
		/// A5. The SelectedIndexChanged handler is attached here, before the constructor sets the
		/// index.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(SalaryPrintForm));
			this.webBrowser = new WebBrowser();
			this.saveFileDialog = new SaveFileDialog();
			this.toolStrip = new ToolStrip();
			this.printButton = new ToolStripButton();
			this.printPreviewButton = new ToolStripButton();
			this.pageSetupButton = new ToolStripButton();
			this.toolStripSeparator1 = new ToolStripSeparator();
			this.paperSizeComboBox = new ToolStripComboBox();
			this.pdfButton = new ToolStripButton();
			this.toolStrip.SuspendLayout();
			this.SuspendLayout();
			this.webBrowser.Dock = DockStyle.Fill;
			this.webBrowser.Location = new Point(0, 25);
			this.webBrowser.MinimumSize = new Size(20, 20);
			this.webBrowser.Name = "webBrowser";
			this.webBrowser.Size = new Size(684, 369);
			this.webBrowser.TabIndex = 4;
			this.saveFileDialog.Filter = "PDF (*.pdf)|*.pdf";
			this.toolStrip.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.toolStrip.Items.AddRange(new ToolStripItem[]
			{
				this.printButton,
				this.printPreviewButton,
				this.pageSetupButton,
				this.toolStripSeparator1,
				this.paperSizeComboBox,
				this.pdfButton
			});
			this.toolStrip.Location = new Point(0, 0);
			this.toolStrip.Name = "toolStrip";
			this.toolStrip.Size = new Size(684, 25);
			this.toolStrip.TabIndex = 5;
			this.toolStrip.Text = "toolStrip";
			this.printButton.Image = Resources.Print_16;
			this.printButton.ImageTransparentColor = Color.Magenta;
			this.printButton.Name = "printButton";
			this.printButton.Size = new Size(49, 22);
			this.printButton.Text = "چاپ";
			this.printButton.ToolTipText = "چاپ (Ctrl+P)";
			this.printButton.Click += new EventHandler(this.PrintButton_Click);
			this.printPreviewButton.Image = Resources.PrintPreview_16;
			this.printPreviewButton.ImageTransparentColor = Color.Magenta;
			this.printPreviewButton.Name = "printPreviewButton";
			this.printPreviewButton.Size = new Size(87, 22);
			this.printPreviewButton.Text = "پیش نمایش";
			this.printPreviewButton.ToolTipText = "پیش نمایش (Ctrl+Q)";
			this.printPreviewButton.Click += new EventHandler(this.PrintPreviewButton_Click);
			this.pageSetupButton.Image = Resources.PrintSetup_16;
			this.pageSetupButton.ImageTransparentColor = Color.Magenta;
			this.pageSetupButton.Name = "pageSetupButton";
			this.pageSetupButton.Size = new Size(101, 22);
			this.pageSetupButton.Text = "تنظیمات صفحه";
			this.pageSetupButton.Click += new EventHandler(this.PageSetupButton_Click);
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new Size(6, 25);
			this.paperSizeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			this.paperSizeComboBox.FlatStyle = FlatStyle.Standard;
			this.paperSizeComboBox.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.paperSizeComboBox.Items.AddRange(new object[]
			{
				"A4",
				"A5"
			});
			this.paperSizeComboBox.Name = "paperSizeComboBox";
			this.paperSizeComboBox.Size = new Size(90, 25);
			this.paperSizeComboBox.SelectedIndexChanged += new EventHandler(this.PaperSizeComboBox_SelectedIndexChanged);
			this.pdfButton.Image = Resources.Pdf_16;
			this.pdfButton.ImageTransparentColor = Color.Magenta;
			this.pdfButton.Name = "pdfButton";
			this.pdfButton.Size = new Size(92, 22);
			this.pdfButton.Text = "خروجی PDF";
			this.pdfButton.ToolTipText = "خروجی PDF (Ctrl+T)";
			this.pdfButton.Click += new EventHandler(this.PdfButton_Click);
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(684, 394);
			this.Controls.Add(this.webBrowser);
			this.Controls.Add(this.toolStrip);
			this.Icon = (Icon)resources.GetObject("$this.Icon");
			this.Name = "SalaryPrintForm";
			this.Text = "چاپ فیش حقوقی";
			this.Load += new EventHandler(this.SalaryPrintForm_Load);
			this.toolStrip.ResumeLayout(false);
			this.toolStrip.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		/// <summary>
		/// Parallel list of row labels; each entry pairs with the entry at the same index in
		/// values.
		/// </summary>
		private List<string> titles;

		private List<string> values;

		/// <summary>
		/// SID of the AS_Salary record shown; every query in LoadReport and GetDebtorBalance
		/// filters by it.
		/// </summary>
		private int salaryId;

		private IContainer components;

		private WebBrowser webBrowser;

		private SaveFileDialog saveFileDialog;

		private ToolStrip toolStrip;

		private ToolStripButton printButton;

		private ToolStripButton printPreviewButton;

		private ToolStripButton pageSetupButton;

		private ToolStripSeparator toolStripSeparator1;

		private ToolStripComboBox paperSizeComboBox;

		private ToolStripButton pdfButton;
	}
}
