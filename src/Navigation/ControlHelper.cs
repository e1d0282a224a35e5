using System;
using System.Drawing;
using System.Windows.Forms;

namespace Navigation
{
    // Sets control state from any thread: each call runs on the control's own thread.
    public static class ControlHelper
    {
        private static void Run(Control c, Action a)
        {
            // A null or disposed control is skipped silently.
            if (c == null || c.IsDisposed) return;
            // Invoke waits until the UI thread has run the action, so the caller blocks until
            // then.
            if (c.InvokeRequired) c.Invoke(a);
            else a();
        }

        public static void SetEnabled(Control c, bool enabled)
        {
            Run(c, () => c.Enabled = enabled);
        }

        public static void SetEnabled(ToolStripItem item, bool enabled)
        {
            // A ToolStripItem is not a Control, so the call is marshalled through the strip that
            // holds it. With neither a parent nor an owner, the property is set on the calling
            // thread.
            Control owner = item.GetCurrentParent() ?? item.Owner;
            if (owner == null) item.Enabled = enabled;
            else Run(owner, () => item.Enabled = enabled);
        }

        public static void EnableControl(Control c, bool enabled)
        {
            SetEnabled(c, enabled);
        }

        public static void SetText(Control c, string text)
        {
            Run(c, () => c.Text = text);
        }

        public static void SetVisible(Control c, bool visible)
        {
            Run(c, () => c.Visible = visible);
        }

        public static void CloseForm(Form f)
        {
            Run(f, () => f.Close());
        }

        public static void PerformStep(ProgressBar bar)
        {
            Run(bar, () => bar.PerformStep());
        }

        public static void AddItem(ListView list, string[] items, object tag)
        {
            Run(list, () => list.Items.Add(new ListViewItem(items) { Tag = tag }));
        }

        // Shows msg for five seconds in the middle of the control.
        public static void ShowToast(Form form, ToolTip tip, string msg, Control c)
        {
            // The call is marshalled through form, not c. The point is relative to c, and the
            // duration is 5000 ms.
            Run(form, () => tip.Show(msg, c, new Point(c.Width / 2, c.Height / 2), 5000));
        }
    }
}
