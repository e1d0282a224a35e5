using System.Drawing;
using ValdaLor.Classes;
using ValdaLor.Forms;

namespace TelnoVik.Manufacturing
{
    /// <summary>
    /// The manufacturing formulas, opened from MainForm (one instance).
    /// </summary>
    public class FormulaListForm : LocalForm
    {
        public FormulaListForm()
        {
            Name = "FormulaListForm";
            ClientSize = new Size(500, 380);
            // The list stops here: the table of these rows is named only behind hidden strings.
            ControlTools.SetFormFont(this);
        }
    }
}
