using System;
using System.Windows.Forms;

namespace ValdaLor.Controls {
    /// <summary>
    /// A check box on a tool strip.
    /// </summary>
    public class ToolStripCheckBox : ToolStripControlHost {
        public ToolStripCheckBox()
            : base(new CheckBox { AutoSize = true, BackColor = System.Drawing.Color.Transparent }) {
            // Re-raised with the host as sender, so handlers get the ToolStripCheckBox and not the
            // inner CheckBox.
            this.CheckBox.CheckedChanged += (s, e) => this.CheckedChanged?.Invoke(this, e);
        }

        private CheckBox CheckBox {
            get { return (CheckBox)this.Control; }
        }

        public bool Checked {
            get { return this.CheckBox.Checked; }
            set { this.CheckBox.Checked = value; }
        }

        public CheckState CheckState {
            get { return this.CheckBox.CheckState; }
            set { this.CheckBox.CheckState = value; }
        }

        public event EventHandler CheckedChanged;
    }
}
