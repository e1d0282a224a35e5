using System.Drawing;
using ValdaLor.Classes;
using ValdaLor.Forms;

namespace TelnoVik.Report
{
    // Stops here: the table of asset returns is named only in hidden SQL.
    public class AssetUnallocReportForm : LocalForm
    {
        public AssetUnallocReportForm()
        {
            Name = "AssetUnallocReportForm";
            ClientSize = new Size(640, 400);
            ControlTools.SetFormFont(this);
        }
    }
}
