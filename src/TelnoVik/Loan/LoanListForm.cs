using System;
using TelnoVik.Report;

namespace TelnoVik.Loan
{
    /// <summary>
    /// The loans (Loan, with the borrower from Person, as LoanPersonListForm reads them) given
    /// between two dates; a double click opens the loan's payments (LoanDetailListForm).
    /// </summary>
    public class LoanListForm : PeriodReportForm
    {
        public LoanListForm() : base("LoanListForm", "FirstName", "LastName", "ContractNumber", "LoanDate", "Sum", "PeriodSum")
        {
            listView.DoubleClick += (s, e) =>
            {
                if (listView.SelectedItems.Count == 0) return;
                var item = listView.SelectedItems[0];
                new LoanDetailListForm(Convert.ToInt32(item.Tag), item.SubItems[0].Text, item.SubItems[1].Text) { MdiParent = MdiParent }.Show();
            };
        }

        protected override double Fetch(DateTime from, DateTime to)
        {
            return Fill("SELECT A.ID, p.FirstName, p.LastName, A.ContractNumber, A.LoanDate, A.Sum, A.PeriodSum FROM Loan A, Person p" +
                " WHERE p.ID = A.Person_fk AND A.LoanDate >= ? AND A.LoanDate < ? ORDER BY A.LoanDate", from, to,
                "Sum", "FirstName", "LastName", "ContractNumber", "LoanDate", "Sum", "PeriodSum");
        }
    }
}
