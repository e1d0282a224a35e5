using System;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Reflection;
using Launcher2;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;

namespace Core.Shared
{
    /// <summary>
    /// The start (connecting the databases, the version checks), the backups and the numbering
    /// and document-type helpers.
    /// </summary>
    public partial class DatabaseHelper
    {
        #region Start

        /// <summary>
        /// The main database in the program's folder, named as RestoreForm names it (the file a
        /// restore replaces).
        /// </summary>
        internal static string MainDatabaseFile
        {
            get { return Path.Combine(SoftwareSetup.AppDirectory, SoftwareSetup.DatabaseFilePrefix + "DNQ.mdb"); }
        }

        /// <summary>
        /// The installation's own database (the licence "key file"), named by
        /// SoftwareSetup.LicenseKey in the program's folder.
        /// </summary>
        internal static string LocalDatabaseFile
        {
            get { return Path.Combine(SoftwareSetup.AppDirectory, SoftwareSetup.LicenseKey); }
        }

        private static string ConnectionStringFor(string file)
        {
            return "Provider=Microsoft.ACE.OLEDB.12.0;Persist Security Info=False;Data Source=" + file + ";Jet OLEDB:Database Password=" + SoftwareSetup.ActivationToken;
        }

        /// <summary>
        /// Points both connections at their databases, making a missing one from schema.sql, and
        /// tries the main one. A failure is shown and answers false.
        /// </summary>
        public static bool ConnectMainDatabase()
        {
            try
            {
                CreateDatabaseIfMissing(MainDatabaseFile);
                CreateDatabaseIfMissing(LocalDatabaseFile);
                MainConnection.ConnectionString = ConnectionStringFor(MainDatabaseFile);
                LocalConnection.ConnectionString = ConnectionStringFor(LocalDatabaseFile);
                MainConnection.Open();
                MainConnection.Close();
                return true;
            }
            catch (Exception ex)
            {
                MainConnection.Close();
                MessageBoxFa.Show("امکان ارتباط با بانک اطلاعاتی وجود ندارد" + "\r\n" + ex.Message, "خطای ارتباط با بانک", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// True when the main database can be opened.
        /// </summary>
        public static bool InitializeConnection()
        {
            try
            {
                MainConnection.Open();
                MainConnection.Close();
                return true;
            }
            catch
            {
                MainConnection.Close();
                return false;
            }
        }

        /// <summary>
        /// Offers to start the program again after a failed start check.
        /// </summary>
        public static void ConfirmAndRestart()
        {
            if (MessageBoxFa.Show("آیا برنامه دوباره اجرا شود؟", "خطای ارتباط با بانک", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Question) == MBFDialogResult.Yes)
                Utils.RestartApp();
        }

        /// <summary>
        /// False when the database was written by a newer version of the program than this one.
        /// </summary>
        public static bool CheckAppVersion()
        {
            string version = Assembly.GetExecutingAssembly().GetName().Version.ToString();
            if (!AccessSync.AccessFormLookup.IsVersionOlder(version, AccessSync.AccessFormLookup.GetDatabaseVersion()))
                return true;
            MessageBoxFa.Show("بانک اطلاعاتی با نسخه جدیدتری از برنامه ساخته شده است.", "نسخه برنامه", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
            return false;
        }

        public static bool CheckVersionForEdition()
        {
            return CheckAppVersion();
        }

        /// <summary>
        /// True the first time this version of the program runs on the database: the version is
        /// then recorded (not yet sent) in the Version table. Runs on the open connection.
        /// </summary>
        public static bool LogNewerAppVersion()
        {
            string version = Assembly.GetExecutingAssembly().GetName().Version.ToString();
            OleDbCommand cmd = new OleDbCommand("SELECT COUNT(*) FROM Version WHERE VName = ?", MainConnection);
            cmd.Parameters.AddWithValue("@VName", version);
            if ((int)cmd.ExecuteScalar() > 0) return false;
            cmd = new OleDbCommand("INSERT INTO Version (VName, SendStatus) VALUES (?, ?)", MainConnection);
            cmd.Parameters.AddWithValue("@VName", version);
            cmd.Parameters.AddWithValue("@SendStatus", "false");
            cmd.ExecuteNonQuery();
            return true;
        }

        /// <summary>
        /// True when there is no other user to change to, so leaving the program needs no logout
        /// question.
        /// </summary>
        public static bool GetLogout()
        {
            bool opened = AutoIdentity();
            try { return (int)ExecuteMainScalar("SELECT COUNT(*) FROM [User]") <= 1; }
            finally { CloseIfOpened(opened); }
        }

        #endregion

        #region Backups

        /// <summary>
        /// The folder of the backups: the one set in the settings, else Backup beside the program.
        /// </summary>
        private static string DefaultBackupFolder
        {
            get
            {
                string path = Utils.DisplayData != null ? Utils.DisplayData.BackupPath : "";
                return string.IsNullOrEmpty(path) ? Path.Combine(SoftwareSetup.AppDirectory, "Backup") : path;
            }
        }

        /// <summary>
        /// Copies the main database into a folder of its own (kind and time) in the default backup
        /// folder, under the main file's name, which is the name RestoreForm reads from the folder
        /// chosen; returns the copy's path, or "" when working on a local copy or when the copy
        /// fails (then the message is shown if showError).
        /// </summary>
        public static string CreateBackupInDefaultFolder(BackupKind kind, string errorMessage, bool showError)
        {
            if (UseLocalCopy) return "";
            try
            {
                string folder = Path.Combine(DefaultBackupFolder, kind + "_" + DateTime.Now.ToString("yyyy-MM-dd_HH-mm-ss"));
                Directory.CreateDirectory(folder);
                string file = Path.Combine(folder, Path.GetFileName(MainDatabaseFile));
                File.Copy(MainDatabaseFile, file, true);
                if (kind == BackupKind.BackupDB) SaveLastBackup();
                return file;
            }
            catch
            {
                if (showError && !string.IsNullOrEmpty(errorMessage))
                    MessageBoxFa.Show(errorMessage, "پشتیبان گیری", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return "";
            }
        }

        // The date of the last backup, in column 6 of the fifth settings row (DisplayInfo.Read).
        private static void SaveLastBackup()
        {
            if (Utils.DisplayData != null) Utils.DisplayData.LastBackup = DateTime.Today;
            bool opened = AutoIdentity();
            try
            {
                OleDbCommand cmd = new OleDbCommand("UPDATE stii SET inti6 = ? WHERE id = 5", MainConnection);
                cmd.Parameters.AddWithValue("@inti6", DateTime.Today.ToString("M/d/yyyy", System.Globalization.CultureInfo.InvariantCulture));
                cmd.ExecuteNonQuery();
            }
            finally { CloseIfOpened(opened); }
        }

        public static string CreateBackup(BackupKind kind, bool showError)
        {
            return CreateBackupInDefaultFolder(kind, "پشتیبان گیری از بانک اطلاعاتی با شکست روبرو شد", showError);
        }

        public static void CreateBackupNow()
        {
            CreateBackup(BackupKind.BackupDB, true);
        }

        /// <summary>
        /// When a backup is due (BackupDays since the last one): -1 when backups are automatic,
        /// else the days since the last one, for the reminder; 0 when none is due.
        /// </summary>
        public static int GetBackupStatus()
        {
            DisplayInfo d = Utils.DisplayData;
            int days = (int)(DateTime.Today - d.LastBackup.Date).TotalDays;
            if (days < d.BackupDays) return 0;
            return d.BackupAuto ? -1 : days;
        }

        /// <summary>
        /// On leaving: with automatic backups on, makes one and answers true.
        /// </summary>
        public static bool RunAutoBackup()
        {
            if (Utils.DisplayData == null || !Utils.DisplayData.BackupAuto) return false;
            CreateBackupNow();
            return true;
        }

        #endregion

        #region Numbers and document types

        /// <summary>
        /// The next number of the pattern, filled into the pattern's text. The counter starts
        /// again from the pattern's start value when its reset period (year, month, week, day,
        /// hour) has passed since the last saved number; "best number" takes the first number
        /// whose text is not yet in the table's numberField; manual numbering gives "". The
        /// number is held as the working counter until Pattern.UpdateNumber saves it, so asking
        /// twice before saving gives the same number.
        /// </summary>
        public static string GenerateFactorNumber(string table, string numberField, string patternName, string idField, Constants.FactorPatterns kind)
        {
            Pattern pattern = Array.Find(SoftwareSetup.BarcodePatterns, p => p.ID == (int)kind);
            if (pattern == null) return "";
            DateTime now = DateTime.Now, last = pattern.MaxDate;
            System.Globalization.PersianCalendar pc = new System.Globalization.PersianCalendar();
            int next = Math.Max(pattern.MaxNumber + 1, pattern.Start);
            switch (Pattern.GetResetID(pattern.ResetCode))
            {
                case 1: if (pc.GetYear(now) != pc.GetYear(last)) next = pattern.Start; break;
                case 2: if (pc.GetYear(now) != pc.GetYear(last) || pc.GetMonth(now) != pc.GetMonth(last)) next = pattern.Start; break;
                case 3: if ((now.Date - last.Date).TotalDays >= 7 || now.DayOfWeek < last.DayOfWeek) next = pattern.Start; break;
                case 4: case 5: if (now.Date != last.Date) next = pattern.Start; break;
                case 6:
                    bool opened = AutoIdentity();
                    try
                    {
                        next = pattern.Start;
                        while (ExistsRecordKeepOpen(table, numberField, Pattern.GetFactorNumber(now, next, pattern.PatternCode), idField, -1, true)) next++;
                    }
                    finally { CloseIfOpened(opened); }
                    break;
                case 7: return "";
            }
            pattern.TempNumber = next;
            return Pattern.GetFactorNumber(now, next, pattern.PatternCode);
        }

        /// <summary>
        /// The SMS section of a document type. The sections are named only in hidden strings, so
        /// the type's own number is used.
        /// </summary>
        public static DocTypes ToSmsSection(DocTypes docType)
        {
            return docType;
        }

        /// <summary>
        /// The finance type a financial document prints as: the one of the same name; a loan is
        /// paid out, its instalment received.
        /// </summary>
        public static FinanceTypes GetPrintDocType(DocTypes docType)
        {
            switch (docType)
            {
                case DocTypes.Rec: return FinanceTypes.Received;
                case DocTypes.Loan: return FinanceTypes.PayLoan;
                case DocTypes.LoanDetail: return FinanceTypes.ReceivedLoan;
            }
            FinanceTypes type;
            if (Enum.TryParse(docType.ToString(), out type)) return type;
            throw new ArgumentOutOfRangeException("docType", docType, null);
        }

        #endregion
    }
}
