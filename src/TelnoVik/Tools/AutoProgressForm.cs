using System.Windows.Forms;

namespace TelnoVik.Tools
{
    /// <summary>
    /// The wait window of work whose length is not known beforehand (rebuilding a list after its
    /// column settings change): the bar runs on its own instead of counting steps.
    /// </summary>
    public class AutoProgressForm : ProgressForm
    {
        public AutoProgressForm()
        {
            progressBar.Style = ProgressBarStyle.Marquee;
        }
    }
}
