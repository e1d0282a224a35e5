/*
 * Shows the progress of sending a list of SMS messages and lets the user stop it. On load, the
 * progress bar is sized to the list and a background thread runs doEvent. doEvent sends each
 * message, writes the outcome back onto it, steps the bar and adds a result row. The Stop button
 * sets a flag that the loop checks. Close stays disabled until sending ends or is stopped.
 */
namespace ValdaLor.Forms
{
    using ValdaLor;
    using ValdaLor.Code;
    using ValdaLor.Controls;
    using Navigation;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Threading;
    using System.Windows.Forms;

    public class SMSSendingForm : LocalForm
    {
        /// <summary>
        /// Count of messages attempted so far, shown in the first column, so the first row reads 1.
        /// </summary>
        private int _i = 0;
        private List<SMSMessage> _MsgList;
        private IContainer components;
        private ProgressBar EnterBar;
        public Button btnStop;
        /// <summary>
        /// Written by btnStop_Click and read by doEvent before each message, so a send already in
        /// progress still completes.
        /// </summary>
        private bool eventCanceled = false;
        private ListView listViewRes;
        private ColumnHeader lvh1;
        private ColumnHeader lvh2;
        private ColumnHeader lvh3;
        private ColumnHeader lvh4;
        public Button btnClose;

        public SMSSendingForm(List<SMSMessage> msgList)
        {
            this.InitializeComponent();
            this._MsgList = msgList;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void btnStop_Click(object sender, EventArgs e)
        {
            // Close is re-enabled here because doEvent returns early on cancel and skips its own
            // re-enable and finished notice.
            if (MessageBoxFa.Show(ProjTxt.RequestCancel, ProjTxt.Confirm, MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Question) == MBFDialogResult.Yes)
            {
                this.eventCanceled = true;
                ControlHelper.SetEnabled(this.btnClose, true);
                ControlHelper.SetEnabled(this.btnStop, false);
            }
        }

        private void doEvent()
        {
            foreach (SMSMessage msg in this._MsgList)
            {
                if (this.eventCanceled)
                {
                    return;
                }
                string result = null;
                bool done = SMS.SendSMS(msg.Mobile, msg.Message, out result);
                // The caller's list holds these same objects, so it can read each result after the
                // form closes.
                msg.Result = result;
                msg.Send = done;
                this._i++;
                ControlHelper.PerformStep(this.EnterBar);
                string[] txts = new string[] { this._i.ToString(), msg.Name, msg.Mobile, msg.Result };
                ControlHelper.AddItem(this.listViewRes, txts, null);
            }
            MessageBoxFa.Show(ProjTxt.SMSSendFinished, ProjTxt.Warning, MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
            ControlHelper.SetEnabled(this.btnClose, true);
            ControlHelper.SetEnabled(this.btnStop, false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(SMSSendingForm));
            this.EnterBar = new ProgressBar();
            this.btnStop = new Button();
            this.listViewRes = new ListView();
            this.lvh1 = new ColumnHeader();
            this.lvh2 = new ColumnHeader();
            this.lvh3 = new ColumnHeader();
            this.lvh4 = new ColumnHeader();
            this.btnClose = new Button();
            base.SuspendLayout();
            this.EnterBar.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.EnterBar.Location = new Point(12, 0x145);
            this.EnterBar.Name = "EnterBar";
            this.EnterBar.Size = new Size(570, 0x13);
            this.EnterBar.Step = 1;
            this.EnterBar.TabIndex = 2;
            this.btnStop.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnStop.DialogResult = DialogResult.Cancel;
            this.btnStop.Location = new Point(0x150, 350);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new Size(120, 0x1d);
            this.btnStop.TabIndex = 4;
            this.btnStop.Text = "Stop Sending";
            this.btnStop.UseVisualStyleBackColor = true;
            this.btnStop.Click += new EventHandler(this.btnStop_Click);
            this.listViewRes.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.listViewRes.Columns.AddRange(new ColumnHeader[] { this.lvh1, this.lvh2, this.lvh3, this.lvh4 });
            this.listViewRes.FullRowSelect = true;
            this.listViewRes.GridLines = true;
            this.listViewRes.HideSelection = false;
            this.listViewRes.Location = new Point(12, 12);
            this.listViewRes.MultiSelect = false;
            this.listViewRes.Name = "listViewRes";
            this.listViewRes.RightToLeftLayout = true;
            this.listViewRes.Size = new Size(570, 0x133);
            this.listViewRes.TabIndex = 1;
            this.listViewRes.UseCompatibleStateImageBehavior = false;
            this.listViewRes.View = View.Details;
            this.lvh1.Text = "Ser";
            this.lvh1.Width = 40;
            this.lvh2.Text = "Full Name";
            this.lvh2.Width = 150;
            this.lvh3.Text = "Mobile";
            this.lvh3.Width = 100;
            this.lvh4.Text = "Result";
            this.lvh4.Width = 250;
            this.btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnClose.Enabled = false;
            this.btnClose.Location = new Point(462, 350);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(120, 0x1d);
            this.btnClose.TabIndex = 6;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            base.AcceptButton = this.btnStop;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.CancelButton = this.btnStop;
            base.ClientSize = new Size(0x252, 0x187);
            base.ControlBox = false;
            base.Controls.Add(this.btnClose);
            base.Controls.Add(this.listViewRes);
            base.Controls.Add(this.btnStop);
            base.Controls.Add(this.EnterBar);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.Icon = (Icon) manager.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            this.MinimumSize = new Size(600, 420);
            base.Name = "SMSSendingForm";
            this.Text = "SMS Messages Sending...";
            base.Load += new EventHandler(this.SMSSendingForm_Load);
            base.ResumeLayout(false);
        }

        private void SMSSendingForm_Load(object sender, EventArgs e)
        {
            this.EnterBar.Value = 0;
            // With Step 1, each message fills one unit; an empty list shows the finished notice at
            // once.
            this.EnterBar.Maximum = this._MsgList.Count;
            Thread _ThreadSMS = new Thread(new ThreadStart(this.doEvent));
            _ThreadSMS.Start();
        }
    }
}
