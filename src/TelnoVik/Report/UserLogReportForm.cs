using System;

namespace TelnoVik.Report
{
    /// <summary>
    /// What the users did (WTS_Log through View_Log, as Log reads it) between two dates.
    /// </summary>
    public class UserLogReportForm : PeriodReportForm
    {
        public UserLogReportForm() : base("UserLogReportForm", "DateAndTime", "UserName", "Name", "Desc") { }

        protected override double Fetch(DateTime from, DateTime to)
        {
            return Fill("SELECT ID, DateAndTime, UserName, Name, [Desc] FROM View_Log WHERE DateAndTime >= ? AND DateAndTime < ? ORDER BY DateAndTime DESC",
                from, to, null, "DateAndTime", "UserName", "Name", "Desc");
        }
    }
}
