using System.Drawing;
using System.Windows.Forms;
using ValdaLor.Classes;
using ValdaLor.Forms;

namespace TelnoVik.Tools
{
    /// <summary>
    /// A small wait box shown while a list rebuilds its columns: callers Show it before the work
    /// and Close it after, so it runs a marquee bar that needs no progress reports.
    /// </summary>
    public class AutoProgressForm : LocalForm
    {
        public AutoProgressForm()
        {
            Name = "AutoProgressForm";
            ClientSize = new Size(300, 40);
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            TopMost = true;
            Controls.Add(new ProgressBar { Dock = DockStyle.Fill, Style = ProgressBarStyle.Marquee, MarqueeAnimationSpeed = 30 });
            ControlTools.SetFormFont(this);
            // The caller works on the UI thread right after Show, so the box is painted at once.
            Shown += (s, e) => Refresh();
        }
    }
}
