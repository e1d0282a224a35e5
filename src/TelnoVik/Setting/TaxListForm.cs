using System.Drawing;
using ValdaLor.Classes;
using ValdaLor.Forms;

namespace TelnoVik.Setting
{
    /// <summary>
    /// The salary tax steps of the payroll settings, opened from MainForm (one instance).
    /// </summary>
    public class TaxListForm : LocalForm
    {
        public TaxListForm()
        {
            Name = "TaxListForm";
            ClientSize = new Size(500, 380);
            // The list stops here: the table of these rows is named only behind hidden strings.
            ControlTools.SetFormFont(this);
        }
    }
}
