using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Core.Shared;
using TelnoVik.Report;
using TelnoVik.Taxation;
using TelnoVik.Work;
using ValdaLor.Controls;
using Xunit;

namespace TelnoVik.Tests
{
    // The work list, the taxation disk and the transit report, run on rows entered in a fresh database.
    [Collection("Database")]
    public class WorkTests : DatabaseTest
    {
        public WorkTests() : base(Display.Read)
        {
        }

        private static string Day(int days)
        {
            return "#" + DateTime.Today.AddDays(days).ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture) + "#";
        }

        // Today's work rows are listed with their device present; a row 40 days old is left out.
        [Fact]
        public void WorkListShowsTheRowsOfItsDates()
        {
            Execute("INSERT INTO Device (No, DevNo, Name, GrpNo) VALUES (1, 'D1', 'Gate', '1,2')",
                "INSERT INTO Work ([No], PersonnelCode, FullName, [Date], EntryTime, ExitTime, Late) VALUES (1, '7', 'Ali', " + Day(0) + ", 480, 1020, 10)",
                "INSERT INTO Work ([No], PersonnelCode, FullName, [Date], EntryTime, EntryTime_II, ExitTime_II, Extra) VALUES (2, '8', 'Reza', " + Day(0) + ", 540, 1140, 1200, 1)",
                "INSERT INTO Work ([No], PersonnelCode, FullName, [Date], EntryTime) VALUES (3, '9', 'Old', " + Day(-40) + ", 500)");
            using (var form = new WorkListForm())
            {
                form.Show();
                var list = (ListView)form.Controls.Find("lv", true).Single();
                Assert.Equal(new[] { "7 - Ali", "8 - Reza" }, list.Items.Cast<ListViewItem>().Select(i => i.Text));
                Assert.Equal("*", list.Items[1].SubItems[11].Text);
            }
        }

        // A card's first swipe of the day lists the person's row under the swipe's group and stores its entry time.
        [Fact]
        public void FirstCardSwipeOfTheDayListsTheEntry()
        {
            Execute("INSERT INTO Device (No, DevNo, Name, IP, Port, GrpNo) VALUES (7, 'D1', 'Ali', '55', '', '1')");
            using (var form = new WorkListForm())
            {
                form.Show();
                // The load reads WorkGroup through a hidden column name, so its group is put where the load puts it.
                Type recordType = typeof(WorkListForm).GetNestedType("ScheduleRecord", BindingFlags.NonPublic);
                object group = Activator.CreateInstance(recordType);
                recordType.GetField("Id").SetValue(group, 2);
                recordType.GetField("FullName").SetValue(group, "Gate");
                recordType.GetField("EndMinutes").SetValue(group, 1440);
                Member<System.Collections.IList>(form, "DevDataSet").Add(group);
                Member<ToolStripComboBox>(form, "tsDevice").Items.Add(group);
                Member<ToolStripComboBox>(form, "tsDevice").SelectedIndex = 0;
                Action swipe = () =>
                {
                    Member<ToolStripTextBox>(form, "txtCardNo").Text = "55";
                    typeof(WorkListForm).GetMethod("txtCardNo_KeyUp", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, new KeyEventArgs(Keys.Enter) });
                };
                int before = ValdaLor.Classes.Zaman.SetTime(DateTime.Now.ToString("HH:mm"));
                swipe();
                int after = ValdaLor.Classes.Zaman.SetTime(DateTime.Now.ToString("HH:mm"));
                Assert.Equal("Gate", ((ListView)form.Controls.Find("lv", true).Single()).Items.Cast<ListViewItem>().Single().SubItems[3].Text);
                // The entry column shows the time through a hidden format, so the stored minutes are read.
                DatabaseHelper.MainConnection.Open();
                Assert.Contains(Convert.ToInt32(DatabaseHelper.ExecuteMainScalar("SELECT EntryTime FROM Work")), new[] { before, after });
                DatabaseHelper.MainConnection.Close();
                // The second swipe, once the five-second lock is over, updates the day's row.
                typeof(WorkListForm).GetField("SyncBusy", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, false);
                swipe();
                DatabaseHelper.MainConnection.Open();
                Assert.Equal(2, Convert.ToInt32(DatabaseHelper.ExecuteMainScalar("SELECT Device_II FROM Work WHERE No=1")));
                DatabaseHelper.MainConnection.Close();
                // With the second shift, the exit swipes (reached once InDate2, then OutDate2, are set; no swipe
                // sets them, so they are entered here) store the swiping user in the row.
                Member<ToolStripCheckBox>(form, "chkSecondShift").Checked = true;
                foreach (string column in new[] { "InDate2", "OutDate2" })
                {
                    Execute("UPDATE Work SET " + column + "='600' WHERE No=1");
                    typeof(WorkListForm).GetField("SyncBusy", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, false);
                    swipe();
                }
                DatabaseHelper.MainConnection.Open();
                Assert.Equal("1|1", DatabaseHelper.ExecuteMainScalar("SELECT InUser2 || '|' || ExitUser FROM Work WHERE No=1"));
                DatabaseHelper.MainConnection.Close();
            }
        }

        // The disk export writes the selected taxation record's header line and body line.
        [Fact]
        public void TaxationDiskIsWrittenForItsRecord()
        {
            foreach (int id in new[] { 1, 2 })
                Execute("INSERT INTO TaxationDisketHead (Id, TaxationDisketHead_InvoiceNo, TaxationDisketHead_TaxNum, TaxationDisketHead_Invoice, TaxationDisketHead_CntHead, TaxationDisketHead_InAccountDate, TaxationDisketHead_SalesDate, TaxationDisketHead_outAccountDate, TaxationDisketHead_Payee) VALUES ('" + id + "', '1', 'TX" + id + "', 'T', '3', " + Day(0) + ", #1900-01-01#, " + Day(0) + ", 'Ali')",
                    "INSERT INTO TaxationDisketBody (Id, TaxationDisketBody_TaxNum, TaxationDisketBody_Field16) VALUES ('" + id + "', 'TX" + id + "', 'F16')");
            var closer = new Timer { Interval = 100 };
            closer.Tick += (s, e) => { foreach (Form f in Application.OpenForms.OfType<MessageBoxFa>().ToList()) f.Close(); };
            closer.Start();
            using (var form = new TaxationDisketForm(1))
            {
                form.Show();
                form.Controls.Find("txtDirPath", true).Single().Text = folder + Path.DirectorySeparatorChar;
                ((Button)form.Controls.Find("btnCreateFile", true).Single()).PerformClick();
            }
            closer.Stop();
            string[] files = Directory.GetFiles(folder, "*.TXT", SearchOption.AllDirectories).Select(File.ReadAllText).ToArray();
            Assert.Equal(2, files.Length);
            Assert.StartsWith(@"1\TX1\", files.Single(f => f.Contains(@"\Ali\")));
            Assert.StartsWith(@"TX1\", files.Single(f => f.Contains("F16")));
        }

        // The report opens on a union row and offers its tax union.
        [Fact]
        public void TransitReportOffersTheUnions()
        {
            Execute("INSERT INTO [Union] (ID, UnionName, TaxUnion) VALUES (1, 'Shahr', 'Maliat')");
            using (var form = new TransitReportForm())
            {
                form.Show();
                var tax = (ToolStripComboBox)typeof(TransitReportForm).GetField("taxUnionComboBox", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                Assert.Equal(2, tax.Items.Count);
            }
        }
    }
}
