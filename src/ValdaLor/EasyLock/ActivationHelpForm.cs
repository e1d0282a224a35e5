using System.Drawing;
using System.Windows.Forms;

namespace ValdaLor.EasyLock
{
    /// <summary>Shows one help page of the activation wizard, given as HTML.</summary>
    public class ActivationHelpForm : Form
    {
        public ActivationHelpForm(string html)
        {
            Text = "راهنما";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(600, 420);
            MinimizeBox = MaximizeBox = false;
            ShowInTaskbar = false;
            // The page is loaded from the string; no file or address is involved.
            Controls.Add(new WebBrowser { Dock = DockStyle.Fill, DocumentText = html });
        }
    }

    /// <summary>Asks for the code of the agent who sold the licence (empty for none).</summary>
    public class ActivationAgentForm : Form
    {
        /// <summary>
        /// Left to right, so a code in Latin characters types normally inside the right-to-left
        /// form.
        /// </summary>
        private readonly TextBox codeText = new TextBox { Location = new Point(12, 12), Width = 180, RightToLeft = RightToLeft.No };

        public string AgentCode
        {
            // Trimmed, so a blank entry reads as empty, meaning no agent.
            get { return codeText.Text.Trim(); }
            set { codeText.Text = value; }
        }

        public ActivationAgentForm()
        {
            Text = "کد نمایندگی";
            RightToLeft = RightToLeft.Yes;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = false;
            ShowInTaskbar = false;
            ClientSize = new Size(300, 80);
            var label = new Label { Text = "کد نمایندگی:", Location = new Point(200, 15), AutoSize = true };
            // Under ShowDialog, a button with a DialogResult closes the form. AcceptButton and
            // CancelButton give Enter and Escape the same effect.
            var ok = new Button { Text = "تأیید", DialogResult = DialogResult.OK, Location = new Point(12, 45) };
            var cancel = new Button { Text = "انصراف", DialogResult = DialogResult.Cancel, Location = new Point(95, 45) };
            Controls.AddRange(new Control[] { codeText, label, ok, cancel });
            AcceptButton = ok;
            CancelButton = cancel;
        }
    }
}
