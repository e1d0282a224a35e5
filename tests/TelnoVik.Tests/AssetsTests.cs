/*
 * Checks the asset screens against rows put straight into a fresh database, with the display
 * settings read from it. The constructor adds one department and two assets. The list and report
 * tests find the form's single ListView and read its cells by index. The full report test reads
 * the form's private ReportData and Columns fields and finds each cell by its column caption.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TelnoVik.Assets;
using TelnoVik.Report;
using ValdaLor.Code;
using Xunit;

namespace TelnoVik.Tests
{
    // The asset list and report read the rows AssetAddForm writes (Assets, with their unit); the
    // full report reads an asset's buying fiches.
    [Collection("Database")]
    public class AssetsTests : DatabaseTest
    {
        public AssetsTests() : base(Display.Read)
        {
            Execute("INSERT INTO Departments (ID, Name) VALUES (4, 'Office')",
                "INSERT INTO Assets (ID, Title, Cost, DepartmentID) VALUES (1, 'Desk', '1500', 4)",
                "INSERT INTO Assets (ID, Title, Cost, DepartmentID) VALUES (2, 'Chair', '500', 4)");
        }

        [Fact]
        public void AssetListShowsEachAssetWithItsUnit()
        {
            using (var form = new AssetListForm())
            {
                form.Show();
                ListView list = form.Controls.OfType<ListView>().Single();
                // Chair (ID 2) comes before Desk (ID 1), so the list is not in ID order, and the
                // first item's Tag holds Chair's ID.
                Assert.Equal(new[] { "Chair", "Desk" }, list.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text));
                Assert.Equal("Office", list.Items[0].SubItems[5].Text);
                Assert.Equal(2, list.Items[0].Tag);
            }
        }

        [Fact]
        public void AssetReportSumsTheCosts()
        {
            // Set before the form is built, so the cost cells use money format 0 and the expected
            // texts are plain digits.
            Utils.DisplayData.FormatMoney = 0;
            using (var form = new AssetReportForm())
            {
                form.Show();
                ListView list = form.Controls.OfType<ListView>().Single();
                Assert.Equal(new[] { "500", "1500" }, list.Items.Cast<ListViewItem>().Select(i => i.SubItems[5].Text));
                // 500 + 1500 = 2000 must appear in the status strip's first item.
                Assert.Contains("2000", form.Controls.OfType<StatusStrip>().Single().Items[0].Text);
            }
        }

        // The full report of a bought asset shows its date under the date column and its account
        // under VD/Adı.
        [Fact]
        public void AssetFullReportPutsEachCellUnderItsColumn()
        {
            Execute("INSERT INTO K_BuyingFiche (BFID, BMNumber, FRDate, Name, VDAndTitle, Total, TotalKDV, Stock, Sale) VALUES (1, 'BM-1', '2025-01-05 00:00:00', 'Ali', '', 100, 30, 40, 25)");
            using (var form = new AssetFullReportForm(1, "A-1", "Desk"))
            {
                form.Show();
                // Single() requires exactly one row, from the one fiche inserted above.
                string[] row = Member<List<string[]>>(form, "ReportData").Single();
                List<string> columns = Member<List<string>>(form, "Columns");
                // The expected date goes through the same LocalizeDate helper, so the test holds
                // whatever calendar it uses.
                Assert.Equal(PersianDateUtils.PersianDateHelper.LocalizeDate(new DateTime(2025, 1, 5)), row[columns.IndexOf("Tarih")]);
                Assert.Equal("Cari Hesap: Ali", row[columns.IndexOf("VD/Adı")]);
                Assert.Equal(Utils.ToNumberString(100, false), row[columns.IndexOf("Giriş")]);
            }
        }
    }
}
