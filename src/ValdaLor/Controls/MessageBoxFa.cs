using System;
using System.Drawing;
using System.Windows.Forms;

namespace ValdaLor.Controls
{
    /// <summary>
    /// The numeric order of these values is never relied on below.
    /// </summary>
    public enum MessageBoxFaButtons { OK, YesNo }

    public enum MessageBoxFaIcon { None, Information, Error, Question, Warning, Asterisk }

    public enum MBFDialogResult { None, OK, Yes, No }

    // Right-to-left Persian message box. It may be called from any thread: it runs its own modal
    // loop on the calling thread.
    public class MessageBoxFa : Form
    {
        /// <summary>
        /// Stays None when the box is closed without a button, for example from the title bar's
        /// close box.
        /// </summary>
        private MBFDialogResult result = MBFDialogResult.None;

        public static MBFDialogResult Show(string text, string caption)
        {
            return Show(text, caption, MessageBoxFaButtons.OK, MessageBoxFaIcon.None);
        }

        public static MBFDialogResult Show(string text, string caption, MessageBoxFaButtons buttons, MessageBoxFaIcon icon)
        {
            using (MessageBoxFa box = new MessageBoxFa(text, caption, buttons, icon))
            {
                box.ShowDialog();
                // Read inside the using block, before the form is disposed.
                return box.result;
            }
        }

        private MessageBoxFa(string text, string caption, MessageBoxFaButtons buttons, MessageBoxFaIcon icon)
        {
            Text = caption;
            // With RightToLeftLayout the table is mirrored, so column 0 (the icon) appears on the
            // right of the text.
            RightToLeft = RightToLeft.Yes;
            RightToLeftLayout = true;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            TopMost = true;
            Font = new Font("Tahoma", 8.25f);
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            Padding = new Padding(10);

            TableLayoutPanel table = new TableLayoutPanel { AutoSize = true, ColumnCount = 2, RowCount = 2, Dock = DockStyle.Fill };
            Icon sys = GetIcon(icon);
            if (sys != null)
                table.Controls.Add(new PictureBox { Image = sys.ToBitmap(), Size = new Size(32, 32), Margin = new Padding(6) }, 0, 0);
            // Height 0 leaves the height free: the text wraps at 420 pixels and the label grows
            // downward.
            table.Controls.Add(new Label { Text = text, AutoSize = true, MaximumSize = new Size(420, 0), Margin = new Padding(6, 12, 6, 12) }, 1, 0);

            // Anchor None centres the bar in its cell, which spans both columns.
            FlowLayoutPanel bar = new FlowLayoutPanel { AutoSize = true, FlowDirection = FlowDirection.LeftToRight, Anchor = AnchorStyles.None };
            if (buttons == MessageBoxFaButtons.YesNo)
            {
                // Yes is the Enter button and No the Escape button. With OK alone, the one button
                // is both, so either key gives OK.
                AddButton(bar, "بله", MBFDialogResult.Yes, true);
                CancelButton = AddButton(bar, "خیر", MBFDialogResult.No, false);
            }
            else
                CancelButton = AddButton(bar, "تایید", MBFDialogResult.OK, true);
            table.Controls.Add(bar, 0, 1);
            table.SetColumnSpan(bar, 2);
            Controls.Add(table);
        }

        private Button AddButton(FlowLayoutPanel bar, string text, MBFDialogResult value, bool accept)
        {
            Button b = new Button { Text = text, Size = new Size(80, 26) };
            // Closing from the click ends ShowDialog, and Show then returns the stored value.
            b.Click += (s, e) => { result = value; Close(); };
            bar.Controls.Add(b);
            if (accept) AcceptButton = b;
            return b;
        }

        /// <summary>
        /// None, and any value not listed, gives no icon, so the picture cell stays empty.
        /// </summary>
        private static Icon GetIcon(MessageBoxFaIcon icon)
        {
            switch (icon)
            {
                case MessageBoxFaIcon.Information: return SystemIcons.Information;
                case MessageBoxFaIcon.Asterisk: return SystemIcons.Asterisk;
                case MessageBoxFaIcon.Error: return SystemIcons.Error;
                case MessageBoxFaIcon.Question: return SystemIcons.Question;
                case MessageBoxFaIcon.Warning: return SystemIcons.Warning;
            }
            return null;
        }
    }
}
