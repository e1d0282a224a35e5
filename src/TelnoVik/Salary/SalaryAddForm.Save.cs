/*
 * Saves one salary record from the form and its earnings and deduction line items. The method
 * checks the input, refuses a second record for the same employee, year and month, and asks the
 * user to confirm in two cases. It then inserts a new record or updates the existing one. The
 * field recordId decides which of the two runs, and after an insert it takes the new code so the
 * line items attach to it. Every command uses the shared DatabaseHelper.MainConnection, which is
 * opened once and closed before the dialog returns OK. A payment SMS follows only when a new
 * record was created.
 */
#pragma warning disable 1591

using System;
using System.Data.OleDb;

namespace TelnoVik.Salary
{
    public partial class SalaryAddForm : ValdaLor.Forms.LocalSoftForm
    {
        /// <summary>
        /// On any failed check or declined prompt the handler returns early and leaves the form
        /// open. No database command has run at that point.
        /// </summary>
        private void SaveButtonClick(object sender, System.EventArgs e)
        {
            // The validator runs first, so the checks below only see input it accepted.
            if (!this.validator.Validate())
                return;

            // SelectedIndex is -1 when no employee is chosen. The cast on the next line would fail
            // on a null SelectedItem, so this guard must stay before it.
            if (employeeComboBox.SelectedIndex < 0)
            {
                ValdaLor.Controls.MessageBoxFa.Show(StringTable.StringTable.GetString2(-1239388477 ^ -1238467309), StringTable.StringTable.GetString2(1065793432 ^ 1065762494), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                return;
            }

            // The combo holds EmployeeItem objects, and Id is the employee key used in every query
            // below.
            int _EmpID = ((EmployeeItem)employeeComboBox.SelectedItem).Id;

            // Checks for an existing record matching the employee id, the selected year and the
            // month number formatted from the month name. recordId is passed as a further
            // argument. A match stops the save with a message.
            if (Core.Shared.DatabaseHelper.ExistsRecordWithTwoFilters(
                StringTable.StringTable.GetString2(1473887095 ^ 1473750019),
                StringTable.StringTable.GetString2(-484252410 ^ -484379100),
                _EmpID.ToString(),
                StringTable.StringTable.GetString2(1087003882 ^ -259550990 ^ -1337729698),
                yearComboBox.SelectedItem.ToString(),
                StringTable.StringTable.GetString2(-699391404 ^ -698469622),
                PersianDateUtils.PersianDateHelper.GetMonthNumberFromName(monthComboBox.Text).ToString(StringTable.StringTable.GetString2(-101133407 ^ -101131279)),
                StringTable.StringTable.GetString2(-1960410022 + 1388889195 ^ -572267603),
                this.recordId))
            {
                ValdaLor.Controls.MessageBoxFa.Show(StringTable.StringTable.GetString2(508958356 << 6 ^ -1786004852), StringTable.StringTable.GetString2(unchecked(-942488866 + -1906898420) ^ 1445545420), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                return;
            }

            // Year is parsed from the selected item. Month here is the 1-based combo index, so the
            // first entry gives 1. The duplicate check and the saved month use
            // GetMonthNumberFromName on the text instead.
            int _Year = int.Parse(yearComboBox.SelectedItem.ToString());
            int _Month = monthComboBox.SelectedIndex + 1;

            // The record date is the last day of that Persian month, computed from the parsed year
            // and month.
            DateTime _Fish_Date = PersianDateUtils.PersianDateHelper.GetLastDayOfPersianMonth(_Year, _Month);

            // CalculateSalary is called before any amount field is read into the parameters below.
            CalculateSalary();

            // Scans the first column of each earnings row for marker text. One marker sets
            // _Is_AddMab and either of two others sets _Is_Sanavat. Contains matches substrings,
            // so any title that includes a marker counts.
            bool _Is_AddMab = false, _Is_Sanavat = false;
            for (int i = 0; i < this.earningsList.Items.Count; i++)
            {
                if (this.earningsList.Items[i].SubItems[0].Text.Contains(StringTable.StringTable.GetString2(-1283141262 ^ -1282739850)))
                    _Is_AddMab = true;

                if (this.earningsList.Items[i].SubItems[0].Text.Contains(StringTable.StringTable.GetString2(443561907 ^ 444471211)) || this.earningsList.Items[i].SubItems[0].Text.Contains(StringTable.StringTable.GetString2(1320919480 ^ 1320518030)))
                    _Is_Sanavat = true;
            }

            // With zero leaveDays and a matching earnings row, the user must confirm. Answering No
            // abandons the save.
            if (this.leaveDays == 0 && _Is_AddMab)
                if (ValdaLor.Controls.MessageBoxFa.Show(StringTable.StringTable.GetString2(1942778350 ^ 1942114726), StringTable.StringTable.GetString2(1145022130 ^ 1144991636), ValdaLor.Controls.MessageBoxFaButtons.YesNo, ValdaLor.Controls.MessageBoxFaIcon.Information) == ValdaLor.Controls.MBFDialogResult.No)
                    return;

            // Uses the same confirmation pattern when currencyName equals a fixed string and a
            // matching row exists.
            if (this.currencyName == StringTable.StringTable.GetString2(960977845 ^ 960587637) && _Is_Sanavat)
                if (ValdaLor.Controls.MessageBoxFa.Show(StringTable.StringTable.GetString2(-1617412706 ^ -1617552030), StringTable.StringTable.GetString2(-2092720775 << 3 ^ 438067950), ValdaLor.Controls.MessageBoxFaButtons.YesNo, ValdaLor.Controls.MessageBoxFaIcon.Information) == ValdaLor.Controls.MBFDialogResult.No)
                    return;


            // Opens the shared connection that every command below relies on. It is closed only at
            // the end of this method.
            ValdaLor.Code.Utils.OpenConnection();
            // The employee id and the year text are concatenated into the command, and the scalar
            // result is treated as a double.
            OleDbCommand _Cmd = new OleDbCommand(StringTable.StringTable.GetString2(-566376396 ^ -567023212) + _EmpID.ToString() + StringTable.StringTable.GetString2(unchecked(-(-469257057)) ^ 469133689) + yearComboBox.Text, Core.Shared.DatabaseHelper.MainConnection);

            double _Mijan_AddMab = 0;
            // Unboxing with (double) needs a boxed double. A null, DBNull, int or decimal result
            // throws, the catch swallows it, and the value stays 0.
            try { _Mijan_AddMab = (double)_Cmd.ExecuteScalar(); }
            catch { }
            // extraAllowance is added in both branches, before the update branch adjusts the sum
            // further.
            _Mijan_AddMab += this.extraAllowance;

            // Stays empty unless the allowance box is checked. When checked, the raw text of
            // otherAmountBox is stored without parsing.
            string _Sumrah_Hagh_Bime_Ezafe = "";
            if (this.allowanceCheckBox.Checked)
                _Sumrah_Hagh_Bime_Ezafe = this.otherAmountBox.Text;

            // The checkbox is stored as an int flag, 0 or 1.
            int _Maintain_TaxSalary = 0;
            if (this.finalCheckBox.Checked)
                _Maintain_TaxSalary = 1;

            //بدست آوردن كد فيش در زمان اضافه كردن جديد
            bool _Create_New_Fish = false;
            // A recordId of 0 marks a new record. Any other value is taken as the key of an
            // existing record to update.
            if (this.recordId == 0)
            {
                // This flag is kept because recordId is overwritten below and can no longer show
                // that the record was new.
                _Create_New_Fish = true;

                _Cmd = new OleDbCommand(StringTable.StringTable.GetString2(1087003882 ^ -259550990 ^ -1337725352), Core.Shared.DatabaseHelper.MainConnection);
                int _Code = 1;
                // Adds 1 to the scalar result to get the next code. If the result is null, DBNull
                // or not an int, the cast throws and the code stays 1.
                try { _Code = (int)_Cmd.ExecuteScalar() + 1; }
                catch { }

                // OleDb binds parameters by position, not by name. The order of these AddWithValue
                // calls must match the placeholder order in the command text, and inserting or
                // moving one shifts every later value.
                _Cmd = new OleDbCommand(StringTable.StringTable.GetString2(~-642583602 ^ 641937085), Core.Shared.DatabaseHelper.MainConnection);

                _Cmd.Parameters.AddWithValue(StringTable.StringTable.GetString2(~1478348767 ^ -1477699600), _Code);
                _Cmd.Parameters.AddWithValue(StringTable.StringTable.GetString2(unchecked(-151842137 - 1027628168) ^ -1179600717), _EmpID);
                _Cmd.Parameters.AddWithValue(StringTable.StringTable.GetString2(-1843518062 ^ -1843627190), int.Parse(yearComboBox.Text));
                _Cmd.Parameters.AddWithValue(StringTable.StringTable.GetString2(1051817594 << 4 ^ -350486788), PersianDateUtils.PersianDateHelper.GetMonthNumberFromName(monthComboBox.Text).ToString(StringTable.StringTable.GetString2(~1478348767 ^ -1478346640)));
                _Cmd.Parameters.AddWithValue(StringTable.StringTable.GetString2(718239629 ^ 717859359), this.basicPay);
                _Cmd.Parameters.AddWithValue(StringTable.StringTable.GetString2(-668339857 ^ 766590919 ^ -174189804), this.allowance);
                _Cmd.Parameters.AddWithValue(StringTable.StringTable.GetString2(~797863334 ^ -797488035), this.deduction);
                _Cmd.Parameters.AddWithValue(StringTable.StringTable.GetString2(unchecked(-381207570 - -1736924280) ^ 1355302272), this.extraAllowance);
                _Cmd.Parameters.AddWithValue(StringTable.StringTable.GetString2(1985665206 ^ 1985281872), _Mijan_AddMab);
                _Cmd.Parameters.AddWithValue(StringTable.StringTable.GetString2(-1617412706 ^ -1617554020), this.dayCountBox.Text);
                // grossPay, bonusAmount and their difference are stored as number strings from
                // ToNumberStringDouble. The other amounts go in as their field values.
                _Cmd.Parameters.AddWithValue(StringTable.StringTable.GetString2(1297863508 ^ 1297480526), ValdaLor.Classes.Numeral.ToNumberStringDouble(this.grossPay, true));
                _Cmd.Parameters.AddWithValue(StringTable.StringTable.GetString2(-668339857 ^ 766590919 ^ -174659938), ValdaLor.Classes.Numeral.ToNumberStringDouble(this.bonusAmount, true));
                _Cmd.Parameters.AddWithValue(StringTable.StringTable.GetString2(1474374209 ^ 916382754 ^ 1634854449), ValdaLor.Classes.Numeral.ToNumberStringDouble(this.grossPay - this.bonusAmount, true));
                _Cmd.Parameters.AddWithValue(StringTable.StringTable.GetString2(unchecked(-1513597700 + 357454206) ^ -1156018670), this.holidayHours);
                _Cmd.Parameters.AddWithValue(StringTable.StringTable.GetString2(-492266871 >> 3 ^ -61129773), this.insurancePremium);
                _Cmd.Parameters.AddWithValue(StringTable.StringTable.GetString2(1139403553 ^ 1139262397), _Sumrah_Hagh_Bime_Ezafe);
                _Cmd.Parameters.AddWithValue(StringTable.StringTable.GetString2(1076887155 ^ 1075959499), this.noteBox.Text);
                // The period is stored 1-based from the combo index, so the first entry gives 1.
                _Cmd.Parameters.AddWithValue(StringTable.StringTable.GetString2(1474374209 ^ 916382754 ^ 1634854577), this.periodComboBox.SelectedIndex + 1);
                _Cmd.Parameters.AddWithValue(StringTable.StringTable.GetString2(unchecked(-255096722 + -1468754158) ^ -1722927246), _Fish_Date);
                _Cmd.Parameters.AddWithValue(StringTable.StringTable.GetString2(-2092720775 << 3 ^ 437437124), _Maintain_TaxSalary);
                _Cmd.Parameters.AddWithValue(StringTable.StringTable.GetString2(-1843518062 ^ -1844441922), this.firstRateTextBox.Text);
                // The current user's ID is saved with the record.
                _Cmd.Parameters.AddWithValue(StringTable.StringTable.GetString2(594645269 >> 2 ^ 148526467), ValdaLor.Classes.User.CurrentUser.ID);
                _Cmd.Parameters.AddWithValue(StringTable.StringTable.GetString2(unchecked(830306330 - -655362845) ^ 1485023845), this.activeCheckBox.Checked);
                _Cmd.Parameters.AddWithValue(StringTable.StringTable.GetString2(~1745065628 ^ -1745731567), this.bonus);
                _Cmd.Parameters.AddWithValue(StringTable.StringTable.GetString2(-715086434 ^ -714175466), this.absenceDaysBox.Text);

                _Cmd.ExecuteNonQuery();

                // recordId now holds the new code, so the line-item inserts below link to this
                // record.
                this.recordId = _Code;
            }
            else
            {
                // The update branch subtracts baseSalary from the running sum. For example, a
                // query result of 1000 plus an extraAllowance of 200 minus a baseSalary of 300
                // stores 900.
                _Mijan_AddMab -= this.baseSalary;

                // The same positional binding applies here. Values come in the insert's order
                // without the code, and recordId is bound last as the key.
                _Cmd = new OleDbCommand(StringTable.StringTable.GetString2(650809123 >> 3 ^ 81229902), Core.Shared.DatabaseHelper.MainConnection);

                _Cmd.Parameters.AddWithValue(StringTable.StringTable.GetString2(-1601749776 ^ -1361259728 ^ 240759064), int.Parse(yearComboBox.Text));
                _Cmd.Parameters.AddWithValue(StringTable.StringTable.GetString2(1257761383 ^ 1257993019), PersianDateUtils.PersianDateHelper.GetMonthNumberFromName(monthComboBox.Text).ToString(StringTable.StringTable.GetString2(-1073899485 ^ -1073901453)));
                _Cmd.Parameters.AddWithValue(StringTable.StringTable.GetString2(unchecked(-255096722 + -1468754158) ^ -1723416046), this.basicPay);
                _Cmd.Parameters.AddWithValue(StringTable.StringTable.GetString2(unchecked(1245393705 + 358627757) ^ 1604170090), this.allowance);
                _Cmd.Parameters.AddWithValue(StringTable.StringTable.GetString2(unchecked(-(101133407)) ^ -100790875), this.deduction);
                _Cmd.Parameters.AddWithValue(StringTable.StringTable.GetString2(unchecked(-(-228108386)) ^ 228488580), this.extraAllowance);
                _Cmd.Parameters.AddWithValue(StringTable.StringTable.GetString2(-130134246 >> 4 ^ -7486697), _Mijan_AddMab);
                _Cmd.Parameters.AddWithValue(StringTable.StringTable.GetString2(unchecked(-1577891880 - -1941986335) ^ 364743669), this.dayCountBox.Text);
                _Cmd.Parameters.AddWithValue(StringTable.StringTable.GetString2(-1707147642 ^ -1708075364), ValdaLor.Classes.Numeral.ToNumberStringDouble(this.grossPay, true));
                _Cmd.Parameters.AddWithValue(StringTable.StringTable.GetString2(-1105059125 ^ -1104409859), ValdaLor.Classes.Numeral.ToNumberStringDouble(this.bonusAmount, true));
                _Cmd.Parameters.AddWithValue(StringTable.StringTable.GetString2(1065793432 ^ 1065918410), ValdaLor.Classes.Numeral.ToNumberStringDouble(this.grossPay - this.bonusAmount, true));
                _Cmd.Parameters.AddWithValue(StringTable.StringTable.GetString2(1139403553 ^ 1139262281), this.holidayHours);
                _Cmd.Parameters.AddWithValue(StringTable.StringTable.GetString2(523185688 ^ 522258074), this.insurancePremium);
                _Cmd.Parameters.AddWithValue(StringTable.StringTable.GetString2(120645507 >> 3 ^ 15217772), _Sumrah_Hagh_Bime_Ezafe);
                _Cmd.Parameters.AddWithValue(StringTable.StringTable.GetString2(unchecked(1087424773 + -1729382709) ^ -642623640), this.noteBox.Text);
                _Cmd.Parameters.AddWithValue(StringTable.StringTable.GetString2(unchecked(1245393705 + 358627757) ^ 1603617796), this.periodComboBox.SelectedIndex + 1);
                _Cmd.Parameters.AddWithValue(StringTable.StringTable.GetString2(-1161429406 >> 1 ^ -580069437), _Fish_Date);
                _Cmd.Parameters.AddWithValue(StringTable.StringTable.GetString2(unchecked(-1482147772 - 641397732) ^ -2124190356), _Maintain_TaxSalary);
                _Cmd.Parameters.AddWithValue(StringTable.StringTable.GetString2(-144061167 ^ -144186307), this.firstRateTextBox.Text);
                _Cmd.Parameters.AddWithValue(StringTable.StringTable.GetString2(unchecked(-1960410022 + 1388889195) ^ -571901693), ValdaLor.Classes.User.CurrentUser.ID);
                _Cmd.Parameters.AddWithValue(StringTable.StringTable.GetString2(718239629 ^ 717315807), this.activeCheckBox.Checked);
                _Cmd.Parameters.AddWithValue(StringTable.StringTable.GetString2(unchecked(-(-228108386)) ^ 227967248), this.bonus);
                _Cmd.Parameters.AddWithValue(StringTable.StringTable.GetString2(-1073899485 ^ -1074548309), this.absenceDaysBox.Text);
                _Cmd.Parameters.AddWithValue(StringTable.StringTable.GetString2(-1283141262 ^ -1282738526), this.recordId);
                _Cmd.ExecuteNonQuery();

                //پاک كردن فيش قبلي
                _Cmd = new OleDbCommand(StringTable.StringTable.GetString2(-1283141262 ^ -1282736534) + this.recordId.ToString(), Core.Shared.DatabaseHelper.MainConnection);
                _Cmd.ExecuteNonQuery();
            }

            // Reads the starting number for line-item codes, which stays 0 if the cast throws.
            // Each row adds 1 before use. With a start of 40, three earnings rows and two
            // deduction rows, the codes run from 41 to 45.
            _Cmd = new OleDbCommand(StringTable.StringTable.GetString2(1985665206 ^ 1985279950), Core.Shared.DatabaseHelper.MainConnection);
            int _CD = 0;
            try { _CD = (int)_Cmd.ExecuteScalar(); }
            catch { }

            for (int i = 0; i < this.earningsList.Items.Count; i++)
            {
                _CD++;
                _Cmd = new OleDbCommand(StringTable.StringTable.GetString2(~830851839 ^ -831251748), Core.Shared.DatabaseHelper.MainConnection);

                _Cmd.Parameters.AddWithValue(StringTable.StringTable.GetString2(unchecked(-1246454453 - 1363828325) ^ 1684279250), _CD);
                _Cmd.Parameters.AddWithValue(StringTable.StringTable.GetString2(-1105059125 ^ -1104411365), this.recordId);
                // Column 0 holds the item title and column 1 its amount. double.Parse follows the
                // current culture and throws on text that is not a number.
                _Cmd.Parameters.AddWithValue(StringTable.StringTable.GetString2(-1161429406 >> 1 ^ -580071833), this.earningsList.Items[i].SubItems[0].Text);
                _Cmd.Parameters.AddWithValue(StringTable.StringTable.GetString2(unchecked(1506261924 + 1588046727) ^ -1201580453), double.Parse(this.earningsList.Items[i].SubItems[1].Text));
                // Earnings rows pass true in this last parameter, and deduction rows below pass
                // false.
                _Cmd.Parameters.AddWithValue(StringTable.StringTable.GetString2(-500968699 ^ -500309365), true);
                _Cmd.ExecuteNonQuery();
            }

            //بدست آوردن جزئيات موارد كسر
            for (int i = 0; i < this.deductionsList.Items.Count; i++)
            {
                // Deductions continue the same _CD counter, so their codes follow straight after
                // the earnings codes.
                _CD++;
                _Cmd = new OleDbCommand(StringTable.StringTable.GetString2(1573173967 ^ 1573557523), Core.Shared.DatabaseHelper.MainConnection);

                _Cmd.Parameters.AddWithValue(StringTable.StringTable.GetString2(1985665206 ^ 1985276290), _CD);
                _Cmd.Parameters.AddWithValue(StringTable.StringTable.GetString2(1133865176 ^ 1134251784), this.recordId);
                _Cmd.Parameters.AddWithValue(StringTable.StringTable.GetString2(341681863 ^ 341022609), this.deductionsList.Items[i].SubItems[0].Text);
                _Cmd.Parameters.AddWithValue(StringTable.StringTable.GetString2(-1161429406 >> 1 ^ -580071871), double.Parse(this.deductionsList.Items[i].SubItems[1].Text));
                _Cmd.Parameters.AddWithValue(StringTable.StringTable.GetString2(1051817594 << 4 ^ -350661074), false);
                _Cmd.ExecuteNonQuery();
            }

            // Closes the connection opened before the first query, once every insert has run.
            Core.Shared.DatabaseHelper.MainConnection.Close();


            // Setting DialogResult to OK tells the caller that showed this form as a dialog that
            // the save succeeded.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();

            // _Create_New_Fish decides whether the SMS is sent, because recordId no longer shows
            // whether the record was new. The SMS call happens after Close.
            if (_Create_New_Fish)
                this.SendPaymentSms();
        }
    }
}

#pragma warning restore 1591
