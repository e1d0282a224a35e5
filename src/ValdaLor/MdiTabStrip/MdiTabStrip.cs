using System;
using System.Windows.Forms;

namespace ValdaLor.MdiTabStrip {
    /// <summary>
    /// A strip on an MDI parent with a tab for each open child window: a tab comes with the child,
    /// goes when the child closes, shows the child's title and activates it when clicked; the tab
    /// of the active child is checked.
    /// </summary>
    public class MdiTabStrip : ToolStrip {
        private Form mdiParent;

        public MdiTabStrip() {
            this.GripStyle = ToolStripGripStyle.Hidden;
            this.Dock = DockStyle.Top;
        }

        public event EventHandler<MdiTabStripTabEventArgs> TabAdded;

        public event EventHandler<MdiTabStripTabEventArgs> TabRemoved;

        /// <summary>One tab per child window.</summary>
        public ToolStripItemCollection Tabs {
            get { return this.Items; }
        }

        protected override void OnParentChanged(EventArgs e) {
            base.OnParentChanged(e);
            if (this.mdiParent != null) {
                this.mdiParent.MdiChildActivate -= this.MdiParent_MdiChildActivate;
            }
            this.mdiParent = this.FindForm();
            if (this.mdiParent != null) {
                this.mdiParent.MdiChildActivate += this.MdiParent_MdiChildActivate;
            }
        }

        private void MdiParent_MdiChildActivate(object sender, EventArgs e) {
            Form child = this.mdiParent.ActiveMdiChild;
            if (child != null && this.TabOf(child) == null) {
                ToolStripButton tab = new ToolStripButton(child.Text) { Tag = child };
                tab.Click += (s, a) => child.Activate();
                child.TextChanged += (s, a) => tab.Text = child.Text;
                child.FormClosed += (s, a) => {
                    this.Items.Remove(tab);
                    tab.Dispose();
                    this.TabRemoved?.Invoke(this, new MdiTabStripTabEventArgs());
                };
                this.Items.Add(tab);
                this.TabAdded?.Invoke(this, new MdiTabStripTabEventArgs());
            }
            foreach (ToolStripItem item in this.Items) {
                ((ToolStripButton)item).Checked = item.Tag == child;
            }
        }

        private ToolStripItem TabOf(Form child) {
            foreach (ToolStripItem item in this.Items) {
                if (item.Tag == child) {
                    return item;
                }
            }
            return null;
        }
    }

    public class MdiTabStripTabEventArgs : EventArgs {
    }
}
