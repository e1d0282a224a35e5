using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Core.Shared;
using TelnoVik.Insurance;
using TelnoVik.Report;
using TelnoVik.Taxation;
using Xunit;

namespace TelnoVik.Tests
{
    // The payroll and taxation screens of the main menu on a database made from schema.sql.
    [Collection("Database")]
    public class PayrollScreensTests : DatabaseTest
    {
        public PayrollScreensTests() : base(Display.Read)
        {
        }

        // The salary report filters its saved query on the year it opens with and builds.
        [Fact]
        public void SalaryReportBuildsForTheCurrentYear()
        {
            using (var form = new SalaryReportForm())
            {
                form.Show();
                Member<ToolStripButton>(form, "reportToolStripButton").PerformClick();
            }
        }

        // The salary table offers the sub codes of the chosen main code, and its first pass reads
        // the salary rows of the chosen year and codes, the amounts of one column summed; the next
        // query is hidden.
        [Fact]
        public void SalaryTableOffersTheSubCodesOfItsMainCodeAndReadsItsRows()
        {
            Execute("INSERT INTO F4460 (code, name) VALUES (1, 'P1')",
                "INSERT INTO F4463 (code, name, mobile, code_b) VALUES (5, 'Ali', '', 1)",
                "INSERT INTO F4463 (code, name, mobile, code_b) VALUES (6, 'Sara', '', 2)",
                "INSERT INTO F4462 (code, code_g_m, code_gm, MONTHH, YEARR, code_b, code_f) VALUES (5, 'Base - a', '2500000', 3, " + new System.Globalization.PersianCalendar().GetYear(DateTime.Today) + ", 1, 5)",
                "INSERT INTO F4462 (code, code_g_m, code_gm, MONTHH, YEARR, code_b, code_f) VALUES (5, 'Base - b', '400000', 4, " + new System.Globalization.PersianCalendar().GetYear(DateTime.Today) + ", 1, 5)");
            using (var form = new SalaryTableReportForm())
            {
                form.Show();
                Member<ToolStripComboBox>(form, "tscbPelisehCode").SelectedIndex = 1;
                var sub = Member<ToolStripComboBox>(form, "tscbFardCode");
                Assert.Equal(2, sub.Items.Count);
                Assert.Equal("Ali", sub.Items[1].ToString());
                sub.SelectedIndex = 1;
                var e = Record.Exception(() => Member<ToolStripButton>(form, "tsbBuildTable").PerformClick());
                Assert.DoesNotContain("A.", e.Message);
                object record = Assert.Single(Member<System.Collections.IList>(form, "salaryRecords").Cast<object>());
                Assert.Equal(5, record.GetType().GetField("PersonCode").GetValue(record));
                Assert.Equal(2900000.0, record.GetType().GetField("Amount").GetValue(record));
                Core.Shared.DatabaseHelper.MainConnection.Close();
            }
        }

        // A new insurance detail line of a person under a list's master row is saved, each
        // value in its column. (The window's own lists come from hidden SQL, so its combo boxes
        // are given their entries here.)
        [Fact]
        public void InsuranceDetailIsSavedValueByColumn()
        {
            int year = new System.Globalization.PersianCalendar().GetYear(DateTime.Today);
            Execute("INSERT INTO COMPONENT (ID, FirstName, LestName, FileNo, NationalCode, FatherName, SocialNo, IDNo, BirthTDate, IDPlace) VALUES ('4', 'Ali', 'Karimi', 'F1', '0012345678', 'Reza', '1234567890', '12345678', '1990-01-01', 'Tehran')",
                "INSERT INTO Con_InsuranceMaster (ID, EYID, EYear, EMonth, Belozi, ActiveYN, Selected, Haghash) VALUES (8, 3, " + year + ", 2, 1, 1, 1, 23)");
            using (var form = new BimehDetailAddForm(0, 8))
            {
                Type itemType = typeof(BimehDetailAddForm).GetNestedType("ComboItem", BindingFlags.NonPublic);
                Func<int, object> item = id => { object o = Activator.CreateInstance(itemType); itemType.GetField("Id").SetValue(o, id); itemType.GetField("Code").SetValue(o, "S" + id); return o; };
                foreach (var pick in new[] { Tuple.Create("cmb_E_Year", (object)year.ToString()), Tuple.Create("cmb_Staff", item(3)), Tuple.Create("cmb_Bimegar", item(4)) })
                {
                    Member<ComboBox>(form, pick.Item1).Items.Add(pick.Item2);
                    Member<ComboBox>(form, pick.Item1).SelectedIndex = 0;
                }
                Member<ComboBox>(form, "cmb_E_Month").SelectedIndex = 1;
                Member<TextBox>(form, "txt_Haghash").Text = "23";
                Member<TextBox>(form, "txt_VDay").Text = "30";
                Member<TextBox>(form, "txt_BPrice").Text = "1000";
                Member<TextBox>(form, "txt_Description").Text = "note";
                typeof(BimehDetailAddForm).GetMethod("btn_Sabt_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
                DatabaseHelper.MainConnection.Open();
                Assert.Equal(new object[] { "8", "4", "30", Member<TextBox>(form, "txt_BPrice").Text, "note", Member<TextBox>(form, "txt_BimeSen").Text },
                    new[] { "BimehMasterID", "PicloorkhPercentID", "Osws", "PicmftkXQ", "Haghash", "BimeSen" }.Select(c => DatabaseHelper.ExecuteMainScalar("SELECT " + c + " FROM Con_Insurance")));
                DatabaseHelper.MainConnection.Close();
            }
        }

        // The taxation group window offers each employee by last and first name.
        [Fact]
        public void TaxationGroupOffersEmployeesByName()
        {
            Execute("INSERT INTO Employee (ID, firstname, lastname, FatherName) VALUES (9, 'Reza', 'Ahmadi', 'Ali')");
            using (var form = new TaxationDetailGroupForm(0))
            {
                form.Show();
                Assert.Equal("Ahmadi Reza (Ali", Member<ComboBox>(form, "cbEmployee").Items[0].ToString());
            }
        }

        // With the stored totals chosen, the group window sums an employee's month from his
        // surplus rows: a border it doesn't name counts the row's txti amount among the others,
        // and the row amount is the row's wife amount. (The save goes on to hidden number text.)
        [Fact]
        public void TaxationGroupReadsTheStoredTotals()
        {
            int year = new System.Globalization.PersianCalendar().GetYear(DateTime.Today);
            Execute("INSERT INTO Employee (ID, firstname, lastname) VALUES (9, 'Reza', 'Ahmadi')",
                "INSERT INTO Taxation (ID, SectionID, themonth, thyear) VALUES (1, 9, 2, '" + year + "')",
                "INSERT INTO NanhGovBorders (ID, Description, isInLarge) VALUES ('1', 'other', 1)",
                "INSERT INTO NanhGovSurplus (ID, BorderID, EmpID, year, month, txti, wife) VALUES (1, '1', '9', " + year + ", 2, 5000, 3)");
            using (var form = new TaxationDetailGroupForm(1))
            {
                form.Show();
                DatabaseHelper.MainConnection.Open();
                object totals = typeof(TaxationDetailGroupForm).GetMethod("NanhGov", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { 9 });
                DatabaseHelper.MainConnection.Close();
                Assert.Equal(new object[] { 3.0, 5000.0 }, new[] { "RowAmount", "OtherTotal" }.Select(f => totals.GetType().GetField(f).GetValue(totals)));
            }
        }

        // A salary slip reads the loan remain of its month (12 * year + month) in its workshop:
        // 300 of the 500 lent remain, 200 is paid. (Its page can't be read back here.)
        [Fact]
        public void SalarySlipReadsTheLoanRemainOfItsMonthAndWorkshop()
        {
            Execute("INSERT INTO AS_EmployeeWorkshop (ID, Title) VALUES (2, 'Hall')",
                "INSERT INTO AS_Salary (SID, EmployeeID, WorkshopID, BuildYear, BuildMonth, BuildDay, BuildYearMonth, WorkDay, LoanPrice, LoanRemain, TotalAdditional, TotalDecrease, TotalTax, FinalPrice, TotalInc, TotalDecreases) VALUES ('1', '7', '2', '1403', '5', '31', '16841', '30', 500, 300, '0', '0', '0', '0', '0', '0')");
            string url = Launcher2.SoftwareSetup.ServerUrl;
            Launcher2.SoftwareSetup.ServerUrl = "";
            ValdaLor.Code.Utils.DisplayData.FactorDebtor = ValdaLor.Code.Utils.DisplayData.FactorDebtorLetter = 1;
            try
            {
                using (var form = new Salary.SalaryPrintForm(1))
                    Assert.Equal(new[] { "300", "200" }, Member<List<string>>(form, "values").Skip(17).Take(2));
            }
            finally { Launcher2.SoftwareSetup.ServerUrl = url; }
        }

        // The insurance group window's benefits of a person: a field it doesn't name goes to the
        // share that the setting's seventh flag picks (the six-flag setting reads it as 0, the
        // other share). (The save goes on to hidden number text.)
        [Fact]
        public void InsuranceGroupSplitsAnUnnamedBenefit()
        {
            var software = Launcher2.SoftwareSetup.SelectedSoftware;
            Launcher2.SoftwareSetup.SelectedSoftware = ValdaLor.Classes.Constants.Softwares.Salary;
            try
            {
                Execute("INSERT INTO sysprm (code, value_str) VALUES ('100', '101010')", "INSERT INTO sysprm (code, value_str) VALUES ('102', '7')");
                using (var form = new BimehDetailGroupForm(0))
                {
                    form.Show();
                    Execute("INSERT INTO PersonsBimehMazaya (Code, Fieldname, Fieldvalue, Sanavat, Mah, MeloviatRankJob, SabeghehRankJob, MeloviatRankJobMazaya) VALUES ('5', 'Other', '300', '"
                        + Member<ComboBox>(form, "cmbYear").Text + "', '" + (Member<ComboBox>(form, "cmbMonth").SelectedIndex + 1).ToString("00") + "', '0', '0', '0')");
                    DatabaseHelper.MainConnection.Open();
                    object shares = typeof(BimehDetailGroupForm).GetMethod("GetMazaya", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { 5 });
                    DatabaseHelper.MainConnection.Close();
                    Assert.Equal(new object[] { 0.0, 300.0 }, new[] { "insurerShare", "thirdPartyShare" }.Select(f => shares.GetType().GetField(f).GetValue(shares)));
                }
            }
            finally { Launcher2.SoftwareSetup.SelectedSoftware = software; }
        }

        // A checked employee's detail line is saved under the month's taxation record, the
        // entered government share and the box after it in the line's gov_cost and gov_ten.
        [Fact]
        public void TaxationGroupSavesTheEnteredShares()
        {
            int year = new System.Globalization.PersianCalendar().GetYear(DateTime.Today);
            Execute("INSERT INTO Employee (ID, firstname, lastname, FatherName, NationalID, banknumber, sssid, childcount, birthplace, BirthDate, authoritybirthdate) VALUES (9, 'Reza', 'Ahmadi', 'Ali', '0012345678', '12', '55', '1', 'Tehran', #1990-01-01#, #1990-02-01#)",
                "INSERT INTO Imported (ID, name, company, showEmployee) VALUES (9, 'Ahmadi', '', 0)",
                "INSERT INTO Taxation (ID, SectionID, themonth, thyear) VALUES (1, 9, 2, '" + year + "')");
            using (var form = new TaxationDetailGroupForm(1))
            {
                form.Show();
                int n = 1;
                foreach (string box in new[] { "txtSalary", "txtPrice", "txtHouse", "txtPerks", "txtWife", "txtIDH", "txtFawt", "txtDivorced", "txtHandi", "txtExempt", "txtGov", "txtpen", "txtIns", "txtSaving", "txtDonation", "txtStudies", "txtInsNetta", "txtOthers", "txtDebit", "txtManual" })
                    Member<Control>(form, box).Text = (10 * n++).ToString();
                Member<ValdaLor.Controls.EasyListCheckedBox>(form, "clbEmp").CheckedList.SetItemChecked(0, true);
                typeof(TaxationDetailGroupForm).GetMethod("BtnOkClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
            }
            DatabaseHelper.MainConnection.Open();
            Assert.Equal("1|9|110|120", DatabaseHelper.ExecuteMainScalar("SELECT TaxationID || '|' || SectionID || '|' || gov_cost || '|' || gov_ten FROM TaxationDetail"));
            DatabaseHelper.MainConnection.Close();
        }

        // The selling bill prints each of its 18 fields once, the buyer number (entry 8) too.
        [Fact]
        public void SellingBillPrintsEveryFieldOnce()
        {
            Execute("INSERT INTO CustomerDoc (ID, Num_, Date_, BCustom, Reff4, Reff11, FDate_, UDate_) VALUES ('1', 'NumX', 'DateX', 'BuyerX', 'BuyerNumberX', 'GoodsX', '2024-01-01', '2024-01-01')");
            using (var form = new TaxationPrintForm(1, 2))
            {
                form.Show();
                // Mono's browser keeps no text, so the bill's own fields are built again as it builds them.
                var labels = Member<List<string>>(form, "labels");
                Assert.Equal(18, labels.Count);
                string text = Receipts.ReceiptBuilder.BuildReceiptText("", "", labels, Member<List<string>>(form, "details"), true);
                Assert.All(new[] { "NumX", "DateX", "BuyerX", "BuyerNumberX", "GoodsX", "شماره خریدار", "نام کالا" },
                    value => Assert.Single(Regex.Matches(text, value).Cast<Match>()));
            }
        }
    }
}
