using System;
using System.Drawing;
using System.Windows.Forms;

namespace TelnoVik.Backup
{
    /// <summary>
    /// Asks for the code and key stored in a backup (RestoreForm.ValidateBackupAccess); OK only
    /// when both typed values match them.
    /// </summary>
    public class RestorePassForm : ValdaLor.Forms.LocalForm
    {
        private readonly string storedCode;
        private readonly string storedKey;
        private readonly TextBox codeBox = new TextBox { Width = 180, RightToLeft = RightToLeft.No };
        private readonly TextBox keyBox = new TextBox { Width = 180, RightToLeft = RightToLeft.No, UseSystemPasswordChar = true };

        public RestorePassForm(string storedCode, string storedKey)
        {
            this.storedCode = storedCode;
            this.storedKey = storedKey;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new Size(300, 100);
            var fields = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, Padding = new Padding(6) };
            fields.Controls.Add(new Label { Text = "Code", AutoSize = true, Anchor = AnchorStyles.Right });
            fields.Controls.Add(codeBox);
            fields.Controls.Add(new Label { Text = "Key", AutoSize = true, Anchor = AnchorStyles.Right });
            fields.Controls.Add(keyBox);
            var ok = new Button { Text = "ثبت", Dock = DockStyle.Left };
            var cancel = new Button { Text = "انصراف", Dock = DockStyle.Left, DialogResult = DialogResult.Cancel };
            var buttons = new Panel { Dock = DockStyle.Bottom, Height = 30 };
            buttons.Controls.Add(cancel);
            buttons.Controls.Add(ok);
            Controls.Add(fields);
            Controls.Add(buttons);
            AcceptButton = ok;
            CancelButton = cancel;
            // The OK button has no DialogResult of its own, so the form closes with OK only when
            // Check sets it.
            ok.Click += Check;
        }

        private void Check(object sender, EventArgs e)
        {
            // Only the typed values are trimmed. The stored ones are compared as given, exactly
            // and case-sensitively.
            if (codeBox.Text.Trim() == storedCode && keyBox.Text.Trim() == storedKey)
            {
                DialogResult = DialogResult.OK;
                return;
            }
            // On a mismatch the key is cleared, the code is kept and the form stays open. Cancel
            // is the only other way out.
            keyBox.Clear();
            codeBox.Focus();
        }
    }
}
