using System.Drawing;
using ValdaLor.Classes;
using ValdaLor.Forms;

namespace TelnoVik.Report
{
    // Stops here: the table of manufacture records is named only in hidden SQL.
    public class ManufactureReportForm : LocalForm
    {
        public ManufactureReportForm()
        {
            Name = "ManufactureReportForm";
            ClientSize = new Size(640, 400);
            ControlTools.SetFormFont(this);
        }
    }
}
