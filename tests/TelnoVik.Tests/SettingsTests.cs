using System.Linq;
using System.Windows.Forms;
using Core.Shared;
using Licensing;
using TelnoVik.Backup;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.EasyLock;
using Xunit;

namespace TelnoVik.Tests
{
    [Collection("Database")]
    public class SettingsTests : DatabaseTest
    {
        private static readonly string WebRow = string.Join(Utils.SepRows[0], "True", "3", "1", "ftp.local", "fu", "fp", "smtp.local", "2525", "True", "mu", "mp", "me@shop", "you@shop");

        public SettingsTests()
        {
            Execute("UPDATE stii SET values1='Shop' WHERE id=1",
                "UPDATE stii SET values1='" + WebRow + "' WHERE id=21");
        }

        private static string Row(int id)
        {
            DatabaseHelper.MainConnection.Open();
            try { return DatabaseHelper.ExecuteMainScalar("SELECT values1 FROM stii WHERE id=" + id).ToString(); }
            finally { DatabaseHelper.MainConnection.Close(); }
        }

        // Saving the display flags (as the update window does on closing, and the settings pages
        // through SaveValues) writes their row alone, at the places Read takes them from.
        [Fact]
        public void SavingTheFlagsWritesTheirRowAlone()
        {
            var info = new DisplayInfo();
            info.Read();
            info.AutoUpdate = 1;
            info.Save();
            Assert.Equal(1, info.AutoUpdate);
            Assert.Equal(2, info.ShowNameInDown);
            info.ShowValues[84] = "1";
            info.SaveValues();
            Assert.Equal(1, info.PrintDateColor);
            Assert.Equal(1, info.AutoUpdate);

            Assert.Equal("Shop", info.NameText);
            Assert.Equal(WebRow, Row(21));
            Assert.Equal("ftp.local", info.BackupWebFtpServer);
            Assert.Equal(2525, info.BackupWebPort);
        }

        // Closing the theme page saves the background (model, colour, layout) and the font into the
        // settings rows Read takes them from, so the choice outlasts the reload that follows.
        [Fact]
        public void ClosingTheThemePageSavesTheBackgroundAndFont()
        {
            Utils.ReadDisplayInfo();
            WithMainWindow(main =>
            {
                Launcher.Bootstrapper.MainWindow = main;
                typeof(MainForm).GetMethod("OpenMainSettings", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(main, new object[] { main, System.EventArgs.Empty });
                var theme = Member<UserControl>(main.MdiChildren.OfType<ValdaLor.Forms.MainSettingsForm>().Single(), "themeSettings");
                ((TabControl)theme.Parent.Parent).SelectedTab = (TabPage)theme.Parent;
                Member<ComboBox>(theme, "cboSoftwareFont").SelectedIndex = 1;
                Member<Button>(theme, "btnBgColor").BackColor = System.Drawing.Color.FromArgb(10, 20, 30);
                Member<ComboBox>(theme, "cboBgLayout").SelectedIndex = 2;
                Member<Button>(theme, "btnClose").PerformClick();
                Launcher.Bootstrapper.MainWindow = null;
            });
            Assert.Equal("0#10#20#30#2", Row(11));
            Assert.Equal("1", Row(13));
            Assert.Equal(2, Utils.DisplayData.BackgroundLayoutIndex);
        }

        // The A4 invoice (as the settings preview builds it) prints a footer's prior debt when it
        // holds the amount alone, its in-words entry missing, though both are switched on.
        [Fact]
        public void InvoiceTextPrintsADebtWithoutItsWordsEntry()
        {
            Utils.ReadDisplayInfo();
            Utils.DisplayData.FactorDebtor = 2;
            Utils.DisplayData.FactorDebtorLetter = 2;
            var columns = Enumerable.Repeat("c", 13).ToList();
            var footer = Enumerable.Repeat("x", 16).Concat(new[] { "DEBT" }).ToList();
            string text = App.Receipts.ReceiptBuilder.BuildInvoiceText("t", columns, new System.Collections.Generic.List<string[]> { columns.ToArray() }, true, footer, footer, "");
            Assert.Contains("DEBT", text);
        }

        // The A4 receipt (layouts 5 to 7) prints the identifier held in item 15, with TpUID 2, as
        // the other receipt builders do.
        [Fact]
        public void ReceiptTextPrintsTheItemIdentifier()
        {
            Utils.ReadDisplayInfo();
            Utils.DisplayData.TpUID = 2;
            var columns = Enumerable.Repeat("c", 13).ToList();
            var items = Enumerable.Repeat("x", 15).Concat(new[] { "IDENT", "x" }).ToList();
            string text = App.Receipts.ReceiptBuilder.BuildReceiptText("t", columns, new System.Collections.Generic.List<string[]> { columns.ToArray() }, true, columns.Concat(columns).ToList(), items, "");
            Assert.Contains("IDENT", text);
        }

        // Accepting a downloaded update backs the database up before the installer is started
        // (here an empty path, which can't be started, so the program stays).
        [Fact]
        public void AcceptingAnUpdateBacksUpBeforeTheInstaller()
        {
            var answer = new Timer { Interval = 100 };
            answer.Tick += (s, e) => { foreach (Form f in Application.OpenForms.OfType<MessageBoxFa>().ToList()) ((Button)f.AcceptButton).PerformClick(); };
            answer.Start();
            using (var form = new TelnoVik.About.UpdateForm(false))
            {
                form.Show();
                form.OnDownloadInstallerFinished(new Updates.DownloadInstallerInfo());
            }
            answer.Stop();
            Assert.Single(System.IO.Directory.GetDirectories(System.IO.Path.Combine(folder, "Backup"), "BeforeUpdate_*"));
        }

        // The machine code is built from the disk's serial; a made-up activation code is refused.
        [Fact]
        public void MachineCodeIsBuiltAndAMadeUpCodeRefused()
        {
            Assert.Matches("^[0-9A-Z]{25,}$", LicenseManager.BuildMachineCode());
            Assert.Equal(ValidationResult.Error, new LicenseManager("key").ValidateActivationCode(new string('7', 64), "1234567"));
        }

        // The web-backup window shows the stored servers; what is typed there is kept when a
        // backup is sent (the sending itself stops on the backup's hidden file name).
        [Fact]
        public void WebBackupShowsAndKeepsItsServers()
        {
            Utils.ReadDisplayInfo();
            var closer = new Timer { Interval = 100 };
            closer.Tick += (s, e) => { foreach (Form f in Application.OpenForms.OfType<MessageBoxFa>().ToList()) f.Close(); };
            closer.Start();
            using (var form = new WebBackupForm())
            {
                form.Show();
                TextBox[] boxes = form.Controls.OfType<TextBox>().ToArray();
                Assert.Equal(new[] { "ftp.local", "fu", "fp", "smtp.local", "mu", "mp", "me@shop", "you@shop" }, boxes.Select(b => b.Text));
                Assert.Equal(2525, form.Controls.OfType<NumericUpDown>().Single().Value);
                boxes[0].Text = "ftp2.local";
                form.Controls.OfType<Button>().First(b => b.Text == "ftp").PerformClick();
            }
            closer.Stop();
            Assert.Equal(WebRow.Replace("ftp.local", "ftp2.local"), Row(21));
        }
    }
}
