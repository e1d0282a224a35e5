using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using TelnoVik.Report;
using ValdaLor.Code;
using Xunit;

namespace TelnoVik.Tests
{
    // The stock, invoice and profit screens, as MainForm opens them.
    [Collection("Database")]
    public class StockScreensTests : DatabaseTest
    {
        public StockScreensTests() : base(Display.Read)
        {
        }

        private static T Member<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        // The sales profit report lists an invoice of the last month: its sale value (2 at 2500
        // less 2 at the fixed 2000), its remaining debt and its paid mark as text.
        [Fact]
        public void ProfitFactorReportListsTheSale()
        {
            string day = DateTime.Today.AddDays(-2).ToString("yyyy-MM-dd");
            Execute("INSERT INTO cu5h3sYexGRB4Hbh7crW8xtZwCwUYJgNEZd (cuName, Id_Customer, Id_User, No_User) VALUES ('Ali', 1, '7', 'U7')",
                "INSERT INTO fw4V80WxvVXZjULEzkqimQ6NCdo5Iniui (dsId, dsDate, Id_Customer, Cancel_Ds, Accepted_Fa, Diverse_Value, dsBuySellType, dsValue, dsValuePaid, dsdiscount, dsdiscountType, PreFaktor, bought, dspaid) VALUES ('11', '" + day + "', '7', 0, 1, 0, 1, '5000', '1000', '10', 0, 1, 1, 1)",
                "INSERT INTO dsXg6iFjSk1P3KfqMseabbdIJ6XWk1gdX68lSd13ivKUG (Id_Ds, dsCountCService, dsValueSell, dsCFixedPrice, dsdiscount) VALUES ('11', '2', '2500', '2000', '0')");
            using (var form = new ProfitFactorReportForm(0))
            {
                form.Show();
                Member<ToolStripComboBox>(form, "reportTypeComboBox").SelectedIndex = 0;
                Member<Button>(form, "showReportButton").PerformClick();
                string[] row = Member<List<string[]>>(form, "reportRows").ToArray()[0];
                Assert.Equal(new[] { "Ali", Utils.ToNumberString(1000, true), Utils.ToNumberString(4000, true), " " }, new[] { row[3], row[7], row[10], row[11] });
            }
        }
    }
}
