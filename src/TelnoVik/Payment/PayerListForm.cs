using System.Drawing;
using ValdaLor.Classes;
using ValdaLor.Forms;

namespace TelnoVik.Payment
{
    /// <summary>
    /// The payers, opened from MainForm (one instance).
    /// </summary>
    public class PayerListForm : LocalForm
    {
        public PayerListForm()
        {
            Name = "PayerListForm";
            ClientSize = new Size(500, 380);
            // The list stops here: the table of these rows is named only behind hidden strings.
            ControlTools.SetFormFont(this);
        }
    }
}
