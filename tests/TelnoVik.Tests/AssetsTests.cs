using System.Linq;
using System.Windows.Forms;
using TelnoVik.Assets;
using TelnoVik.Report;
using ValdaLor.Code;
using Xunit;

namespace TelnoVik.Tests
{
    // The asset list and report read the rows AssetAddForm writes (Assets, with their unit).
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
                // Chair (ID 2) comes before Desk (ID 1), and each item's Tag holds the row's ID.
                Assert.Equal(new[] { "Chair", "Desk" }, list.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text));
                Assert.Equal("Office", list.Items[0].SubItems[5].Text);
                Assert.Equal(2, list.Items[0].Tag);
            }
        }

        [Fact]
        public void AssetReportSumsTheCosts()
        {
            // The expected texts "500", "1500" and "2000" rest on money format 0; the setting is
            // static, so it stays set after this test.
            Utils.DisplayData.FormatMoney = 0;
            using (var form = new AssetReportForm())
            {
                form.Show();
                ListView list = form.Controls.OfType<ListView>().Single();
                Assert.Equal(new[] { "500", "1500" }, list.Items.Cast<ListViewItem>().Select(i => i.SubItems[5].Text));
                // The total is 1500 + 500 = 2000.
                Assert.Contains("2000", form.Controls.OfType<StatusStrip>().Single().Items[0].Text);
            }
        }
    }
}
