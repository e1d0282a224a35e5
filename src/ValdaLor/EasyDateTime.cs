using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace ValdaLor {
    /// <summary>
    /// A date field: the date is typed as year/month/day, in the Persian (Shamsi) calendar or,
    /// with UsePersianFormat off, the Gregorian one, or picked from a month calendar that drops
    /// down from the button. Value is null while the field is empty or holds no valid date.
    /// </summary>
    public class EasyDateTime : UserControl {
        private readonly TextBox textBox;
        private readonly Control dropButton;
        private readonly MonthView monthView;
        private readonly ToolStripDropDown dropDown;
        private bool usePersianFormat = true;

        public EasyDateTime() {
            this.textBox = new TextBox { Dock = DockStyle.Fill, TextAlign = HorizontalAlignment.Center };
            this.dropButton = new Control { Dock = DockStyle.Right, Width = 18, Cursor = Cursors.Default };
            this.dropButton.Paint += (s, e) => ControlPaint.DrawComboButton(e.Graphics, this.dropButton.ClientRectangle, this.Enabled ? ButtonState.Flat : ButtonState.Inactive);
            this.dropButton.Click += (s, e) => this.ShowCalendar();
            // A valid entry is rewritten in the canonical yyyy/MM/dd form with Latin digits.
            // Invalid text is left as typed, so the user can correct it.
            this.textBox.Leave += (s, e) => {
                DateTime? date = this.Value;
                if (date.HasValue) {
                    this.Value = date;
                }
            };
            this.textBox.KeyDown += (s, e) => {
                // Alt+Down opens the calendar, as on a standard drop-down.
                if (e.KeyCode == Keys.Down && e.Alt) {
                    this.ShowCalendar();
                }
            };
            this.monthView = new MonthView(this);
            this.dropDown = new ToolStripDropDown { Padding = Padding.Empty };
            // AutoSize off and the month view's size make the drop-down exactly the month view.
            this.dropDown.Items.Add(new ToolStripControlHost(this.monthView) { Margin = Padding.Empty, Padding = Padding.Empty, AutoSize = false, Size = this.monthView.Size });
            this.Controls.Add(this.textBox);
            this.Controls.Add(this.dropButton);
            this.Size = new Size(100, 22);
            this.CalendarTitleBackColor = SystemColors.ActiveCaption;
        }

        internal Calendar Calendar {
            // A new calendar on each call, following the current flag, so Format, Parse and the
            // month view always agree.
            get { return this.usePersianFormat ? new PersianCalendar() : (Calendar)new GregorianCalendar(); }
        }

        [DefaultValue(null)]
        public DateTime? Value {
            // No date is stored; the text is the only state, and it is parsed on every read.
            get { return this.Parse(this.textBox.Text); }
            set { this.textBox.Text = value.HasValue ? this.Format(value.Value) : ""; }
        }

        [DefaultValue(true)]
        public bool UsePersianFormat {
            get { return this.usePersianFormat; }
            set {
                // The date is read under the old calendar before the flag flips, then written
                // under the new one. Swapping the order would parse the old text with the new
                // calendar. Text that is no valid date is cleared here.
                DateTime? date = this.Value;
                this.usePersianFormat = value;
                this.Value = date;
            }
        }

        [DefaultValue(RightToLeft.No)]
        public RightToLeft CalendarRightToLeft { get; set; }

        public Color CalendarTitleBackColor { get; set; }

        internal string Format(DateTime date) {
            Calendar cal = this.Calendar;
            // For example, Gregorian 5 March 2024 gives "2024/03/05". The year is always padded to
            // four digits.
            return cal.GetYear(date).ToString("0000") + "/" + cal.GetMonth(date).ToString("00") + "/" + cal.GetDayOfMonth(date).ToString("00");
        }

        /// <summary>
        /// Reads year/month/day ('/', '-' or '.' between them, Persian or Arabic digits allowed);
        /// null for anything that is no date of the calendar in use.
        /// </summary>
        internal DateTime? Parse(string text) {
            char[] chars = text.Trim().ToCharArray();
            for (int i = 0; i < chars.Length; i++) {
                // Persian digits (U+06F0–U+06F9) and Arabic-Indic digits (U+0660–U+0669) become
                // ASCII digits, e.g. U+06F5 becomes '5'.
                if (chars[i] >= '\u06F0' && chars[i] <= '\u06F9') {
                    chars[i] = (char)('0' + chars[i] - '\u06F0');
                } else if (chars[i] >= '\u0660' && chars[i] <= '\u0669') {
                    chars[i] = (char)('0' + chars[i] - '\u0660');
                }
            }
            // The separators may be mixed: "1402-5.3" gives three parts. An empty part fails
            // TryParse, so the result is null.
            string[] parts = new string(chars).Split('/', '-', '.');
            int year, month, day;
            if (parts.Length != 3 || !int.TryParse(parts[0], out year) || !int.TryParse(parts[1], out month) || !int.TryParse(parts[2], out day)) {
                return null;
            }
            try {
                // Years are taken as typed, with no century added. A month or day outside the
                // calendar makes ToDateTime throw, and that gives null.
                return this.Calendar.ToDateTime(year, month, day, 0, 0, 0, 0);
            } catch (ArgumentOutOfRangeException) {
                return null;
            }
        }

        /// <summary>The field keeps the size it is given (a tool strip asks for it).</summary>
        public override Size GetPreferredSize(Size proposedSize) {
            // proposedSize is ignored.
            return this.Size;
        }

        protected override void OnEnabledChanged(EventArgs e) {
            base.OnEnabledChanged(e);
            // The button paints greyed from this.Enabled, so it must repaint when that changes.
            this.dropButton.Invalidate();
        }

        private void ShowCalendar() {
            if (!this.Enabled) {
                return;
            }
            // An empty or invalid field opens on today's month.
            this.monthView.Show(this.Value ?? DateTime.Today);
            // Right to left, the drop-down's right edge lines up with the field's right edge;
            // otherwise the left edges line up. Either way it opens just below the field.
            this.dropDown.Show(this, new Point(this.CalendarRightToLeft == RightToLeft.Yes ? this.Width - this.monthView.Width : 0, this.Height));
        }

        internal void Pick(DateTime date) {
            this.Value = date;
            this.dropDown.Close();
            this.textBox.Focus();
        }

        /// <summary>
        /// One month of the owner's calendar: a title row with the year/month and arrows to the
        /// months before and after, the weekday names, and the days; clicking a day picks it.
        /// </summary>
        private class MonthView : Control {
            /// <summary>
            /// Pixels. The seven rows are the weekday names plus up to six weeks, so the view is
            /// 7*28+2 = 198 wide and 24+7*20+2 = 166 high.
            /// </summary>
            private const int Cell = 28, Row = 20, Title = 24;
            private readonly EasyDateTime owner;
            /// <summary>
            /// Day 1 of the shown month in the owner's calendar, at midnight.
            /// </summary>
            private DateTime first;

            public MonthView(EasyDateTime owner) {
                this.owner = owner;
                this.DoubleBuffered = true;
                this.BackColor = SystemColors.Window;
                this.Size = new Size(7 * Cell + 2, Title + 7 * Row + 2);
            }

            private bool Rtl {
                get { return this.owner.CalendarRightToLeft == RightToLeft.Yes; }
            }

            private DayOfWeek FirstDayOfWeek {
                // Weeks start on Saturday in the Persian format and on Sunday otherwise.
                get { return this.owner.usePersianFormat ? DayOfWeek.Saturday : DayOfWeek.Sunday; }
            }

            public void Show(DateTime date) {
                Calendar cal = this.owner.Calendar;
                // Day 17 steps back 16 days to day 1. Using date.Date drops the time, so the
                // equality test against Value in OnPaint can match.
                this.first = cal.AddDays(date.Date, 1 - cal.GetDayOfMonth(date));
                this.Font = this.owner.Font;
                this.Invalidate();
            }

            /// <summary>Cell of the day: column 0 is the first weekday, on the right when RightToLeft.</summary>
            private Rectangle DayCell(DateTime day) {
                // The leading blanks are the weekday of day 1 counted from the week start.
                // Persian, with day 1 on a Tuesday: (2-6+7)%7 = 3, so day 5 has offset 7, which is
                // week row 1, column 0. The largest offset, 6+30 = 36, stays within six week rows.
                int offset = ((int)this.first.DayOfWeek - (int)this.FirstDayOfWeek + 7) % 7 + (day - this.first).Days;
                int col = offset % 7;
                if (this.Rtl) {
                    col = 6 - col;
                }
                // The 1 + skips the weekday-name row under the title.
                return new Rectangle(1 + col * Cell, Title + Row * (1 + offset / 7), Cell, Row);
            }

            protected override void OnPaint(PaintEventArgs e) {
                Calendar cal = this.owner.Calendar;
                Graphics g = e.Graphics;
                g.DrawRectangle(SystemPens.ControlDark, 0, 0, this.Width - 1, this.Height - 1);
                Rectangle title = new Rectangle(1, 1, this.Width - 2, Title - 1);
                using (Brush back = new SolidBrush(this.owner.CalendarTitleBackColor)) {
                    g.FillRectangle(back, title);
                }
                TextFormatFlags center = TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter;
                TextRenderer.DrawText(g, cal.GetYear(this.first).ToString("0000") + "/" + cal.GetMonth(this.first).ToString("00"), this.Font, title, SystemColors.ControlText, center);
                TextRenderer.DrawText(g, "<", this.Font, new Rectangle(1, 1, Cell, Title - 1), SystemColors.ControlText, center);
                TextRenderer.DrawText(g, ">", this.Font, new Rectangle(this.Width - 1 - Cell, 1, Cell, Title - 1), SystemColors.ControlText, center);
                // ShortestDayNames is indexed by DayOfWeek, with Sunday at 0, so the index below
                // rotates the names to the week start.
                string[] names = (this.owner.usePersianFormat ? new CultureInfo("fa-IR") : CultureInfo.InvariantCulture).DateTimeFormat.ShortestDayNames;
                for (int i = 0; i < 7; i++) {
                    int col = this.Rtl ? 6 - i : i;
                    TextRenderer.DrawText(g, names[((int)this.FirstDayOfWeek + i) % 7], this.Font, new Rectangle(1 + col * Cell, Title, Cell, Row), SystemColors.GrayText, center);
                }
                // Read once, since every read parses the text.
                DateTime? value = this.owner.Value;
                // Month lengths come from the calendar in use, not from Gregorian months.
                int days = cal.GetDaysInMonth(cal.GetYear(this.first), cal.GetMonth(this.first));
                for (int d = 0; d < days; d++) {
                    DateTime day = this.first.AddDays(d);
                    Rectangle cell = this.DayCell(day);
                    Color fore = SystemColors.WindowText;
                    // A null Value never equals a day, so nothing is highlighted then.
                    if (value == day) {
                        g.FillRectangle(SystemBrushes.Highlight, cell);
                        fore = SystemColors.HighlightText;
                    } else if (day == DateTime.Today) {
                        g.DrawRectangle(SystemPens.Highlight, cell.X, cell.Y, cell.Width - 1, cell.Height - 1);
                    }
                    TextRenderer.DrawText(g, (d + 1).ToString(), this.Font, cell, fore, center);
                }
            }

            protected override void OnMouseClick(MouseEventArgs e) {
                base.OnMouseClick(e);
                Calendar cal = this.owner.Calendar;
                // Clicks in the title only page between months; a click between the arrows does
                // nothing.
                if (e.Y < Title) {
                    // The arrow on the reading side's start goes back a month.
                    bool left = e.X < Cell, right = e.X >= this.Width - 1 - Cell;
                    if (left || right) {
                        // AddMonths from day 1 lands on day 1, so first stays the start of a
                        // month.
                        this.first = cal.AddMonths(this.first, (left ^ this.Rtl) ? -1 : 1);
                        this.Invalidate();
                    }
                    return;
                }
                int days = cal.GetDaysInMonth(cal.GetYear(this.first), cal.GetMonth(this.first));
                for (int d = 0; d < days; d++) {
                    // The weekday-name row and the empty cells hold no day, so clicks there do
                    // nothing.
                    if (this.DayCell(this.first.AddDays(d)).Contains(e.Location)) {
                        this.owner.Pick(this.first.AddDays(d));
                        return;
                    }
                }
            }
        }
    }

    /// <summary>
    /// An EasyDateTime on a tool strip.
    /// </summary>
    public class ToolStripEasyDateTime : ToolStripControlHost {
        public ToolStripEasyDateTime()
            : base(new EasyDateTime()) {
            this.Size = new Size(100, 22);
        }

        private EasyDateTime DateTimeControl {
            get { return (EasyDateTime)this.Control; }
        }

        [DefaultValue(null)]
        public DateTime? Value {
            get { return this.DateTimeControl.Value; }
            set { this.DateTimeControl.Value = value; }
        }

        [DefaultValue(true)]
        public bool UsePersianFormat {
            get { return this.DateTimeControl.UsePersianFormat; }
            set { this.DateTimeControl.UsePersianFormat = value; }
        }

        [DefaultValue(RightToLeft.No)]
        public RightToLeft CalendarRightToLeft {
            get { return this.DateTimeControl.CalendarRightToLeft; }
            set { this.DateTimeControl.CalendarRightToLeft = value; }
        }

        public Color CalendarTitleBackColor {
            get { return this.DateTimeControl.CalendarTitleBackColor; }
            set { this.DateTimeControl.CalendarTitleBackColor = value; }
        }
    }
}
