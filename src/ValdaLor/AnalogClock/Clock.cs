using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Linq;
using System.Windows.Forms;

namespace ValdaLor.AnalogClock {
    public enum PaintObject { Brush, Full }

    public enum SmoothMode { None, AntiAlias }

    public enum MarkerStyle { Star, Pie }

    public enum SymbolStyle { Text, Pie }

    public enum BorderStyles { None, FixedSingle, Bevel }

    /// <summary>How a part is painted: Brush fills it; Full also outlines it, with a pen of Width on hands and the centre.</summary>
    public class PaintAttributes {
        public PaintAttributes(PaintObject paintObject, float width) {
            this.PaintObject = paintObject;
            this.Width = width;
        }

        public PaintObject PaintObject { get; set; }

        public float Width { get; set; }
    }

    /// <summary>A hand, or the centre point: RelativeRadius is its length (size) as a share of the dial's radius.</summary>
    public class ClockHand {
        public ClockHand(Color color, float relativeRadius, float width) {
            this.Color = color;
            this.RelativeRadius = relativeRadius;
            this.Width = width;
            // Hands start as Brush, so they get no outline until PaintObject is set to Full.
            this.PaintAttributes = new PaintAttributes(PaintObject.Brush, 1f);
        }

        public Color Color { get; set; }

        public PaintAttributes PaintAttributes { get; set; }

        public float RelativeRadius { get; set; }

        public float Width { get; set; }

        public object Tag { get; set; }
    }

    /// <summary>
    /// A dial mark. Angle is in degrees, clockwise from 9 o'clock (90 is 12 o'clock). The mark sits at
    /// RelativeRadius of the dial's radius, RelativeSize across; a star's waist is
    /// (100 - StarPercent)% of its size. A Full outline is BorderWidth wide.
    /// </summary>
    public class Marker {
        public Marker(string name, float angle, Color color, MarkerStyle style, bool visible, float starPercent, float borderWidth, float relativeSize, float relativeRadius, PaintAttributes paintAttributes, SmoothMode smoothMode, object tag) {
            this.Name = name;
            this.Angle = angle;
            this.Color = color;
            this.Style = style;
            this.Visible = visible;
            this.StarPercent = starPercent;
            this.BorderWidth = borderWidth;
            this.RelativeSize = relativeSize;
            this.RelativeRadius = relativeRadius;
            this.PaintAttributes = paintAttributes;
            this.SmoothMode = smoothMode;
            this.Tag = tag;
        }

        public string Name;
        public float Angle, StarPercent, BorderWidth, RelativeSize, RelativeRadius;
        public Color Color;
        public MarkerStyle Style;
        public bool Visible;
        public PaintAttributes PaintAttributes;
        public SmoothMode SmoothMode;
        public object Tag;
    }

    /// <summary>
    /// A dial figure: Text at Angle (as for Marker) and RelativeRadius, with a shadow of ShadowAlpha
    /// opacity (0-255) moved by ShadowOffset when Shadow is on.
    /// </summary>
    public class Symbol {
        public Symbol(string name, float angle, string text, Font font, Color color, Point shadowOffset, int index, bool visible, bool shadow, SymbolStyle style, float shadowAlpha, float relativeRadius, TextRenderingHint textRenderingHint, object tag) {
            this.Name = name;
            this.Angle = angle;
            this.Text = text;
            this.Font = font;
            this.Color = color;
            this.ShadowOffset = shadowOffset;
            this.Visible = visible;
            this.Shadow = shadow;
            this.Style = style;
            this.ShadowAlpha = shadowAlpha;
            this.RelativeRadius = relativeRadius;
            this.TextRenderingHint = textRenderingHint;
            this.Tag = tag;
        }

        public string Name, Text;
        public float Angle, ShadowAlpha, RelativeRadius;
        public Font Font;
        public Color Color;
        public Point ShadowOffset;
        public bool Visible, Shadow;
        public SymbolStyle Style;
        public TextRenderingHint TextRenderingHint;
        public object Tag;
    }

    /// <summary>
    /// An analog clock showing the time at UtcOffset from UTC (the local time unless set), redrawn
    /// every second.
    /// </summary>
    public class Clock : UserControl {
        private readonly Timer timer;

        public Clock() {
            // Double buffering keeps the per-second redraw from flickering. ResizeRedraw is needed
            // because every size scales with the client area.
            this.DoubleBuffered = true;
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            this.HourHand = new ClockHand(Color.Black, 0.6f, 4f);
            this.MinuteHand = new ClockHand(Color.Black, 0.8f, 3f);
            this.SecondHand = new ClockHand(Color.Red, 0.9f, 1f);
            this.CenterPoint = new ClockHand(Color.Black, 0.03f, 0f);
            // One mark every 30 degrees from 12 o'clock. The small marks every 6 degrees share
            // those angles, and big ones are painted after them, so they appear on top.
            this.BigMarkers = Enumerable.Range(0, 12).Select(i => new Marker("", 90 + i * 30, Color.Black, MarkerStyle.Star, true, 65f, 1f, 0.06f, 1f, new PaintAttributes(PaintObject.Brush, 1f), SmoothMode.AntiAlias, null)).ToArray();
            this.SmallMarkers = Enumerable.Range(0, 60).Select(i => new Marker("", 90 + i * 6, Color.Black, MarkerStyle.Star, true, 65f, 1f, 0.03f, 1f, new PaintAttributes(PaintObject.Brush, 1f), SmoothMode.AntiAlias, null)).ToArray();
            this.Symbols = new Symbol[0];
            // The offset is taken for the current moment. Setting UtcOffset shows another zone.
            this.UtcOffset = TimeZone.CurrentTimeZone.GetUtcOffset(DateTime.Now);
            this.timer = new Timer { Interval = 1000 };
            // The tick only invalidates. OnPaint reads the time itself, so the hands show the time
            // at painting.
            this.timer.Tick += (s, e) => this.Invalidate();
            this.timer.Start();
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ClockHand HourHand { get; private set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ClockHand MinuteHand { get; private set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ClockHand SecondHand { get; private set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ClockHand CenterPoint { get; private set; }

        public Marker[] BigMarkers { get; set; }

        public Marker[] SmallMarkers { get; set; }

        public Symbol[] Symbols { get; set; }

        public TimeSpan UtcOffset { get; set; }

        private BorderStyles borderStyle;

        /// <summary>
        /// Hides the UserControl property. Setting it repaints so the chosen frame appears at once.
        /// </summary>
        public new BorderStyles BorderStyle {
            get { return this.borderStyle; }
            set { this.borderStyle = value; this.Invalidate(); }
        }

        protected override void Dispose(bool disposing) {
            if (disposing) {
                // The timer is disposed so its ticks stop invalidating a disposed control.
                this.timer.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>The point at angle (clockwise from 9 o'clock) and distance from the centre.</summary>
        private static PointF At(PointF centre, float angle, float distance) {
            // Angle 0 points left and 90 points up, since Y is subtracted and screen Y grows
            // downward. Centre (100,100), angle 90, distance 50 gives (100,50).
            double a = angle * Math.PI / 180;
            return new PointF(centre.X - (float)(distance * Math.Cos(a)), centre.Y - (float)(distance * Math.Sin(a)));
        }

        /// <summary>
        /// The fill always uses the colour. Only Full adds an outline, in a darker shade. Null
        /// attributes mean fill only.
        /// </summary>
        private static void Paint(Graphics g, PaintAttributes attributes, Color color, float width, Action<Brush> fill, Action<Pen> outline) {
            using (Brush brush = new SolidBrush(color)) {
                fill(brush);
            }
            if (attributes != null && attributes.PaintObject == PaintObject.Full) {
                using (Pen pen = new Pen(ControlPaint.Dark(color), width)) {
                    outline(pen);
                }
            }
        }

        protected override void OnPaint(PaintEventArgs e) {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            if (this.borderStyle == BorderStyles.FixedSingle) {
                ControlPaint.DrawBorder(g, this.ClientRectangle, Color.Black, ButtonBorderStyle.Solid);
            } else if (this.borderStyle == BorderStyles.Bevel) {
                ControlPaint.DrawBorder3D(g, this.ClientRectangle, Border3DStyle.Sunken);
            }
            PointF c = new PointF(this.ClientSize.Width / 2f, this.ClientSize.Height / 2f);
            // Half the smaller side less 3 px, so marks at radius 1 clear the border. 200x150
            // gives centre (100,75) and r 72.
            float r = Math.Min(c.X, c.Y) - 3;
            // Small marks are painted first so big ones cover them. Null and hidden entries are
            // skipped.
            foreach (Marker m in this.SmallMarkers.Concat(this.BigMarkers).Where(m => m != null && m.Visible)) {
                g.SmoothingMode = m.SmoothMode == SmoothMode.AntiAlias ? SmoothingMode.AntiAlias : SmoothingMode.None;
                float size = m.RelativeSize * r;
                // The mark is pulled in by its own size so its outer tip lands on RelativeRadius *
                // r. With r 72 and size 0.06 * 72 = 4.32, its centre is 67.68 out.
                PointF p = At(c, m.Angle, m.RelativeRadius * r - size);
                if (m.Style == MarkerStyle.Pie) {
                    RectangleF box = new RectangleF(p.X - size / 2, p.Y - size / 2, size, size);
                    Paint(g, m.PaintAttributes, m.Color, m.BorderWidth, b => g.FillEllipse(b, box), pen => g.DrawEllipse(pen, box));
                } else {
                    // A diamond with tips size away along the angle and a waist across it. The
                    // default 65 with size 4.32 gives a waist of 2.16 * 0.35 = 0.756.
                    float waist = size / 2 * (100 - m.StarPercent) / 100;
                    PointF[] star = { At(p, m.Angle, size), At(p, m.Angle + 90, waist), At(p, m.Angle, -size), At(p, m.Angle - 90, waist) };
                    Paint(g, m.PaintAttributes, m.Color, m.BorderWidth, b => g.FillPolygon(b, star), pen => g.DrawPolygon(pen, star));
                }
            }
            foreach (Symbol s in this.Symbols.Where(s => s != null && s.Visible)) {
                g.TextRenderingHint = s.TextRenderingHint;
                PointF p = At(c, s.Angle, s.RelativeRadius * r);
                SizeF size = g.MeasureString(s.Text, s.Font);
                // The text is centred on its point by half its measured size.
                PointF corner = new PointF(p.X - size.Width / 2, p.Y - size.Height / 2);
                if (s.Shadow) {
                    // Color.FromArgb throws for alpha outside 0-255, so ShadowAlpha is clamped
                    // first.
                    using (Brush shadow = new SolidBrush(Color.FromArgb((int)Math.Max(0, Math.Min(255, s.ShadowAlpha)), Color.Black))) {
                        g.DrawString(s.Text, s.Font, shadow, corner.X + s.ShadowOffset.X, corner.Y + s.ShadowOffset.Y);
                    }
                }
                using (Brush brush = new SolidBrush(s.Color)) {
                    g.DrawString(s.Text, s.Font, brush, corner);
                }
            }
            // Hands are always smoothed, whatever mode the last marker left set.
            g.SmoothingMode = SmoothingMode.AntiAlias;
            // UtcNow plus the offset makes UtcOffset alone pick the zone shown.
            DateTime now = DateTime.UtcNow + this.UtcOffset;
            // A hand pointing at 12 is at 90 degrees; each hour turns the hour hand 30 degrees and each
            // minute or second turns its hand 6.
            this.DrawHand(g, c, r, this.HourHand, 90 + (now.Hour % 12 + now.Minute / 60f) * 30);
            this.DrawHand(g, c, r, this.MinuteHand, 90 + (now.Minute + now.Second / 60f) * 6);
            // The second hand moves in whole steps of 6 degrees. The others carry the fraction: at
            // 3:30 the hour hand is at 90 + 3.5 * 30 = 195, halfway from 3 to 4.
            this.DrawHand(g, c, r, this.SecondHand, 90 + now.Second * 6);
            // A radius of at least 2 px keeps the dot visible on small clocks. The default 0.03 *
            // 72 gives 2.16.
            float dot = Math.Max(2, this.CenterPoint.RelativeRadius * r);
            RectangleF centre = new RectangleF(c.X - dot, c.Y - dot, 2 * dot, 2 * dot);
            // The centre's outline width comes from its PaintAttributes. Its own Width is not used
            // here.
            Paint(g, this.CenterPoint.PaintAttributes, this.CenterPoint.Color, this.CenterPoint.PaintAttributes.Width, b => g.FillEllipse(b, centre), pen => g.DrawEllipse(pen, centre));
        }

        private void DrawHand(Graphics g, PointF c, float r, ClockHand hand, float angle) {
            // A negative distance extends the tail 0.1 r past the centre, opposite the tip.
            PointF tip = At(c, angle, hand.RelativeRadius * r), tail = At(c, angle, -0.1f * r);
            if (hand.PaintAttributes != null && hand.PaintAttributes.PaintObject == PaintObject.Full) {
                // The outline is drawn first and wider by PaintAttributes.Width, then the hand
                // goes over it. The hour hand at 4 + 1 leaves a 0.5 px rim on each side.
                using (Pen outline = new Pen(ControlPaint.Dark(hand.Color), hand.Width + hand.PaintAttributes.Width) { StartCap = LineCap.Round, EndCap = LineCap.Triangle }) {
                    g.DrawLine(outline, tail, tip);
                }
            }
            using (Pen pen = new Pen(hand.Color, hand.Width) { StartCap = LineCap.Round, EndCap = LineCap.Triangle }) {
                g.DrawLine(pen, tail, tip);
            }
        }
    }
}
