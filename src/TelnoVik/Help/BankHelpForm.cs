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
            // The page has no help text (no string or file of the program names one), so it stays empty.
            Controls.Add(new RichTextBox { Dock = DockStyle.Fill, ReadOnly = true });
        }
    }
}
