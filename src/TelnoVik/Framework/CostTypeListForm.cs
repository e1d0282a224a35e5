using System.Drawing;
using ValdaLor.Classes;
using ValdaLor.Forms;

namespace TelnoVik.Framework
{
    /// <summary>
    /// The cost types, opened from MainForm (one instance).
    /// </summary>
    public class CostTypeListForm : LocalForm
    {
        public CostTypeListForm()
        {
            Name = "CostTypeListForm";
            ClientSize = new Size(500, 380);
            // The list stops here: the table of the cost types is named only behind hidden strings.
            ControlTools.SetFormFont(this);
        }
    }
}
