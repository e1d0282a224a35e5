using System.Drawing;
using System.Windows.Forms;
using ValdaLor.Forms;

namespace TelnoVik.About
{
    /// <summary>
    /// The box about the maker. The program holds none of its text or art, so it only offers OK.
    /// </summary>
    public class ValdaLorForm : LocalForm
    {
        public ValdaLorForm()
        {
            Name = "ValdaLorForm";
            ClientSize = new Size(320, 80);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            Button okButton = new Button { Dock = DockStyle.Bottom, Text = "OK", DialogResult = DialogResult.OK };
            Controls.Add(okButton);
            AcceptButton = CancelButton = okButton;
        }
    }
}
