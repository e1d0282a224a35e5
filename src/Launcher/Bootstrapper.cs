/*
 * Starts the application as a single instance per executable directory and shows a splash form on
 * its own thread while RunStartup works through culture, fonts, database, lookup setup, license
 * and configuration checks, stopping at the first failure. Once every check passes, system clock
 * changes and a timer that fires just after each midnight are both routed into DateTimeChanged,
 * and then the login dialog and main form run. DateTimeChanged refreshes the main window's date,
 * re-arms the timer, and applies install-date and expiry rules to licenses that are not permanent.
 * The static constructor creates License and the timer before Main runs, so every later step can
 * use them.
 */
using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using TelnoVik;
using ValdaLor.Classes;
using static ValdaLor.Classes.Constants;
using ValdaLor.Code;
using ValdaLor.Controls;
using Core.Shared;
using Licensing;
using AccessSync;
using Navigation;
using Launcher2;

namespace Launcher
{
    internal static class Bootstrapper
    {

        //---------------------------------
        public static LicenseManager License;
        //---------------------------------
        public static MainForm MainWindow;

        #region Private fields

        /// <summary>
        /// Created in Main and shown modally on a separate thread; CloseSplash is the only place
        /// that closes it.
        /// </summary>
        private static SplashForm _SForm;
        /// <summary>
        /// One-shot-style midnight timer whose Interval is recomputed by SetMidnightTimer every
        /// time the date is handled.
        /// </summary>
        private static System.Windows.Forms.Timer _TimerMidnight;
        /// <summary>
        /// Reentrancy guard for DateTimeChanged, so a timer tick and a clock-change event cannot
        /// run the date checks at the same time.
        /// </summary>
        private static Boolean _IgnoreEvents;

        #endregion Private fields

        #region Main

        [STAThread]
        static void Main(string[] args)
        {
            // Must be called before any form is created, which is why it comes first.
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // Backslashes are replaced because a backslash in a kernel object name is reserved for
            // namespace prefixes. The result is one mutex per install directory, so copies in
            // different folders can run side by side.
            using (Mutex mutex = new Mutex(false, Strings.C._9JZ + SoftwareSetup.ExecutableDirectory.Replace('\\', '_')))
            {
                try
                {
                    // WaitOne(0) returns at once. False means another process in this directory
                    // holds the mutex, so this launch ends.
                    if (!mutex.WaitOne(0))
                        return;
                }
                catch
                {
                    // Any exception, including an abandoned mutex left by a process that ended
                    // without releasing it, also ends the launch.
                    return;
                }
                // Has no border and zero size and is closed at once, so nothing visible appears.
                // It only puts a form through a full show and close cycle on the main thread
                // before the splash thread starts.
                Form fWindow = new Form();
                fWindow.Visible = false;
                fWindow.StartPosition = FormStartPosition.Manual;
                fWindow.FormBorderStyle = FormBorderStyle.None;
                fWindow.Width = 0;
                fWindow.Height = 0;
                fWindow.Show();
                fWindow.Close();

                _SForm = new SplashForm();
                // ShowDialog runs its own message loop on this thread, so the splash stays
                // responsive while RunStartup blocks the main thread.
                Thread thread = new Thread(new ThreadStart(delegate
                {
                    _SForm.ShowDialog();
                }));
                thread.Start();

                // Runs inside the using block, so the mutex stays held until the login dialog or
                // main form has closed.
                RunStartup();
            }
        }

        #endregion Main

        #region Public methods

        /// <summary>
        /// Errors while closing are swallowed, so the failure paths in RunStartup always reach
        /// their return.
        /// </summary>
        public static void CloseSplash()
        {
            try
            {
                ControlHelper.CloseForm(
                    _SForm
                );
            }
            catch { }
        }

        /// <summary>
        /// Each step first advances the splash progress. Any failure closes the splash and returns,
        /// which ends Main and releases the mutex.
        /// </summary>
        public static void RunStartup()
        {
            InitCultureInfo();

            _SForm.IncreaseProgress();
            Utils.InitSoftwareFonts();

            _SForm.IncreaseProgress();
            if (!DatabaseHelper.ConnectMainDatabase())
            {
                CloseSplash();
                return;
            }

            _SForm.IncreaseProgress();
            AccessFormLookup.RunSetup();

            _SForm.IncreaseProgress();
            // Must follow ConnectMainDatabase because the check reads
            // DatabaseHelper.LocalConnection.
            if (!License.CheckLicense(DatabaseHelper.LocalConnection))
            {
                CloseSplash();
                return;
            }

            _SForm.IncreaseProgress();
            if (!ValidateConfigurations())
            {
                CloseSplash();
                return;
            }

            _SForm.IncreaseProgress();
            CloseSplash();

            SystemEvents.TimeChanged += new EventHandler(SystemEvents_TimeChanged);
            _TimerMidnight.Tick += new EventHandler(TimerMidnight_Tick);

            // Interval has to be set before Start. The computed value is always at least about ten
            // seconds, so it is positive.
            SetMidnightTimer();

            _TimerMidnight.Start();

            LoginForm lFrm = new LoginForm();
            if (lFrm.ShowDialog() == DialogResult.OK)
            {
                Utils.InitValues();
                // Assigned before Run so DateTimeChanged can reach it; until then the
                // null-conditional call skips it.
                MainWindow = new MainForm();
                Application.Run(MainWindow);
            }
        }

        #endregion Public methods

        #region Private methods

        private static void InitCultureInfo()
        {
            // Applied only to the main thread, and only after the splash thread has started, so
            // the splash thread keeps its own culture. NumberNegativePattern 1 puts a leading
            // minus on negative numbers, as in -1234.
            CultureInfo ci = new CultureInfo(Strings.DEC._E1B);
            NumberFormatInfo nfi = new NumberFormatInfo
            {
                CurrencyDecimalSeparator = Strings.C._89F,
                CurrencyGroupSeparator = Strings.C._803,
                CurrencyGroupSizes = new Int32[] { 3 },
                NumberDecimalSeparator = Strings.C._89F,
                NumberGroupSeparator = Strings.C._803,
                NumberGroupSizes = new Int32[] { 3 },
                NumberNegativePattern = 1,
                PercentDecimalSeparator = Strings.C._89F,
                PercentGroupSeparator = Strings.C._803,
                PercentGroupSizes = new Int32[] { 3 }
            };
            ci.NumberFormat = nfi;
            Thread.CurrentThread.CurrentCulture = ci;
            Thread.CurrentThread.CurrentUICulture = ci;
        }

        /// <summary>
        /// Editions outside the listed set pass at once. For listed editions working from a local
        /// copy, the license is checked against MainConnection, and then Taxpayer uses the edition
        /// version check while the others use the app version check. Every failure calls
        /// ConfirmAndRestart and then returns false.
        /// </summary>
        private static Boolean ValidateConfigurations()
        {
            if (
                SoftwareSetup.SelectedSoftware == Softwares.Accounting ||
                SoftwareSetup.SelectedSoftware == Softwares.AccountingPlus ||
                SoftwareSetup.SelectedSoftware == Softwares.AS ||
                SoftwareSetup.SelectedSoftware == Softwares.Inventory ||
                SoftwareSetup.SelectedSoftware == Softwares.Guard ||
                SoftwareSetup.SelectedSoftware == Softwares.Taxpayer
                )
            {
                if (!DatabaseHelper.InitializeConnection())
                {
                    DatabaseHelper.ConfirmAndRestart();
                    return false;
                }

                if (DatabaseHelper.UseLocalCopy)
                {
                    if (!LicenseManager.IsLicenseValid(
                        DatabaseHelper.MainConnection, 
                        SoftwareSetup.SupportEmail
                    ))
                    {
                        DatabaseHelper.ConfirmAndRestart();
                        return false;
                    }

                    if (SoftwareSetup.SelectedSoftware == Softwares.Taxpayer)
                    {
                        if (!DatabaseHelper.CheckVersionForEdition())
                        {
                            DatabaseHelper.ConfirmAndRestart();
                            return false;
                        }
                    }
                    else if (!DatabaseHelper.CheckAppVersion())
                    {
                        DatabaseHelper.ConfirmAndRestart();
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// If checkExpiry is true, check for expire date and warnings
        /// </summary>
        /// <param name="checkExpiry"></param>
        private static void DateTimeChanged(bool checkExpiry)
        {
            if (_IgnoreEvents)
                return;
            _IgnoreEvents = true;

            // The timer is re-armed on every event, so after a manual clock change the next tick
            // still lands just after the new midnight.
            MainWindow?.ChangeDate();
            SetMidnightTimer();

            if (License.IsPermanent)
            {
                _IgnoreEvents = false;
                return;
            }
            try
            {
                DateTime? BackupDate = LicenseManager.ReadInstallDate(DatabaseHelper.LocalConnection);

                // Nothing more is checked when no install date is stored or when it matches today.
                if (!BackupDate.HasValue || BackupDate == DateTime.Today)
                {
                    _IgnoreEvents = false;
                    return;
                }

                // On a midnight tick, reaching ExpiryDate exits the app. Otherwise, if today is
                // past the stored date, for example stored yesterday and expiry ten days away, the
                // elapsed days are stored and a message is shown without exiting. On a clock
                // change, any stored date other than today shows a message and exits.
                if (checkExpiry)
                {
                    if (DateTime.Today >= License.ExpiryDate)
                    {
                        MessageBoxFa.Show(
                            Strings.C._2E7,
                            Strings.C._A00,
                            MessageBoxFaButtons.OK,
                            MessageBoxFaIcon.Error
                        );
                        Utils.ExitApp();
                    }
                    else if (DateTime.Today > BackupDate.Value)
                    {
                        LicenseManager.StoreElapsedDays(DatabaseHelper.LocalConnection);

                        MessageBoxFa.Show(
                            Strings.C._7C3,
                            Strings.C._025,
                            MessageBoxFaButtons.OK,
                            MessageBoxFaIcon.Error
                        );
                    }
                }
                else
                {
                    MessageBoxFa.Show(
                        Strings.C._289,
                        Strings.C._794,
                        MessageBoxFaButtons.OK,
                        MessageBoxFaIcon.Error
                    );
                    Utils.ExitApp();
                }
            }
            catch (Exception)
            {
                // Failures while reading or storing are swallowed, and the guard is released so
                // later events are handled.
                _IgnoreEvents = false;
            }
            _IgnoreEvents = false;
        }

        private static void TimerMidnight_Tick(object sender, EventArgs e)
        {
            DateTimeChanged(true);
        }

        private static void SystemEvents_TimeChanged(object sender, EventArgs e)
        {
            DateTimeChanged(false);
        }

        private static void SetMidnightTimer()
        {
            // Targets 10 seconds after the next midnight. At 23:59:50 the interval is 20 s, or
            // 20000 ms; at 00:00:20 it is about 86,390,000 ms, which is well within Int32.
            _TimerMidnight.Interval = (int)(DateTime.Today.AddDays(1).AddSeconds(10) - DateTime.Now).TotalMilliseconds;
        }

        #endregion Private methods

        /// <summary>
        /// Runs before Main because Main is a static member of this class, so License and the timer
        /// exist before RunStartup uses them.
        /// </summary>
        static Bootstrapper()
        {
            License = new LicenseManager(SoftwareSetup.LoadSettings());
            _TimerMidnight = new System.Windows.Forms.Timer();
        }
    }
}
