using ValdaLor.Code;

namespace TelnoVik.Evidence
{
    /// <summary>
    /// The dealing documents, one row each, read from the saved query Q_Dealing that DocPrintForm
    /// prints them from, as TransferListForm lists the transfers.
    /// </summary>
    public class DealingListForm : TransferListForm
    {
        public DealingListForm() : base("DealingListForm", "Q_Dealing", DocTypes.Dealing) { }
    }
}
