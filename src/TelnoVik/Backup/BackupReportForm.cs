using System;
using TelnoVik.Report;
using ValdaLor.Classes;

namespace TelnoVik.Backup
{
    /// <summary>
    /// The backups made between two dates: the log rows of kind BackupCreated (View_Log), as
    /// WebBackupLoadingForm writes them.
    /// </summary>
    public class BackupReportForm : PeriodReportForm
    {
        public BackupReportForm() : base("BackupReportForm", "DateAndTime", "UserName", "Name", "Desc") { }

        protected override double Fetch(DateTime from, DateTime to)
        {
            return Fill("SELECT ID, DateAndTime, UserName, Name, [Desc] FROM View_Log WHERE Type = ? AND DateAndTime >= ? AND DateAndTime < ? ORDER BY DateAndTime DESC",
                new object[] { (int)LogType.BackupCreated }, from, to, null, "DateAndTime", "UserName", "Name", "Desc");
        }
    }
}
