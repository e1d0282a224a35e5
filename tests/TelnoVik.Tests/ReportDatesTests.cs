using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TelnoVik.Report;
using ValdaLor;
using ValdaLor.Code;
using Xunit;

namespace TelnoVik.Tests
{
    // The date range chosen on a report reaches its query.
    [Collection("Database")]
    public class ReportDatesTests : DatabaseTest
    {
        public ReportDatesTests() : base(Display.Read)
        {
        }

        // The finance report lists and totals the document in its range (the last month) and not
        // the one 60 days before it; with both dates cleared it takes both.
        [Fact]
        public void FinanceReportKeepsToItsRange()
        {
            string inside = DateTime.Today.ToString("yyyy-MM-dd"), outside = DateTime.Today.AddMonths(-1).AddDays(-60).ToString("yyyy-MM-dd");
            Execute("INSERT INTO Accnt_DocTypes (InnerID, Name) VALUES (5, 'Cash')",
                "INSERT INTO Sanad (Code, GDate, TDate, Mande, DType, IsSalary) VALUES ('S-001', '" + inside + " 10:00:00', '" + inside + "', 1500, 5, 0)",
                "INSERT INTO Sanad (Code, GDate, TDate, Mande, DType, IsSalary) VALUES ('S-090', '" + outside + " 10:00:00', '" + outside + "', 700, 5, 0)");
            using (var form = new AllFinanceReportForm(DocTypes.Received))
            {
                form.Show();
                Member<ToolStripButton>(form, "tsbShow").PerformClick();
                Assert.Equal(new[] { "S-001" }, Member<List<string[]>>(form, "data").Select(r => r[5]));
                Member<ToolStripComboBox>(form, "cmbReportType").SelectedIndex = 2;
                Member<ToolStripButton>(form, "tsbShow").PerformClick();
                Assert.Equal(Utils.ToNumberString(1500, true), Member<List<string[]>>(form, "data").Single()[2]);
                Member<ToolStripEasyDateTime>(form, "fromDateTime").Value = null;
                Member<ToolStripEasyDateTime>(form, "toDateTime").Value = null;
                Member<ToolStripButton>(form, "tsbShow").PerformClick();
                Assert.Equal(Utils.ToNumberString(2200, true), Member<List<string[]>>(form, "data").Single()[2]);
            }
        }

        // With the default settings (no status chosen) the factor reports' person box offers
        // complete persons with their mobile and leaves out incomplete ones.
        [Fact]
        public void FactorReportOffersCompletePersonsWithTheirMobile()
        {
            Assert.Equal(new[] { 2, 2 }, new[] { Utils.DisplayData.PersonSeparation, Utils.DisplayData.ShowMobile });
            Execute("INSERT INTO Tbl_Person (IDPerson, NamePer, Tell, NotComplete) VALUES (1, 'Reza', 'MobileR', 0)",
                "INSERT INTO Tbl_Person (IDPerson, NamePer, Tell, NotComplete) VALUES (2, 'Sara', 'MobileS', 1)");
            using (var form = new AllFactorReportForm(DocTypes.SellFactor))
            {
                // The window's load stops on its hidden SQL (README), its connection open, before it
                // picks "all" in the status box; picking it here runs the same handler.
                form.Show();
                Core.Shared.DatabaseHelper.MainConnection.Close();
                Member<ToolStripComboBox>(form, "FirstPartyBox").SelectedIndex = 0;
                var persons = Member<ToolStripComboBox>(form, "SecondPartyBox").Items.Cast<object>().Skip(1).Select(o => o.ToString());
                Assert.Equal(new[] { "Reza - MobileR" }, persons);
            }
        }
    }
}
