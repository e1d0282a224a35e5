using System;

namespace TelnoVik.Report
{
    /// <summary>
    /// The loan payments (LoanFlow, as LoanDetailListForm reads them) paid between two dates.
    /// </summary>
    public class LoanDetailReportForm : PeriodReportForm
    {
        public LoanDetailReportForm() : base("LoanDetailReportForm", "LoanNumber", "MemberName", "MemberMobile", "LoanDate", "PayDate", "Pay") { }

        protected override double Fetch(DateTime from, DateTime to)
        {
            return Fill("SELECT LoanID, LoanNumber, MemberName, MemberMobile, LoanDate, PayDate, Pay FROM LoanFlow WHERE PayDate >= ? AND PayDate < ? ORDER BY PayDate",
                from, to, "Pay", "LoanNumber", "MemberName", "MemberMobile", "LoanDate", "PayDate", "Pay");
        }
    }
}
