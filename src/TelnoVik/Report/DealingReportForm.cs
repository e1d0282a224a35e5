namespace TelnoVik.Report
{
    /// <summary>
    /// Every line of the dealing documents (the saved query Q_Dealing, which DealingListForm lists
    /// them from), as TransferReportForm reports the transfers.
    /// </summary>
    public class DealingReportForm : TransferReportForm
    {
        public DealingReportForm() : base("DealingReportForm", "Q_Dealing") { }
    }
}
