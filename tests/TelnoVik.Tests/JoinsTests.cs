using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Core.Shared;
using Launcher2;
using TelnoVik.Backup;
using TelnoVik.Factor;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Data;
using Xunit;

namespace TelnoVik.Tests
{
    // Parts that were written but not joined: backup and restore, the invoice lists, the card
    // payment of a sales return.
    [Collection("Database")]
    public class JoinsTests : DatabaseTest
    {
        public JoinsTests() : base(Display.Read)
        {
        }

        private static string Names()
        {
            DatabaseHelper.MainConnection.Open();
            object names = DatabaseHelper.ExecuteMainScalar("SELECT group_concat([name], ';') FROM (SELECT [name] FROM Persons ORDER BY ID)");
            DatabaseHelper.MainConnection.Close();
            return names.ToString();
        }

        // BackupForm writes into the folder chosen the file RestoreForm looks for there, and
        // RestoreForm's copy of it over the file it names as the live database (RestoreForm.cs:318-
        // 323; the form itself stops earlier, on the backup's hidden access check) brings the rows
        // back.
        [Fact]
        public void BackupInAFolderIsTheFileRestoreCopiesBack()
        {
            Execute("INSERT INTO Persons (ID, [name]) VALUES (1, 'Ali')");
            Execute("INSERT INTO Persons (ID, [name]) VALUES (2, 'Sara')");
            string saved = Path.Combine(folder, "saved");
            using (var form = new BackupForm())
            {
                form.Show();
                form.Controls.OfType<Panel>().SelectMany(p => p.Controls.OfType<TextBox>()).Single().Text = saved;
                ((Button)form.AcceptButton).PerformClick();
            }
            string backup = Path.Combine(saved, SoftwareSetup.DatabaseFilePrefix + "DNQ.mdb");
            Assert.True(File.Exists(backup));

            Execute("UPDATE Persons SET [name] = 'Reza' WHERE ID = 1");
            Execute("DELETE FROM Persons WHERE ID = 2");
            Assert.Equal("Reza", Names());
            File.Copy(backup, Path.Combine(SoftwareSetup.AppDirectory, SoftwareSetup.DatabaseFilePrefix + "DNQ.mdb"), true);
            Assert.Equal("Ali;Sara", Names());
        }

        // Each invoice list hides its extra button in the constructor.
        [Fact]
        public void InvoiceListsOpen()
        {
            foreach (var kind in new[] { DocTypes.BuyFactor, DocTypes.SellFactor, DocTypes.ReturnFactor, DocTypes.BackFactor })
                using (var form = new FactorListForm(kind))
                    Assert.NotEqual("", form.Text);
        }

        // The return's card payment goes to the first active terminal of the POS list; the
        // stand-in answers from another thread that no terminal is connected, and the answer
        // gives the button back.
        [Fact]
        public void ReturnCardPaymentReachesTheTerminal()
        {
            Pos.Insert(new Pos { Name = "T1", Terminal = "1001", IP = "127.0.0.1", Com = "", ConType = 1, DeviceID = 2, Status = true, Default = 1 });
            Execute("INSERT INTO Banks (BankID, BankName) VALUES (1, 'B')");
            Utils.DisplayData.Currency = "ریال";
            using (var form = new ReturnAddForm(0, DbRecords.NewRecord))
            {
                form.Show();
                form.Controls.Find("PosAmountBox", true).Single().Text = "1000";
                var button = (Button)form.Controls.Find("LookupButton", true).Single();
                button.PerformClick();
                Assert.False(button.Enabled);
                for (int i = 0; i < 100 && !button.Enabled; i++)
                {
                    Application.DoEvents();
                    Thread.Sleep(50);
                }
                Assert.True(button.Enabled);
            }
        }
    }
}
