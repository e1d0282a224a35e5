using System;
using System.Drawing;
using System.Windows.Forms;
using ValdaLor.Classes;
using ValdaLor.Forms;

namespace TelnoVik.Backup
{
    /// <summary>
    /// A backup sent by hand to an FTP server or by mail; WebBackupLoadingForm does the sending.
    /// </summary>
    public class WebBackupForm : LocalForm
    {
        // Where the program keeps these server settings is not shown, so they are typed each time.
        private readonly TextBox siteBox = new TextBox(), ftpUserBox = new TextBox(), ftpPassBox = new TextBox { UseSystemPasswordChar = true };
        private readonly TextBox smtpBox = new TextBox(), mailUserBox = new TextBox(), mailPassBox = new TextBox { UseSystemPasswordChar = true }, senderBox = new TextBox(), receiverBox = new TextBox();
        private readonly NumericUpDown portBox = new NumericUpDown { Minimum = 1, Maximum = 65535, Value = 25 };
        private readonly CheckBox sslBox = new CheckBox();
        private int rows;

        public WebBackupForm()
        {
            Name = "WebBackupForm";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            Row("site", siteBox); Row("user", ftpUserBox); Row("pass", ftpPassBox);
            Button ftpButton = Button("ftp");
            Row("smtpServer", smtpBox); Row("port", portBox); Row("ssl", sslBox); Row("user", mailUserBox); Row("pass", mailPassBox);
            Row("mailSender", senderBox); Row("mailReceiver", receiverBox);
            Button mailButton = Button("mail");
            ClientSize = new Size(320, 10 + rows * 32);
            ControlTools.SetFormFont(this);
            ftpButton.Click += (s, e) =>
            {
                if (siteBox.Text.Trim() != "")
                    new WebBackupLoadingForm(siteBox.Text.Trim(), ftpUserBox.Text, ftpPassBox.Text, true).ShowDialog();
            };
            mailButton.Click += (s, e) =>
            {
                if (smtpBox.Text.Trim() != "" && receiverBox.Text.Trim() != "")
                    new WebBackupLoadingForm(smtpBox.Text.Trim(), (int)portBox.Value, sslBox.Checked, mailUserBox.Text, mailPassBox.Text, senderBox.Text.Trim(), receiverBox.Text.Trim(), true).ShowDialog();
            };
        }

        private void Row(string caption, Control box)
        {
            int top = 10 + rows++ * 32;
            Controls.Add(new Label { Text = caption, Left = 200, Top = top + 4, Width = 110 });
            box.SetBounds(20, top, 170, 21);
            Controls.Add(box);
        }

        private Button Button(string caption)
        {
            Button b = new Button { Text = caption, Left = 20, Top = 10 + rows++ * 32, Width = 80 };
            Controls.Add(b);
            return b;
        }
    }
}
