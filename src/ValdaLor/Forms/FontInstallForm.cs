using System.Drawing;
using System.Windows.Forms;

namespace ValdaLor.Forms
{
    /// <summary>
    /// Shown by the label print screens when the font a label needs is not installed, and from
    /// their install-font buttons: it asks the user to install the label's font.
    /// </summary>
    public class FontInstallForm : LocalForm
    {
        public FontInstallForm()
        {
            Text = "نصب فونت";
            ClientSize = new Size(320, 90);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = MaximizeBox = false;
            Button close = new Button { DialogResult = DialogResult.Cancel, Dock = DockStyle.Bottom, Text = "بستن" };
            Controls.Add(new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, Text = "فونت برچسب روی این سیستم نصب نیست؛ لطفا آن را نصب کنید." });
            Controls.Add(close);
            CancelButton = close;
        }
    }
}
