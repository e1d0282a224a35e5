using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using ValdaLor.Classes;
using ValdaLor.Forms;

namespace TelnoVik.About
{
    /// <summary>
    /// The about box. The program holds none of its texts, so it shows the program's version
    /// and an OK button.
    /// </summary>
    public class AboutForm : LocalForm
    {
        public AboutForm()
        {
            Name = "AboutForm";
            ClientSize = new Size(320, 110);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            Label versionLabel = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, Text = Assembly.GetExecutingAssembly().GetName().Version.ToString() };
            Button okButton = new Button { Dock = DockStyle.Bottom, Text = "OK", DialogResult = DialogResult.OK };
            Controls.Add(versionLabel);
            Controls.Add(okButton);
            AcceptButton = CancelButton = okButton;
            ControlTools.SetFormFont(this);
        }
    }
}
