/*
 * Works out a monthly pay amount for one employee record and checks the fields of the salary entry
 * form. ComputeMonthlyPay reads a stored date for the given id and counts the whole Persian years
 * from that date to the selected Persian month. It uses that count and the selected year to look
 * up a per-day amount, multiplies it by a day count, and adds the result as a row in earningsList.
 * It also adds the amount to the running foodAllowance and taxableIncome fields, as the
 * accountTitle flags allow. HandleFieldValidating takes over validation for a fixed set of input
 * boxes and rejects empty or malformed values.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;
using ValdaLor.Classes;
using ValdaLor.Controls;
using ValdaLor.Forms;
using Core.Shared;
using PersianDateUtils;

namespace TelnoVik.Salary
{
    /// <summary>
    /// 固定工资单(一次性录入)
    /// </summary>
    public partial class SalaryAddForm : LocalSoftForm
    {
        /// <summary>
        /// Returns the computed amount, or 0 whenever a condition below is not met. On a nonzero
        /// result it also changes form state, because it appends to earningsList and adds to the
        /// shared totals, so each extra call adds the amount again.
        /// </summary>
        private double ComputeMonthlyPay(int csid)
        {
            // When the check box is cleared, the method returns at once, with no database access
            // and no list row.
            if (!this.flagCheckBox.Checked)
                return 0;
            double sum = 0;
            // 1900-01-02 serves as a floor, and only a stored date later than it counts as a real
            // date.
            DateTime lastOverTime = new DateTime(1900, 1, 2);
            bool flag = false;
            DateTime d = new DateTime(1900, 1, 2);
            // Builds the query by appending csid to the text from the string table, and reads the
            // first row for that id.
            OleDbDataReader dr = new OleDbCommand(StringTable.StringTable.GetString2(844478017 << 6 ^ -1788637842) + csid, DatabaseHelper.MainConnection).ExecuteReader();
            dr.Read();
            // The same column is read twice: once to compare it with the floor date and once to
            // keep it as lastOverTime.
            if ((DateTime)dr[StringTable.StringTable.GetString2(-2060120776 ^ -2059610448)] > d)
            {
                flag = true;
                lastOverTime = (DateTime)dr[StringTable.StringTable.GetString2(1844724841 ^ 1845338081)];
            }
            dr.Close();
            if (!flag)
                return 0;

            // monthComboBox.SelectedIndex starts at zero, so m + 1 below is the Persian month
            // number from 1 to 12.
            int y = int.Parse(this.yearComboBox.SelectedItem.ToString());
            int m = this.monthComboBox.SelectedIndex;
            DateTime selectMonth = PersianDateHelper.GetLastDayOfPersianMonth(y, m + 1); //提交时的年月
            int dd = 0;
            // If the selected month ends on or before lastOverTime, dd stays 0 and the method
            // returns 0.
            if (selectMonth > lastOverTime)
            {
                int lastYear = PersianDateHelper.GetPersianYear(lastOverTime), lastMonth = PersianDateHelper.GetPersianMonth(lastOverTime), thisYear = PersianDateHelper.GetPersianYear(selectMonth), thisMonth = PersianDateHelper.GetPersianMonth(selectMonth);
                // Integer division counts whole years between the two Persian year-months. For
                // example, from 1398/5 to 1400/4 the difference is 16804 - 16781 = 23 months, and
                // 23 / 12 gives 1.
                dd = (thisYear * 12 + thisMonth - (lastYear * 12 + lastMonth)) / 12;
            }
            // Fewer than twelve months gives dd = 0, so no amount is produced.
            if (dd == 0) return 0;
            double JBGZ = 0d;
            // Looks up the per-day amount using the selected year y and the year count dd. If no
            // row comes back, JBGZ stays 0 and the sum is 0, but a row is still added to the list.
            dr = new OleDbCommand(StringTable.StringTable.GetString2(1985665206 ^ 1985267022) + y + StringTable.StringTable.GetString2(172830038 ^ 172176340) + dd, DatabaseHelper.MainConnection).ExecuteReader();
            if (dr.Read())
                JBGZ = double.Parse(dr[StringTable.StringTable.GetString2(-1707147642 ^ -1707933566)].ToString());
            dr.Close();

            // By default the day count is the length of the selected Persian month, such as 31 or
            // 30.
            int bts = PersianDateHelper.GetDaysInPersianMonth(int.Parse(this.yearComboBox.Text), this.monthComboBox.SelectedIndex + 1);
            // A checked allowanceCheckBox replaces the month length with the value typed into
            // otherAmountBox. The validator allows that value only from 1 up to the month length.
            if (this.allowanceCheckBox.Checked)
                bts = int.Parse(this.otherAmountBox.Text);
            sum = JBGZ * bts;
            // Shows the amount in the earnings list as a fixed label plus the sum, formatted with
            // a string from the string table.
            ListViewItem li = new ListViewItem(new string[] { StringTable.StringTable.GetString2(1496851848 ^ 1496726330), sum.ToString(StringTable.StringTable.GetString2(740378338 ^ 740417818)) });
            this.earningsList.Items.Add(li);
            // Each of the first two characters of accountTitle acts as an independent flag: '1' in
            // position 0 adds the sum to foodAllowance, and '1' in position 1 adds it to
            // taxableIncome.
            if (accountTitle[0] == '1')
                this.foodAllowance += sum;
            if (accountTitle[1] == '1')
                this.taxableIncome += sum;


            return sum;
        }

        /// <summary>
        /// Picks the branch by the name of the control being validated. A rule that fails sets an
        /// error message and ValidateOK = false. A value that passes leaves args unchanged, and
        /// controls matched by no branch are not touched at all.
        /// </summary>
        private void HandleFieldValidating(object sender, ValidateProEventArgs args)
        {
            if (args.Control.Name == StringTable.StringTable.GetString2(-1890048978 << 1 ^ 515607602))
            {
                // Setting PerformDefault to false before any check hands this field fully to the
                // custom rule below. The rule here only requires that an employee is selected.
                args.PerformDefault = false;
                if (this.employeeComboBox.SelectedIndex == -1)
                {
                    args.ErrorString = StringTable.StringTable.GetString2(867080685 ^ 866475371);
                    args.ValidateOK = false;
                    return;
                }
            }
            else if (args.Control.Name == StringTable.StringTable.GetString2(unchecked(-(-1235189090)) ^ 1234265016))
            {
                args.PerformDefault = false;
                if (this.basicWageBox.Text == "")
                {
                    args.ErrorString = StringTable.StringTable.GetString2(-2060120776 ^ -2059474848);
                    args.ValidateOK = false;
                    return;
                }
                // Text fields in this group must be non-empty first and must then pass
                // Zaman.ValidTimeH. Each failure sets its own error string.
                if (!Zaman.ValidTimeH(this.basicWageBox.Text))
                {
                    args.ErrorString = StringTable.StringTable.GetString2(1133865176 ^ 1133864102);
                    args.ValidateOK = false;
                    return;
                }
            }
            else if (args.Control.Name == StringTable.StringTable.GetString2(unchecked(-1773616239 - 2088887090) ^ 432602797))
            {
                args.PerformDefault = false;
                if (this.overtimeHoursBox.Text == "")
                {
                    args.ErrorString = StringTable.StringTable.GetString2(1916253098 ^ 1916557042);
                    args.ValidateOK = false;
                    return;
                }
                if (!Zaman.ValidTimeH(this.overtimeHoursBox.Text))
                {
                    args.ErrorString = StringTable.StringTable.GetString2(1757446115 ^ 1757442973);
                    args.ValidateOK = false;
                    return;
                }
            }
            else if (args.Control.Name == StringTable.StringTable.GetString2(~1362406075 ^ -1362708746))
            {
                args.PerformDefault = false;
                if (this.extraAllowanceBox.Text == "")
                {
                    args.ErrorString = StringTable.StringTable.GetString2(-699391404 ^ -698628340);
                    args.ValidateOK = false;
                    return;
                }
                if (!Zaman.ValidTimeH(this.extraAllowanceBox.Text))
                {
                    args.ErrorString = StringTable.StringTable.GetString2(-399707475 << 1 ^ -799413980);
                    args.ValidateOK = false;
                    return;
                }
            }
            else if (args.Control.Name == StringTable.StringTable.GetString2(53269270 ^ 52446134))
            {
                args.PerformDefault = false;
                if (this.lateTimeTextBox.Text == "")
                {
                    args.ErrorString = StringTable.StringTable.GetString2(-58935414 ^ -59288878);
                    args.ValidateOK = false;
                    return;
                }
                if (!Zaman.ValidTimeH(this.lateTimeTextBox.Text))
                {
                    args.ErrorString = StringTable.StringTable.GetString2(1243953438 ^ 1243952480);
                    args.ValidateOK = false;
                    return;
                }
            }
            else if (args.Control.Name == StringTable.StringTable.GetString2(unchecked(-(-1577060571)) ^ 1577981905))
            {
                args.PerformDefault = false;
                if (this.leaveHoursBox.Text == "")
                {
                    args.ErrorString = StringTable.StringTable.GetString2(1451830473 << 6 ^ -1572808936);
                    args.ValidateOK = false;
                    return;
                }
                if (!Zaman.ValidTimeH(this.leaveHoursBox.Text))
                {
                    args.ErrorString = StringTable.StringTable.GetString2(1451830473 << 6 ^ -1572127170);
                    args.ValidateOK = false;
                    return;
                }
            }
            else if (args.Control.Name == StringTable.StringTable.GetString2(1614549262 ^ 1613893138))
            {
                // For the day, rate, absence and holiday boxes, the only rule is that the text is
                // non-empty.
                args.PerformDefault = false;
                if (this.dayCountBox.Text == "")
                {
                    args.ErrorString = StringTable.StringTable.GetString2(1485183426 ^ 1485700250);
                    args.ValidateOK = false;
                    return;
                }
            }
            else if (args.Control.Name == StringTable.StringTable.GetString2(-1161429406 >> 1 ^ -580067327))
            {
                args.PerformDefault = false;
                if (this.firstRateTextBox.Text == "")
                {
                    args.ErrorString = StringTable.StringTable.GetString2(-130134246 >> 4 ^ -7863895);
                    args.ValidateOK = false;
                    return;
                }
            }
            else if (args.Control.Name == StringTable.StringTable.GetString2(1145022130 ^ 1144109560))
            {
                args.PerformDefault = false;
                if (this.absenceDaysBox.Text == "")
                {
                    args.ErrorString = StringTable.StringTable.GetString2(unchecked(-(101133407)) ^ -101501191);
                    args.ValidateOK = false;
                    return;
                }
            }
            else if (args.Control.Name == StringTable.StringTable.GetString2(-1747812338 ^ -1746966920))
            {
                args.PerformDefault = false;
                if (this.holidayHoursBox.Text == "")
                {
                    args.ErrorString = StringTable.StringTable.GetString2(~1449846254 ^ -1449197751);
                    args.ValidateOK = false;
                    return;
                }
            }
            else if (args.Control.Name == StringTable.StringTable.GetString2(890639164 >> 2 ^ 222847695))
            {
                args.PerformDefault = false;
                if (this.absenceCountTextBox.Text == "")
                {
                    args.ErrorString = StringTable.StringTable.GetString2(-1161429406 >> 1 ^ -580314519);
                    args.ValidateOK = false;
                    return;
                }
            }
            else if (args.Control.Name == StringTable.StringTable.GetString2(~1449846254 ^ -1449458319))
            {
                args.PerformDefault = false;
                if (this.otherAmountBox.Text == "")
                {
                    args.ErrorString = StringTable.StringTable.GetString2(1257761383 ^ 1258032959);
                    args.ValidateOK = false;
                    return;
                }
                // Limits otherAmountBox to the range from 1 to the number of days in the selected
                // Persian month. For example, a 30-day month accepts 1 through 30. This is the
                // value ComputeMonthlyPay uses as its day count when allowanceCheckBox is checked.
                if (this.otherAmountBox.GetValue() < 1 || this.otherAmountBox.GetValue() > PersianDateHelper.GetDaysInPersianMonth(int.Parse(this.yearComboBox.Text), this.monthComboBox.SelectedIndex + 1))
                {
                    args.ErrorString = StringTable.StringTable.GetString2(-2104748461 ^ -2104747475);
                    args.ValidateOK = false;
                }
            }
        }
    }
}
