/*
 * Runs a single-instance desktop application. A named mutex tied to the install path stops a
 * second copy in the same folder, and a splash form is shown on its own thread. Startup then
 * passes a chain of checks: fonts, license, system time and per-product database checks. Each
 * check that passes moves the splash progress on, and any check that fails closes the splash and
 * returns. Once all pass, a timer and the system time-change event both call Check, and a
 * successful login runs the main window.
 */
using AppContext;
using Data2;
using TelnoVik;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Properties;
using Microsoft.Win32;
using System;
using System.Data.OleDb;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;

namespace Launcher
{
	internal static class Program
	{
        /// <summary>
        /// Created when the class is first used. StartApplication uses it for the system-time
        /// check, and Check reads isControlled and expireDate from it.
        /// </summary>
        public static LicenseManager Licenses = new LicenseManager(AppInfo.GetSoftwareUID());
        public static MainForm MainWindow;
        /// <summary>
        /// The splash form is shown on its own thread but is driven from the startup thread through
        /// IncreaseProgress and CloseSplash.
        /// </summary>
        private static SplashForm sf;
        private static System.Windows.Forms.Timer tSoftware = new System.Windows.Forms.Timer();
        /// <summary>
        /// Makes a Check that arrives while another is still running return at once, for example
        /// while that Check's message box is open.
        /// </summary>
        private static bool checkInProgress = false;

		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		private static void Main(string[] args)
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);

            // Backslashes in the path become underscores, so each install folder gets its own lock
            // name in the Global namespace. Copies installed in different folders can therefore
            // run side by side.
            string mutexName = "Global\\ValdaLor_Easy_{E02CE3F8-B653-466A-834F-79E6CAA72EFE}" + AppInfo.appPath.Replace('\\', '_');
			using (Mutex mutex = new Mutex(false, mutexName))
			{
                try
                {
                    // WaitOne(0) does not block, so false means another instance holds the mutex.
                    // An exception from the wait is treated the same way, and the process exits.
                    if (!mutex.WaitOne(0, false))
                        return;
                }
                catch
                {
                    return;
                }

			    Form fFocus = new Form();
			    fFocus.Visible = false;
			    fFocus.StartPosition = FormStartPosition.CenterScreen;
			    fFocus.FormBorderStyle = FormBorderStyle.None;
			    fFocus.Width = 0;
			    fFocus.Height = 0;
			    fFocus.Show();
			    fFocus.Close();
			
			    sf = new SplashForm();
			    Thread thr = new Thread(new ThreadStart(delegate()
		            {
		                sf.ShowDialog();
		            }));
		        thr.Start();

			    // Runs inside the using block, so the mutex stays held through login and
			    // Application.Run, until the application ends.
			    StartApplication();
			}
		}

        public static void CloseSplash()
        {
            try { SplashController.FormUtils.TryInvokeClose(sf); }
            catch { }
        }

        public static void StartApplication()
        {
            // en-US is adjusted to use '.' as the decimal separator with no group separator for
            // numbers, currency and percent. NumberNegativePattern 1 puts the minus sign in front,
            // so -1234.5 formats as "-1234.5". Only this thread gets the culture, and it is the
            // thread that later runs the UI.
            CultureInfo en_US = new CultureInfo("en-US");
            NumberFormatInfo numInfo = new NumberFormatInfo();
            numInfo.CurrencyDecimalSeparator = ".";
            numInfo.CurrencyGroupSeparator = "";
            numInfo.CurrencyGroupSizes = new int[] { 3 };
            numInfo.NumberDecimalSeparator = ".";
            numInfo.NumberGroupSeparator = "";
            numInfo.NumberGroupSizes = new int[] { 3 };
            numInfo.NumberNegativePattern = 1;
            numInfo.PercentDecimalSeparator = ".";
            numInfo.PercentGroupSeparator = "";
            numInfo.PercentGroupSizes = new int[] { 3 };
            en_US.NumberFormat = numInfo;

            Thread.CurrentThread.CurrentCulture = en_US;
            Thread.CurrentThread.CurrentUICulture = en_US;

            // On a full success the splash progress is advanced six times, once after each passed
            // step.
            sf.IncreaseProgress();
		    Utils.InitSoftwareFonts();
		    sf.IncreaseProgress();

		    // Each failed check closes the splash and returns. Main then ends and the mutex is
		    // released.
		    if (!DataAccessBase.CheckLicense())
		    {
                CloseSplash();
			    return;
		    }
		    sf.IncreaseProgress();

		    SoftwareSetup.TimeGuard.ClearTime();
		    sf.IncreaseProgress();

		    if (!Licenses.CheckSystemTime(DataAccessBase.licenseConnection))
		    {
			    CloseSplash();
			    return;
		    }
		    sf.IncreaseProgress();

            // Check Other Apps
            if (!CheckSoftwares())
            {
                CloseSplash();
                return;
            }
            sf.IncreaseProgress();

            // Close Sf
            CloseSplash();

            // Add checks on time ticks
            SystemEvents.TimeChanged += new EventHandler(SystemEvents_TimeChanged);
            tSoftware.Tick += new EventHandler(tSoftware_Tick);
            SetTimerInterval();
            tSoftware.Start();

            // Login Form
			LoginForm loginForm = new LoginForm();

			// MainWindow is set before Application.Run so that Check can call ChangeDate on it.
			// Any result other than OK ends the application.
			if (loginForm.ShowDialog() == DialogResult.OK)
			{
				Utils.InitValues();
                MainWindow = new MainForm();
                Application.Run(MainWindow);
			}
        }

        /// <summary>
        /// Only the six listed software UIDs run the database checks; every other UID returns true.
        /// The steps are to open the connection, then, if hasPasswords is set, load license data
        /// and run the RFID check, or the MAC check for Taxpayer. Each failure closes the
        /// connection and returns false. On success the connection is left open.
        /// </summary>
        private static bool CheckSoftwares()
        {
            if ((AppInfo.currentSoftwareUID == Constants.Softwares.Accounting) ||
                (AppInfo.currentSoftwareUID == Constants.Softwares.AccountingPlus) ||
                (AppInfo.currentSoftwareUID == Constants.Softwares.AS) ||
                (AppInfo.currentSoftwareUID == Constants.Softwares.Inventory) ||
                (AppInfo.currentSoftwareUID == Constants.Softwares.Guard) ||
                (AppInfo.currentSoftwareUID == Constants.Softwares.Taxpayer))
            {
                if (!DataAccessBase.OpenConnection())
                {
                    DataAccessBase.CloseConnection();
                    return false;
                }
                if(DataAccessBase.hasPasswords)
                {
                    if (!LicenseManager.GetData(DataAccessBase.connection, AppInfo.softwareID))
                    {
                        DataAccessBase.CloseConnection();
                        return false;
                    }
                    if (AppInfo.currentSoftwareUID != Constants.Softwares.Taxpayer)
                    {
                        if (!DataAccessBase.CheckRFID())
                        {
                            DataAccessBase.CloseConnection();
                            return false;
                        }
                    }
                    else
                    {
                        if (!DataAccessBase.CheckMAC())
                        {
                            DataAccessBase.CloseConnection();
                            return false;
                        }
                    }
                }
            }
            return true;
        }

        private static void tSoftware_Tick(object sender, EventArgs e)
        {
            Check(true);
        }

        private static void SystemEvents_TimeChanged(object sender, EventArgs e)
        {
            Check(false);
        }

        private static void SetTimerInterval()
        {
            // The interval runs until ten seconds after the next midnight. At 23:00:00 that gives
            // 1h 0m 10s, or 3,610,000 ms. At 00:00:05 it gives 86,405,000 ms, which still fits in
            // an int.
            tSoftware.Interval = (int)(DateTime.Today.AddDays(1).AddSeconds(10) - DateTime.Now).TotalMilliseconds;
        }

        /// <summary>
        /// tick is true for the timer and false for a system time change. Each call refreshes the
        /// main window's date and rearms the timer before any early return.
        /// </summary>
        private static void Check(bool tick)
        {
            if (checkInProgress) return;
            checkInProgress = true;

            if (MainWindow != null)
                MainWindow.ChangeDate();
            SetTimerInterval();

            if (Licenses.isControlled)
            {
                checkInProgress = false;
                return; // no expire if controlled
            }

            // Get Data from DB
            try
            {
                DateTime? dtDB = LicenseManager.GetCheckDate(DataAccessBase.licenseConnection);
                // A missing stored date, or one equal to today, ends the check with nothing done.
                if (dtDB == null || dtDB == DateTime.Today)
                {
                    checkInProgress = false;
                    return;
                }

                if (tick)
                {
                    // The comparison is >=, so the application exits on the expire date itself.
                    if (DateTime.Today >= Licenses.expireDate)
                    {
                        MessageBoxFa.Show(Messages.MsgSoftwareExpired, Messages.MsgErrExpired, MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                        Utils.ExitApp();
                    }
                    else if (DateTime.Today > dtDB.Value)
                    {
                        // The stored check date is written before the message. After that, a later
                        // check on the same day returns early at the comparison with today.
                        LicenseManager.SetCheckDate(DataAccessBase.licenseConnection);
                        MessageBoxFa.Show(Messages.MsgSystemTime, Messages.MsgErrTime, MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                        // Illegal time change
                    }
                }
                else
                {
                    // A time-change event on any day that differs from the stored check date shows
                    // the message and exits.
                    MessageBoxFa.Show(Messages.MsgSystemTime, Messages.MsgErrTime, MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                    Utils.ExitApp();
                }
            }
            catch (Exception) { }

            checkInProgress = false;
        }

        #region Check HP

        /// <summary>
        /// Returns false when there are no arguments. Otherwise, if the first argument, trimmed and
        /// lowercased, equals AppArgsEnterData, it runs QueryGetInput and checks whether any rows
        /// come back. When rows exist and the user answers Yes, it returns false. All other paths
        /// return true.
        /// </summary>
        private static bool CheckForStartup(string[] args)
        {
            if (args == null || args.Length == 0)
                return false;

            if (args[0].Trim().ToLower() == Resources.AppArgsEnterData)
            {
                Utils.OpenConnection();

                bool hasData = false;

                OleDbCommand cmdC = new OleDbCommand(Resources.QueryGetInput, DataAccessBase.connection);
                using (OleDbDataReader reader = cmdC.ExecuteReader())
                {
                    if (reader.HasRows)
                        hasData = true;

                    reader.Close();
                }

                DataAccessBase.connection.Close();

                if (hasData)
                {
                    MBFDialogResult dRes = MessageBoxFa.Show(Messages.QExists, AppInfo.softwareTitle, MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Question);
                    if (dRes == MBFDialogResult.Yes)
                        return false;
                }
            }

            return true;
        }

        #endregion
    }
}
