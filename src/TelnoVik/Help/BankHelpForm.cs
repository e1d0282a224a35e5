using System.Drawing;
using System.Windows.Forms;

namespace TelnoVik.Help
{
    /// <summary>Help window of BankListForm.</summary>
    public class BankHelpForm : ValdaLor.Forms.LocalForm
    {
        public BankHelpForm()
        {
            ClientSize = new Size(500, 360);
            MinimizeBox = MaximizeBox = false;
            // The help text is not in the code (no string or file names it), so the page stays empty.
            Controls.Add(new RichTextBox { Dock = DockStyle.Fill, ReadOnly = true });
        }
    }
}
