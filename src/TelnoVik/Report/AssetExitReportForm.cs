using System.Drawing;
using ValdaLor.Classes;
using ValdaLor.Forms;

namespace TelnoVik.Report
{
    // Stops here: the table of asset exits is named only in hidden SQL.
    public class AssetExitReportForm : LocalForm
    {
        public AssetExitReportForm()
        {
            Name = "AssetExitReportForm";
            ClientSize = new Size(640, 400);
            ControlTools.SetFormFont(this);
        }
    }
}
