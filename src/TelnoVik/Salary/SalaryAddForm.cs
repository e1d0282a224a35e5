/*
 * Runs a dialog that creates, edits or displays one salary record. The constructor stores the
 * record id and the mode string. On load the form fills the year box from the Persian calendar and
 * reads the employee list, the rates and the extra records through LoadLookups. It then reads the
 * stored Salary row and its SalaryItems rows into the controls when an id was given. The code box
 * and the employee combo keep each other in step, and Save checks the inputs before handing off to
 * CalculateSalary.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;
using ValdaLor.Classes;
using ValdaLor.Controls;
using ValdaLor.Forms;
using ValdaLor.Code;
using System.Collections.Generic;
using Core.Shared;
using Launcher2;
using PersianDateUtils;

namespace TelnoVik.Salary
{
	public partial class SalaryAddForm : LocalSoftForm
	{
		#region Members
		/// <summary>
		/// Zero means a new record; a nonzero id makes OnFormLoad read that Salary row, and View
		/// mode resets it to zero once loading ends.
		/// </summary>
		int recordId = 0;
		double baseSalary = 0;
		List<double> grossPayments;
		List<double> deductionAmounts;
		int leaveDays = 0;
		double bonus = 0;
		double basicPay = 0;
		double allowance = 0;
		double deduction = 0;
		double extraAllowance = 0;
		double holidayHours = 0;
		double insurancePremium = 0;
		double grossPay = 0;
		double bonusAmount = 0;
		double foodAllowance = 0;
		double taxableIncome = 0;
		double exemptAmount = 0;

		private System.ComponentModel.IContainer components;
		private ValidatorExtender validator;
		private ComboBox monthComboBox;
		private Button cancelButton;
		private Label employeeLabel;
		private Button saveButton;
		private GroupBox employeeGroupBox;
		private Label monthLabel;
		private Label yearLabel;
		private Label periodLabel;
		private Label codeLabel;
		private Label nameLabel;
		private TextBox hourlyRateBox;
		private Label dailyRateLabel;
		private TextBox dailyRateBox;
		private Label hourlyRateLabel;
		private TextBox backColorSourceTextBox;
		private Label baseSalaryLabel;
		private GroupBox paidGroupBox;
		private ColumnHeader paidNameColumn;
		private ColumnHeader paidAmountColumn;
		private GroupBox unpaidGroupBox;
		private ColumnHeader unpaidNameColumn;
		private ColumnHeader unpaidAmountColumn;
		private Label noteLabel;
		private TextBox codeSearchBox;
		private ListView earningsList;
		private ListView deductionsList;
		private Button clearButton;
		private Label normalHoursLabel;
		private Label lateTimeLabel;
		private Label nightHoursLabel;
		private Label holidayHoursLabel;
		private Label leaveHoursLabel;
		private CheckBox finalCheckBox;
		private EasyCompletionComboBox employeeComboBox;
		private NumericTextBox dayCountBox;
		private ComboBox yearComboBox;
		private Label childCountLabel;
		private Label spouseLabel;
		private Label serviceYearsLabel;
		private Label absenceLabel;
		private NumericTextBox absenceCountTextBox;
		private NumericTextBox holidayHoursBox;
		private CurrencyLabel grossTotalLabel;
		private CurrencyLabel netTotalLabel;
		private CurrencyLabel deductionTotalLabel;
		private CurrencyLabel taxTotalLabel;
		private TextBox extraAllowanceBox;
		private TextBox lateTimeTextBox;
		private TextBox overtimeHoursBox;
		private TextBox basicWageBox;
		private CheckBox allowanceCheckBox;
		private NumericTextBox otherAmountBox;
		private Label allowanceLabel;
		private TextBox noteBox;
		private Label codeSearchLabel;
		private ComboBox periodComboBox;
		private Label periodTextLabel;
		private CheckBox archiveCheckBox;
		private CheckBox extraCheckBox;
		private Button exportButton;
		private ToolTip toolTip;
		private CurrencyLabel remainingLabel;
		private NumericTextBox firstRateTextBox;
		private Label workDaysLabel;
		private Label absenceDaysLabel;
		private TextBox leaveHoursBox;
		private CheckBox activeCheckBox;
		private NumericTextBox absenceDaysBox;
		private CheckBox flagCheckBox;

		/// <summary>
		/// Filled by LoadLookups from SystemMonthlyTaxes, and only under the SalaryPlus or AS
		/// software.
		/// </summary>
		private List<SalaryRecord> extraRecords = new List<SalaryRecord>();
		private string accountCode = "";
		private string accountTitle = "";
		private string currencyName = "";
		/// <summary>
		/// Only "View" and "Edit" are tested: View locks the employee controls, and Edit restores
		/// the stored year.
		/// </summary>
		private string formMode = "";
		#endregion
		public SalaryAddForm(int id, string m)
		{
			InitializeComponent();
			Utils.EditListViewCurrency(ref earningsList);
			Utils.EditListViewCurrency(ref deductionsList);

			this.recordId = id;
			formMode = m;
			// The extra, archive and export controls stay visible only under SalaryPlus or AS.
			if (SoftwareSetup.SelectedSoftware != Constants.Softwares.SalaryPlus && SoftwareSetup.SelectedSoftware != Constants.Softwares.AS)
			{
				extraCheckBox.Visible = archiveCheckBox.Visible = exportButton.Visible = false;
			}
		}

		private void OnFormLoad(object sender, EventArgs e)
		{
			if (formMode == "View")
			{
				codeSearchBox.Enabled = employeeComboBox.Enabled = false;
			}
			System.Globalization.PersianCalendar x = new System.Globalization.PersianCalendar();
			int year = x.GetYear(DateTime.Today);
			// Gives 31 years around the current Persian year; for year 1403 the entries run from
			// 1383 to 1413.
			for (int i = year - 20; i < year + 11; i++)
			{
				yearComboBox.Items.Add(i.ToString());
			}
			yearComboBox.Text = year.ToString();
			// GetMonth returns 1 to 12, so subtracting one gives the zero-based index 0 to 11.
			monthComboBox.SelectedIndex = x.GetMonth(DateTime.Today) - 1;
			periodComboBox.SelectedIndex = 0;
			// The employees must be loaded before the stored record is read, because the
			// EmployeeID match below searches the combo's items.
			LoadLookups();
			if (recordId != 0)
			{
				Utils.OpenConnection();
				OleDbDataReader r = new OleDbCommand("Select * From Salary Where ID=" + recordId.ToString(), DatabaseHelper.MainConnection).ExecuteReader();
				r.Read();
				int SalaryYear = int.Parse(r["Year"].ToString());
				if (formMode == "View")
				{
					monthComboBox.Text = PersianDateHelper.TeensWord(r["EmployeeFamilyName"].ToString());
				}
				// The hour columns are stored as numbers and shown as text through Zaman.GetTimeH.
				basicWageBox.Text = Zaman.GetTimeH(double.Parse(r["FactorSaati"].ToString()));
				overtimeHoursBox.Text = Zaman.GetTimeH(double.Parse(r["WorkingRelease"].ToString()));
				lateTimeTextBox.Text = Zaman.GetTimeH(double.Parse(r["SayerZamaneMogheiTatil"].ToString()));
				extraAllowanceBox.Text = Zaman.GetTimeH(double.Parse(r["TotalWorkTime"].ToString()));
				activeCheckBox.Checked = (bool)r["T77"];
				leaveHoursBox.Text = Zaman.GetTimeH(double.Parse(r["HoursNakhalesKari"].ToString()));
				dayCountBox.Text = r["Maliyat"].ToString();
				firstRateTextBox.Text = r["WorkDays"].ToString();
				absenceDaysBox.Text = r["PayableOT"].ToString();
				// N0 rounds to whole units and adds group separators; 1234567.8 shows as
				// "1,235,568" under a comma-grouping culture, though the exact text is 1,234,568.
				backColorSourceTextBox.Text = double.Parse(r["Hook"].ToString()).ToString("N0");
				dailyRateBox.Text = double.Parse(r["NormalTotalCosts"].ToString()).ToString("N0");
				hourlyRateBox.Text = double.Parse(r["NormalTotalCosts2"].ToString()).ToString("N0");
				baseSalary = double.Parse(r["TotalCostWork"].ToString());
				// A null column converts to an empty string, so a box is only overwritten when the
				// column holds a value.
				if (r["OverTime"].ToString() != "")
				{
					holidayHoursBox.Text = r["OverTime"].ToString();
				}
				if (r["TotalCostWorkAndHolidays"].ToString() != "")
				{
					absenceCountTextBox.Text = r["TotalCostWorkAndHolidays"].ToString();
				}
				noteBox.Text = r["MonouchehCost"].ToString();
				// A non-empty Reward ticks the allowance box and shows the amount.
				if (r["Reward"].ToString() != "")
				{
					allowanceCheckBox.Checked = true;
					otherAmountBox.Text = r["Reward"].ToString();
				}
				// OverTimeHour is stored one-based; a stored 1 selects index 0.
				periodComboBox.SelectedIndex = int.Parse(r["OverTimeHour"].ToString()) - 1;
				if (r["IsNewYearE"].ToString() == "0")
				{
					finalCheckBox.Checked = true;
				}
				int EmployeeID = int.Parse(r["EmployeeID"].ToString());
				// The reader and connection are closed here because the SalaryItems query below
				// opens the connection again.
				r.Close();
				DatabaseHelper.MainConnection.Close();

				// Matches on Id; if no item has this id, the selection is left as it is.
				foreach (EmployeeItem E in employeeComboBox.Items)
				{
					if (E.Id == EmployeeID)
					{
						employeeComboBox.SelectedItem = E;
						break;
					}
				}

				Utils.OpenConnection();
				r = new OleDbCommand("SELECT * FROM SalaryItems WHERE SalaryID=" + recordId.ToString(), DatabaseHelper.MainConnection).ExecuteReader();
				while (r.Read())
				{
					string[] str = new string[2];
					str[0] = r["SIID"].ToString();
					str[1] = double.Parse(r["Value"].ToString()).ToString("N0");
					if (str[1] != ".00")
					{
						ListViewItem lvi = new ListViewItem(str);
						// SIDriection true puts the row under earnings; false puts it under
						// deductions.
						if (bool.Parse(r["SIDriection"].ToString()))
						{
							earningsList.Items.Add(lvi);
						}
						else
						{
							deductionsList.Items.Add(lvi);
						}

					}
				}
				r.Close();
				DatabaseHelper.MainConnection.Close();
				// Only Edit restores the stored year; other modes keep the current year set above.
				if (formMode == "Edit")
				{
					yearComboBox.Text = SalaryYear.ToString();
				}
			}
			// After loading, a View form no longer carries the source row's id.
			if (formMode == "View")
			{
				recordId = 0;
			}
		}

		/// <summary>
		/// Each row is read through its own reader on one open connection, and the connection is
		/// closed once at the end.
		/// </summary>
		void LoadLookups()
		{
			Utils.OpenConnection();
			// Only rows not marked deleted are read, in LFIndex order; Label and Name both take
			// LFTitle.
			OleDbDataReader r = new OleDbCommand("SELECT LFID, LFTitle FROM LaworFinance WHERE LFDeleted = False ORDER BY LFIndex ASC", DatabaseHelper.MainConnection).ExecuteReader();
			while (r.Read())
			{
				EmployeeItem o = new EmployeeItem();
				o.Label = r["LFTitle"].ToString();
				o.Id = (int)r["LFID"];
				o.Name = r["LFTitle"].ToString();
				employeeComboBox.Items.Add(o);
			}
			r.Close();
			// Both rates come from one row, read with a single Read.
			r = new OleDbCommand("Select MRate,YRate From T35 Where ID=1", DatabaseHelper.MainConnection).ExecuteReader();
			r.Read();
			// MRate and YRate are kept as text in accountCode and accountTitle.
			accountCode = r["MRate"].ToString();
			accountTitle = r["YRate"].ToString();
			r.Close();
			if (accountCode.Length == 6)
			{
				accountCode += "";
			}

			if (SoftwareSetup.SelectedSoftware == Constants.Softwares.SalaryPlus || SoftwareSetup.SelectedSoftware == Constants.Softwares.AS)
			{
				SalaryRecord o;
				// Only rows with FromYear above zero become SalaryRecord entries.
				r = new OleDbCommand("Select * From SystemMonthlyTaxes WHERE FromYear > 0", DatabaseHelper.MainConnection).ExecuteReader();
				while (r.Read())
				{

					o = new SalaryRecord();
					o.Title = r["Tag"].ToString();
					o.Order = (int)r["MoadianTaxOrgId"];
					o.StartValue = (int)r["MoadianTaxCode"];
					o.EndValue = (int)r["MoadianTaxBranchCode"];
					extraRecords.Add(o);
				}
				r.Close();
			}

			DatabaseHelper.MainConnection.Close();
		}

		private void OnCancelClick(object sender, EventArgs e)
		{
			DialogResult = System.Windows.Forms.DialogResult.Cancel;
			Close();
		}

		/// <summary>
		/// Selects the first employee whose Name equals the typed text exactly; any text with no
		/// match clears the selection to -1.
		/// </summary>
		private void OnCodeTextChanged(object sender, EventArgs e)
		{
			bool t = true;
			foreach (EmployeeItem E in employeeComboBox.Items)
			{
				if (E.Name == codeSearchBox.Text)
				{
					employeeComboBox.SelectedItem = E;
					t = false;
					break;
				}
			}
			if (t)
			{
				employeeComboBox.SelectedIndex = -1;
			}
		}

		/// <summary>
		/// When nothing is selected, SelectedItem is null and E.Name throws. The catch swallows
		/// this, so a cleared selection skips the recalculation silently.
		/// </summary>
		private void OnEmployeeSelected(object sender, EventArgs e)
		{
			try
			{
				EmployeeItem E = (EmployeeItem)employeeComboBox.SelectedItem;
				codeSearchBox.Text = E.Name;
				// codeSearchBox.Enabled is false in View mode, so that flag reaches
				// RecalculateTotals as false there.
				RecalculateTotals(codeSearchBox.Enabled);
			}
			catch
			{
				return;
			}
		}

		/// <summary>
		/// Runs in a fixed order: the validator first, then the employee check, and only then
		/// CalculateSalary.
		/// </summary>
		private void OnSaveClick(object sender, EventArgs e)
		{
			if (!validator.Validate())
			{
				return;
			}
			// A message box asks the user to pick an employee, and saving stops.
			if (employeeComboBox.SelectedIndex < 0)
			{
				MessageBoxFa.Show("لطفا کارمند موردنظر را انتخاب کنید",
						"کارمند",
						MessageBoxFaButtons.OK,
						MessageBoxFaIcon.Information);
				return;
			}
			CalculateSalary();
		}
	}
}
