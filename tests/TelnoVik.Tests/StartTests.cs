using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Core.Shared;
using Launcher;
using ValdaLor.Classes;
using Xunit;

namespace TelnoVik.Tests
{
    // The start, from behind the licence check: LoginForm on a database made from schema.sql, and
    // the licence check itself on a database that holds no key.
    [Collection("Database")]
    public class StartTests
    {
        private static string NewDatabase()
        {
            string file = Path.Combine(Path.GetTempPath(), "start-" + Guid.NewGuid().ToString("N") + ".db");
            DatabaseHelper.CreateDatabaseIfMissing(file);
            return "Data Source=" + file;
        }

        // schema.sql's administrator (user 1) has no password: a wrong one keeps the form open and
        // sets no user; the right one closes it with OK and makes user 1 current, with its access list.
        [Fact]
        public void LoginRefusesAWrongPasswordAndLetsTheAdministratorIn()
        {
            DatabaseHelper.MainConnection.Close();
            DatabaseHelper.MainConnection.ConnectionString = NewDatabase();
            User.CurrentUser = new User();
            using (var form = new LoginForm())
            {
                form.Show();
                Assert.Equal(1, ((User)form.userCombo.SelectedItem).ID);
                form.passwordText.Text = "wrong";
                form.okButton.PerformClick();
                Assert.NotEqual(DialogResult.OK, form.DialogResult);
                Assert.Equal(0, User.CurrentUser.ID);

                form.passwordText.Text = "";
                form.okButton.PerformClick();
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
            Assert.Equal(1, User.CurrentUser.ID);
            Assert.NotNull(User.CurrentUser.AccessList);
        }

        // With no key rows the check says so in a message box (closed here) and refuses.
        [Fact]
        public void LicenceCheckRefusesADatabaseWithNoKey()
        {
            DatabaseHelper.LocalConnection.Close();
            DatabaseHelper.LocalConnection.ConnectionString = NewDatabase();
            using (var closer = new Timer { Interval = 200 })
            {
                closer.Tick += (s, e) => { foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Close(); };
                closer.Start();
                Assert.False(Bootstrapper.License.CheckLicense(DatabaseHelper.LocalConnection));
            }
        }
    }
}
