using System;
using System.Drawing;
using System.Windows.Forms;

namespace ValdaLor.Forms
{
    // Borderless dialog with its own header: a title bar that moves the form, a close button and
    // a one-pixel line under them. Subclasses lay the three out in InitializeComponent and call
    // Init() after it.
    public class LocalProForm : LocalForm
    {
        protected Button btnClose;
        protected Label lblFormName;
        protected Label lblSep;
        /// <summary>
        /// Press point inside the title label, in the label's coordinates.
        /// </summary>
        private Point dragStart;

        public LocalProForm()
        {
            FormBorderStyle = FormBorderStyle.None;
            lblFormName = new Label { Name = "lblFormName", Location = new Point(0, 0), Size = new Size(400, 50), BackColor = Color.White, TextAlign = ContentAlignment.MiddleCenter };
            btnClose = new Button { Name = "btnClose", Location = new Point(350, 0), Size = new Size(50, 50), BackColor = Color.White, FlatStyle = FlatStyle.Flat, Text = "X", TabStop = false };
            lblSep = new Label { Name = "lblSep", Location = new Point(0, 50), Size = new Size(400, 1), BackColor = Color.Gray };
            Controls.Add(btnClose);
            Controls.Add(lblFormName);
            Controls.Add(lblSep);
        }

        protected void Init()
        {
            lblFormName.Text = Text;
            TextChanged += (s, e) => lblFormName.Text = Text;
            // Init runs after InitializeComponent, so this is the form's final font, two points
            // larger and bold.
            lblFormName.Font = new Font(Font.FontFamily, Font.Size + 2, FontStyle.Bold);
            btnClose.Click += (s, e) => Close();
            lblFormName.MouseDown += (s, e) => dragStart = e.Location;
            // The form moves by the cursor's shift from the press point, so the grabbed spot stays
            // under the cursor. The label moves with the form, so e stays relative to the same
            // origin.
            lblFormName.MouseMove += (s, e) =>
            {
                if (e.Button == MouseButtons.Left)
                    Location = new Point(Location.X + e.X - dragStart.X, Location.Y + e.Y - dragStart.Y);
            };
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // A borderless form has no frame, so one is drawn. The -1 keeps the pen's right and
            // bottom edges inside the client area.
            e.Graphics.DrawRectangle(Pens.Gray, 0, 0, ClientSize.Width - 1, ClientSize.Height - 1);
        }
    }
}
