using System;
using System.Drawing;
using System.Windows.Forms;

namespace ValdaLor.GameUC
{
    /// <summary>
    /// Tetris on a 10x15 well, the next piece shown beside it. Left/Right move the piece, Up
    /// turns it, Down drops it one row, Space drops it to the bottom and Enter pauses. A piece
    /// falls one row every half second; full rows are cleared (1, 2, 3, 4 rows score 100, 300,
    /// 500, 800). The game is over when a new piece has no room; then a score above zero may be
    /// sent.
    /// </summary>
    public class GameTetris : UserControl
    {
        private const int Cols = 10, Rows = 15;
        /// <summary>
        /// Each shape lists its four cells as (x, y) inside a 4x4 box, with y pointing downward;
        /// Rotate relies on that box.
        /// </summary>
        private static readonly Point[][] Shapes =
        {
            new[] { new Point(0, 1), new Point(1, 1), new Point(2, 1), new Point(3, 1) },
            new[] { new Point(0, 0), new Point(1, 0), new Point(0, 1), new Point(1, 1) },
            new[] { new Point(1, 0), new Point(0, 1), new Point(1, 1), new Point(2, 1) },
            new[] { new Point(1, 0), new Point(2, 0), new Point(0, 1), new Point(1, 1) },
            new[] { new Point(0, 0), new Point(1, 0), new Point(1, 1), new Point(2, 1) },
            new[] { new Point(0, 0), new Point(0, 1), new Point(1, 1), new Point(2, 1) },
            new[] { new Point(2, 0), new Point(0, 1), new Point(1, 1), new Point(2, 1) }
        };
        /// <summary>
        /// Indexed by kind; the well stores kind + 1 so that 0 stays empty.
        /// </summary>
        private static readonly Color[] Colors = { Color.Cyan, Color.Gold, Color.MediumPurple, Color.LimeGreen, Color.Red, Color.RoyalBlue, Color.Orange };

        private readonly int[,] well = new int[Rows, Cols];
        private readonly Random random = new Random();
        /// <summary>
        /// A Windows Forms timer ticks on the UI thread, so Step never runs alongside a key
        /// handler.
        /// </summary>
        private readonly Timer timer = new Timer { Interval = 500 };
        private Point[] piece;
        private int pieceKind, nextKind, pieceX, pieceY, score;
        private bool paused;

        public bool GameOver { get; private set; }

        public string Score { get { return score.ToString(); } }

        public bool SendScore { get { return GameOver && score > 0; } }

        public GameTetris()
        {
            DoubleBuffered = true;
            timer.Tick += (sender, e) => Step();
        }

        public void NewGame()
        {
            Array.Clear(well, 0, well.Length);
            score = 0;
            GameOver = false;
            paused = false;
            // Spawn takes nextKind as the current piece, so nextKind must be set first.
            nextKind = random.Next(Shapes.Length);
            Spawn();
            timer.Start();
            Invalidate();
        }

        /// <summary>Stops the fall, or lets it go on.</summary>
        public void PauseGame()
        {
            if (piece == null || GameOver)
                return;
            paused = !paused;
            timer.Enabled = !paused;
            Invalidate();
        }

        public void GameTetris_KeyDown(object sender, KeyEventArgs e)
        {
            if (piece == null || GameOver)
                return;
            if (e.KeyCode == Keys.Enter)
            {
                PauseGame();
                return;
            }
            if (paused)
                return;
            switch (e.KeyCode)
            {
                case Keys.Left: TryPlace(piece, pieceX - 1, pieceY); break;
                case Keys.Right: TryPlace(piece, pieceX + 1, pieceY); break;
                // A turn that does not fit is dropped; there is no shift to make room.
                case Keys.Up: TryPlace(Rotate(piece), pieceX, pieceY); break;
                // Down at the lowest position fixes the piece at once.
                case Keys.Down: Step(); break;
                case Keys.Space:
                    // The piece moves down until blocked; the following Step then fails to move it
                    // and fixes it.
                    while (TryPlace(piece, pieceX, pieceY + 1)) { }
                    Step();
                    break;
            }
            Invalidate();
        }

        private void Spawn()
        {
            pieceKind = nextKind;
            nextKind = random.Next(Shapes.Length);
            piece = Shapes[pieceKind];
            pieceX = Cols / 2 - 2;
            pieceY = 0;
            // A new piece that overlaps ends the game; it stays set but is no longer drawn.
            if (!Fits(piece, pieceX, pieceY))
            {
                GameOver = true;
                timer.Stop();
            }
        }

        /// <summary>One row down; a piece that can't go lower is fixed, full rows are cleared and the next piece comes.</summary>
        private void Step()
        {
            if (GameOver || paused)
                return;
            if (!TryPlace(piece, pieceX, pieceY + 1))
            {
                foreach (Point p in piece)
                    well[pieceY + p.Y, pieceX + p.X] = pieceKind + 1;
                int cleared = 0;
                for (int r = Rows - 1; r >= 0; r--)
                {
                    bool full = true;
                    for (int c = 0; c < Cols; c++)
                        full &= well[r, c] != 0;
                    if (!full)
                        continue;
                    cleared++;
                    // Rows above move down one and row 0 is emptied. r++ makes the loop test the
                    // same row again, which now holds the row from above.
                    for (int y = r; y > 0; y--)
                        for (int c = 0; c < Cols; c++)
                            well[y, c] = well[y - 1, c];
                    for (int c = 0; c < Cols; c++)
                        well[0, c] = 0;
                    r++;
                }
                // cleared is at most 4, because only rows holding the fixed piece can have become
                // full.
                score += new[] { 0, 100, 300, 500, 800 }[cleared];
                Spawn();
            }
            Invalidate();
        }

        private bool TryPlace(Point[] shape, int x, int y)
        {
            if (!Fits(shape, x, y))
                return false;
            piece = shape;
            pieceX = x;
            pieceY = y;
            return true;
        }

        private bool Fits(Point[] shape, int x, int y)
        {
            foreach (Point p in shape)
            {
                int c = x + p.X, r = y + p.Y;
                if (c < 0 || c >= Cols || r < 0 || r >= Rows || well[r, c] != 0)
                    return false;
            }
            return true;
        }

        /// <summary>A quarter turn clockwise inside the piece's 4x4 box, moved back to its top-left corner.</summary>
        private static Point[] Rotate(Point[] shape)
        {
            Point[] turned = new Point[shape.Length];
            int minX = int.MaxValue, minY = int.MaxValue;
            for (int i = 0; i < shape.Length; i++)
            {
                turned[i] = new Point(3 - shape[i].Y, shape[i].X);
                minX = Math.Min(minX, turned[i].X);
                minY = Math.Min(minY, turned[i].Y);
            }
            for (int i = 0; i < turned.Length; i++)
                turned[i] = new Point(turned[i].X - minX, turned[i].Y - minY);
            return turned;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            // The well takes at most two thirds of the width, and the rest holds the preview. For
            // example, a 300x300 client gives min(20, 20) = 20 px cells. Math.Max keeps cells at
            // least 1 px on a tiny control.
            int cell = Math.Max(1, Math.Min(ClientSize.Height / Rows, ClientSize.Width * 2 / 3 / Cols));
            g.FillRectangle(Brushes.Black, 0, 0, cell * Cols, cell * Rows);
            for (int r = 0; r < Rows; r++)
                for (int c = 0; c < Cols; c++)
                    if (well[r, c] != 0)
                        DrawCell(g, c * cell, r * cell, cell, Colors[well[r, c] - 1]);
            if (piece != null && !GameOver)
                foreach (Point p in piece)
                    DrawCell(g, (pieceX + p.X) * cell, (pieceY + p.Y) * cell, cell, Colors[pieceKind]);
            if (piece != null)
                foreach (Point p in Shapes[nextKind])
                    DrawCell(g, (Cols + 1 + p.X) * cell, (1 + p.Y) * cell, cell, Colors[nextKind]);
            string state = GameOver ? "Game Over" : paused ? "Pause" : "";
            if (state != "")
                using (Font font = new Font("Tahoma", cell * 0.8f, FontStyle.Bold))
                using (StringFormat center = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
                    g.DrawString(state, font, Brushes.White, new RectangleF(0, 0, cell * Cols, cell * Rows), center);
        }

        private static void DrawCell(Graphics g, int x, int y, int size, Color color)
        {
            using (Brush brush = new SolidBrush(color))
                g.FillRectangle(brush, x + 1, y + 1, size - 2, size - 2);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                timer.Dispose();
            base.Dispose(disposing);
        }
    }
}
