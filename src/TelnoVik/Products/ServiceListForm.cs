using System.Drawing;
using ValdaLor.Classes;
using ValdaLor.Forms;

namespace TelnoVik.Products
{
    // Stops here: the table of services is named only in hidden SQL.
    public class ServiceListForm : LocalForm
    {
        public ServiceListForm()
        {
            Name = "ServiceListForm";
            ClientSize = new Size(640, 400);
            ControlTools.SetFormFont(this);
        }
    }
}
