namespace TelnoVik.Report
{
    /// <summary>
    /// The received cheques (FinanceType 'SellCheck', as SellCheckListForm lists them) falling
    /// due between two dates: BuyCheckReportForm's report over the other kind.
    /// </summary>
    public class SellCheckReportForm : BuyCheckReportForm
    {
        public SellCheckReportForm() : base("SellCheck")
        {
        }
    }
}
