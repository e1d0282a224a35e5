using System.Drawing;
using ValdaLor.Classes;
using ValdaLor.Forms;

namespace TelnoVik.Manufacturing
{
    // Stops here: the table of manufacture records is named only in hidden SQL.
    public class ManufactureListForm : LocalForm
    {
        public ManufactureListForm()
        {
            Name = "ManufactureListForm";
            ClientSize = new Size(640, 400);
            ControlTools.SetFormFont(this);
        }
    }
}
