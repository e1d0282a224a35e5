using System.Drawing;
using ValdaLor.Classes;
using ValdaLor.Forms;

namespace TelnoVik.Report
{
    // Stops here: the table of asset entries is named only in hidden SQL.
    public class AssetEntryReportForm : LocalForm
    {
        public AssetEntryReportForm()
        {
            Name = "AssetEntryReportForm";
            ClientSize = new Size(640, 400);
            ControlTools.SetFormFont(this);
        }
    }
}
