/*
 * Builds a salary slip for the employee, year and month picked on the form, filling an earnings
 * list, a deductions list and three total boxes. CalculateSalary reads the inputs, calls
 * SumComponents twice (earnings first, then deductions), then adds period amounts, tiered tax,
 * per-month database rows and dated rows to the deductions side. SumComponents resets and
 * accumulates shared fields (foodAllowance, taxableIncome, exemptAmount, leaveDays, currencyName)
 * that CalculateSalary reads afterwards, so the earnings pass must run before anything uses those
 * fields. Both methods need DatabaseHelper.MainConnection open while they run.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Windows.Forms;
using Core.Shared;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;
using Launcher2;
using PersianDateUtils;

namespace TelnoVik.Salary
{
    public partial class SalaryAddForm : LocalSoftForm
    {
        /// <summary>
        /// Recomputes the whole slip from the form. grossPay holds earnings and bonusAmount holds
        /// all deductions, and the net is their difference. Any text box that fails double.Parse
        /// throws out of the method partway through.
        /// </summary>
        private void CalculateSalary()
        {
            // The year comes from SelectedItem here but from yearComboBox.Text in the later calls,
            // so both must hold the same numeric year. The month index is zero-based, so every
            // Persian-date call below adds 1.
            int year = int.Parse(yearComboBox.SelectedItem.ToString());
            int selectedIndex = monthComboBox.SelectedIndex;
            int employeeId = ((EmployeeItem)employeeComboBox.SelectedItem).Id;
            Utils.OpenConnection();
            // When activeCheckBox is unchecked, the factor becomes 0. SumComponents also skips the
            // fourth earnings component in that case.
            if (activeCheckBox.Checked)
            {
                bonus = Zaman.SetTimeH(leaveHoursBox.Text);
            }
            else
            {
                bonus = 0.0;
            }
            // These factors multiply per-employee rates inside SumComponents. Their units are
            // whatever Zaman.SetTimeH returns for the box text.
            basicPay = Zaman.SetTimeH(basicWageBox.Text);
            allowance = Zaman.SetTimeH(overtimeHoursBox.Text);
            deduction = Zaman.SetTimeH(lateTimeTextBox.Text);
            extraAllowance = Zaman.SetTimeH(extraAllowanceBox.Text);
            // These two boxes are parsed as plain numbers, not through Zaman.SetTimeH.
            holidayHours = double.Parse(holidayHoursBox.Text);
            insurancePremium = double.Parse(absenceCountTextBox.Text);
            // The earnings pass clears earningsList and rebuilds foodAllowance and taxableIncome.
            // Case 1 of the period switch and the tax step below depend on those values.
            grossPay = SumComponents(true, employeeId, basicPay, deduction, holidayHours, bonus);
            // The deductions pass clears deductionsList and zeroes exemptAmount, so it must run
            // before anything below adds items or exemptions. It uses only the first and third
            // factors, so the two zeros are placeholders.
            bonusAmount = SumComponents(false, employeeId, allowance, 0.0, insurancePremium, 0.0);
            // ComputeMonthlyPay adds to grossPay only. It adds no list item here.
            grossPay += ComputeMonthlyPay(employeeId);
            // Both proration steps divide by this day count. For example, it is 31 for the first
            // Persian month and 30 for the seventh.
            int daysInMonth = PersianDateHelper.GetDaysInPersianMonth(int.Parse(yearComboBox.Text), monthComboBox.SelectedIndex + 1);
            double baseAmount = 0.0;
            double factorAmount = 0.0;
            double dailyAmount = 0.0;
            // Any index other than 0, 1 or 2 leaves all three amounts at 0, and the boxes keep
            // their old text.
            switch (periodComboBox.SelectedIndex)
            {
                // Amounts come from the getters and are prorated when allowanceCheckBox is set.
                // For example, 3,100,000 / 31 days * 10 worked days = 1,000,000.
                case 0:
                    {
                        baseAmount = GetBaseSalary();
                        factorAmount = GetSalaryWithFactor();
                        dailyAmount = GetDailyAllowance();
                        // otherAmountBox holds the worked-day count. The proration applies to all
                        // three amounts the same way.
                        if (allowanceCheckBox.Checked)
                        {
                            double workedDays = double.Parse(otherAmountBox.Text);
                            baseAmount = baseAmount / daysInMonth * workedDays;
                            factorAmount = factorAmount / daysInMonth * workedDays;
                            dailyAmount = dailyAmount / daysInMonth * workedDays;
                        }
                        dayCountBox.Text = baseAmount.ToString();
                        firstRateTextBox.Text = factorAmount.ToString();
                        absenceDaysBox.Text = dailyAmount.ToString();
                        break;
                    }
                // Fixed shares of foodAllowance as collected by the earnings pass. For example,
                // foodAllowance 2,000,000 gives 140,000, 400,000 and 60,000 after Math.Round.
                case 1:
                    {
                        baseAmount = Math.Round(foodAllowance * 0.07);
                        factorAmount = Math.Round(foodAllowance * 0.2);
                        dailyAmount = Math.Round(foodAllowance * 0.03);
                        dayCountBox.Text = baseAmount.ToString();
                        firstRateTextBox.Text = factorAmount.ToString();
                        absenceDaysBox.Text = dailyAmount.ToString();
                        break;
                    }
                // Takes the amounts as typed into the boxes, so a user can override them.
                // Non-numeric text throws here.
                case 2:
                    {
                        baseAmount = double.Parse(dayCountBox.Text);
                        factorAmount = double.Parse(firstRateTextBox.Text);
                        dailyAmount = double.Parse(absenceDaysBox.Text);
                        break;
                    }
            }
            // Only baseAmount becomes a deduction. factorAmount and dailyAmount are just shown in
            // their boxes.
            bonusAmount += baseAmount;
            // A non-zero baseAmount is listed and also counted as exempt, which lowers the income
            // passed to the tax step below.
            if (baseAmount != 0.0)
            {
                ListViewItem item = new ListViewItem(new string[2]
                {
                    StringTable.StringTable.GetString2(-715086434 ^ -714165816),
                    baseAmount.ToString(StringTable.StringTable.GetString2(1985665206 ^ 1985642318))
                });
                deductionsList.Items.Add(item);
                exemptAmount += baseAmount;
            }
            // Tax is computed only when finalCheckBox is unchecked. The two lists are rebuilt on
            // every call, so tiers from an earlier year don't linger.
            if (!finalCheckBox.Checked)
            {
                grossPayments = new List<double>();
                deductionAmounts = new List<double>();
                // Loads one row per tier for the selected year. The year is concatenated into the
                // SQL text.
                OleDbDataReader taxReader = new OleDbCommand(StringTable.StringTable.GetString2(844479089 ^ 844870983) + int.Parse(yearComboBox.Text) + StringTable.StringTable.GetString2(-1890048978 << 1 ^ 515791926), DatabaseHelper.MainConnection).ExecuteReader();
                // A leading 0 in both arrays gives the tier calculation a starting bound and rate
                // before the first database row.
                deductionAmounts.Add(0.0);
                grossPayments.Add(0.0);
                while (taxReader.Read())
                {
                    // Rates are stored as percentages, so 10 becomes 0.10.
                    deductionAmounts.Add(double.Parse(taxReader[StringTable.StringTable.GetString2(-715086434 ^ -714166528)].ToString()) / 100.0);
                    grossPayments.Add(double.Parse(taxReader[StringTable.StringTable.GetString2(1297863508 ^ 1297471964)].ToString()));
                }
                // This closing tier repeats the last rate with double.MaxValue as its bound, so
                // income above the highest stored bound still has a bracket. If the query returns
                // no rows, this repeats the leading 0 rate.
                deductionAmounts.Add(deductionAmounts[deductionAmounts.Count - 1]);
                grossPayments.Add(double.MaxValue);
                taxReader.Close();
                // The taxable base is taxable earnings minus exemptions. For example, 5,000,000
                // taxable with a 700,000 exemption passes 4,300,000.
                double tax = CalculateTieredAmount(taxableIncome - exemptAmount, deductionAmounts.ToArray(), grossPayments.ToArray());
                // A zero tax adds no row to the deductions list.
                if (tax != 0.0)
                {
                    bonusAmount += tax;
                    ListViewItem taxItem = new ListViewItem(new string[2]
                    {
                        StringTable.StringTable.GetString2(120645507 >> 3 ^ 15206500),
                        tax.ToString(StringTable.StringTable.GetString2(1243953438 ^ 1243979494))
                    });
                    deductionsList.Items.Add(taxItem);
                }
            }
            OleDbDataReader reader;
            // The Salary software group reads its per-month rows with the id, year and month
            // concatenated into SQL. Other groups use a parameterized query bounded by the last
            // day of the month.
            if (SoftwareSetup.SelectedSoftwareGroup == Constants.SoftwareGroups.Salary)
            {
                reader = new OleDbCommand(StringTable.StringTable.GetString2(unchecked(-381207570 - -1736924280) ^ 1354796226) + employeeId + StringTable.StringTable.GetString2(~797863334 ^ -796949335) + int.Parse(yearComboBox.Text) + StringTable.StringTable.GetString2(unchecked(-(101133407)) ^ -101268253) + (monthComboBox.SelectedIndex + 1), DatabaseHelper.MainConnection).ExecuteReader();
                while (reader.Read())
                {
                    // Each row's amount goes into bonusAmount and also becomes one deductions
                    // line. Its label is a fixed prefix plus a column value.
                    bonusAmount += double.Parse(reader[StringTable.StringTable.GetString2(unchecked(1490324054 + -1726259448) ^ -236752650)].ToString());
                    ListViewItem loanItem = new ListViewItem(new string[2]
                    {
                        StringTable.StringTable.GetString2(unchecked(1198918779 - 2044381714) ^ -845851137) + reader[StringTable.StringTable.GetString2(-2104748461 ^ -2105409039)].ToString(),
                        double.Parse(reader[StringTable.StringTable.GetString2(1451830473 << 6 ^ -1572361240)].ToString()).ToString(StringTable.StringTable.GetString2(-1617412706 ^ -1617388954))
                    });
                    deductionsList.Items.Add(loanItem);
                }
                reader.Close();
            }
            else
            {
                // Only the month's last day is passed, so the query can match rows up to that date
                // rather than just within the month.
                DateTime lastDay = PersianDateHelper.GetLastDayOfPersianMonth(year, selectedIndex + 1);
                // The parameters are added in the order the query text expects, because OLE DB
                // binds parameters by position.
                OleDbCommand command = new OleDbCommand(StringTable.StringTable.GetString2(-1441687334 << 5 ^ 1111297270), DatabaseHelper.MainConnection);
                command.Parameters.AddWithValue(StringTable.StringTable.GetString2(unchecked(-1773616239 - 2088887090) ^ 432336627), employeeId);
                command.Parameters.AddWithValue(StringTable.StringTable.GetString2(1297863508 ^ 1297467862), lastDay);
                reader = command.ExecuteReader();
                while (reader.Read())
                {
                    bonusAmount += double.Parse(reader[StringTable.StringTable.GetString2(-357058059 ^ -356835235)].ToString());
                    ListViewItem loanItem = new ListViewItem(new string[2]
                    {
                        StringTable.StringTable.GetString2(-715086434 ^ -714165752) + reader[StringTable.StringTable.GetString2(1573173967 ^ 1573563757)].ToString(),
                        double.Parse(reader[StringTable.StringTable.GetString2(~1745065628 ^ -1745817397)].ToString()).ToString(StringTable.StringTable.GetString2(unchecked(-(2029386765)) ^ -2029345781))
                    });
                    deductionsList.Items.Add(loanItem);
                }
                reader.Close();
            }
            // The start and end of the selected Persian month bound the dated rows read next
            // through Utils.GetDateCmd.
            DateTime monthStart = PersianDateHelper.CreatePersianMonthStart(year, selectedIndex + 1);
            DateTime monthEnd = PersianDateHelper.GetLastDayOfPersianMonth(year, selectedIndex + 1);
            reader = Utils.GetDateCmd(StringTable.StringTable.GetString2(unchecked(-(-1235189090)) ^ 1234266048) + employeeId + StringTable.StringTable.GetString2(1133865176 ^ 1134260782), StringTable.StringTable.GetString2(-1707147642 ^ -1708071552), monthStart, monthEnd).ExecuteReader();
            while (reader.Read())
            {
                // Each dated row is added to deductions and labeled with its date converted by
                // PersianDateHelper.LocalizeDate.
                bonusAmount += double.Parse(reader[StringTable.StringTable.GetString2(-1707147642 ^ -1708071524)].ToString());
                ListViewItem advanceItem = new ListViewItem(new string[2]
                {
                    StringTable.StringTable.GetString2(~388814184 ^ -388157017) + PersianDateHelper.LocalizeDate(DateTime.Parse(reader[StringTable.StringTable.GetString2(1985665206 ^ 1985266608)].ToString())) + StringTable.StringTable.GetString2(1358075176 ^ 1358078604),
                    double.Parse(reader[StringTable.StringTable.GetString2(-2060120776 ^ -2059725278)].ToString()).ToString(StringTable.StringTable.GetString2(unchecked(-(1601474887)) ^ -1601451711))
                });
                deductionsList.Items.Add(advanceItem);
            }
            reader.Close();
            // Shows total earnings, including ComputeMonthlyPay.
            backColorSourceTextBox.Text = grossPay.ToString(StringTable.StringTable.GetString2(-1161429406 >> 1 ^ -580757303));
            dailyRateBox.Text = bonusAmount.ToString(StringTable.StringTable.GetString2(-1087557395 ^ -215485804 ^ 1275749761));
            // The net amount is earnings minus all deductions gathered above. It can be negative.
            hourlyRateBox.Text = (grossPay - bonusAmount).ToString(StringTable.StringTable.GetString2(unchecked(2121285757 - -567432351) ^ -1606274332));
            // The connection is closed only when every step above completed without throwing.
            DatabaseHelper.MainConnection.Close();
        }

        /// <summary>
        /// Sums one side of the slip and fills its list, returning the total of listed items.
        /// isEarnings picks the list, the shared fields to reset and how the four factors are used.
        /// The deductions side ignores secondFactor and fourthFactor.
        /// </summary>
        private double SumComponents(bool isEarnings, int employeeId, double firstFactor, double secondFactor, double thirdFactor, double fourthFactor)
        {
            // Resetting here means each call rebuilds these fields from scratch, and the caller
            // reads them right after.
            if (isEarnings)
            {
                earningsList.Items.Clear();
                foodAllowance = 0.0;
                taxableIncome = 0.0;
            }
            else
            {
                deductionsList.Items.Clear();
                exemptAmount = 0.0;
            }
            // Used by both the 30-day scaling and the worked-day proration of each row.
            int daysInMonth = PersianDateHelper.GetDaysInPersianMonth(int.Parse(yearComboBox.Text), monthComboBox.SelectedIndex + 1);
            double total = 0.0;
            // isEarnings is concatenated as its bool text, "True" or "False", to choose the
            // employee's rows for this side.
            OleDbDataReader reader = new OleDbCommand(StringTable.StringTable.GetString2(844478017 << 6 ^ -1788638460) + employeeId + StringTable.StringTable.GetString2(1133865176 ^ 1134261048) + isEarnings, DatabaseHelper.MainConnection).ExecuteReader();
            while (reader.Read())
            {
                string[] columns = new string[2];
                columns[0] = reader[StringTable.StringTable.GetString2(1087003882 ^ -259550990 ^ -1337732956)].ToString();
                double amount = 0.0;
                // Reads the amount from the first column when it is non-empty, otherwise from the
                // fallback column. The text written to columns[1] here is replaced after scaling.
                if (reader[StringTable.StringTable.GetString2(unchecked(-(2029386765)) ^ -2029773021)].ToString() != "")
                {
                    columns[1] = double.Parse(reader[StringTable.StringTable.GetString2(unchecked(-942488866 + -1906898420) ^ 1445449786)].ToString()).ToString(StringTable.StringTable.GetString2(~1478348767 ^ -1478322216));
                    amount = double.Parse(reader[StringTable.StringTable.GetString2(unchecked(-1482147772 - 641397732) ^ -2124195664)].ToString());
                }
                else
                {
                    columns[1] = double.Parse(reader[StringTable.StringTable.GetString2(1573173967 ^ 1573237607)].ToString()).ToString(StringTable.StringTable.GetString2(-844885141 ^ -844843885));
                    amount = double.Parse(reader[StringTable.StringTable.GetString2(unchecked(-381207570 - -1736924280) ^ 1355780558)].ToString());
                }
                // Earnings rows whose flag column matches a given value are scaled from a 30-day
                // basis. For example, 3,000,000 in a 31-day month becomes 3,100,000, and in a
                // 29-day month 2,900,000.
                if (isEarnings && daysInMonth != 30 && reader[StringTable.StringTable.GetString2(unchecked(1198918779 - 2044381714) ^ -845848957)].ToString() == StringTable.StringTable.GetString2(-58935414 ^ -58939944))
                {
                    amount = amount * daysInMonth / 30.0;
                }
                // When both steps apply, the day count cancels: amount * daysInMonth / 30 /
                // daysInMonth * workedDays = amount * workedDays / 30. For example, 3,000,000 with
                // 10 worked days gives 1,000,000.
                if (isEarnings && allowanceCheckBox.Checked)
                {
                    double workedDays = double.Parse(otherAmountBox.Text);
                    amount = amount / daysInMonth * workedDays;
                }
                // The shown text is the final scaled amount, not the raw value read above.
                columns[1] = amount.ToString(StringTable.StringTable.GetString2(783123034 ^ 783099298));
                // Zero amounts are neither listed nor totaled.
                if (amount != 0.0)
                {
                    total += amount;
                    ListViewItem item = new ListViewItem(columns);
                    if (isEarnings)
                    {
                        earningsList.Items.Add(item);
                        // Two boolean columns decide whether a listed earning also counts toward
                        // foodAllowance and toward taxableIncome. bool.Parse throws on anything
                        // other than True or False text.
                        if (bool.Parse(reader[StringTable.StringTable.GetString2(960977845 ^ 961103691)].ToString()))
                        {
                            foodAllowance += amount;
                        }
                        if (bool.Parse(reader[StringTable.StringTable.GetString2(206248768 ^ 205850204)].ToString()))
                        {
                            taxableIncome += amount;
                        }
                    }
                    else
                    {
                        // A deduction whose name contains a given text is counted as exempt, which
                        // lowers the taxable base in CalculateSalary.
                        if (columns[0].Contains(StringTable.StringTable.GetString2(172830038 ^ 172078928)))
                        {
                            exemptAmount += amount;
                        }
                        deductionsList.Items.Add(item);
                    }
                }
            }
            reader.Close();
            // Reads the employee's own record. The result of Read is not checked, so the code
            // expects one row to exist.
            reader = new OleDbCommand(StringTable.StringTable.GetString2(7287340 ^ 6369026) + employeeId, DatabaseHelper.MainConnection).ExecuteReader();
            reader.Read();
            if (isEarnings)
            {
                int parsedLeaveDays;
                // leaveDays changes only when the column holds an integer. Otherwise it keeps its
                // earlier value.
                if (int.TryParse(reader[StringTable.StringTable.GetString2(-295551850 ^ -294918774)].ToString(), out parsedLeaveDays))
                {
                    leaveDays = int.Parse(reader[StringTable.StringTable.GetString2(1145022130 ^ 1144422318)].ToString());
                }
                currencyName = reader[StringTable.StringTable.GetString2(1663592410 ^ 1663156004)].ToString();
                // Each fixed component is a stored rate times a factor from the caller. For
                // example, rate 50,000 with factor 12.5 gives 625,000. It is added to total even
                // when zero but listed only when non-zero.
                double componentAmount = double.Parse(reader[StringTable.StringTable.GetString2(1133865176 ^ 1134081976)].ToString());
                componentAmount *= firstFactor;
                total += componentAmount;
                if (componentAmount != 0.0)
                {
                    ListViewItem item = new ListViewItem(new string[2]
                    {
                        StringTable.StringTable.GetString2(-1500320458 ^ -1500392148),
                        componentAmount.ToString(StringTable.StringTable.GetString2(1314539880 ^ 1314582160))
                    });
                    earningsList.Items.Add(item);
                    // accountCode holds one '1'/other flag pair per component: 0-1 for this one,
                    // 4-5 for the second, 2-3 for the third and 6-7 for the fourth. In each pair,
                    // the first flag adds to foodAllowance and the second to taxableIncome.
                    // accountCode must be at least eight characters long.
                    if (accountCode[0] == '1')
                    {
                        foodAllowance += componentAmount;
                    }
                    if (accountCode[1] == '1')
                    {
                        taxableIncome += componentAmount;
                    }
                }
                componentAmount = double.Parse(reader[StringTable.StringTable.GetString2(1942778350 ^ 1942072938)].ToString());
                componentAmount *= secondFactor;
                total += componentAmount;
                if (componentAmount != 0.0)
                {
                    ListViewItem item = new ListViewItem(new string[2]
                    {
                        StringTable.StringTable.GetString2(1145022130 ^ 1144109876),
                        componentAmount.ToString(StringTable.StringTable.GetString2(-1900315197 ^ -1900291525))
                    });
                    earningsList.Items.Add(item);
                    if (accountCode[4] == '1')
                    {
                        foodAllowance += componentAmount;
                    }
                    if (accountCode[5] == '1')
                    {
                        taxableIncome += componentAmount;
                    }
                }
                // A missing or non-numeric value for this component counts as 0 instead of
                // aborting the slip.
                try
                {
                    componentAmount = double.Parse(reader[StringTable.StringTable.GetString2(-1087557395 ^ -215485804 ^ 1275534823)].ToString());
                }
                catch
                {
                    componentAmount = 0.0;
                }
                componentAmount *= thirdFactor;
                total += componentAmount;
                if (componentAmount != 0.0)
                {
                    ListViewItem item = new ListViewItem(new string[2]
                    {
                        StringTable.StringTable.GetString2(1844724841 ^ 1845123575),
                        componentAmount.ToString(StringTable.StringTable.GetString2(~2135269751 ^ -2135230096))
                    });
                    earningsList.Items.Add(item);
                    if (accountCode[2] == '1')
                    {
                        foodAllowance += componentAmount;
                    }
                    if (accountCode[3] == '1')
                    {
                        taxableIncome += componentAmount;
                    }
                }
                // This component is included only when activeCheckBox is checked, matching the
                // caller's choice of a zero factor when it is not.
                if (activeCheckBox.Checked)
                {
                    componentAmount = double.Parse(reader[StringTable.StringTable.GetString2(523185688 ^ 522383822)].ToString());
                    componentAmount *= fourthFactor;
                    total += componentAmount;
                    if (componentAmount != 0.0)
                    {
                        ListViewItem item = new ListViewItem(new string[2]
                        {
                            StringTable.StringTable.GetString2(960977845 ^ 961103485),
                            componentAmount.ToString(StringTable.StringTable.GetString2(unchecked(1087424773 + -1729382709) ^ -641935320))
                        });
                        earningsList.Items.Add(item);
                        if (accountCode[6] == '1')
                        {
                            foodAllowance += componentAmount;
                        }
                        if (accountCode[7] == '1')
                        {
                            taxableIncome += componentAmount;
                        }
                    }
                }
            }
            else
            {
                // The deductions side has two components, scaled by firstFactor and thirdFactor.
                // They go to deductionsList without touching exemptAmount or accountCode.
                double componentAmount = double.Parse(reader[StringTable.StringTable.GetString2(unchecked(-942488866 + -1906898420) ^ 1445204888)].ToString());
                componentAmount *= firstFactor;
                total += componentAmount;
                if (componentAmount != 0.0)
                {
                    ListViewItem item = new ListViewItem(new string[2]
                    {
                        StringTable.StringTable.GetString2(-492266871 >> 3 ^ -61461663),
                        componentAmount.ToString(StringTable.StringTable.GetString2(-625316183 ^ -625292975))
                    });
                    deductionsList.Items.Add(item);
                }
                // As on the earnings side, an unreadable value for this component falls back to 0.
                try
                {
                    componentAmount = double.Parse(reader[StringTable.StringTable.GetString2(1358075176 ^ 1358908050)].ToString());
                }
                catch
                {
                    componentAmount = 0.0;
                }
                componentAmount *= thirdFactor;
                total += componentAmount;
                if (componentAmount != 0.0)
                {
                    ListViewItem item = new ListViewItem(new string[2]
                    {
                        StringTable.StringTable.GetString2(-399707475 << 1 ^ -799541114),
                        componentAmount.ToString(StringTable.StringTable.GetString2(740378338 ^ 740417818))
                    });
                    deductionsList.Items.Add(item);
                }
            }
            reader.Close();
            // The total covers the non-zero rows from the first query plus every component, so it
            // matches the sum of the list items this call added.
            return total;
        }
    }
}
