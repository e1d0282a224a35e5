using System;

namespace TelnoVik.Report
{
    /// <summary>
    /// Per subject, the count and sum of the incomes (IncomeList, as IncListForm reads it).
    /// IncomeList keeps its date as text in a form not seen in the code, so this report has no dates.
    /// </summary>
    public class IncomeReportForm : PeriodReportForm
    {
        public IncomeReportForm() : base("IncomeReportForm", "Subject", "Count", "Amount")
        {
            UsesDates = false;
        }

        protected override double Fetch(DateTime from, DateTime to)
        {
            return Fill("SELECT Subject, COUNT(*) AS N, SUM(Amount) AS Total FROM IncomeList GROUP BY Subject ORDER BY Subject",
                from, to, "Total", "Subject", "N", "Total");
        }
    }
}
