using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using TelnoVik.Backup;
using TelnoVik.Work;
using ValdaLor.Controls;
using Xunit;

namespace TelnoVik.Tests
{
    // The lists that read their own resources open from the main window's menu.
    [Collection("Database")]
    public class ResourcesTests : DatabaseTest
    {
        public ResourcesTests() : base(Display.New)
        {
        }

        // The work list builds its window icon from its own resources; the menu opens it as a child
        // of the main window.
        [Fact]
        public void WorkListOpensFromTheMainMenu()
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
                typeof(MainForm).GetMethod("OpenWorkList", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(main, new object[] { main, EventArgs.Empty });
                Assert.True(main.MdiChildren.OfType<WorkListForm>().Single().Visible);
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
