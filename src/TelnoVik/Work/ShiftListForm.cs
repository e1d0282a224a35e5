using System.Drawing;
using ValdaLor.Classes;
using ValdaLor.Forms;

namespace TelnoVik.Work
{
    /// <summary>
    /// The work shifts, opened from MainForm (one instance).
    /// </summary>
    public class ShiftListForm : LocalForm
    {
        public ShiftListForm()
        {
            Name = "ShiftListForm";
            ClientSize = new Size(500, 380);
            // The list stops here: the shifts table is named only behind hidden strings (WorkDailyListForm reads it so).
            ControlTools.SetFormFont(this);
        }
    }
}
