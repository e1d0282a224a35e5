using System.Drawing;
using ValdaLor.Classes;
using ValdaLor.Forms;

namespace TelnoVik.Salary
{
    // Stops here: the table of salary items (earnings when true, deductions when false, as SalaryAddForm reads them) is named only behind hidden strings.
    public class ItemListForm : LocalForm
    {
        public ItemListForm(bool earnings)
        {
            Name = "ItemListForm";
            ClientSize = new Size(640, 400);
            ControlTools.SetFormFont(this);
        }
    }
}
