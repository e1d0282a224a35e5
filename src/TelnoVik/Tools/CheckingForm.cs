using System.Drawing;
using ValdaLor.Classes;
using ValdaLor.Forms;

namespace TelnoVik.Tools
{
    /// <summary>
    /// The Checking dialog of the Tools menu, opened modally from MainForm (one instance).
    /// </summary>
    public class CheckingForm : LocalForm
    {
        public CheckingForm()
        {
            Name = "CheckingForm";
            ClientSize = new Size(400, 200);
            // The screen stops here: what it checks is named only in hidden strings.
            ControlTools.SetFormFont(this);
        }
    }
}
