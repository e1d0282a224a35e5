using System.Drawing;
using ValdaLor.Classes;
using ValdaLor.Forms;

namespace TelnoVik.Taxation
{
    /// <summary>
    /// The taxation masters, opened from MainForm (one instance).
    /// </summary>
    public class MasterListForm : LocalForm
    {
        public MasterListForm()
        {
            Name = "MasterListForm";
            ClientSize = new Size(500, 380);
            // The list stops here: the table of these rows is named only behind hidden strings.
            ControlTools.SetFormFont(this);
        }
    }
}
