// A fresh database made from schema.sql in a folder of its own, the administrator logged in.
using System;
using System.IO;
using Core.Shared;
using Launcher2;
using ValdaLor.Classes;
using ValdaLor.Code;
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
            if (logIn) User.CurrentUser = User.Get(1);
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
    }
}
