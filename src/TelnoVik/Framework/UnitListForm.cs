using System.Drawing;
using ValdaLor.Classes;
using ValdaLor.Forms;

namespace TelnoVik.Framework
{
    /// <summary>
    /// The product units, opened from MainForm (one instance).
    /// </summary>
    public class UnitListForm : LocalForm
    {
        public UnitListForm()
        {
            Name = "UnitListForm";
            ClientSize = new Size(500, 380);
            // The list stops here: the table of the units is named only behind hidden strings.
            ControlTools.SetFormFont(this);
        }
    }
}
