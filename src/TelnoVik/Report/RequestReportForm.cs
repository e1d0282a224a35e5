using System;

namespace TelnoVik.Report
{
    /// <summary>
    /// Per requesting department (StorReq.reqSrcLoc, as RequestListForm reads it), the stock
    /// requests made between two dates: how many, how many answered, how many received.
    /// </summary>
    public class RequestReportForm : PeriodReportForm
    {
        public RequestReportForm() : base("RequestReportForm", "reqSrcLoc", "Count", "statA", "statR") { }

        protected override double Fetch(DateTime from, DateTime to)
        {
            return Fill("SELECT reqSrcLoc, COUNT(*) AS N, SUM(IIF(statA = 'True', 1, 0)) AS Answered, SUM(IIF(statR = 'True', 1, 0)) AS Received" +
                " FROM StorReq WHERE reqDate >= ? AND reqDate < ? GROUP BY reqSrcLoc ORDER BY reqSrcLoc",
                from, to, null, "reqSrcLoc", "N", "Answered", "Received");
        }
    }
}
