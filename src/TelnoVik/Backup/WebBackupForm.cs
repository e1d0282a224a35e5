using System;
using System.Drawing;
using System.Windows.Forms;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Forms;
using ValdaLor.SettingsUC;

namespace TelnoVik.Backup
{
    /// <summary>
    /// A backup sent by hand to an FTP server or by mail; WebBackupLoadingForm does the sending.
    /// The servers and accounts are the web-backup settings (Utils.DisplayData, settings row 21),
    /// and what was typed is kept there when a backup is sent.
    /// </summary>
    public class WebBackupForm : LocalForm
    {
        private readonly TextBox siteBox = new TextBox(), ftpUserBox = new TextBox(), ftpPassBox = new TextBox { UseSystemPasswordChar = true };
        private readonly TextBox smtpBox = new TextBox(), mailUserBox = new TextBox(), mailPassBox = new TextBox { UseSystemPasswordChar = true }, senderBox = new TextBox(), receiverBox = new TextBox();
        /// <summary>
        /// The stored port replaces this 25 in the constructor.
        /// </summary>
        private readonly NumericUpDown portBox = new NumericUpDown { Minimum = 1, Maximum = 65535, Value = 25, RightToLeft = RightToLeft.No };
        private readonly CheckBox sslBox = new CheckBox();
        /// <summary>
        /// Row and Button both take the next 32-pixel slot from this count.
        /// </summary>
        private int rows;

        public WebBackupForm()
        {
            Name = "WebBackupForm";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            // The call order is the order on screen. Moving a call moves its row.
            Row("site", siteBox); Row("user", ftpUserBox); Row("pass", ftpPassBox);
            Button ftpButton = Button("ftp");
            Row("smtpServer", smtpBox); Row("port", portBox); Row("ssl", sslBox); Row("user", mailUserBox); Row("pass", mailPassBox);
            Row("mailSender", senderBox); Row("mailReceiver", receiverBox);
            Button mailButton = Button("mail");
            // This must follow every Row and Button call. Twelve slots give 10 + 12 * 32 = 394.
            ClientSize = new Size(320, 10 + rows * 32);
            ControlTools.SetFormFont(this);
            DisplayInfo d = Utils.DisplayData;
            siteBox.Text = d.BackupWebFtpServer; ftpUserBox.Text = d.BackupWebFtpUser; ftpPassBox.Text = d.BackupWebFtpPass;
            // The port is clamped because NumericUpDown throws outside 1..65535. A stored 0 shows
            // as 1.
            smtpBox.Text = d.BackupWebMailServer; portBox.Value = Math.Max(1, Math.Min(65535, d.BackupWebPort)); sslBox.Checked = d.BackupWebSsl;
            mailUserBox.Text = d.BackupWebMailUser; mailPassBox.Text = d.BackupWebMailPass; senderBox.Text = d.BackupWebMailSender; receiverBox.Text = d.BackupWebMailReceiver;
            ftpButton.Click += (s, e) =>
            {
                // Without a server, nothing is sent or saved, and no message is shown.
                if (siteBox.Text.Trim() == "") return;
                // The settings are written before sending, so they are kept even if the send
                // fails.
                SaveSettings();
                // Only the server is trimmed. The user and password go as typed, matching what
                // SaveSettings stores.
                new WebBackupLoadingForm(siteBox.Text.Trim(), ftpUserBox.Text, ftpPassBox.Text, true).ShowDialog();
            };
            mailButton.Click += (s, e) =>
            {
                // Mail needs both a server and a receiver. The sender and account may be empty.
                if (smtpBox.Text.Trim() == "" || receiverBox.Text.Trim() == "") return;
                SaveSettings();
                new WebBackupLoadingForm(smtpBox.Text.Trim(), (int)portBox.Value, sslBox.Checked, mailUserBox.Text, mailPassBox.Text, senderBox.Text.Trim(), receiverBox.Text.Trim(), true).ShowDialog();
            };
        }

        // Row 21 in the order DisplayInfo.Read splits it: auto, days and type (not on this form)
        // are kept; then the FTP server, user and password, the mail server, port, SSL, mail user
        // and password, sender and receiver.
        private void SaveSettings()
        {
            DisplayInfo d = Utils.DisplayData;
            d.BackupWebFtpServer = siteBox.Text.Trim(); d.BackupWebFtpUser = ftpUserBox.Text; d.BackupWebFtpPass = ftpPassBox.Text;
            d.BackupWebMailServer = smtpBox.Text.Trim(); d.BackupWebPort = (int)portBox.Value; d.BackupWebSsl = sslBox.Checked;
            d.BackupWebMailUser = mailUserBox.Text; d.BackupWebMailPass = mailPassBox.Text; d.BackupWebMailSender = senderBox.Text.Trim(); d.BackupWebMailReceiver = receiverBox.Text.Trim();
            // Auto, days and type are written back unchanged from DisplayData.
            PaperSettings.WriteRow(21, string.Join(Utils.SepRows[0], new object[] { d.BackupWebAuto, d.BackupWebDays, d.BackupWebType,
                d.BackupWebFtpServer, d.BackupWebFtpUser, d.BackupWebFtpPass, d.BackupWebMailServer, d.BackupWebPort, d.BackupWebSsl,
                d.BackupWebMailUser, d.BackupWebMailPass, d.BackupWebMailSender, d.BackupWebMailReceiver }));
        }

        private void Row(string caption, Control box)
        {
            // The post-increment gives the first row top 10, the second 42, and so on.
            int top = 10 + rows++ * 32;
            // Each caption sits right of its box, which spans x 20 to 190.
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
