using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ValdaLor.Controls {
    /// <summary>
    /// A wizard: one EasyWizardPage shown at a time above a row of Back, Next and Cancel buttons.
    /// Next goes to the following page and Back to the one before; BeforeSwitchPages may cancel a
    /// switch. A form that keeps its own page history handles BackClick instead, and then Back does
    /// nothing more. Cancel closes the form.
    /// </summary>
    public class EasyWizard : UserControl {
        /// <summary>
        /// This height both docks the button row and is subtracted from every page in OnLayout.
        /// </summary>
        private const int ButtonBarHeight = 48;
        private readonly FlowLayoutPanel buttonBar;
        private readonly Button backButton, nextButton, cancelButton;
        /// <summary>
        /// -1 means no page is shown yet; OnCreateControl then shows page 0.
        /// </summary>
        private int selectedIndex = -1;

        public delegate void BeforeSwitchPagesEventHandler(object sender, BeforeSwitchPagesEventArgs e);

        public delegate void AfterSwitchPagesEventHandler(object sender, AfterSwitchPagesEventArgs e);

        public event BeforeSwitchPagesEventHandler BeforeSwitchPages;

        public event AfterSwitchPagesEventHandler AfterSwitchPages;

        public event EventHandler BackClick;

        public EasyWizard() {
            this.Pages = new List<EasyWizardPage>();
            this.backButton = new Button { Text = "قبلی", Size = new Size(90, 28) };
            this.nextButton = new Button { Text = "بعدی", Size = new Size(90, 28) };
            this.cancelButton = new Button { Text = "انصراف", Size = new Size(90, 28) };
            // Right-to-left flow puts the first-added button, Cancel, at the right edge, then
            // Next, then Back.
            this.buttonBar = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = ButtonBarHeight, FlowDirection = FlowDirection.RightToLeft, Padding = new Padding(8, 10, 8, 0) };
            this.buttonBar.Controls.AddRange(new Control[] { this.cancelButton, this.nextButton, this.backButton });
            this.Controls.Add(this.buttonBar);
            // On the last page Next does nothing, because SwitchPage ignores an index past the
            // end; Back on page 0 likewise.
            this.nextButton.Click += (s, e) => this.SwitchPage(this.selectedIndex + 1, true);
            this.backButton.Click += (s, e) => {
                // With a BackClick handler attached, no switch happens here; the handler must call
                // SwitchPage itself.
                if (this.BackClick != null) {
                    this.BackClick(this, EventArgs.Empty);
                } else {
                    this.SwitchPage(this.selectedIndex - 1, true);
                }
            };
            this.cancelButton.Click += (s, e) => {
                Form form = this.FindForm();
                if (form != null) {
                    form.Close();
                }
            };
            // These take the control's font at construction; a later Font change does not update
            // them.
            this.HeaderFont = this.HeaderTitleFont = this.WelcomeTitleFont = this.Font;
        }

        /// <summary>The pages in order; SwitchPage numbers follow this list.</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<EasyWizardPage> Pages { get; private set; }

        public Font HeaderFont { get; set; }

        public Font HeaderTitleFont { get; set; }

        /// <summary>Title font of the first page, the welcome page.</summary>
        public Font WelcomeTitleFont { get; set; }

        public Image HeaderImage { get; set; }

        public bool NextVisible { get { return this.nextButton.Visible; } set { this.nextButton.Visible = value; } }

        public bool NextEnabled { get { return this.nextButton.Enabled; } set { this.nextButton.Enabled = value; } }

        public string NextText { get { return this.nextButton.Text; } set { this.nextButton.Text = value; } }

        public bool BackVisible { get { return this.backButton.Visible; } set { this.backButton.Visible = value; } }

        public bool BackEnabled { get { return this.backButton.Enabled; } set { this.backButton.Enabled = value; } }

        public bool CancelVisible { get { return this.cancelButton.Visible; } set { this.cancelButton.Visible = value; } }

        public string CancelText { get { return this.cancelButton.Text; } set { this.cancelButton.Text = value; } }

        /// <summary>
        /// Pages read this while painting to pick the welcome font for page 0.
        /// </summary>
        internal int SelectedIndex {
            get { return this.selectedIndex; }
        }

        /// <summary>
        /// Shows page index. With raiseEvents, BeforeSwitchPages comes first and may keep the current
        /// page, and AfterSwitchPages follows the switch. An index outside Pages does nothing.
        /// </summary>
        public void SwitchPage(int index, bool raiseEvents) {
            if (index < 0 || index >= this.Pages.Count) {
                return;
            }
            int oldIndex = this.selectedIndex;
            // The first switch with events reports OldIndex -1. Switching to the current index
            // still raises both events.
            if (raiseEvents && this.BeforeSwitchPages != null) {
                BeforeSwitchPagesEventArgs before = new BeforeSwitchPagesEventArgs(oldIndex, index);
                this.BeforeSwitchPages(this, before);
                if (before.Cancel) {
                    return;
                }
            }
            this.selectedIndex = index;
            for (int i = 0; i < this.Pages.Count; i++) {
                this.Pages[i].Visible = i == index;
            }
            // The layout gives the page its size, and Invalidate repaints its header with the
            // title font for the new index.
            this.PerformLayout();
            this.Pages[index].Invalidate();
            if (raiseEvents && this.AfterSwitchPages != null) {
                this.AfterSwitchPages(this, new AfterSwitchPagesEventArgs(oldIndex, index));
            }
        }

        protected override void OnCreateControl() {
            base.OnCreateControl();
            if (this.selectedIndex == -1) {
                // The first page appears without events. If Pages is empty, nothing is shown.
                this.SwitchPage(0, false);
            }
        }

        /// <summary>Every page fills the space above the button row.</summary>
        protected override void OnLayout(LayoutEventArgs e) {
            base.OnLayout(e);
            foreach (EasyWizardPage page in this.Pages) {
                // A 500×400 client area gives each page 500×352.
                page.Bounds = new Rectangle(0, 0, this.ClientSize.Width, this.ClientSize.Height - ButtonBarHeight);
            }
        }

        public class BeforeSwitchPagesEventArgs : EventArgs {
            public BeforeSwitchPagesEventArgs(int oldIndex, int newIndex) {
                this.OldIndex = oldIndex;
                this.NewIndex = newIndex;
            }

            public int OldIndex { get; private set; }

            public int NewIndex { get; private set; }

            /// <summary>Set to stay on the current page.</summary>
            public bool Cancel { get; set; }
        }

        public class AfterSwitchPagesEventArgs : EventArgs {
            public AfterSwitchPagesEventArgs(int oldIndex, int newIndex) {
                this.OldIndex = oldIndex;
                this.NewIndex = newIndex;
            }

            public int OldIndex { get; private set; }

            public int NewIndex { get; private set; }
        }
    }

    /// <summary>
    /// A page of EasyWizard. Its top band is a header with Title and Description, in the wizard's
    /// header fonts, and the wizard's HeaderImage; the page's own controls go below it.
    /// </summary>
    public class EasyWizardPage : Panel {
        private const int HeaderHeight = 63;
        private string title = "", description = "";

        public EasyWizardPage() {
            // Double buffering keeps the painted header from flickering on repaint.
            this.DoubleBuffered = true;
            this.TitleForeColor = this.DescriptionForeColor = SystemColors.ControlText;
        }

        /// <summary>
        /// Setting Title or Description repaints the header.
        /// </summary>
        public string Title { get { return this.title; } set { this.title = value; this.Invalidate(); } }

        public string Description { get { return this.description; } set { this.description = value; this.Invalidate(); } }

        public Color TitleForeColor { get; set; }

        public Color DescriptionForeColor { get; set; }

        protected override void OnPaint(PaintEventArgs e) {
            base.OnPaint(e);
            EasyWizard wizard = this.Parent as EasyWizard;
            Graphics g = e.Graphics;
            g.FillRectangle(SystemBrushes.Window, 0, 0, this.Width, HeaderHeight);
            g.DrawLine(SystemPens.ControlDark, 0, HeaderHeight, this.Width, HeaderHeight);
            bool rtl = this.RightToLeft == RightToLeft.Yes;
            int imageSize = HeaderHeight - 10;
            // With Width 400, imageSize is 53. Left-to-right, the text spans 10–327 and the image
            // 337–390; right-to-left, the image is at 10–63 and the text starts at 73.
            Rectangle text = new Rectangle(10, 4, this.Width - 30 - imageSize, HeaderHeight - 8);
            if (wizard != null && wizard.HeaderImage != null) {
                g.DrawImage(wizard.HeaderImage, rtl ? 10 : this.Width - 10 - imageSize, 5, imageSize, imageSize);
                if (rtl) {
                    text.X = 20 + imageSize;
                }
            }
            // A page outside an EasyWizard falls back to its own Font.
            Font titleFont = wizard == null ? this.Font : (wizard.SelectedIndex == 0 ? wizard.WelcomeTitleFont : wizard.HeaderTitleFont);
            Font descriptionFont = wizard == null ? this.Font : wizard.HeaderFont;
            TextFormatFlags flags = TextFormatFlags.WordBreak | TextFormatFlags.NoPrefix | (rtl ? TextFormatFlags.Right | TextFormatFlags.RightToLeft : TextFormatFlags.Left);
            // The title is measured with the same box and flags, so the description starts under
            // however many lines the title wraps to.
            int titleHeight = TextRenderer.MeasureText(g, this.title, titleFont, text.Size, flags).Height;
            TextRenderer.DrawText(g, this.title, titleFont, text, this.TitleForeColor, flags);
            text.Y += titleHeight;
            text.Height -= titleHeight;
            TextRenderer.DrawText(g, this.description, descriptionFont, text, this.DescriptionForeColor, flags);
        }
    }
}
