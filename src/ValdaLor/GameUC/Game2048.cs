using System;
using System.Drawing;
using System.Windows.Forms;

namespace ValdaLor.GameUC
{
    /// <summary>
    /// The 2048 puzzle on a 4x4 board: the arrow keys slide every tile that way, two equal tiles
    /// that meet merge into their sum (added to the score), and each move that changes the board
    /// adds a 2 (or now and then a 4) on an empty cell. The game is over when no move is left;
    /// then a score above zero may be sent.
    /// </summary>
    public class Game2048 : UserControl
    {
        private const int N = 4;
        private readonly int[,] board = new int[N, N];
        private readonly Random random = new Random();
        private int score;

        public bool GameOver { get; private set; }

        public string Score { get { return score.ToString(); } }

        public bool SendScore { get { return GameOver && score > 0; } }

        public Game2048()
        {
            DoubleBuffered = true;
        }

        public void NewGame()
        {
            // The Length of a 2D array counts all N*N cells, so the whole board is cleared.
            Array.Clear(board, 0, board.Length);
            score = 0;
            GameOver = false;
            AddTile();
            AddTile();
            Invalidate();
        }

        public void Game2048_KeyDown(object sender, KeyEventArgs e)
        {
            if (GameOver)
                return;
            int dr = 0, dc = 0;
            switch (e.KeyCode)
            {
                case Keys.Left: dc = -1; break;
                case Keys.Right: dc = 1; break;
                case Keys.Up: dr = -1; break;
                case Keys.Down: dr = 1; break;
                default: return;
            }
            // A key that changes nothing adds no tile and leaves GameOver as it was.
            if (Move(dr, dc))
            {
                AddTile();
                // This is checked after the new tile is added, because that tile may fill the last
                // empty cell.
                GameOver = !CanMove();
                Invalidate();
            }
        }

        /// <summary>Slides and merges every line toward (dr, dc); true when a tile moved.</summary>
        private bool Move(int dr, int dc)
        {
            bool moved = false;
            for (int line = 0; line < N; line++)
            {
                // Cells of this line, from the edge the tiles move to.
                int[] rows = new int[N], cols = new int[N], values = new int[N];
                for (int k = 0; k < N; k++)
                {
                    rows[k] = dr == 0 ? line : (dr < 0 ? k : N - 1 - k);
                    cols[k] = dc == 0 ? line : (dc < 0 ? k : N - 1 - k);
                }
                int count = 0;
                bool merged = false;
                for (int k = 0; k < N; k++)
                {
                    int v = board[rows[k], cols[k]];
                    if (v == 0)
                        continue;
                    // merged stops a tile made by a merge from merging again in the same move:
                    // 2,2,4 gives 4,4, not 8, and 2,2,2,2 gives 4,4.
                    if (count > 0 && !merged && values[count - 1] == v)
                    {
                        values[count - 1] = v * 2;
                        score += v * 2;
                        merged = true;
                    }
                    else
                    {
                        values[count++] = v;
                        merged = false;
                    }
                }
                // Entries of values past count stay 0, which empties the cells the tiles left.
                for (int k = 0; k < N; k++)
                {
                    if (board[rows[k], cols[k]] != values[k])
                        moved = true;
                    board[rows[k], cols[k]] = values[k];
                }
            }
            return moved;
        }

        private void AddTile()
        {
            int empty = 0;
            foreach (int v in board)
                if (v == 0)
                    empty++;
            if (empty == 0)
                return;
            // pick-- reaches 0 at exactly one empty cell, so one tile is added, a 4 with a chance
            // of 1 in 10.
            int pick = random.Next(empty);
            for (int r = 0; r < N; r++)
                for (int c = 0; c < N; c++)
                    if (board[r, c] == 0 && pick-- == 0)
                        board[r, c] = random.Next(10) == 0 ? 4 : 2;
        }

        private bool CanMove()
        {
            for (int r = 0; r < N; r++)
                for (int c = 0; c < N; c++)
                    if (board[r, c] == 0 || (c + 1 < N && board[r, c] == board[r, c + 1]) || (r + 1 < N && board[r, c] == board[r + 1, c]))
                        return true;
            return false;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            int size = Math.Min(ClientSize.Width, ClientSize.Height);
            int cell = size / N;
            g.FillRectangle(new SolidBrush(Color.FromArgb(187, 173, 160)), 0, 0, cell * N, cell * N);
            using (Font font = new Font("Tahoma", cell / 4f, FontStyle.Bold))
            using (StringFormat center = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
            {
                for (int r = 0; r < N; r++)
                    for (int c = 0; c < N; c++)
                    {
                        int v = board[r, c];
                        Rectangle rect = new Rectangle(c * cell + 5, r * cell + 5, cell - 10, cell - 10);
                        // level is the tile's power of two. For example, 8 gives 3, which gives
                        // colour (255, 195, 160) and white text. Green stops at 60 from 2^12, and
                        // blue stops at 0 from 2^11.
                        int level = v == 0 ? 0 : (int)Math.Log(v, 2);
                        using (Brush back = new SolidBrush(v == 0 ? Color.FromArgb(205, 193, 180) : Color.FromArgb(255, Math.Max(60, 240 - level * 15), Math.Max(0, 220 - level * 20))))
                            g.FillRectangle(back, rect);
                        if (v != 0)
                            g.DrawString(v.ToString(), font, level > 2 ? Brushes.White : Brushes.DimGray, rect, center);
                    }
                if (GameOver)
                    g.DrawString("Game Over", font, Brushes.DarkRed, new RectangleF(0, 0, cell * N, cell * N), center);
            }
        }
    }
}
