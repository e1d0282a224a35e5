using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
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
        // the salary rows of the chosen year and codes; the next query is hidden.
        [Fact]
        public void SalaryTableOffersTheSubCodesOfItsMainCodeAndReadsItsRows()
        {
            Execute("INSERT INTO F4460 (code, name) VALUES (1, 'P1')",
                "INSERT INTO F4463 (code, name, mobile, code_b) VALUES (5, 'Ali', '', 1)",
                "INSERT INTO F4463 (code, name, mobile, code_b) VALUES (6, 'Sara', '', 2)",
                "INSERT INTO F4462 (code, code_g_m, MONTHH, YEARR, code_b, code_f) VALUES (5, 'Base', 3, " + new System.Globalization.PersianCalendar().GetYear(DateTime.Today) + ", 1, 5)");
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
                Core.Shared.DatabaseHelper.MainConnection.Close();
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
