/*
 * Packs the database file into a zip archive and sends it either to an FTP server or as an email
 * attachment, depending on which constructor built the form. The constructor records the mode in
 * status; Load resets the progress bar and starts the timer, and the first tick stops it and runs
 * the chosen path. FTP runs synchronously, streaming the archive while moving the bar, then logs
 * and closes with OK. Mail only starts an asynchronous send; smtp_SendCompleted later logs or
 * reports the error and closes the form. Message boxes appear only for manual backups.
 */
using System;
using System.Net;
using System.Net.Mail;
using System.IO;
using System.ComponentModel;
using System.Windows.Forms;
using ValdaLor.Forms;
using Ionic.Zip;
using ValdaLor.Controls;
using ValdaLor.Classes;
using Launcher2;
using PersianDateUtils;

namespace TelnoVik.Backup
{
    public partial class WebBackupLoadingForm : LocalForm
    {
        /// <summary>
        /// Either "ftp" or "mail", set by the constructor; timer1_Tick switches on it to pick the
        /// upload path.
        /// </summary>
        private string status;
        /// <summary>
        /// Holds the normalized FTP base URL in ftp mode, or the SMTP host in mail mode.
        /// </summary>
        private string site;
        private int port;
        private bool ssl;
        private string user;
        private string pass;
        private string mailSender;
        private string mailReceiver;
        private bool manualBackup;
        /// <summary>
        /// Name of the most recent archive from CreateNewBackup, reused in log text after the
        /// upload.
        /// </summary>
        private string fileName;

        public WebBackupLoadingForm(string site, string user, string pass, bool manual)
        {
            this.InitializeComponent();

            this.status = "ftp";
            this.user = user;
            this.pass = pass;
            if (site.ToLower().StartsWith("ftp://"))
            {
                this.site = site;
            }
            else
            {
                this.site = "ftp://" + site;
            }
            // FtpUpload appends the file name directly to site, so the trailing slash keeps it in
            // the right folder.
            if (!this.site.EndsWith("/"))
            {
                this.site += "/";
            }
            this.manualBackup = manual;
        }

        public WebBackupLoadingForm(string smtpServer, int port, bool ssl, string user, string pass, string mailSender, string mailReceiver, bool manual)
        {
            this.InitializeComponent();

            this.status = "mail";
            this.site = smtpServer;
            this.port = port;
            this.ssl = ssl;
            this.user = user;
            this.pass = pass;
            this.mailSender = mailSender;
            this.mailReceiver = mailReceiver;
            this.manualBackup = manual;
        }

        private void WebBackupLoadingForm_Load(object sender, EventArgs e)
        {
            // Maximum of 1 lets smtp_SendCompleted mark completion with Value 1; the FTP path
            // replaces Maximum with the file length.
            this.progressBar1.Value = 0;
            this.progressBar1.Maximum = 1;
            // Deferring to the timer lets Load finish and the form appear before the upload runs.
            this.timer1.Start();
        }

        private string CreateNewBackup()
        {
            // Timestamp resolution is one second, so two backups within the same second get the
            // same name.
            string backupFileName = SoftwareSetup.ServerUrl + "_" + DateTime.Now.ToString("yyyy-MM-dd_HH-mm-ss") + ".bak";
            using (ZipFile zip = new ZipFile())
            {
                string fileAddress = Path.Combine(SoftwareSetup.AppDirectory, SoftwareSetup.DatabaseName + StringTable.StringTable.GetString2(19920));
                // The empty directory path stores the database file at the archive root.
                zip.AddFile(fileAddress, "");
                // The same string table prefix is used to reopen the archive in both upload paths;
                // only the bare name is returned.
                zip.Save(StringTable.StringTable.GetString2(1979338) + backupFileName);
            }

            return backupFileName;
        }

        private void FtpUpload(string site, string user, string pass)
        {
            this.fileName = this.CreateNewBackup();
            FtpWebRequest request = (FtpWebRequest)WebRequest.Create(site + fileName);
            request.Credentials = new NetworkCredential(user, pass);
            request.Method = WebRequestMethods.Ftp.UploadFile;

            request.KeepAlive = true;
            request.UseBinary = true;

            using (FileStream stream = File.OpenRead(StringTable.StringTable.GetString2(1979338) + fileName))
            using (Stream strms = request.GetRequestStream())
            {
                // Invoke sets the bar on the UI thread; Maximum becomes the archive length in
                // bytes.
                this.progressBar1.Invoke(new MethodInvoker(delegate { this.progressBar1.Maximum = (int)stream.Length; }));
                byte[] buffer = new byte[10240];
                int read;
                // A 25000-byte file is sent as 10240, 10240 and 4520 bytes, moving the bar to
                // 10240, 20480 and 25000.
                while ((read = stream.Read(buffer, 0, buffer.Length)) > 0)
                {
                    strms.Write(buffer, 0, read);
                    this.progressBar1.Invoke(new MethodInvoker(delegate { this.progressBar1.Value = (int)stream.Position; }));
                }
            }
        }

        private void MailUpload(string smtpServer, int port, bool ssl, string senderEmail, string senderPassword, string mailSender, string mailReceiver)
        {
            // Returns right after SendAsync starts; success or failure arrives in
            // smtp_SendCompleted.
            this.fileName = this.CreateNewBackup();
            MailMessage msg = new MailMessage();
            msg.To.Add(mailReceiver);
            msg.From = new MailAddress(mailSender);
            string dateTime = PersianDateHelper.ToPersianDigits(PersianDateHelper.LocalizeDateTime(DateTime.Now));
            msg.Subject = "پشتیبان اوراست " + SoftwareSetup.ServerPort + " در " + dateTime;
            string body = "سامانه اوراست " + dateTime + " " + SoftwareSetup.ServerPort + "<br/>";
            msg.Body = body;
            // The body contains a "<br/>" break, which only works as HTML.
            msg.IsBodyHtml = true;
            msg.Attachments.Add(new Attachment(StringTable.StringTable.GetString2(1979338) + this.fileName));
            SmtpClient smtp = new SmtpClient(smtpServer, port);
            smtp.Credentials = new NetworkCredential(senderEmail, senderPassword);
            smtp.EnableSsl = ssl;
            smtp.SendCompleted += new SendCompletedEventHandler(this.smtp_SendCompleted);
            smtp.SendAsync(msg, "sending");
        }

        private void smtp_SendCompleted(object sender, AsyncCompletedEventArgs e)
        {
            // Leaves marquee mode and fills the bar, since Value 1 equals the Maximum set in Load.
            this.progressBar1.Style = ProgressBarStyle.Blocks;
            this.progressBar1.Value = 1;
            // Failed sends close with Cancel and are not logged.
            if (e.Error != null)
            {
                if (this.manualBackup)
                    MessageBoxFa.Show("خطا در ارسال فایل پشتیبان--" + e.Error.Message, "خطا در ارسال", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                this.Close();
                return;
            }
            Log.Insert(new Log() { Name = this.manualBackup ? "دستی" : "خـودکار", Type = (int)LogType.BackupCreated, Desc = this.mailReceiver + " به آدرس فایل پشتیبان  " + this.fileName + " ارسال" });
            if (this.manualBackup)
            MessageBoxFa.Show("فایل پشتیبان به آدرس ایمیل مورد نظر ارسال شد", "فایل پشتیبان", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Stopping first makes the backup run only once per form.
            this.timer1.Stop();
            try
            {
                switch (this.status)
                {
                    case "ftp":
                        // FtpUpload returns only after the whole archive is written, so logging
                        // and closing can follow directly.
                        this.FtpUpload(this.site, this.user, this.pass);
                        Log.Insert(new Log() { Name = this.manualBackup ? "دستی" : "خـودکار", Type = (int)LogType.BackupCreated, Desc = this.site + this.fileName });
                        if (this.manualBackup)
                        {
                            MessageBoxFa.Show("فایل پشتیبان در سرور مورد نظر ارسال شد", "فایل پشتیبان", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                        }
                        this.DialogResult = System.Windows.Forms.DialogResult.OK;
                        this.Close();
                        break;
                    // The form stays open here; smtp_SendCompleted closes it once sending ends.
                    case "mail":
                        this.progressBar1.Style = ProgressBarStyle.Marquee;
                        this.MailUpload(this.site, this.port, this.ssl, this.user, this.pass, this.mailSender, this.mailReceiver);
                        break;
                }
            }
            catch (Exception)
            {
                // Catches failures in archive creation, FTP transfer or starting the mail send,
                // but not send errors reported later to smtp_SendCompleted.
                if (this.manualBackup)
                MessageBoxFa.Show("عدم دسترسی به فایلهای پشتیبان", "خطا در پشتیبان گیری", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                this.Close();
            }

        }
    }
}
