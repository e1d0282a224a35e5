using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Core.Shared;
using TelnoVik.Taxation;
using ValdaLor.Classes;
using ValdaLor.Code;
using Xunit;

namespace TelnoVik.Tests
{
    /// <summary>
    /// This class does not derive from DatabaseTest; it builds and points to its own database file.
    /// </summary>
    [Collection("Database")]
    public class TaxationDetailTests
    {
        /// <summary>
        /// Depth-first search for the first ListView, the control itself included.
        /// </summary>
        private static ListView Find(Control c)
        {
            return c as ListView ?? c.Controls.Cast<Control>().Select(Find).FirstOrDefault(l => l != null);
        }

        // The taxation list shows the Taxation records; the detail list of one record shows only
        // that record's TaxationDetail lines, and the one opened with 0 shows them all.
        [Fact]
        public void TaxationDetailListKeepsToItsRecord()
        {
            // A new GUID file name keeps each run on an empty database of its own.
            string file = Path.Combine(Path.GetTempPath(), "taxation-" + Guid.NewGuid().ToString("N") + ".db");
            DatabaseHelper.CreateDatabaseIfMissing(file);
            // An ADO.NET connection cannot take a new connection string while it is open, so it is
            // closed first.
            DatabaseHelper.MainConnection.Close();
            DatabaseHelper.MainConnection.ConnectionString = "Data Source=" + file;
            DatabaseHelper.MainConnection.Open();
            // Record 1 has one detail line and record 2 has two. TaxationDetail stores the IDs as
            // text.
            foreach (string sql in new[] { "INSERT INTO Taxation (ID, SectionID, themonth, thyear) VALUES (1, 7, 1, '1402')",
                "INSERT INTO Taxation (ID, SectionID, themonth, thyear) VALUES (2, 8, 2, '1402')",
                "INSERT INTO TaxationDetail (ID, TaxationID, SectionID) VALUES (1, '1', '7')",
                "INSERT INTO TaxationDetail (ID, TaxationID, SectionID) VALUES (2, '2', '8')",
                "INSERT INTO TaxationDetail (ID, TaxationID, SectionID) VALUES (3, '2', '8')" })
                DatabaseHelper.ExecuteMainScalar(sql);
            DatabaseHelper.MainConnection.Close();
            // The display settings are re-read from the new database.
            Utils.DisplayData = new DisplayInfo();
            Utils.DisplayData.Read();

            Func<Form, int> rows = f => { f.Show(); int n = Find(f).Items.Count; f.Close(); return n; };
            Assert.Equal(2, rows(new TaxationListForm()));
            Assert.Equal(2, rows(new TaxationDetailListForm(2)));
            Assert.Equal(1, rows(new TaxationDetailListForm(1)));
            // Opening the detail list with 0 applies no record filter, so all three lines show.
            Assert.Equal(3, rows(new TaxationDetailListForm(0)));
        }
    }
}
