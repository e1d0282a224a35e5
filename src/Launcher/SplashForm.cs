using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace Launcher
{
    /// <summary>
    /// The start screen. It runs its own modal loop on a second thread (Bootstrapper.Main) while
    /// the main thread works through RunStartup, which calls IncreaseProgress after each step.
    /// </summary>
    internal class SplashForm : Form
    {
        private readonly ProgressBar progressBar = new ProgressBar { Dock = DockStyle.Bottom, Height = 12, Maximum = 6 };
        private int steps;

        public SplashForm()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            RightToLeft = RightToLeft.Yes;
            BackColor = Color.White;
            ClientSize = new Size(360, 120);
            Controls.Add(new Label
            {
                Text = "در حال بارگذاری...",
                Dock = DockStyle.Fill,
                TextAlign = ContentAlignment.MiddleCenter,
                Font = new Font(Font.FontFamily, 12f)
            });
            Controls.Add(progressBar);
        }

        /// <summary>
        /// Safe from any thread: the step is counted here and shown on the splash thread. Steps
        /// taken before the window exists are shown when it loads.
        /// </summary>
        public void IncreaseProgress()
        {
            Interlocked.Increment(ref steps);
            if (IsHandleCreated)
            {
                try
                {
                    BeginInvoke(new MethodInvoker(ShowSteps));
                }
                catch (InvalidOperationException)
                {
                    // The window closed meanwhile.
                }
            }
        }

        private void ShowSteps()
        {
            progressBar.Value = Math.Min(steps, progressBar.Maximum);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            ShowSteps();
        }
    }
}
