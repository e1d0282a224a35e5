using System.Drawing;
using ValdaLor.Classes;
using ValdaLor.Forms;

namespace TelnoVik.Framework
{
    /// <summary>
    /// The income types, beside CostTypeListForm, opened from MainForm (one instance).
    /// </summary>
    public class IncomeTypeListForm : LocalForm
    {
        public IncomeTypeListForm()
        {
            Name = "IncomeTypeListForm";
            ClientSize = new Size(500, 380);
            // The list stops here: the table of these rows is named only behind hidden strings.
            ControlTools.SetFormFont(this);
        }
    }
}
