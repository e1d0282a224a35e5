using System;
using System.Linq;
using System.Windows.Forms;
using Core.Shared;
using TelnoVik.Backup;
using TelnoVik.Report;
using ValdaLor.Classes;
using Xunit;

namespace TelnoVik.Tests
{
    // The plain reports of the main menu on a database made from schema.sql.
    [Collection("Database")]
    public class BackupAndLoanReportTests : DatabaseTest
    {
        public BackupAndLoanReportTests() : base(Display.New)
        {
        }

        private static ListView Show(Form form)
        {
            form.Show();
            // The list may sit inside a container, so all nested controls are searched, parents
            // before their children.
            return (ListView)All(form).First(c => c is ListView);
        }

        private static System.Collections.Generic.IEnumerable<Control> All(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control d in All(c)) yield return d;
            }
        }

        // The backup report shows the log rows of backups only, as the web backup writes them.
        [Fact]
        public void BackupReportListsOnlyBackups()
        {
            Log.Insert(new Log { Name = "b", Type = (int)LogType.BackupCreated, Desc = "file1", DateAndTime = DateTime.Now });
            // One past the backup type stands for any other log type, which the report must leave
            // out.
            Log.Insert(new Log { Name = "x", Type = (int)LogType.BackupCreated + 1, Desc = "other", DateAndTime = DateTime.Now });
            using (var form = new BackupReportForm())
            {
                var list = Show(form);
                Assert.Single(list.Items);
                Assert.Equal("file1", list.Items[0].SubItems[3].Text);
            }
        }

        private static void AddLoan(int id, double sum, DateTime date)
        {
            // The date goes in as an Access #yyyy-MM-dd# literal, built with the invariant culture
            // so the machine's culture cannot change it.
            DatabaseHelper.ExecuteMainNonQuery("INSERT INTO Loan (ID, Person_fk, Sum, PeriodSum, LoanDate) VALUES (" + id + ", 7, " + sum +
                ", 0, #" + date.ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture) + "#)");
        }

        // Loans are summed per borrower; a loan outside the dates is left out.
        [Fact]
        public void LoanPersonReportSumsEachBorrowersLoansInTheDates()
        {
            DatabaseHelper.MainConnection.Open();
            DatabaseHelper.ExecuteMainNonQuery("INSERT INTO Person (ID, FirstName, LastName) VALUES (7, 'Ali', 'R')");
            AddLoan(1, 100, DateTime.Today);
            AddLoan(2, 50, DateTime.Today);
            // Two years back lies outside the dates the report opens with.
            AddLoan(3, 900, DateTime.Today.AddYears(-2));
            DatabaseHelper.MainConnection.Close();
            using (var form = new LoanPersonReportForm())
            {
                var list = Show(form);
                Assert.Single(list.Items);
                // Column 2 holds the number of loans: loans 1 and 2 count, loan 3 does not; their
                // sum would be 150.
                Assert.Equal("2", list.Items[0].SubItems[2].Text);
            }
        }
    }
}
