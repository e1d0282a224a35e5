/*
 * Computes one month's payroll for a batch of checked employees and stores, for each one, a main
 * salary row plus its earning and deduction lines. The load handler fills the year, month,
 * employee-type and employee lists and reads two option rule strings. Choosing a type refilters
 * EmpList, whose order matches the rows of the checked list. The add handler stops if any checked
 * employee already has a record for the chosen year and month, then takes a backup. For each
 * employee it calls CalculateSalary, which fills shared fields through FillOverTimeHours,
 * CalculateItems, CalcSeniorityBonus, the insurance readers and CalcTax; the inserts read those
 * fields right afterwards on the connection the handler opened.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ValdaLor.Controls;
using ValdaLor.Classes;
using TelnoVik.Tools;
using System.Data.OleDb;
using System.Drawing;
using ValdaLor.Code;
using static ValdaLor.Classes.Constants;
using ValdaLor.Forms;
using System.Globalization;
using Core.Shared;
using Launcher2;
using PersianDateUtils;
using Strings = StringTable.StringTable;


namespace TelnoVik.Salary
{
    public partial class SalaryAddGroupForm : LocalSoftForm
    {
        #region Global Variable Declarations
        /// <summary>
        /// Tax bracket tables rebuilt by CalculateSalary for each employee when tax is computed.
        /// taxLimits holds cumulative upper limits and taxRates the fraction charged inside the
        /// band ending at the same index; both start with a zero entry.
        /// </summary>
        private List<double> taxLimits;
        private List<double> taxRates;
        /// <summary>
        /// Per-employee results of FillOverTimeHours, converted from minute totals. OverTimeHours1
        /// and OverTimeHours3 price earnings, OverTimeHours2 prices a deduction, and OverTimeHours4
        /// is added to the hours figure stored with the salary row.
        /// </summary>
        private double OverTimeHours1 = 0;
        private double OverTimeHours2 = 0;
        private double OverTimeHours3 = 0;
        private double OverTimeHours4 = 0;
        /// <summary>
        /// Day counts from FillOverTimeHours, not hours. SanavatDays counts attendance rows with a
        /// true flag and multiplies the third earning rate. WorkDays adds 1 or 2 per row and
        /// multiplies the second deduction rate.
        /// </summary>
        private double SanavatDays = 0;
        private double WorkDays = 0;
        /// <summary>
        /// Running totals for the employee being calculated. CalculateItems resets CalculationBase
        /// and TaxableIncome on its earnings call and TaxFreeDeductions on its deductions call.
        /// CalculationBase drives the percentage insurance mode, and TaxableIncome minus
        /// TaxFreeDeductions is the tax base.
        /// </summary>
        private double TotalEarnings = 0;
        private double TotalDeductions = 0;
        private double CalculationBase = 0;
        private double TaxableIncome = 0;
        private double TaxFreeDeductions = 0;
        /// <summary>
        /// empList holds every employee read at load. EmpList is the subset for the selected type,
        /// in the same order as the names passed to LstEmp, so a checked-list index selects the
        /// matching EmpList entry.
        /// </summary>
        private List<EmployeeRecord> empList = new List<EmployeeRecord>();
        private List<EmployeeRecord> EmpList = new List<EmployeeRecord>();
        private List<WorkShift> shiftList = new List<WorkShift>();
        /// <summary>
        /// Flag strings read one character at a time, where '1' adds an amount to CalculationBase
        /// or TaxableIncome. rule21 covers the three rate-priced earnings by index pairs, and
        /// rule22 covers the seniority bonus. Option rows replace both at load.
        /// </summary>
        private string rule21 = Strings.GetString2(unchecked(-255096722 + -1468754158) ^ -1723203560);
        private string rule22 = Strings.GetString2(unchecked(-(-1235189090)) ^ 1235186994);
        /// <summary>
        /// Lines for the current employee. OwnMonList holds earnings and goes to tblEmpOwnMon;
        /// OwnOtherMonList holds deductions, insurance and tax and goes to tblEmpOwnOtherMon.
        /// CalculateItems clears them, so they hold one employee's lines at a time.
        /// </summary>
        private List<PayLine> OwnMonList = new List<PayLine>();
        private List<PayLine> OwnOtherMonList = new List<PayLine>();
        #endregion

        public SalaryAddGroupForm()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Fills the pickers and caches employee data, then closes the connection. Setting the type
        /// index last runs cmbEmpType_SelectedIndexChanged, which needs only the cached empList.
        /// </summary>
        private void FormSalaryAdd_Load(object sender, EventArgs e)
        {
            PersianCalendar pc = new PersianCalendar();
            int pyear = pc.GetYear(DateTime.Today);
            // Offers the twenty years before through ten years after the current Persian year.
            // With 1402 today the list runs from 1382 to 1412, 31 entries, and the current year is
            // selected.
            for (int i = pyear - 20; i <= pyear + 10; i++)
                cmbYear.Items.Add(i.ToString());
            cmbYear.Text = pyear.ToString();
            // The month list is zero-based while PersianCalendar months run from 1 to 12, hence
            // the minus one.
            cmbMonth.SelectedIndex = pc.GetMonth(DateTime.Today) - 1;
            // Selecting the first adjustment mode runs cmbAdjust_SelectedIndexChanged, so the
            // three insurance boxes start read-only.
            cmbAdjust.SelectedIndex = 0;
            Utils.OpenConnection();
            // Placeholder at index 0 with Id 0. cmbEmpType_SelectedIndexChanged treats Id 0 as no
            // filter and lists every employee.
            EmployeeRecord xtype = new EmployeeRecord();
            xtype.Id = 0;
            xtype.Name = Strings.GetString2(1974873054 >> 2 ^ 493244877);
            cmbEmpType.Items.Add(xtype);
            OleDbDataReader reader = new OleDbCommand("SELECT * FROM tblEmployeeTypes", DatabaseHelper.MainConnection).ExecuteReader();
            while (reader.Read())
            {
                EmployeeRecord et = new EmployeeRecord();
                et.Id = (int)reader["intAutoNumber"];
                et.Name = reader["strTitle"].ToString();
                cmbEmpType.Items.Add(et);
            }
            reader.Close();
            // Loaded once here; type filtering later happens in memory over this list.
            reader = new OleDbCommand("SELECT intAutoNumber, strTitle, intEmpType FROM tblEmployment", DatabaseHelper.MainConnection).ExecuteReader();
            while (reader.Read())
            {
                EmployeeRecord cempobj = new EmployeeRecord();
                cempobj.Id = (int)reader["intAutoNumber"];
                cempobj.Name = reader["strTitle"].ToString();
                cempobj.GroupId = (int)reader["intEmpType"];
                empList.Add(cempobj);
            }
            reader.Close();
            // The first option row becomes rule21 and the second row, when present, becomes
            // rule22. With a single row, rule22 keeps its initial value.
            reader = new OleDbCommand("SELECT strRule FROM tblOption WHERE intAutoNumber >= 1 ORDER BY intAutoNumber", DatabaseHelper.MainConnection).ExecuteReader();
            reader.Read();
            rule21 = reader["strRule"].ToString();
            if (reader.Read())
                rule22 = reader["strRule"].ToString();
            reader.Close();
            // Padding a six-character rule21 to seven characters gives it a fixed length;
            // CalculateItems reads its characters 0 to 5.
            if (rule21.Length == 6)
                rule21 += '0';
            // Shift data is read only for these two products, the same ones for which
            // FillOverTimeHours reads attendance.
            if (SoftwareSetup.SelectedSoftware == Softwares.SalaryPlus || SoftwareSetup.SelectedSoftware == Softwares.AS)
            {
                WorkShift p = new WorkShift();
                reader = new OleDbCommand(Strings.GetString2(unchecked(-255096722 + -1468754158) ^ -1722957344), DatabaseHelper.MainConnection).ExecuteReader();
                while (reader.Read())
                {
                    p = new WorkShift();
                    p.ShiftName = reader[Strings.GetString2(1974873054 >> 2 ^ 493575623)].ToString();
                    p.ShiftId = (int)reader[Strings.GetString2(-130134246 >> 4 ^ -8047633)];
                    p.StartMinute = (int)reader[Strings.GetString2(unchecked(1490324054 + -1726259448) ^ -236372456)];
                    p.EndMinute = (int)reader[Strings.GetString2(960977845 ^ 960597227)];
                    shiftList.Add(p);
                }
                reader.Close();
            }
            DatabaseHelper.MainConnection.Close();
            cmbEmpType.SelectedIndex = 0;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Validates the form and refuses the whole batch if any checked employee already has a
        /// record for the month. Otherwise it writes rows for every checked employee and closes
        /// with OK.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // The loops below index EmpList by CheckedList position, so both must hold the same
            // entries; the search text is emptied before that.
            LstEmp.TxtSearch.Text = "";
            if (!ValExt.Validate())
                return;
            // With nothing checked, a message is shown and nothing is written.
            if (LstEmp.CheckedList.CheckedItems.Count == 0)
            {
                MessageBoxFa.Show("لطفا کارمندانی را که می خواهید به عنوان سرپرست تعیین شوند را انتخاب نمائید ", "سرپرستان", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }

            // All checked employees are tested before any insert, so one earlier record stops the
            // batch with no partial writes. The month is passed as a formatted number derived from
            // the month name.
            for (int i = 0; i < LstEmp.CheckedList.Items.Count; i++)
            {
                if (LstEmp.CheckedList.GetItemCheckState(i) == CheckState.Checked)
                {
                    string tableName = Strings.GetString2(-2104748461 ^ -2105407193);
                    string idField = "intAutoNumber";
                    EmployeeRecord emp = EmpList[i];
                    if (DatabaseHelper.ExistsRecordWithTwoFilters(tableName, idField, emp.Id.ToString(), Strings.GetString2(~1967697360 ^ -1967570071), cmbYear.SelectedItem.ToString(), Strings.GetString2(-1161429406 >> 1 ^ -580063633), PersianDateHelper.GetMonthNumberFromName(cmbMonth.Text).ToString(Strings.GetString2(~1745065628 ^ -1745067725)), Strings.GetString2(867080685 ^ 866267781), 0))
                    {
                        MessageBoxFa.Show("قبلا حقوق و دستمزد " + EmpList[i].Name + " محاسبه شده است. نمی توان این گروه وظیفه را قبل از محاسبه و پرداخت خارج نمود.", "سرپرستان", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                        return;
                    }
                }
            }

            // Stored as 1 or 0 in the salary row. When the box is checked, CalculateSalary also
            // skips tax.
            int FlextimeAllowanceExisted = 0;
            if (ChkOverTimePayment.Checked)
                FlextimeAllowanceExisted = 1;
            int xpyear = int.Parse(cmbYear.SelectedItem.ToString());
            int xpmonth = cmbMonth.SelectedIndex;
            // The salary date stored with every row is the last day of the chosen Persian month.
            // The month index gets one added because the helper takes months 1 to 12.
            DateTime curSalaryDate = PersianDateHelper.GetLastDayOfPersianMonth(xpyear, xpmonth + 1);

            // The backup runs before the connection is opened and before any insert.
            DatabaseHelper.CreateBackup(DatabaseHelper.BackupKind.SalaryCalculation, true);
            Utils.OpenConnection();

            // Starting values for the two id counters; if a scalar read fails, the counter starts
            // from 0. xminS numbers salary rows and xminA numbers line rows.
            int xminS = 0;
            int xminA = 0;
            try
            {
                xminS = (int)DatabaseHelper.ExecuteMainScalar("strMaxGeneral");
            }
            catch
            {
            }
            try
            {
                xminA = (int)DatabaseHelper.ExecuteMainScalar("strMaxAnother");
            }
            catch
            {
            }

            // The progress maximum is the count of all listed employees, and one step is taken per
            // checked employee.
            ProgressForm pf = new ProgressForm();
            pf.ProgressMax = LstEmp.CheckedList.Items.Count;
            pf.Show();
            for (int i = 0; i < LstEmp.CheckedList.Items.Count; i++)
            {
                if (LstEmp.CheckedList.GetItemCheckState(i) != CheckState.Checked)
                    continue;

                // Refreshes every shared field and both line lists for this employee; the insert
                // below depends on this call running first.
                CalculateSalary(EmpList[i].Id);

                // Hours read for this employee and year; a failing or null result leaves 0.
                // OverTimeHours4 from the current month is then added, so 12.5 stored plus 3 this
                // month gives 15.5.
                OleDbCommand scmd = new OleDbCommand(Strings.GetString2(1297863508 ^ 1297478388) + EmpList[i].Id.ToString() + Strings.GetString2(594645269 >> 2 ^ 147998301) + cmbYear.Text, DatabaseHelper.MainConnection);
                double usedHours = 0;
                try
                {
                    usedHours = (double)scmd.ExecuteScalar();
                }
                catch
                {
                }
                usedHours += OverTimeHours4;
                string workDaysText = "";
                // The work-day text is stored only when the box is in use; otherwise an empty
                // string is written.
                if (chkWorkDays.Checked)
                    workDaysText = txtWorkDays.Text;

                // Pre-incremented, so the first row takes the stored maximum plus one. The line
                // rows below reuse this value as their parent.
                xminS++;
                scmd = new OleDbCommand(Strings.GetString2(~388814184 ^ -388164021), DatabaseHelper.MainConnection);
                // OleDb binds parameters by position, not by name, so these additions must stay in
                // the same order as the placeholders in the command text.
                scmd.Parameters.AddWithValue(Strings.GetString2(1084379799 >> 6 ^ 17608346), xminS);
                scmd.Parameters.AddWithValue(Strings.GetString2(unchecked(2121285757 - -567432351) ^ -1606378576), EmpList[i].Id);
                scmd.Parameters.AddWithValue(Strings.GetString2(844479089 ^ 844620969), int.Parse(cmbYear.Text));
                scmd.Parameters.AddWithValue(Strings.GetString2(1208235251 ^ 1208528303), PersianDateHelper.GetMonthNumberFromName(cmbMonth.Text).ToString(Strings.GetString2(-157420375 ^ -157418247)));
                scmd.Parameters.AddWithValue(Strings.GetString2(740378338 ^ 740793200), OverTimeHours1);
                scmd.Parameters.AddWithValue(Strings.GetString2(~388814184 ^ -388630741), OverTimeHours2);
                scmd.Parameters.AddWithValue(Strings.GetString2(1080837847 ^ 1080727763), OverTimeHours3);
                scmd.Parameters.AddWithValue(Strings.GetString2(-1105059125 ^ -1104871635), OverTimeHours4);
                scmd.Parameters.AddWithValue(Strings.GetString2(unchecked(-(-228108386)) ^ 227970948), usedHours);
                scmd.Parameters.AddWithValue(Strings.GetString2(1133865176 ^ 1134248154), txtEmployeeInsurance.Text);
                scmd.Parameters.AddWithValue(Strings.GetString2(-1263446301 ^ -1262518535), Numeral.ToNumberStringDouble(TotalEarnings, true));
                scmd.Parameters.AddWithValue(Strings.GetString2(989523572 >> 3 ^ 122779128), Numeral.ToNumberStringDouble(TotalDeductions, true));
                // Net pay is stored as earnings minus deductions, so 12,000,000 minus 2,500,000
                // stores 9,500,000, formatted by Numeral.
                scmd.Parameters.AddWithValue(Strings.GetString2(1320919480 ^ 1320520170), Numeral.ToNumberStringDouble(TotalEarnings - TotalDeductions, true));
                scmd.Parameters.AddWithValue(Strings.GetString2(1358075176 ^ 1358740800), SanavatDays);
                scmd.Parameters.AddWithValue(Strings.GetString2(-1749757769 ^ -1749354443), WorkDays);
                scmd.Parameters.AddWithValue(Strings.GetString2(-500968699 ^ -500302951), workDaysText);
                scmd.Parameters.AddWithValue(Strings.GetString2(~1362406075 ^ -1362788868), txtDescription.Text);
                // The stored mode is one-based: index 0 stores 1 and index 2 stores 3.
                scmd.Parameters.AddWithValue(Strings.GetString2(718239629 ^ 717315935), cmbAdjust.SelectedIndex + 1);
                scmd.Parameters.AddWithValue(Strings.GetString2(-357058059 ^ -356937465), curSalaryDate);
                scmd.Parameters.AddWithValue(Strings.GetString2(-1707147642 ^ -1708075126), FlextimeAllowanceExisted);
                scmd.Parameters.AddWithValue(Strings.GetString2(-1006833710 ^ -1007499522), txtEmployerInsurance.Text);
                scmd.Parameters.AddWithValue(Strings.GetString2(-295551850 ^ -295432880), User.CurrentUser.ID);
                scmd.Parameters.AddWithValue(Strings.GetString2(1243953438 ^ 1244336278), txtUnemploymentInsurance.Text);
                scmd.ExecuteNonQuery();

                // Each earning line gets its own xminA id and points at xminS; its flag column is
                // written true.
                for (int j = 0; j < OwnMonList.Count; j++)
                {
                    xminA++;
                    scmd = new OleDbCommand("INSERT INTO tblEmpOwnMon(intOwnerType,intOwner,intEmpObligation,strDesc,strMon,bitNonTax) VALUES(0,@INTSTAFF,@INTEM,@TXTDESC,@STRMONTHLY,@BITNONTAX)", DatabaseHelper.MainConnection);
                    scmd.Parameters.AddWithValue("INTSTAFF", xminA);
                    scmd.Parameters.AddWithValue("INTEM", xminS);
                    scmd.Parameters.AddWithValue("TXTDESC", OwnMonList[j].Description);
                    scmd.Parameters.AddWithValue("STRMONTHLY", Numeral.ToNumberStringDouble(OwnMonList[j].Amount, true));
                    scmd.Parameters.AddWithValue("BITNONTAX", true);
                    scmd.ExecuteNonQuery();
                }

                // Deduction lines follow the same id scheme. Here the placeholder named for the
                // non-tax flag fills bitIsDaily, with false.
                for (int j = 0; j < OwnOtherMonList.Count; j++)
                {
                    xminA++;
                    scmd = new OleDbCommand("INSERT INTO tblEmpOwnOtherMon(intOwnerType,intOwner,intEmpObligation,strDesc,strMon,bitIsDaily) VALUES(0,@INTSTAFF,@INTEM,@TXTDESC,@STRMONTHLY,@BITNONTAX)", DatabaseHelper.MainConnection);
                    scmd.Parameters.AddWithValue("INTSTAFF", xminA);
                    scmd.Parameters.AddWithValue("INTEM", xminS);
                    scmd.Parameters.AddWithValue("TXTDESC", OwnOtherMonList[j].Description);
                    scmd.Parameters.AddWithValue("STRMONTHLY", Numeral.ToNumberStringDouble(OwnOtherMonList[j].Amount, true));
                    scmd.Parameters.AddWithValue("BITNONTAX", false);
                    scmd.ExecuteNonQuery();
                }

                pf.IncreaseProgress();
            }
            DatabaseHelper.MainConnection.Close();
            pf.Close();

            // OK tells the caller that rows were written.
            DialogResult = DialogResult.OK;

            Close();
        }

        /// <summary>
        /// Custom validation for the three insurance boxes. Each branch turns off the extender's
        /// default check and fails only on empty text; non-empty text leaves ValidateOK untouched.
        /// Other controls keep the default check.
        /// </summary>
        private void ValExt_ValidatePro(object sender, ValidateProEventArgs e)
        {
            if (e.Control.Name == Strings.GetString2(-1087557395 ^ -215485804 ^ 1275387237))
            {
                e.PerformDefault = false;
                if (txtEmployeeInsurance.Text == "")
                {
                    e.ErrorString = Strings.GetString2(unchecked(-(2029386765)) ^ -2029918549);
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == Strings.GetString2(-668339857 ^ 766590919 ^ -174665320))
            {
                e.PerformDefault = false;
                if (txtEmployerInsurance.Text == "")
                {
                    e.ErrorString = Strings.GetString2(-1105059125 ^ -1104558189);
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == Strings.GetString2(-2104748461 ^ -2105407207))
            {
                e.PerformDefault = false;
                if (txtUnemploymentInsurance.Text == "")
                {
                    e.ErrorString = Strings.GetString2(1984767224 ^ 1984348576);
                    e.ValidateOK = false;
                }
            }
        }

        /// <summary>
        /// Rebuilds EmpList from empList for the chosen type and hands the names to LstEmp in that
        /// same order.
        /// </summary>
        private void cmbEmpType_SelectedIndexChanged(object sender, EventArgs e)
        {
            EmpList.Clear();
            LstEmp.TxtSearch.Text = "";
            int typeId = 0;
            // Index 0 is the placeholder. A failed cast also leaves typeId at 0, which lists all
            // employees.
            if (cmbEmpType.SelectedIndex > 0)
            {
                try
                {
                    typeId = ((EmployeeRecord)cmbEmpType.SelectedItem).Id;
                }
                catch
                {
                }
            }
            // With empList holding A (type 2), B (type 3) and C (type 2) and type 2 selected,
            // EmpList becomes A, C, so list row 1 maps to C.
            foreach (EmployeeRecord emp in empList)
            {
                if (typeId == 0)
                    EmpList.Add(emp);
                else if (typeId == emp.GroupId)
                    EmpList.Add(emp);
            }
            LstEmp.SetData(System.Array.ConvertAll<EmployeeRecord, String>(EmpList.ToArray(), p => p.Name));
        }

        /// <summary>
        /// The box and its label are enabled together. When enabled, CalculateItems,
        /// CalcSeniorityBonus and insurance mode 0 prorate by the typed day count.
        /// </summary>
        private void chkWorkDays_CheckedChanged(object sender, EventArgs e)
        {
            if (chkWorkDays.Checked)
            {
                txtWorkDays.Enabled = lblWorkDays.Enabled = true;
            }
            else
            {
                txtWorkDays.Enabled = lblWorkDays.Enabled = false;
            }
        }

        private void cmbYear_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Modes 0 and 1 compute the insurance amounts and write them into the boxes, so the boxes
        /// are read-only with a yellow back. Only mode 2 lets the user type them, and
        /// CalculateSalary then parses them as entered.
        /// </summary>
        private void cmbAdjust_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtEmployeeInsurance.ReadOnly = txtEmployerInsurance.ReadOnly = txtUnemploymentInsurance.ReadOnly = true;
            txtEmployeeInsurance.BackColor = txtEmployerInsurance.BackColor = txtUnemploymentInsurance.BackColor = Color.FromArgb(255, 255, 192);
            if (cmbAdjust.SelectedIndex == 2)
            {
                txtEmployeeInsurance.ReadOnly = txtEmployerInsurance.ReadOnly = txtUnemploymentInsurance.ReadOnly = false;
                txtEmployeeInsurance.BackColor = txtEmployerInsurance.BackColor = txtUnemploymentInsurance.BackColor = Color.White;
            }
        }

        /// <summary>
        /// Fills the shared fields for one employee in a fixed order: attendance, earnings,
        /// deductions, seniority bonus, insurance, tax, then further deduction sources. The
        /// earnings call resets the earning lines and bases, and the deductions call resets the
        /// deduction lines. Moving the bonus before the earnings call would lose it to the reset.
        /// </summary>
        private void CalculateSalary(int xoid)
        {
            int xpyear = int.Parse(cmbYear.SelectedItem.ToString());
            int xpmonth = cmbMonth.SelectedIndex;
            FillOverTimeHours(xoid);
            // Earnings price OverTimeHours1 and OverTimeHours3 as hours and SanavatDays as units.
            // Deductions price OverTimeHours2 as hours and WorkDays as units.
            TotalEarnings = CalculateItems(true, xoid, OverTimeHours1, OverTimeHours3, SanavatDays);
            TotalDeductions = CalculateItems(false, xoid, OverTimeHours2, 0, WorkDays);
            TotalEarnings += CalcSeniorityBonus(xoid);
            OleDbDataReader reader;
            int monthDays = PersianDateHelper.GetDaysInPersianMonth(int.Parse(cmbYear.Text), cmbMonth.SelectedIndex + 1);
            double employeeShare = 0;
            double employerShare = 0;
            double unemploymentShare = 0;
            DateTime monthStart, monthEnd;
            // The mode picks where the three insurance amounts come from. Only employeeShare
            // reaches TotalDeductions; the other two reach the salary row through their text
            // boxes.
            switch (cmbAdjust.SelectedIndex)
            {
                // Mode 0 reads the year's table figures, prorated when work days are on. For
                // example, 700,000 in a 31-day month for 10 days gives 700,000 / 31 × 10 ≈
                // 225,806.45.
                case 0:
                    employeeShare = GetEmployeeInsurance();
                    employerShare = GetEmployerInsurance();
                    unemploymentShare = GetUnemploymentInsurance();
                    if (chkWorkDays.Checked)
                    {
                        double days = double.Parse(txtWorkDays.Text);
                        employeeShare = employeeShare / monthDays * days;
                        employerShare = employerShare / monthDays * days;
                        unemploymentShare = unemploymentShare / monthDays * days;
                    }
                    txtEmployeeInsurance.Text = employeeShare.ToString();
                    txtEmployerInsurance.Text = employerShare.ToString();
                    txtUnemploymentInsurance.Text = unemploymentShare.ToString();
                    break;
                // Mode 1 takes 7%, 20% and 3% of CalculationBase with Math.Round, which rounds
                // halves to even. A base of 10,000,000 gives 700,000, 2,000,000 and 300,000.
                case 1:
                    employeeShare = Math.Round(CalculationBase * 0.07);
                    employerShare = Math.Round(CalculationBase * 0.2);
                    unemploymentShare = Math.Round(CalculationBase * 0.03);
                    txtEmployeeInsurance.Text = employeeShare.ToString();
                    txtEmployerInsurance.Text = employerShare.ToString();
                    txtUnemploymentInsurance.Text = unemploymentShare.ToString();
                    break;
                // Mode 2 uses the typed values; the validator has already rejected empty boxes.
                case 2:
                    employeeShare = double.Parse(txtEmployeeInsurance.Text);
                    employerShare = double.Parse(txtEmployerInsurance.Text);
                    unemploymentShare = double.Parse(txtUnemploymentInsurance.Text);
                    break;
            }
            TotalDeductions += employeeShare;
            // A non-zero employee share becomes a deduction line and is subtracted from the tax
            // base through TaxFreeDeductions.
            if (employeeShare != 0)
            {
                PayLine line = new PayLine();
                line.Description = Strings.GetString2(-500968699 ^ -500316333);
                line.Amount = employeeShare;
                OwnOtherMonList.Add(line);
                TaxFreeDeductions += employeeShare;
            }
            // Tax is skipped when the box is checked. Otherwise the year's bracket rows are read,
            // after a leading zero limit and zero rate. The last rate is then repeated up to
            // double.MaxValue so that any income falls in a band. With no rows every rate is zero,
            // so the tax is zero.
            if (!ChkOverTimePayment.Checked)
            {
                taxLimits = new List<double>();
                taxRates = new List<double>();
                OleDbDataReader taxReader = new OleDbCommand(Strings.GetString2(-832621652 ^ -833536870) + cmbYear.Text + Strings.GetString2(1409158987 ^ 1408244513), DatabaseHelper.MainConnection).ExecuteReader();
                taxRates.Add(0);
                taxLimits.Add(0);
                while (taxReader.Read())
                {
                    taxRates.Add(double.Parse(taxReader[Strings.GetString2(1084379799 >> 6 ^ 17597396)].ToString()) / 100);
                    taxLimits.Add(double.Parse(taxReader[Strings.GetString2(120645507 >> 3 ^ 15210104)].ToString()));
                }
                taxRates.Add(taxRates[taxRates.Count - 1]);
                taxLimits.Add(double.MaxValue);
                taxReader.Close();
                // The taxed amount is TaxableIncome less TaxFreeDeductions; a zero result adds no
                // line.
                double tax = CalcTax(TaxableIncome - TaxFreeDeductions, taxRates.ToArray(), taxLimits.ToArray());
                if (tax != 0)
                {
                    TotalDeductions += tax;
                    PayLine line = new PayLine();
                    line.Description = Strings.GetString2(~1745065628 ^ -1745715721);
                    line.Amount = tax;
                    OwnOtherMonList.Add(line);
                }
            }
            // Further deductions. For the Salary product group they come from a query by employee,
            // year and month; otherwise from a parameterized query by employee and the month's
            // last day. Each row adds to TotalDeductions and becomes a deduction line.
            if (SoftwareSetup.SelectedSoftwareGroup == SoftwareGroups.Salary)
            {
                string sql = Strings.GetString2(unchecked(-(-228108386)) ^ 227982534) + xoid.ToString() + Strings.GetString2(1139403553 ^ 1139277265) + cmbYear.Text + Strings.GetString2(unchecked(-(1438627681)) ^ -1437704227) + (cmbMonth.SelectedIndex + 1).ToString();
                reader = new OleDbCommand(sql, DatabaseHelper.MainConnection).ExecuteReader();
                while (reader.Read())
                {
                    TotalDeductions += double.Parse(reader[Strings.GetString2(unchecked(-(101133407)) ^ -101430775)].ToString());
                    PayLine line = new PayLine();
                    line.Description = Strings.GetString2(~1478348767 ^ -1477695562) + reader[Strings.GetString2(-970542865 ^ -970414259)].ToString();
                    line.Amount = double.Parse(reader[Strings.GetString2(unchecked(1171175830 - -1366863289) ^ -1756627225)].ToString());
                    OwnOtherMonList.Add(line);
                }
                reader.Close();
            }
            else
            {
                DateTime lastDay = PersianDateHelper.GetLastDayOfPersianMonth(xpyear, xpmonth + 1);
                OleDbCommand ocmd = new OleDbCommand(Strings.GetString2(unchecked(1490324054 + -1726259448) ^ -236847384), DatabaseHelper.MainConnection);
                ocmd.Parameters.AddWithValue(Strings.GetString2(1474374209 ^ 916382754 ^ 1635631311), xoid);
                ocmd.Parameters.AddWithValue(Strings.GetString2(unchecked(-1773616239 - 2088887090) ^ 432601821), lastDay);
                reader = ocmd.ExecuteReader();
                while (reader.Read())
                {
                    TotalDeductions += double.Parse(reader[Strings.GetString2(1087003882 ^ -259550990 ^ -1337895504)].ToString());
                    PayLine line = new PayLine();
                    line.Description = Strings.GetString2(1474545509 ^ -936097339 ^ -1613129418) + reader[Strings.GetString2(unchecked(1171175830 - -1366863289) ^ -1756794643)].ToString();
                    line.Amount = double.Parse(reader[Strings.GetString2(1474374209 ^ 916382754 ^ 1634949067)].ToString());
                    OwnOtherMonList.Add(line);
                }
                reader.Close();
            }
            // Each row dated within the month, from its first day to its last, adds one more
            // deduction line, with the localized row date in the description.
            monthStart = PersianDateHelper.CreatePersianMonthStart(xpyear, xpmonth + 1);
            monthEnd = PersianDateHelper.GetLastDayOfPersianMonth(xpyear, xpmonth + 1);
            reader = Utils.GetDateCmd(Strings.GetString2(206248768 ^ 205849058) + xoid.ToString() + Strings.GetString2(-157420375 ^ -158077345), Strings.GetString2(1916253098 ^ 1916381356), monthStart, monthEnd).ExecuteReader();
            while (reader.Read())
            {
                TotalDeductions += double.Parse(reader[Strings.GetString2(unchecked(-(2029386765)) ^ -2029774615)].ToString());
                PayLine line = new PayLine();
                line.Description = Strings.GetString2(unchecked(830306330 - -655362845) ^ 1485019143) + PersianDateHelper.LocalizeDate(DateTime.Parse(reader[Strings.GetString2(890639164 >> 2 ^ 223059913)].ToString())) + Strings.GetString2(unchecked(-1960410022 + 1388889195) ^ -571506847);
                line.Amount = double.Parse(reader[Strings.GetString2(~830851839 ^ -831246822)].ToString());
                OwnOtherMonList.Add(line);
            }
            reader.Close();
        }

        /// <summary>
        /// Handles earnings (isEarning true) or deductions for one employee. It sums the employee's
        /// stored items of that kind, then adds rate-priced lines from a second per-employee row.
        /// It returns the total, and updates the lines, CalculationBase, TaxableIncome and
        /// TaxFreeDeductions as side effects.
        /// </summary>
        private double CalculateItems(bool isEarning, int xoid, double hours1, double hours2, double units)
        {
            // Each call resets only its own kind, which is why the earnings call must come first
            // in CalculateSalary.
            if (isEarning)
            {
                OwnMonList.Clear();
                CalculationBase = 0;
                TaxableIncome = 0;
            }
            else
            {
                OwnOtherMonList.Clear();
                TaxFreeDeductions = 0;
            }
            int monthDays = PersianDateHelper.GetDaysInPersianMonth(int.Parse(cmbYear.Text), cmbMonth.SelectedIndex + 1);
            double total = 0;
            // The kind is matched by bool.ToString, which gives "True" or "False".
            OleDbDataReader reader = new OleDbCommand(Strings.GetString2(unchecked(-(-817955613)) ^ 818878553) + xoid.ToString() + Strings.GetString2(1474545509 ^ -936097339 ^ -1613130432) + isEarning.ToString(), DatabaseHelper.MainConnection).ExecuteReader();
            while (reader.Read())
            {
                PayLine line = new PayLine();
                line.Description = reader[Strings.GetString2(unchecked(-(1438627681)) ^ -1437707229)].ToString();
                double amount = 0;
                // Each item has two amount column pairs. The first pair is used when its column
                // has a value, otherwise the second pair.
                if (reader[Strings.GetString2(-1747812338 ^ -1747149602)].ToString() != "")
                {
                    line.Amount = double.Parse(reader[Strings.GetString2(~1745065628 ^ -1745717837)].ToString());
                    amount = double.Parse(reader[Strings.GetString2(-2104748461 ^ -2105406845)].ToString());
                }
                else
                {
                    line.Amount = double.Parse(reader[Strings.GetString2(unchecked(-1482147772 - 641397732) ^ -2123608632)].ToString());
                    amount = double.Parse(reader[Strings.GetString2(-1900315197 ^ -1900383125)].ToString());
                }
                // An item flagged by the matched column value is scaled from a 30-day basis to the
                // month's length. 3,000,000 becomes 3,100,000 in a 31-day month and 2,900,000 in a
                // 29-day month.
                if (isEarning && monthDays != 30 && reader[Strings.GetString2(unchecked(-(1438627681)) ^ -1437707147)].ToString() == Strings.GetString2(989523572 >> 3 ^ 123686812))
                {
                    amount = amount * monthDays / 30.0;
                }
                // Work-day proration follows and stacks with the step above: 3,100,000 over 31
                // days, for 10 days, gives 1,000,000.
                if (isEarning && chkWorkDays.Checked)
                {
                    double days = double.Parse(txtWorkDays.Text);
                    amount = amount / monthDays * days;
                }
                line.Amount = amount;
                // A zero amount produces no line and touches no total.
                if (amount != 0)
                {
                    total += amount;
                    if (isEarning)
                    {
                        OwnMonList.Add(line);
                        // Two boolean columns of the item decide whether it counts toward the
                        // insurance base and toward taxable income.
                        if (bool.Parse(reader[Strings.GetString2(-1283141262 ^ -1282749044)].ToString()))
                            CalculationBase += amount;
                        if (bool.Parse(reader[Strings.GetString2(1076887155 ^ 1075962735)].ToString()))
                            TaxableIncome += amount;
                    }
                    else
                    {
                        // A deduction whose description contains the matched text also lowers the
                        // tax base.
                        if (line.Description.Contains(Strings.GetString2(unchecked(-1513597700 + 357454206) ^ -1155908484)))
                            TaxFreeDeductions += amount;
                        OwnOtherMonList.Add(line);
                    }
                }
            }
            reader.Close();
            // The employee's rate row. Each rate is multiplied by the hours or units passed in,
            // and a zero product adds no line.
            reader = new OleDbCommand(Strings.GetString2(1614549262 ^ 1613892640) + xoid.ToString(), DatabaseHelper.MainConnection).ExecuteReader();
            reader.Read();
            if (isEarning)
            {
                double rate = double.Parse(reader[Strings.GetString2(unchecked(-837138938 - 974358897) ^ -1811192843)].ToString());
                rate *= hours1;
                total += rate;
                if (rate != 0)
                {
                    PayLine line = new PayLine();
                    line.Description = Strings.GetString2(unchecked(-837138938 - 974358897) ^ -1811577713);
                    line.Amount = rate;
                    OwnMonList.Add(line);
                    // rule21 characters 0 and 1 decide base and taxable inclusion for the first
                    // hour rate, characters 4 and 5 for the second, and characters 2 and 3 for the
                    // unit rate. With rule21 "1100110", both hour rates count toward both totals
                    // and the unit rate toward neither.
                    if (rule21[0] == '1')
                        CalculationBase += rate;
                    if (rule21[1] == '1')
                        TaxableIncome += rate;
                }
                rate = double.Parse(reader[Strings.GetString2(unchecked(-1577891880 - -1941986335) ^ 364805235)].ToString());
                rate *= hours2;
                total += rate;
                if (rate != 0)
                {
                    PayLine line = new PayLine();
                    line.Description = Strings.GetString2(~1478348767 ^ -1477694042);
                    line.Amount = rate;
                    OwnMonList.Add(line);
                    if (rule21[4] == '1')
                        CalculationBase += rate;
                    if (rule21[5] == '1')
                        TaxableIncome += rate;
                }
                // A unit rate that fails to parse counts as 0 and adds nothing.
                try
                {
                    rate = double.Parse(reader[Strings.GetString2(1076887155 ^ 1075978733)].ToString());
                }
                catch
                {
                    rate = 0;
                }
                rate *= units;
                total += rate;
                if (rate != 0)
                {
                    PayLine line = new PayLine();
                    line.Description = Strings.GetString2(unchecked(1198918779 - 2044381714) ^ -845848585);
                    line.Amount = rate;
                    OwnMonList.Add(line);
                    if (rule21[2] == '1')
                        CalculationBase += rate;
                    if (rule21[3] == '1')
                        TaxableIncome += rate;
                }
            }
            else
            {
                // Deductions price hours1 and units against the rate row; neither of these lines
                // affects CalculationBase or TaxableIncome.
                double rate = double.Parse(reader[Strings.GetString2(-1105059125 ^ -1104151111)].ToString());
                rate *= hours1;
                total += rate;
                if (rate != 0)
                {
                    PayLine line = new PayLine();
                    line.Description = Strings.GetString2(1614549262 ^ 1614752062);
                    line.Amount = rate;
                    OwnOtherMonList.Add(line);
                }
                try
                {
                    rate = double.Parse(reader[Strings.GetString2(1065793432 ^ 1066100770)].ToString());
                }
                catch
                {
                    rate = 0;
                }
                rate *= units;
                total += rate;
                if (rate != 0)
                {
                    PayLine line = new PayLine();
                    line.Description = Strings.GetString2(1084379799 >> 6 ^ 17601686);
                    line.Amount = rate;
                    OwnOtherMonList.Add(line);
                }
            }
            reader.Close();
            return total;
        }

        /// <summary>
        /// The seniority bonus is the daily amount for completed years of service times the month's
        /// days, or times the typed work days. It returns 0 when the box is unchecked, when no hire
        /// date is set, or under one full year.
        /// </summary>
        private double CalcSeniorityBonus(int xoid)
        {
            if (!chkSeniority.Checked)
                return 0;
            double bonus = 0;
            // Hire dates at or before this value are treated as not set.
            DateTime minDate = new DateTime(1900, 1, 2);
            bool hasHireDate = false;
            DateTime hireDate = new DateTime(1900, 1, 2);
            OleDbDataReader reader = new OleDbCommand(Strings.GetString2(unchecked(-255096722 + -1468754158) ^ -1722940754) + xoid.ToString(), DatabaseHelper.MainConnection).ExecuteReader();
            reader.Read();
            if ((DateTime)reader[Strings.GetString2(unchecked(-837138938 - 974358897) ^ -1810929891)] > minDate)
            {
                hasHireDate = true;
                hireDate = (DateTime)reader[Strings.GetString2(unchecked(1028852686 + 809886998) ^ 1838230380)];
            }
            reader.Close();
            if (!hasHireDate)
                return 0;
            int pyear = int.Parse(cmbYear.SelectedItem.ToString());
            int pmonth = cmbMonth.SelectedIndex;
            DateTime monthEnd = PersianDateHelper.GetLastDayOfPersianMonth(pyear, pmonth + 1);
            // Whole years are counted by Persian months with integer division. Hire 1395/07 and
            // month end 1402/06 give (16830 − 16747) / 12 = 83 / 12 = 6. A hire date on or after
            // the month end gives 0.
            int years = 0;
            if (monthEnd > hireDate)
            {
                int hireYear = PersianDateHelper.GetPersianYear(hireDate);
                int hireMonth = PersianDateHelper.GetPersianMonth(hireDate);
                int endYear = PersianDateHelper.GetPersianYear(monthEnd);
                int endMonth = PersianDateHelper.GetPersianMonth(monthEnd);
                years = (endYear * 12 + endMonth - (hireYear * 12 + hireMonth)) / 12;
            }
            if (years == 0)
                return 0;
            double dailyAmount = 0;
            // Daily amount for the payroll year and year count; with no matching row it stays 0.
            reader = new OleDbCommand(Strings.GetString2(~-642583602 ^ 641929673) + pyear.ToString() + Strings.GetString2(-2060120776 ^ -2059725894) + years.ToString(), DatabaseHelper.MainConnection).ExecuteReader();
            if (reader.Read())
            {
                dailyAmount = double.Parse(reader[Strings.GetString2(unchecked(-(-1163050068)) ^ 1163870800)].ToString());
            }
            reader.Close();
            // The work-day text is parsed as a whole number here.
            int days = PersianDateHelper.GetDaysInPersianMonth(int.Parse(cmbYear.Text), cmbMonth.SelectedIndex + 1);
            if (chkWorkDays.Checked)
                days = int.Parse(txtWorkDays.Text);
            // 50,000 a day over a 31-day month gives 1,550,000. The line goes to OwnMonList, and
            // rule22 characters 0 and 1 decide inclusion in the insurance base and taxable income.
            bonus = dailyAmount * days;
            PayLine line = new PayLine();
            line.Description = Strings.GetString2(-1392940562 << 6 ^ 1045718322);
            line.Amount = bonus;
            OwnMonList.Add(line);
            if (rule22[0] == '1')
                CalculationBase += bonus;
            if (rule22[1] == '1')
                TaxableIncome += bonus;
            return bonus;
        }

        /// <summary>
        /// Sums the employee's attendance rows for the month into the six shared fields. Other
        /// products return at once and leave the fields as they were, which is zero unless an
        /// earlier call filled them.
        /// </summary>
        private void FillOverTimeHours(int xoid)
        {
            if (SoftwareSetup.SelectedSoftware != Softwares.SalaryPlus && SoftwareSetup.SelectedSoftware != Softwares.AS)
                return;

            int xpyear = int.Parse(cmbYear.Text);
            int xpmonth = cmbMonth.SelectedIndex + 1;
            // The upper bound is the first day of the next month and is exclusive. Month 12 rolls
            // to month 1 of the following year.
            DateTime sta = PersianDateHelper.GetFirstDayOfPersianMonth(xpyear, xpmonth);
            xpmonth += 1;
            if (xpmonth == 13)
            {
                xpmonth = 1;
                xpyear += 1;
            }
            DateTime fin = PersianDateHelper.GetFirstDayOfPersianMonth(xpyear, xpmonth);
            // Positional binding again, so the three values are added in placeholder order.
            OleDbCommand ocmd = new OleDbCommand("SELECT * FROM tblTrafficAll WHERE intOwnerType=0 AND intOwner=@INTOWNER AND fn_pf23>=@OverTimeStart and fn_pf23<@OverTimeFinish", DatabaseHelper.MainConnection);
            ocmd.Parameters.AddWithValue("INTOWNER", xoid);
            ocmd.Parameters.AddWithValue("OverTimeStart", sta);
            ocmd.Parameters.AddWithValue("OverTimeFinish", fin);
            OleDbDataReader reader = ocmd.ExecuteReader();
            // Minute accumulators: TMP1 and TMP2 feed OverTimeHours1 and OverTimeHours2, and TMP3
            // and TMP4 feed OverTimeHours3 and OverTimeHours4. TMP5 and TMP6 are day counts.
            int OverTimeHoursTMP1 = 0;
            int OverTimeHoursTMP2 = 0;
            int OverTimeHoursTMP5 = 0;
            int OverTimeHoursTMP6 = 0;
            int OverTimeHoursTMP3 = 0;
            int OverTimeHoursTMP4 = 0;
            while (reader.Read())
            {
                // A row that fails a read or cast stops at that point. Counters already updated
                // for it keep their values, and TMP1 and TMP2 gain nothing because they are added
                // last.
                try
                {
                    int allMin = 0;
                    int allMin2 = 0;
                    int presenceMin = (int)reader[Strings.GetString2(unchecked(1506261924 + 1588046727) ^ -1201358875)] - (int)reader[Strings.GetString2(-1105059125 ^ -1104547213)];
                    // The two paired minute values are taken only when all four columns have
                    // values; the optional columns that follow add one at a time.
                    if (reader[Strings.GetString2(1757446115 ^ 1758227129)].ToString() != "" && reader[Strings.GetString2(1751747483 ^ 1751490079)].ToString() != "" && reader[Strings.GetString2(-625316183 ^ -625575141)].ToString() != "" && reader[Strings.GetString2(508958356 << 6 ^ -1786138404)].ToString() != "")
                    {
                        allMin = (int)reader[Strings.GetString2(-484252410 ^ -483463076)] + (int)reader[Strings.GetString2(unchecked(-(-1163050068)) ^ 1163831760)];
                        allMin2 = (int)reader[Strings.GetString2(-1900315197 ^ -1900582799)] + (int)reader[Strings.GetString2(120645507 >> 3 ^ 15337772)];
                    }
                    if (reader[Strings.GetString2(690454965 << 6 ^ 1240234028)].ToString() != "")
                    {
                        allMin += (int)reader[Strings.GetString2(~-642583602 ^ 641800541)];
                    }
                    if (reader[Strings.GetString2(-1283141262 ^ -1282882326)].ToString() != "")
                    {
                        allMin += (int)reader[Strings.GetString2(-1073899485 ^ -1074688581)];
                    }
                    if (reader[Strings.GetString2(1485183426 ^ 1485442054)].ToString() != "")
                    {
                        allMin2 += (int)reader[Strings.GetString2(unchecked(571327481 + -1657432764) ^ -1085321991)];
                    }
                    if (reader[Strings.GetString2(~388814184 ^ -388022425)].ToString() != "")
                    {
                        allMin2 += (int)reader[Strings.GetString2(206248768 ^ 205983408)];
                    }
                    if (reader[Strings.GetString2(172830038 ^ 172409062)].ToString() != "" && reader[Strings.GetString2(-(-469257057) ^ 468952821)].ToString() != "" && reader[Strings.GetString2(-(-1577060571) ^ 1577847265)].ToString() != "")
                    {
                        int tmpMin1 = (int)reader[Strings.GetString2(-1006833710 ^ -1007620376)] - (int)reader[Strings.GetString2(unchecked(-(2029386765)) ^ -2029916569)];
                        // A negative difference is taken to cross midnight, so 1440 minutes are
                        // added: 60 − 1380 = −1320 becomes 120.
                        if (tmpMin1 < 0)
                        {
                            tmpMin1 += 1440;
                        }
                        presenceMin += tmpMin1;
                    }
                    // Each row with this flag set counts as one day toward SanavatDays.
                    if ((bool)reader[Strings.GetString2(1409158987 ^ 1408625161)])
                    {
                        OverTimeHoursTMP5++;
                    }
                    // A row matching the first value adds one to WorkDays; a row matching the
                    // second adds two.
                    if (reader[Strings.GetString2(unchecked(-1773616239 - 2088887090) ^ 432874495)].ToString() == Strings.GetString2(-(1601474887) ^ -1601471253))
                    {
                        OverTimeHoursTMP6++;
                    }
                    else if (reader[Strings.GetString2(1751747483 ^ 1751271483)].ToString() == Strings.GetString2(unchecked(1490324054 + -1726259448) ^ -235932372))
                    {
                        OverTimeHoursTMP6 += 2;
                    }
                    if (reader[Strings.GetString2(1483675461 ^ 1482891249)].ToString() != "")
                    {
                        OverTimeHoursTMP3 += (int)reader[Strings.GetString2(-625316183 ^ -625580515)];
                    }
                    if (reader[Strings.GetString2(1257761383 ^ 1258022665)].ToString() != "")
                    {
                        OverTimeHoursTMP4 += (int)reader[Strings.GetString2(-702945589 ^ -703206491)];
                    }
                    OverTimeHoursTMP1 += allMin;
                    OverTimeHoursTMP2 += allMin2;
                }
                catch
                {
                }
            }
            reader.Close();
            // Minute totals go through Zaman.ConvertMinToHour; the two day counts are stored
            // unchanged.
            OverTimeHours1 = Zaman.ConvertMinToHour(OverTimeHoursTMP1);
            OverTimeHours2 = Zaman.ConvertMinToHour(OverTimeHoursTMP2);
            OverTimeHours3 = Zaman.ConvertMinToHour(OverTimeHoursTMP3);
            OverTimeHours4 = Zaman.ConvertMinToHour(OverTimeHoursTMP4);
            SanavatDays = OverTimeHoursTMP5;
            WorkDays = OverTimeHoursTMP6;
        }

        /// <summary>
        /// Progressive tax over cumulative limits, where rate[i] applies to the part between
        /// limits[i-1] and limits[i]. With limits 0, 10M, 20M, Max and rates 0, 0, 0.1, 0.1, income
        /// of 25M pays 0 on the first 10M, 1M on the next 10M and 0.5M on the last 5M, 1.5M in all.
        /// </summary>
        private double CalcTax(double income, double[] rates, double[] limits)
        {
            double remaining = income;
            double tax = 0;
            for (int i = 1; i < rates.Length; i++)
            {
                // The comparison uses the full income because the limits are cumulative, while
                // remaining holds the part above the previous limit. At or below the first limit,
                // the whole income is charged at the first row's rate.
                if (income <= limits[i])
                {
                    tax += remaining * rates[i];
                    break;
                }
                tax += (limits[i] - limits[i - 1]) * rates[i];
                remaining -= limits[i] - limits[i - 1];
            }
            return tax;
        }

        /// <summary>
        /// Reads the year's row and picks one of three columns by month length: 29 days, 30 days,
        /// or other. With no row for the year it returns 0.
        /// </summary>
        private double GetEmployeeInsurance()
        {
            double amount = 0;
            int monthDays = PersianDateHelper.GetDaysInPersianMonth(int.Parse(cmbYear.Text), cmbMonth.SelectedIndex + 1);
            OleDbDataReader reader = new OleDbCommand(Strings.GetString2(1139403553 ^ 1139017397) + cmbYear.Text, DatabaseHelper.MainConnection).ExecuteReader();
            if (reader.HasRows)
            {
                reader.Read();
                if (monthDays == 29)
                    amount = double.Parse(reader[Strings.GetString2(unchecked(-533574636 - 1722370307) ^ 2038754919)].ToString());
                else if (monthDays == 30)
                    amount = double.Parse(reader[Strings.GetString2(-1843518062 ^ -1844197200)].ToString());
                else
                    amount = double.Parse(reader[Strings.GetString2(-58935414 ^ -59679912)].ToString());
            }
            else
            {
                amount = 0;
            }
            reader.Close();
            return amount;
        }

        /// <summary>
        /// Same column choice as GetEmployeeInsurance, scaled by 20/23: a stored 2,300,000 gives
        /// 2,000,000.
        /// </summary>
        private double GetEmployerInsurance()
        {
            double amount = 0;
            int monthDays = PersianDateHelper.GetDaysInPersianMonth(int.Parse(cmbYear.Text), cmbMonth.SelectedIndex + 1);
            OleDbDataReader reader = new OleDbCommand(Strings.GetString2(-395201980 << 6 ^ 476150932) + cmbYear.Text, DatabaseHelper.MainConnection).ExecuteReader();
            if (reader.HasRows)
            {
                reader.Read();
                if (monthDays == 29)
                    amount = double.Parse(reader[Strings.GetString2(-295551850 ^ -294661684)].ToString()) * 20 / 23;
                else if (monthDays == 30)
                    amount = double.Parse(reader[Strings.GetString2(-832621652 ^ -833429846)].ToString()) * 20 / 23;
                else
                    amount = double.Parse(reader[Strings.GetString2(-1441687334 << 5 ^ 1111422970)].ToString()) * 20 / 23;
            }
            else
            {
                amount = 0;
            }
            reader.Close();
            return amount;
        }

        /// <summary>
        /// Same column choice, scaled by 3/23: a stored 2,300,000 gives 300,000.
        /// </summary>
        private double GetUnemploymentInsurance()
        {
            double amount = 0;
            int monthDays = PersianDateHelper.GetDaysInPersianMonth(int.Parse(cmbYear.Text), cmbMonth.SelectedIndex + 1);
            OleDbDataReader reader = new OleDbCommand(Strings.GetString2(1844724841 ^ 1845078525) + cmbYear.Text, DatabaseHelper.MainConnection).ExecuteReader();
            if (reader.HasRows)
            {
                reader.Read();
                if (monthDays == 29)
                    amount = double.Parse(reader[Strings.GetString2(1893170179 ^ 1893372249)].ToString()) * 3 / 23;
                else if (monthDays == 30)
                    amount = double.Parse(reader[Strings.GetString2(~1478348767 ^ -1477452506)].ToString()) * 3 / 23;
                else
                    amount = double.Parse(reader[Strings.GetString2(1409158987 ^ 1408492529)].ToString()) * 3 / 23;
            }
            else
            {
                amount = 0;
            }
            reader.Close();
            return amount;
        }

        /// <summary>
        /// One record type serves both employee types and employees. GroupId is set only for
        /// employees and holds the type Id it is compared with.
        /// </summary>
        private struct EmployeeRecord
        {
            public int Id;
            public string Name;
            public int GroupId;

            /// <summary>
            /// A ComboBox shows items through ToString when no display member is set, so the name
            /// is what appears in cmbEmpType.
            /// </summary>
            public override string ToString()
            {
                return Name;
            }
        }

        /// <summary>
        /// Shift rows loaded at start for two products, with start and end held as minute values.
        /// </summary>
        private class WorkShift
        {
            public int ShiftId;
            public string ShiftName;
            public int StartMinute;
            public int EndMinute;
        }

        /// <summary>
        /// A value type, so a line is copied when added to a list; only the fields set before Add
        /// are stored.
        /// </summary>
        private struct PayLine
        {
            public string Description;
            public double Amount;
        }
    }
}
