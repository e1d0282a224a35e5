// A fresh database made from schema.sql in a folder of its own, the administrator logged in.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Core.Shared;
using Launcher2;
using TelnoVik.Backup;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using Xunit;

namespace TelnoVik.Tests
{
    public abstract class DatabaseTest : IDisposable
    {
        // What the set-up does to Utils.DisplayData: leaves it, puts a new one in, or puts a new
        // one in and reads it from the database's settings rows.
        protected enum Display { Unchanged, New, Read }

        protected readonly string folder = Path.Combine(Path.GetTempPath(), "telnovik-" + Guid.NewGuid().ToString("N"));

        protected DatabaseTest(Display display = Display.Unchanged, bool logIn = true)
        {
            SoftwareSetup.AppDirectory = folder;
            SoftwareSetup.LicenseKey = "local.db";
            Assert.True(DatabaseHelper.ConnectMainDatabase());
            if (logIn) { User.CurrentUser = User.Get(1); User.CurrentUser.AccessList = UserAccess.GetList(1); }
            if (display == Display.New) Utils.DisplayData = new DisplayInfo();
            if (display == Display.Read) Utils.ReadDisplayInfo();
        }

        public virtual void Dispose()
        {
            DatabaseHelper.MainConnection.Close();
            Directory.Delete(folder, true);
        }

        // Runs the statements on the main database, opened for them and closed after.
        protected static void Execute(params string[] sql)
        {
            DatabaseHelper.MainConnection.Open();
            foreach (string s in sql) DatabaseHelper.ExecuteMainNonQuery(s);
            DatabaseHelper.MainConnection.Close();
        }

        protected static T Member<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        // Presses the button and hands the window it opens, once shown, to fill (which ends with
        // its OK); a message box before it is closed. Answers whether the window was reached.
        protected static bool FillWhenShown(ToolStripButton button, Func<Form, bool> match, Action<Form> fill)
        {
            bool reached = false;
            using (var filler = new System.Windows.Forms.Timer { Interval = 50 })
            {
                filler.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.OfType<MessageBoxFa>().ToList()) f.Close();
                    var form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && match(f));
                    if (form == null) return;
                    filler.Stop();
                    reached = true;
                    fill(form);
                };
                filler.Start();
                button.PerformClick();
            }
            return reached;
        }

        // Runs with the main window shown, message boxes and the backup check closed as they come.
        protected static void WithMainWindow(Action<MainForm> run)
        {
            // Behind the licence the machine code reads as unknown, as on hardware that can't be read.
            Licensing.LicenseManager.CachedMachineCode = "1";
            var closer = new System.Windows.Forms.Timer { Interval = 100 };
            closer.Tick += (s, e) => { foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f is MessageBoxFa || f is CheckBackupForm).ToList()) f.Close(); };
            closer.Start();
            var main = new MainForm();
            try
            {
                main.Show();
                run(main);
            }
            finally
            {
                closer.Stop();
                // The main window's load makes every later error end the program: not in the tests.
                Application.ThreadException -= (ThreadExceptionEventHandler)Delegate.CreateDelegate(typeof(ThreadExceptionEventHandler), main, "HandleThreadException");
                AppDomain.CurrentDomain.UnhandledException -= (UnhandledExceptionEventHandler)Delegate.CreateDelegate(typeof(UnhandledExceptionEventHandler), main, "HandleUnhandledException");
                main.Dispose();
            }
        }
    }
}
