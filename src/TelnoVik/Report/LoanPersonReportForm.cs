using System;

namespace TelnoVik.Report
{
    /// <summary>
    /// Per borrower (Person), the count and sum of the loans (Loan) given between two dates.
    /// </summary>
    public class LoanPersonReportForm : PeriodReportForm
    {
        public LoanPersonReportForm() : base("LoanPersonReportForm", "FirstName", "LastName", "Count", "Sum", "PeriodSum") { }

        protected override double Fetch(DateTime from, DateTime to)
        {
            return Fill("SELECT p.ID, p.FirstName, p.LastName, COUNT(*) AS N, SUM(A.Sum) AS Total, SUM(A.PeriodSum) AS Period FROM Loan A, Person p" +
                " WHERE p.ID = A.Person_fk AND A.LoanDate >= ? AND A.LoanDate < ? GROUP BY p.ID, p.FirstName, p.LastName ORDER BY p.FirstName, p.LastName",
                from, to, "Total", "FirstName", "LastName", "N", "Total", "Period");
        }
    }
}
