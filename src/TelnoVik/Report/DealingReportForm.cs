using System.Drawing;
using ValdaLor.Forms;

namespace TelnoVik.Report
{
    /// <summary>The report of the dealings (the records of TelnoVik.Evidence.DealingListForm).</summary>
    public class DealingReportForm : LocalForm
    {
        public DealingReportForm()
        {
            Name = "DealingReportForm";
            ClientSize = new Size(720, 420);
            // Stops here: the dealings' table and columns appear nowhere in the code.
        }
    }
}
