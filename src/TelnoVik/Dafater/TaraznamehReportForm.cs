using System.Drawing;
using ValdaLor.Forms;

namespace TelnoVik.Dafater
{
    /// <summary>The balance sheet of the ledgers.</summary>
    public class TaraznamehReportForm : LocalForm
    {
        public TaraznamehReportForm()
        {
            Name = "TaraznamehReportForm";
            ClientSize = new Size(720, 420);
            // Stops here: the ledger query and its date column are hidden (TarazAzmayeshiReportForm's
            // QuryShowTarazAzmayeshi and Resources.GlobalMessageError027).
        }
    }
}
