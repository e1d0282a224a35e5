using System.Drawing;
using System.Windows.Forms;
using ValdaLor.Forms;

namespace TelnoVik.Tools
{
    /// <summary>
    /// A small window with a progress bar that long loops (group salary, insurance and tax rows,
    /// restore, device import) show, step once per row and close at the end.
    /// </summary>
    public class ProgressForm : LocalForm
    {
        protected readonly ProgressBar progressBar = new ProgressBar { Dock = DockStyle.Fill, Step = 1 };

        public ProgressForm()
        {
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            TopMost = true;
            ClientSize = new Size(360, 24);
            Controls.Add(progressBar);
        }

        /// <summary>
        /// The callers go on working on the UI thread right after Show, so the window paints now.
        /// </summary>
        protected override void SetVisibleCore(bool value)
        {
            base.SetVisibleCore(value);
            if (value) Refresh();
        }

        public int ProgressMax
        {
            get { return progressBar.Maximum; }
            set { progressBar.Maximum = value; }
        }

        /// <summary>
        /// One step forward. The callers loop on the UI thread, so the bar is repainted here.
        /// </summary>
        public void IncreaseProgress()
        {
            progressBar.PerformStep();
            progressBar.Refresh();
        }
    }
}
