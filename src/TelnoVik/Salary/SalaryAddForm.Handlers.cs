/*
 * Event handlers and helpers for a salary-entry form. They send a templated payment SMS for the
 * current record, switch input fields on and off, and total the attendance rows for the selected
 * employee and Persian month into time and count text boxes. RecalculateTotals reads GIRISCIKIS
 * rows from the first day of the chosen month up to, but not including, the first day of the next
 * month. It adds up minutes per row and relies on GetShiftMinutes for shift lengths from
 * extraRecords. All database reads share DatabaseHelper.MainConnection: SendPaymentSms and
 * RecalculateTotals open it through Utils.OpenConnection and close it, while the three salary
 * getters expect it to be open already.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data.OleDb;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;
using Launcher2;
using PersianDateUtils;
using Core.Shared;

namespace TelnoVik.Salary
{
    public partial class SalaryAddForm : LocalSoftForm
    {
        /// <summary>
        /// Fills the SALARYADD SMS template from the CARIHAR row whose CK equals recordId and sends
        /// it to TEL1. It does nothing when SMS is disabled, auto-send is off, the row is missing
        /// or TEL1 is empty.
        /// </summary>
        private void SendPaymentSms()
        {
            if (!SMS.Enable)
                return;

            string str = "";
            // Array.Find returns null when no section is named SALARYADD, so the next line needs
            // that section to be configured.
            SMSSection section = Array.Find(SoftwareSetup.SmsSections, x => x.Name == "SALARYADD");
            if (section.AutoSend)
            {
                Utils.OpenConnection();
                OleDbDataReader sr = new OleDbCommand("SELECT * FROM CARIHAR WHERE CK=" + this.recordId.ToString(), DatabaseHelper.MainConnection).ExecuteReader();
                if (sr.Read() && sr["TEL1"].ToString() != "")
                {
                    string msgText = section.Text;
                    msgText = msgText.Replace(SMSConstant.CariTitle, sr["UNVAN"].ToString());
                    msgText = msgText.Replace(SMSConstant.CariKod, sr["KOD"].ToString());
                    msgText = msgText.Replace("[FIELD3]", sr["FIELD3"].ToString());
                    // MAAS is used twice: as words from TeensWord followed by the number formatted
                    // with the false flag, and below as the number alone with the true flag.
                    // double.Parse throws on an empty MAAS, NETMAAS or BORDRO value.
                    msgText = msgText.Replace(SMSConstant.AylikMaas, PersianDateHelper.TeensWord(sr["MAAS"].ToString()) + " " + Utils.ToNumberString(double.Parse(sr["MAAS"].ToString()), false));
                    msgText = msgText.Replace(SMSConstant.AylikMaasNumber, Utils.ToNumberString(double.Parse(sr["MAAS"].ToString()), true));
                    msgText = msgText.Replace(SMSConstant.NetSalary, Utils.ToNumberString(double.Parse(sr["NETMAAS"].ToString()), true));
                    msgText = msgText.Replace(SMSConstant.SGKEarnings, Utils.ToNumberString(double.Parse(sr["BORDRO"].ToString()), true));
                    msgText = msgText.Replace("[FIELD8]", sr["FIELD8"].ToString());
                    msgText = msgText.Replace(SMSConstant.SalaryDate, PersianDateHelper.LocalizeDate(DateTime.Today));
                    // The send result is written to str and is not checked here.
                    SMS.SendSMS(sr["TEL1"].ToString(), msgText, out str);
                }
                sr.Close();
                DatabaseHelper.MainConnection.Close();
            }
        }

        /// <summary>
        /// Recalculates only while codeSearchBox is enabled, because RecalculateTotals returns at
        /// once when passed false.
        /// </summary>
        private void OnOperatorEnabledChanged(object sender, EventArgs e)
        {
            RecalculateTotals(codeSearchBox.Enabled);
        }

        private void OnAllowanceCheckedChanged(object sender, EventArgs e)
        {
            if (allowanceCheckBox.Checked)
            {
                otherAmountBox.Enabled = allowanceLabel.Enabled = true;
            }
            else
            {
                otherAmountBox.Enabled = allowanceLabel.Enabled = false;
            }
        }
        /// <summary>
        /// Applies rate[i] to each bracket between aralik[i-1] and aralik[i], starting at index 1,
        /// so rate[0] is never read. Example: aralik {0,1000,3000}, rate {0,0.1,0.2}, gross 2500
        /// gives 1000*0.1=100 with 1500 left, then 1500*0.2=300, for a total of 400. Any gross
        /// above the last bound adds nothing for the excess, and aralik must be at least as long as
        /// rate.
        /// </summary>
        private double CalculateTieredAmount(double GrossSalary, double[] rate, double[] aralik)
        {
            double Net = GrossSalary;
            double AnaNet = 0;
            for (int i = 1; i < rate.Length; i++)
            {
                if (GrossSalary <= aralik[i])
                {
                    // At this point Net holds the part of the gross above aralik[i-1], so only
                    // that remainder is charged at this bracket's rate.
                    AnaNet += Net * rate[i];
                    break;
                }
                AnaNet += (aralik[i] - aralik[i - 1]) * rate[i];
                Net -= (aralik[i] - aralik[i - 1]);
            }
            return AnaNet;
        }
        /// <summary>
        /// Locks all three boxes and gives them the reference back color first, so that leaving
        /// period index 2 locks them again. Only index 2 makes them editable with a white
        /// background.
        /// </summary>
        private void OnModeSelectionChanged(object sender, EventArgs e)
        {
            dayCountBox.ReadOnly = firstRateTextBox.ReadOnly = absenceDaysBox.ReadOnly = true;
            firstRateTextBox.BackColor = dayCountBox.BackColor = absenceDaysBox.BackColor = backColorSourceTextBox.BackColor;
            if (periodComboBox.SelectedIndex == 2)
            {
                dayCountBox.ReadOnly = firstRateTextBox.ReadOnly = absenceDaysBox.ReadOnly = false;
                firstRateTextBox.BackColor = dayCountBox.BackColor = absenceDaysBox.BackColor = Color.White;
            }
        }

        private void OnOperatorStateChanged(object sender, EventArgs e)
        {
            RecalculateTotals(codeSearchBox.Enabled);
        }

        /// <summary>
        /// Totals attendance for the selected employee and month, but only for the SalaryPlus and
        /// AS software selections. Whole results go to text boxes, and leaveHoursBox is filled only
        /// while activeCheckBox is checked.
        /// </summary>
        private void RecalculateTotals(bool Enabled)
        {
            if (Enabled == false)
                return;

            if (SoftwareSetup.SelectedSoftware == Constants.Softwares.SalaryPlus || SoftwareSetup.SelectedSoftware == Constants.Softwares.AS)
            {
                // IdCari stays 0 when nothing is selected or the item is not an EmployeeItem,
                // because the failed cast is swallowed. The method then returns.
                int IdCari = 0;
                if (employeeComboBox.SelectedIndex > -1)
                    try
                    {
                        IdCari = ((EmployeeItem)employeeComboBox.SelectedItem).Id;
                    }
                    catch { }
                if (IdCari == 0)
                    return;
                int year = int.Parse(yearComboBox.Text);
                int Ay = monthComboBox.SelectedIndex + 1;
                DateTime firstDay = PersianDateHelper.GetFirstDayOfPersianMonth(year, Ay);
                // The query's exclusive upper bound is the first day of the next month, and month
                // 12 rolls over to month 1 of the next year. For example, 1402/12 becomes 1403/1.
                Ay++;
                if (Ay == 13)
                {
                    Ay = 1;
                    year++;
                }
                DateTime lastDay = PersianDateHelper.GetFirstDayOfPersianMonth(year, Ay);

                Utils.OpenConnection();
                OleDbCommand olsorgu = new OleDbCommand("SELECT * FROM GIRISCIKIS WHERE OBJEKOD=@IdCari AND TARIH>=@FirstDay AND TARIH<@LastDay ORDER BY TARIH Desc,ISLEM1 Desc", DatabaseHelper.MainConnection);
                olsorgu.Parameters.AddWithValue("@IdCari", IdCari);
                olsorgu.Parameters.AddWithValue("@FirstDay", firstDay);
                olsorgu.Parameters.AddWithValue("@LastDay", lastDay);
                OleDbDataReader sr = olsorgu.ExecuteReader();
                // calisma, ekmesai and calismaSuresi sum each row's a, b and c. sayac counts
                // ISPAZAR rows, cumartesi counts CMT rows as 1 and PAZ rows as 2, pazarSayac sums
                // ISLEM1 and pazarS sums CIKIS.
                int calisma = 0;
                int ekmesai = 0;
                int sayac = 0;
                int cumartesi = 0;
                int pazarSayac = 0;
                int pazarS = 0;
                int calismaSuresi = 0;
                while (sr.Read())
                {
                    // A DBNull value in a cast column throws here and the catch skips the rest of
                    // the row. Its a, b and c are lost, but counters updated before the failing
                    // line keep their increments.
                    try
                    {
                        int a = 0, b = 0;
                        int c = (int)sr["CIKIS"] - (int)sr["ISLEM1"];
                        // The two pairs count only when all four columns are filled, while
                        // ISLEM4/5 and CIKIS3/4 are each added on their own.
                        if (sr["ISLEM3"].ToString() != "" && sr["CIKIS2"].ToString() != "" && sr["ISLEM2"].ToString() != "" && sr["GIRIS"].ToString() != "")
                        {
                            a = (int)sr["ISLEM2"] + (int)sr["ISLEM3"];
                            b = (int)sr["CIKIS2"] + (int)sr["GIRIS"];
                        }
                        if (sr["ISLEM4"].ToString() != "")
                            a += (int)sr["ISLEM4"];
                        if (sr["ISLEM5"].ToString() != "")
                            a += (int)sr["ISLEM5"];
                        if (sr["CIKIS3"].ToString() != "")
                            b += (int)sr["CIKIS3"];
                        if (sr["CIKIS4"].ToString() != "")
                            b += (int)sr["CIKIS4"];
                        // A CIST to GIST span that crosses midnight is wrapped by 1440 minutes.
                        // For example, GIST 1380 and CIST 60 give -1320+1440=120.
                        if (sr["CIKIS"].ToString() != "" && sr["CIST"].ToString() != "" && sr["GIST"].ToString() != "")
                        {
                            int s = (int)sr["CIST"] - (int)sr["GIST"];
                            if (s < 0)
                                s += 1440;
                            c += s;
                        }
                        // When extraCheckBox is checked, a Sunday-flagged row's a is replaced by
                        // its full c; otherwise the row is only counted.
                        if ((bool)sr["ISPAZAR"])
                            if (extraCheckBox.Checked)
                                a = c;
                            else
                                sayac++;
                        // When archiveCheckBox is checked, b becomes the shift length for DONEM,
                        // doubled for PAZ; otherwise the row adds 1 or 2 to cumartesi.
                        if (sr["TIP"].ToString() == "CMT")
                            if (archiveCheckBox.Checked)
                                b = GetShiftMinutes((int)sr["DONEM"]);
                            else
                                cumartesi++;
                        else if (sr["TIP"].ToString() == "PAZ")
                            if (archiveCheckBox.Checked)
                                b = GetShiftMinutes((int)sr["DONEM"]) * 2;
                            else
                                cumartesi += 2;
                        if (sr["ISLEM1"].ToString() != "")
                            pazarSayac += (int)sr["ISLEM1"];
                        if (sr["CIKIS"].ToString() != "")
                            pazarS += (int)sr["CIKIS"];
                        calisma += a;
                        ekmesai += b;
                        calismaSuresi += c;
                    }
                    catch { }
                }
                sr.Close();
                // Minute totals are formatted through Zaman.GetTime, and the day counts are shown
                // as plain numbers.
                basicWageBox.Text = Zaman.GetTime(calisma);
                overtimeHoursBox.Text = Zaman.GetTime(ekmesai);
                lateTimeTextBox.Text = Zaman.GetTime(pazarSayac);
                extraAllowanceBox.Text = Zaman.GetTime(pazarS);
                holidayHoursBox.Text = sayac.ToString();
                absenceCountTextBox.Text = cumartesi.ToString();
                if (activeCheckBox.Checked)
                    leaveHoursBox.Text = Zaman.GetTime(calismaSuresi);
                DatabaseHelper.MainConnection.Close();
            }
        }

        /// <summary>
        /// Returns the length of the first extraRecords entry whose Order equals zaman, wrapping
        /// past midnight, or 0 when none matches. For example, start 1320 and end 360 give
        /// 360+1440-1320=480.
        /// </summary>
        private int GetShiftMinutes(int zaman)
        {
            int calisma = 0;
            foreach (SalaryRecord info in extraRecords)
            {
                if (info.Order == zaman)
                {
                    int giris = info.StartValue;
                    int cikis = info.EndValue;
                    if (cikis < giris)
                        cikis += 1440;
                    calisma = cikis - giris;
                    break;
                }
            }
            return calisma;
        }
        #region Grid Functions
        private void OnRecalculateRequested(object sender, EventArgs e)
        {
            RecalculateTotals(true);
        }

        /// <summary>
        /// Picks CUMARTESILIK1 for a 29-day Persian month, CUMARTESILIK2 for 30 days and
        /// CUMARTESILIK3 for any other length. It needs MainConnection already open and an
        /// EmployeeItem selected, or the cast throws.
        /// </summary>
        private double GetBaseSalary()
        {
            double txtSalaryNormal = 0;
            int ay = PersianDateHelper.GetDaysInPersianMonth(int.Parse(yearComboBox.Text), monthComboBox.SelectedIndex + 1);
            OleDbDataReader srCarihar = new OleDbCommand("SELECT * FROM CARIHAR WHERE CK=" + ((EmployeeItem)employeeComboBox.SelectedItem).Id.ToString(), DatabaseHelper.MainConnection).ExecuteReader();
            if (srCarihar.HasRows)
            {
                srCarihar.Read();
                if (ay == 29)
                    txtSalaryNormal = double.Parse(srCarihar["CUMARTESILIK1"].ToString());
                else if (ay == 30)
                    txtSalaryNormal = double.Parse(srCarihar["CUMARTESILIK2"].ToString());
                else
                    txtSalaryNormal = double.Parse(srCarihar["CUMARTESILIK3"].ToString());
            }
            else
                txtSalaryNormal = 0;
            srCarihar.Close();
            return txtSalaryNormal;
        }

        /// <summary>
        /// Returns the same month-length column as GetBaseSalary scaled by 20/23. For example,
        /// 23000 gives 20000.
        /// </summary>
        private double GetSalaryWithFactor()
        {
            double normal = 0;
            int ay = PersianDateHelper.GetDaysInPersianMonth(int.Parse(yearComboBox.Text), monthComboBox.SelectedIndex + 1);

            OleDbDataReader sr2 = new OleDbCommand("SELECT * FROM CARIHAR WHERE CK=" + ((EmployeeItem)employeeComboBox.SelectedItem).Id.ToString(), DatabaseHelper.MainConnection).ExecuteReader();

            if (sr2.HasRows)
            {
                sr2.Read();
                if (ay == 29)
                    normal = double.Parse(sr2["CUMARTESILIK1"].ToString()) * 20 / 23;
                else if (ay == 30)
                    normal = double.Parse(sr2["CUMARTESILIK2"].ToString()) * 20 / 23;
                else
                    normal = double.Parse(sr2["CUMARTESILIK3"].ToString()) * 20 / 23;
            }
            else
                normal = 0;

            sr2.Close();
            return normal;
        }
        /// <summary>
        /// Returns the 3/23 share of the same column. For example, 23000 gives 3000, and together
        /// with GetSalaryWithFactor's 20/23 this makes up the full value.
        /// </summary>
        private double GetDailyAllowance()
        {
            double normal = 0;
            int ay = PersianDateHelper.GetDaysInPersianMonth(int.Parse(yearComboBox.Text), monthComboBox.SelectedIndex + 1);

            OleDbDataReader sr2 = new OleDbCommand("SELECT * FROM CARIHAR WHERE CK=" + ((EmployeeItem)employeeComboBox.SelectedItem).Id.ToString(), DatabaseHelper.MainConnection).ExecuteReader();

            if (sr2.HasRows)
            {
                sr2.Read();
                if (ay == 29)
                    normal = (double.Parse(sr2["CUMARTESILIK1"].ToString()) * 3 / 23);
                else if (ay == 30)
                    normal = (double.Parse(sr2["CUMARTESILIK2"].ToString()) * 3 / 23);
                else
                    normal = (double.Parse(sr2["CUMARTESILIK3"].ToString()) * 3 / 23);
            }
            else
                normal = 0;

            sr2.Close();
            return normal;
        }


        /// <summary>
        /// Enables leaveHoursBox and its label together, matching the activeCheckBox check that
        /// RecalculateTotals applies before filling that box.
        /// </summary>
        private void OnOvertimeCheckedChanged(object sender, EventArgs e)
        {
            {
                if (activeCheckBox.Checked)
                    leaveHoursBox.Enabled = absenceDaysLabel.Enabled = true;
                else
                    leaveHoursBox.Enabled = absenceDaysLabel.Enabled = false;
            }
        }
        #endregion

        /// <summary>
        /// Disposes the designer components container before the base form cleanup, and only on an
        /// explicit dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }

}
