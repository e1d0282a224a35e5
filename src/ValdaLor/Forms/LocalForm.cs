using System.Drawing;
using System.Windows.Forms;

namespace ValdaLor.Forms
{
    // Base of the program's Persian screens: right-to-left layout, centred, Tahoma 8.25.
    public class LocalForm : Form
    {
        public LocalForm()
        {
            Font = new Font("Tahoma", 8.25f);
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            RightToLeft = RightToLeft.Yes;
            RightToLeftLayout = true;
            StartPosition = FormStartPosition.CenterScreen;
        }
    }
}
