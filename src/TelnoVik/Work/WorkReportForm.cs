using System;
using TelnoVik.Report;

namespace TelnoVik.Work
{
    /// <summary>
    /// Per personnel code, the attendance days recorded (Work, as WorkListForm writes it) between
    /// two dates, with the sums of their early and late values.
    /// </summary>
    public class WorkReportForm : PeriodReportForm
    {
        public WorkReportForm() : base("WorkReportForm", "PersonnelCode", "Count", "Early", "Late") { }

        protected override double Fetch(DateTime from, DateTime to)
        {
            return Fill("SELECT PersonnelCode, COUNT(*) AS N, SUM(Early) AS EarlySum, SUM(Late) AS LateSum FROM Work" +
                " WHERE [Date] >= ? AND [Date] < ? GROUP BY PersonnelCode ORDER BY PersonnelCode",
                from, to, null, "PersonnelCode", "N", "EarlySum", "LateSum");
        }
    }
}
