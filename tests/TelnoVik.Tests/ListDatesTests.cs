using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using TelnoVik.Storehouse;
using ValdaLor.Code;
using ValdaLor;
using Xunit;

namespace TelnoVik.Tests
{
    // Lists whose dates reach their query through Utils.GetDateCmd.
    [Collection("Database")]
    public class ListDatesTests : DatabaseTest
    {
        public ListDatesTests() : base(Display.Read)
        {
        }

        // The warehouse list shows the last seven days when it opens; an open start or no dates at
        // all list the older document too.
        [Fact]
        public void WarehouseListShowsOnlyTheChosenDates()
        {
            // Day 2 lies inside the seven days the list opens with; day 40 lies before them.
            Func<int, string> daysAgo = d => DateTime.Today.AddDays(-d).ToString("yyyy-MM-dd") + " 10:30:00";
            Execute("INSERT INTO Operators (ID, OpName) VALUES (1, 'Hasan')",
                "INSERT INTO EnterStorehouse (StoreID, StoreDocNumber, StoreDate, OpID, UserID) VALUES (1, 'W-2', '" + daysAgo(2) + "', 1, 1)",
                "INSERT INTO EnterStorehouse (StoreID, StoreDocNumber, StoreDate, OpID, UserID) VALUES (2, 'W-40', '" + daysAgo(40) + "', 1, 1)");
            using (var form = new WarehouseListForm(DocTypes.Enter))
            {
                form.Show();
                // The private fields are read by reflection, so a renamed field makes GetField
                // give null and this line throw NullReferenceException.
                Func<string, object> member = name => typeof(WarehouseListForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                var start = (ToolStripEasyDateTime)member("DateTimePicker1");
                var end = (ToolStripEasyDateTime)member("DateTimePicker2");
                Func<string[]> rows = () =>
                {
                    ((ToolStripButton)member("RefreshButton")).PerformClick();
                    return ((ListView)member("listView1")).Items.Cast<ListViewItem>().Select(r => r.SubItems[1].Text).ToArray();
                };
                Assert.Equal(new[] { "W-2" }, rows());
                start.Value = null;
                // With no start and the end 30 days back, only the 40-day-old document is left.
                end.Value = DateTime.Today.AddDays(-30);
                Assert.Equal(new[] { "W-40" }, rows());
                end.Value = null;
                // With neither date set, nothing is filtered and both documents show.
                Assert.Equal(new[] { "W-2", "W-40" }, rows());
            }
        }
    }
}
