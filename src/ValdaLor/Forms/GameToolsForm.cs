/*
 * Hosts a 2048 game and a Tetris game on two tabs, each with a toolbar and a leaderboard list. On
 * load it registers the status icons and, if a connectivity check passes, fetches both
 * leaderboards on worker threads. Arrow, Space and Enter keys go to the game on the selected tab,
 * and its score and upload permission are copied back to the toolbar. A fetch or upload runs on a
 * new thread that tries the first web service client and falls back to the second on any
 * exception. Parsed rows collect in a per-game list that is handed to the UI thread in one call.
 */
#region
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using EasyWS;
using TelnoVik.Properties;
using PersianDateUtils;
#endregion
namespace ValdaLor.Forms {
    public class GameToolsForm : LocalForm {
        private System.ComponentModel.IContainer components;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private ToolStrip toolStrip1;
        private ToolStripButton btnSend;
        private ToolStripButton btnRefresh;
        private ToolStripButton btnHelp;
        private ToolStripButton btnLink;
        private ToolStripButton btnScore;
        private ListView lvHighScore;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader5;
        private ColumnHeader columnHeader6;
        private ImageList imlScore;
        private ToolStripButton toolStripButton3;
        private ToolStripButton btnGitHub;
        private TabPage tabPage2;
        private ListView lvSend;
        private ColumnHeader columnHeader7;
        private ColumnHeader columnHeader8;
        private ColumnHeader columnHeader9;
        private ColumnHeader columnHeader10;
        private ColumnHeader columnHeader11;
        private ColumnHeader columnHeader12;
        private ToolStrip toolStrip2;
        private ToolStripButton btnSend2;
        private ToolStripButton btnHelp2;
        private ToolStripButton btnScore2;
        private ToolStripButton btnHighScore2;
        private ToolStripButton btnGit2;
        private ToolStripButton btnRefresh2;
        private ToolStripButton btnLink2;
        private ValdaLor.GameUC.Game2048 game20482;
        private ValdaLor.GameUC.GameTetris game1;
        private System.Windows.Forms.Timer timer1;
        private ToolStripButton btnPause;
        /// <summary>
        /// Rows for the 2048 leaderboard. The worker thread fills this through AddHighScore, and
        /// GetHighScore clears it before each fetch starts.
        /// </summary>
        private List<ListViewItem> itemsHigh = new List<ListViewItem>();
        /// <summary>
        /// Rows for the Tetris leaderboard shown in lvSend. It is filled by AddHighScore2 and
        /// cleared by GetHighScore2.
        /// </summary>
        private List<ListViewItem> itemsSend = new List<ListViewItem>();
        //========================================================================================
        public GameToolsForm() {
            // InitializeComponent must run first, because until it does every control field is
            // null.
            InitializeComponent();
            ValdaLor.Classes.ControlTools.SetFormFont(this);
        }
        //========================================================================================
        private void MediaPlayerStableForm_Load(object sender, EventArgs e) {
            // The images take indexes 0 to 3 in the order they are added. AddHighScore's
            // StatusCode switch depends on this order: -1 maps to gray, 0 to blue, 1 and 2 to
            // white, and 3 to green.
            imlScore.Images.Add(StringTable.StringTable.GetString2(unchecked(571327481 + -1657432764) ^ -1086063017), Resources.CircleGray);
            imlScore.Images.Add(StringTable.StringTable.GetString2(508958356 << 6 ^ -1786445194), Resources.CircleBlue);
            imlScore.Images.Add(StringTable.StringTable.GetString2(960977845 ^ 961018935), Resources.CircleWhite);
            imlScore.Images.Add(StringTable.StringTable.GetString2(-1843518062 ^ -1843494398), Resources.CircleGreen);
            // When offline, both lists stay empty until a Refresh Score button is pressed.
            if(Utils.IsConnectedtoInternet()) {
                RefreshHighScore();
                RefreshHighScore2();
            }
            // Only 2048 starts here. Tetris waits for New Game, which also starts the polling
            // timer.
            game20482.NewGame();
            btnScore.Text   = game20482.Score;
            btnSend.Enabled = game20482.SendScore;
        }
        //========================================================================================
        private void btnFa_Click(object sender, EventArgs e) {
            try {
                // Any failure to open the fixed address is swallowed.
                System.Diagnostics.Process.Start("http://forum.valdalor.ir/");
            }
            catch {}
        }
        //========================================================================================
        private void MediaPlayerStableForm_KeyDown(object sender, KeyEventArgs e) {
            // Only these six keys are routed to the games. Marking them handled stops them from
            // also moving focus or activating a toolbar button.
            if(e.KeyCode == Keys.Left || e.KeyCode == Keys.Right || e.KeyCode == Keys.Up || e.KeyCode == Keys.Down ||
               e.KeyCode == Keys.Space || e.KeyCode == Keys.Enter) {
                e.Handled = true;
                // Tab index 0 is 2048 and index 1 is Tetris. The score and upload flag are re-read
                // right after each key, because the game changes them.
                if(tabControl1.SelectedTab == tabControl1.TabPages[0]) {
                    game20482.Game2048_KeyDown(sender, e);
                    btnScore.Text    = game20482.Score;
                    btnSend.Enabled  = game20482.SendScore;
                }
                else if(tabControl1.SelectedTab == tabControl1.TabPages[1]) {
                    game1.GameTetris_KeyDown(sender, e);
                    btnScore2.Text   = game1.Score;
                    btnSend2.Enabled = game1.SendScore;
                }
            }
        }
        //========================================================================================
        private delegate void AddItemsDelegate(ListView ctrl, List<ListViewItem> data);
        //========================================================================================
        private void DoAddToListViewHighScore(ListView ctrl, List<ListViewItem> data)
        {
            // Worker threads call this, and there InvokeRequired is true. The method then re-runs
            // itself synchronously on the UI thread with the same arguments, and the worker blocks
            // until the rows are added.
            if (InvokeRequired)
            {
                AddItemsDelegate addTo = new AddItemsDelegate(DoAddToListViewHighScore);
                Invoke(addTo, new object[] { ctrl, data });
            }
            else
            {
                foreach (var item in data)
                {
                    ctrl.Items.Add(item);
                }
            }
        }
        //========================================================================================
        private void RefreshHighScore() {
            // The worker only appends rows, so the visible list is cleared first; without this,
            // each refresh would duplicate the rows.
            lvHighScore.Items.Clear();
            GetHighScore();
        }
        //========================================================================================
        private void GetHighScore() {
            itemsHigh.Clear();
            // The thread keeps the network call off the UI thread, so this method returns at once.
            System.Threading.Thread t = new System.Threading.Thread(GetScore);
            t.Start();
        }
        //========================================================================================
        private bool GetHighScore(int newWS) {
            string k = "";
            if(newWS == 1) {
                EasyWS.ir.valdalor.product.WebService ws = new EasyWS.ir.valdalor.product.WebService();
                k = ws.GetGameScore("2048_el_Evans07", 1);
            }
            else if(newWS == 2) {
                EasyWS.ir.valdalors.WebService ws = new EasyWS.ir.valdalors.WebService();
                k                                = ws.GetGameScore("2048_el_Evans07", 1);
            }
            // Empty row entries are dropped, so a trailing row separator adds no row. Columns keep
            // their empty entries so every field stays at a fixed position.
            var rows = k.Split(Utils.SepRows, StringSplitOptions.RemoveEmptyEntries);
            if(rows.Length == 0) {
                return true;
            }
            // Rank is taken before the other fields are parsed, so a rejected row still uses up a
            // number. If the second of three rows is bad, the shown ranks are 1 and 3.
            int i = 0;
            foreach(var row in rows.Select(item => item.Split(Utils.SepCols, StringSplitOptions.None))) {
                // A row needs five columns: name, score, date, info and status. A short row, or a
                // score, date or status that fails to parse, throws, and the catch drops only that
                // row.
                try {
                    var score = new ScoreEntry {
                        Rank = (++i),
                        PlayerName = row[0],
                        Score = long.Parse(row[1]),
                        Date = DateTime.Parse(row[2]),
                        Info = row[3],
                        StatusCode = int.Parse(row[4])
                    };
                    AddHighScore(score);
                }
                catch {}
            }
            // The buffer goes to the UI thread in one call once every row has been parsed.
            DoAddToListViewHighScore(lvHighScore, itemsHigh);
            return true;
        }
        //========================================================================================
        private void AddHighScore(ScoreEntry score) {
            // The first column is blank and only shows the status icon. The rest follow the header
            // order: #, Name, Score, Date and Device, with Info shown under Device.
            var item = new ListViewItem(new[] {
                "",
                score.Rank.ToString(),
                score.PlayerName,
                score.Score.ToString("G"),
                PersianDateHelper.LocalizeDate(score.Date),
                score.Info
            });
            // Status codes outside -1 to 3 leave ImageIndex at its default, so the row has no
            // icon.
            switch(score.StatusCode) {
            case -1:
                item.ImageIndex = 0;
                break;
            case 0:
                item.ImageIndex = 1;
                break;
            case 1:
                item.ImageIndex = 2;
                break;
            case 2:
                item.ImageIndex = 2;
                break;
            case 3:
                item.ImageIndex = 3;
                break;
            }
            item.UseItemStyleForSubItems = false;
            itemsHigh.Add(item);
        }
        //========================================================================================
        private bool SendScore(int newWS) {
            string k = Launcher.Bootstrapper.License.StoredMachineCode;
            var rsl = false;
            if(newWS == 1) {
                EasyWS.ir.valdalor.product.WebService ws = new EasyWS.ir.valdalor.product.WebService();
                rsl              = ws.AddGameScore("2048_el_Evans07", k, Launcher2.SoftwareSetup.DeviceName, 1, long.Parse(btnScore.Text));
            }
            else if(newWS == 2) {
                EasyWS.ir.valdalors.WebService ws = new EasyWS.ir.valdalors.WebService();
                rsl = ws.AddGameScore("2048_el_Evans07", k, Launcher2.SoftwareSetup.DeviceName, 1, long.Parse(btnScore.Text));
            }
            // A false reply shows nothing and does not throw. In that case the upload button stays
            // disabled, because only the exception path in SendScore() re-enables it.
            if(rsl) {
                MessageBoxFa.Show("Your score was saved and published.", "'`That's Dat` 2048 v.1");
            }
            return rsl;
        }
        //========================================================================================
        private void btnRefresh_Click(object sender, EventArgs e) {
            // A fresh game resets the toolbar score and the upload permission.
            game20482.NewGame();
            btnScore.Text   =  game20482.Score;
            btnSend.Enabled =  game20482.SendScore;
        }
        //========================================================================================
        private void btnHelp_Click(object sender, EventArgs e) {
            new GameHelpForm("help2048_v1.html").ShowDialog();
        }
        //========================================================================================
        private void btnGitHub_Click(object sender, EventArgs e) {
            // Unlike the load path, this skips the connectivity check. If both clients fail,
            // GetScore ends silently with the list already cleared.
            RefreshHighScore();
        }
        //========================================================================================
        private void btnSend_Click(object sender, EventArgs e) {
            // Disabling the button first stops a second click from starting a parallel upload
            // while this one runs.
            btnSend.Enabled = false;
            System.Threading.Thread t = new System.Threading.Thread(SendScore);
            t.Start();
        }
        //========================================================================================
        private void RefreshHighScore2() {
            // Same sequence as RefreshHighScore, applied to the Tetris list.
            lvSend.Items.Clear();
            GetHighScore2();
        }
        //========================================================================================
        private void GetHighScore2() {
            itemsSend.Clear();
            System.Threading.Thread t = new System.Threading.Thread(GetScore2);
            t.Start();
        }
        //========================================================================================
        private bool GetHighScore2(int newWS) {
            string k = "";
            if(newWS == 1) {
                EasyWS.ir.valdalor.product.WebService ws = new EasyWS.ir.valdalor.product.WebService();
                k = ws.GetGameScore("Tetris_hooman61", 2);
            }
            else if(newWS == 2) {
                EasyWS.ir.valdalors.WebService ws = new EasyWS.ir.valdalors.WebService();
                k                                = ws.GetGameScore("Tetris_hooman61", 2);
            }
            var rows = k.Split(Utils.SepRows, StringSplitOptions.RemoveEmptyEntries);
            if(rows.Length == 0) {
                return true;
            }
            int i = 0;
            foreach(var row in rows.Select(item => item.Split(Utils.SepCols, StringSplitOptions.None))) {
                try {
                    var score = new ScoreEntry {
                        Rank = (++i),
                        PlayerName = row[0],
                        Score = long.Parse(row[1]),
                        Date = DateTime.Parse(row[2]),
                        Info = row[3],
                        StatusCode = int.Parse(row[4])
                    };
                    AddHighScore2(score);
                }
                catch {}
            }
            DoAddToListViewHighScore(lvSend, itemsSend);
            return true;
        }
        //========================================================================================
        private void AddHighScore2(ScoreEntry score) {
            // Same row layout as AddHighScore, but the score uses "F0" (fixed-point, no decimals)
            // instead of "G".
            var item = new ListViewItem(new[] {
                "",
                score.Rank.ToString(),
                score.PlayerName,
                score.Score.ToString("F0"),
                PersianDateHelper.LocalizeDate(score.Date),
                score.Info
            });
            switch(score.StatusCode) {
            case -1:
                item.ImageIndex = 0;
                break;
            case 0:
                item.ImageIndex = 1;
                break;
            case 1:
                item.ImageIndex = 2;
                break;
            case 2:
                item.ImageIndex = 2;
                break;
            case 3:
                item.ImageIndex = 3;
                break;
            }
            item.UseItemStyleForSubItems = false;
            itemsSend.Add(item);
        }
        //========================================================================================
        private bool SendScore2(int newWS) {
            string k = Launcher.Bootstrapper.License.StoredMachineCode;
            var rsl = false;
            if(newWS == 1) {
                EasyWS.ir.valdalor.product.WebService ws = new EasyWS.ir.valdalor.product.WebService();
                rsl              = ws.AddGameScore("Tetris_hooman61", k, Launcher2.SoftwareSetup.DeviceName, 2, long.Parse(btnScore2.Text));
            }
            else if(newWS == 2) {
                EasyWS.ir.valdalors.WebService ws = new EasyWS.ir.valdalors.WebService();
                rsl = ws.AddGameScore("Tetris_hooman61", k, Launcher2.SoftwareSetup.DeviceName, 2, long.Parse(btnScore2.Text));
            }
            if(rsl) {
                MessageBoxFa.Show("Your score was saved and published.", "Tetris");
            }
            return rsl;
        }
        //========================================================================================
        private void toolStripButton2_Click(object sender, EventArgs e) {
            // The timer is what keeps the Tetris toolbar current, because pieces fall without any
            // key press. It starts here, with each new game.
            game1.NewGame();
            timer1.Start();
        }
        //========================================================================================
        private void btnHelp2_Click(object sender, EventArgs e) {
            new GameHelpForm("helpTetris__v1.html").ShowDialog();
        }
        //========================================================================================
        private void btnGit2_Click(object sender, EventArgs e) {
            RefreshHighScore2();
        }
        //========================================================================================
        private void btnSend2_Click(object sender, EventArgs e) {
            btnSend2.Enabled = false;
            System.Threading.Thread t = new System.Threading.Thread(SendScore2);
            t.Start();
        }
        //========================================================================================
        private void timer1_Tick(object sender, EventArgs e) {
            // Each tick, 500 ms apart, copies the Tetris score and upload permission.
            btnScore2.Text   = game1.Score;
            btnSend2.Enabled = game1.SendScore;
            if(game1.GameOver) {
                // Stopping the timer before showing the message box means the game-over message
                // appears only once per game.
                timer1.Stop();
                MessageBoxFa.Show("Your Score is = " + game1.Score + StringTable.StringTable.GetString2(1893170179 ^ 1893201171),
                                  "Sorry! Game Over",
                                  MessageBoxFaButtons.OK,
                                  MessageBoxFaIcon.Information);
                // This overrides the game's own flag once the game is over. A score of 1200
                // enables upload, while 900 keeps the value copied from SendScore above. int.Parse
                // throws if the score text is not an integer.
                if(int.Parse(game1.Score) > 1000) {
                    btnSend2.Enabled = true;
                }
            }
        }
        //========================================================================================
        private void btnPause_Click(object sender, EventArgs e) {
            // The timer keeps running while paused, so the toolbar keeps mirroring the score.
            game1.PauseGame();
        }
        //========================================================================================
        protected override void Dispose(bool disposing) {
            // components owns imlScore and timer1 because both were created with it, so disposing
            // it disposes them too.
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        //========================================================================================
        #region Designer generated code
        //========================================================================================
        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GameToolsForm));
            tabControl1 = new TabControl();
            tabPage1 = new TabPage();
            game20482 = new ValdaLor.GameUC.Game2048();
            lvHighScore = new ListView();
            columnHeader1 = new ColumnHeader();
            columnHeader2 = new ColumnHeader();
            columnHeader3 = new ColumnHeader();
            columnHeader4 = new ColumnHeader();
            columnHeader5 = new ColumnHeader();
            columnHeader6 = new ColumnHeader();
            imlScore = new ImageList(components);
            toolStrip1 = new ToolStrip();
            btnRefresh = new ToolStripButton();
            btnHelp = new ToolStripButton();
            toolStripButton3 = new ToolStripButton();
            btnScore = new ToolStripButton();
            btnSend = new ToolStripButton();
            btnGitHub = new ToolStripButton();
            btnLink = new ToolStripButton();
            tabPage2 = new TabPage();
            lvSend = new ListView();
            columnHeader7 = new ColumnHeader();
            columnHeader8 = new ColumnHeader();
            columnHeader9 = new ColumnHeader();
            columnHeader10 = new ColumnHeader();
            columnHeader11 = new ColumnHeader();
            columnHeader12 = new ColumnHeader();
            game1 = new ValdaLor.GameUC.GameTetris();
            toolStrip2 = new ToolStrip();
            btnRefresh2 = new ToolStripButton();
            btnHelp2 = new ToolStripButton();
            btnHighScore2 = new ToolStripButton();
            btnScore2 = new ToolStripButton();
            btnSend2 = new ToolStripButton();
            btnGit2 = new ToolStripButton();
            btnLink2 = new ToolStripButton();
            timer1 = new System.Windows.Forms.Timer(components);
            btnPause = new ToolStripButton();
            tabControl1.SuspendLayout();
            tabPage1.SuspendLayout();
            toolStrip1.SuspendLayout();
            tabPage2.SuspendLayout();
            toolStrip2.SuspendLayout();
            SuspendLayout();
            tabControl1.Controls.Add(tabPage1);
            tabControl1.Controls.Add(tabPage2);
            tabControl1.Dock = DockStyle.Fill;
            tabControl1.Location = new System.Drawing.Point(0, 0);
            tabControl1.Name = "tabControl1";
            tabControl1.RightToLeftLayout = true;
            tabControl1.SelectedIndex = 0;
            tabControl1.Size = new System.Drawing.Size(1370, 518);
            tabControl1.TabIndex = 33;
            tabControl1.TabStop = false;
            tabControl1.KeyDown += new KeyEventHandler(MediaPlayerStableForm_KeyDown);
            tabPage1.Controls.Add(game20482);
            tabPage1.Controls.Add(lvHighScore);
            tabPage1.Controls.Add(toolStrip1);
            tabPage1.Location = new System.Drawing.Point(4, 22);
            tabPage1.Name = "tabPage1";
            tabPage1.Padding = new Padding(3);
            tabPage1.Size = new System.Drawing.Size(1362, 492);
            tabPage1.TabIndex = 0;
            tabPage1.Text = "2048";
            tabPage1.UseVisualStyleBackColor = true;
            game20482.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            game20482.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            game20482.Location = new System.Drawing.Point(924, 31);
            game20482.Name = "game20482";
            game20482.RightToLeft = RightToLeft.Yes;
            game20482.Size = new System.Drawing.Size(430, 450);
            game20482.TabIndex = 36;
            lvHighScore.Columns.AddRange(new ColumnHeader[] { columnHeader1, columnHeader2, columnHeader3, columnHeader4, columnHeader5, columnHeader6 });
            lvHighScore.Dock = DockStyle.Left;
            lvHighScore.FullRowSelect = true;
            lvHighScore.GridLines = true;
            lvHighScore.HideSelection = false;
            lvHighScore.Location = new System.Drawing.Point(3, 28);
            lvHighScore.MultiSelect = false;
            lvHighScore.Name = "lvHighScore";
            lvHighScore.RightToLeftLayout = true;
            lvHighScore.Size = new System.Drawing.Size(480, 461);
            lvHighScore.SmallImageList = imlScore;
            lvHighScore.TabIndex = 35;
            lvHighScore.UseCompatibleStateImageBehavior = false;
            lvHighScore.View = View.Details;
            columnHeader1.Text = "";
            columnHeader1.Width = 24;
            columnHeader2.Text = "#";
            columnHeader2.Width = 40;
            columnHeader3.Text = "Name";
            columnHeader3.Width = 120;
            columnHeader4.Text = "Score";
            columnHeader4.Width = 55;
            columnHeader5.Text = "Date";
            columnHeader5.Width = 100;
            columnHeader6.Text = "Device";
            columnHeader6.Width = 115;
            imlScore.ColorDepth = ColorDepth.Depth32Bit;
            imlScore.ImageSize = new System.Drawing.Size(16, 16);
            imlScore.TransparentColor = System.Drawing.Color.Transparent;
            toolStrip1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            toolStrip1.Items.AddRange(new ToolStripItem[] { btnRefresh, btnHelp, toolStripButton3, btnScore, btnSend, btnGitHub, btnLink });
            toolStrip1.Location = new System.Drawing.Point(3, 3);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Size = new System.Drawing.Size(1356, 25);
            toolStrip1.TabIndex = 34;
            toolStrip1.Text = "toolStrip1";
            btnRefresh.Image = Resources.GameClub_16;
            btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnRefresh.Name = "btnRefresh";
            btnRefresh.Size = new System.Drawing.Size(110, 22);
            btnRefresh.Text = "Refresh Game";
            btnRefresh.ToolTipText = "Click to start a new game.";
            btnRefresh.Click += new EventHandler(btnRefresh_Click);
            btnHelp.Image = Resources.info_16;
            btnHelp.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnHelp.Name = "btnHelp";
            btnHelp.Size = new System.Drawing.Size(92, 22);
            btnHelp.Text = "How To Play?";
            btnHelp.ToolTipText = "How To Play?";
            btnHelp.Click += new EventHandler(btnHelp_Click);
            toolStripButton3.Image = Resources.star;
            toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolStripButton3.Name = "toolStripButton3";
            toolStripButton3.Size = new System.Drawing.Size(81, 22);
            toolStripButton3.Text = "High Score";
            toolStripButton3.ToolTipText = "View All High Score";
            btnScore.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnScore.Name = "btnScore";
            btnScore.Size = new System.Drawing.Size(23, 22);
            btnScore.Text = "0";
            btnSend.Enabled = false;
            btnSend.Image = Resources.Up_16;
            btnSend.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnSend.Name = "btnSend";
            btnSend.Size = new System.Drawing.Size(87, 22);
            btnSend.Text = "&Upload Score";
            btnSend.ToolTipText = "Click to upload";
            btnSend.Click += new EventHandler(btnSend_Click);
            btnGitHub.Image = Resources.Refresh_16;
            btnGitHub.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnGitHub.Name = "btnGitHub";
            btnGitHub.Size = new System.Drawing.Size(111, 22);
            btnGitHub.Text = "Refresh Score";
            btnGitHub.ToolTipText = "Refresh High Score";
            btnGitHub.Click += new EventHandler(btnGitHub_Click);
            btnLink.Image = Resources.LinkGreenCircle_16;
            btnLink.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnLink.Name = "toolStripButton3";
            btnLink.Size = new System.Drawing.Size(118, 22);
            btnLink.Text = "Send To Site";
            btnLink.ToolTipText = "Send To Site";
            btnLink.Click += new EventHandler(btnFa_Click);
            tabPage2.Controls.Add(lvSend);
            tabPage2.Controls.Add(game1);
            tabPage2.Controls.Add(toolStrip2);
            tabPage2.Location = new System.Drawing.Point(4, 22);
            tabPage2.Name = "tabPage2";
            tabPage2.Padding = new Padding(3);
            tabPage2.Size = new System.Drawing.Size(1362, 492);
            tabPage2.TabIndex = 1;
            tabPage2.Text = "Tetris";
            tabPage2.UseVisualStyleBackColor = true;
            lvSend.Columns.AddRange(new ColumnHeader[] { columnHeader7, columnHeader8, columnHeader9, columnHeader10, columnHeader11, columnHeader12 });
            lvSend.Dock = DockStyle.Left;
            lvSend.FullRowSelect = true;
            lvSend.GridLines = true;
            lvSend.HideSelection = false;
            lvSend.Location = new System.Drawing.Point(3, 28);
            lvSend.MultiSelect = false;
            lvSend.Name = "lvSend";
            lvSend.RightToLeftLayout = true;
            lvSend.Size = new System.Drawing.Size(480, 461);
            lvSend.SmallImageList = imlScore;
            lvSend.TabIndex = 37;
            lvSend.UseCompatibleStateImageBehavior = false;
            lvSend.View = View.Details;
            columnHeader7.Text = "";
            columnHeader7.Width = 24;
            columnHeader8.Text = "#";
            columnHeader8.Width = 40;
            columnHeader9.Text = "Name";
            columnHeader9.Width = 120;
            columnHeader10.Text = "Score";
            columnHeader10.Width = 55;
            columnHeader11.Text = "Date";
            columnHeader11.Width = 100;
            columnHeader12.Text = "Device";
            columnHeader12.Width = 115;
            game1.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            game1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            game1.Location = new System.Drawing.Point(979, 31);
            game1.Name = "game1";
            game1.RightToLeft = RightToLeft.Yes;
            game1.Size = new System.Drawing.Size(375, 375);
            game1.TabIndex = 36;
            toolStrip2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            toolStrip2.Items.AddRange(new ToolStripItem[] { btnRefresh2, btnPause, btnHelp2, btnHighScore2, btnScore2, btnSend2, btnGit2, btnLink2 });
            toolStrip2.Location = new System.Drawing.Point(3, 3);
            toolStrip2.Name = "toolStrip2";
            toolStrip2.Size = new System.Drawing.Size(1356, 25);
            toolStrip2.TabIndex = 35;
            toolStrip2.Text = "toolStrip1";
            btnRefresh2.Image = Resources.GameClub_16;
            btnRefresh2.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnRefresh2.Name = "toolStripButton1";
            btnRefresh2.Size = new System.Drawing.Size(110, 22);
            btnRefresh2.Text = "New Game";
            btnRefresh2.ToolTipText = "Refresh";
            btnRefresh2.Click += new EventHandler(toolStripButton2_Click);
            btnHelp2.Image = Resources.info_16;
            btnHelp2.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnHelp2.Name = "btnHelp2";
            btnHelp2.Size = new System.Drawing.Size(92, 22);
            btnHelp2.Text = "How To Play?";
            btnHelp2.ToolTipText = "How To Play?";
            btnHelp2.Click += new EventHandler(btnHelp2_Click);
            btnHighScore2.Image = Resources.star;
            btnHighScore2.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnHighScore2.Name = "toolStripButton3";
            btnHighScore2.Size = new System.Drawing.Size(81, 22);
            btnHighScore2.Text = "High Score";
            btnHighScore2.ToolTipText = "View All High Score";
            btnScore2.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnScore2.Name = StringTable.StringTable.GetString2(1409158987 ^ 1409203413);
            btnScore2.Size = new System.Drawing.Size(23, 22);
            btnScore2.Text = "0";
            btnSend2.Enabled = false;
            btnSend2.Image = Resources.Up_16;
            btnSend2.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnSend2.Name = "btnSend2";
            btnSend2.Size = new System.Drawing.Size(87, 22);
            btnSend2.Text = "&Upload Score";
            btnSend2.ToolTipText = "Click to upload";
            btnSend2.Click += new EventHandler(btnSend2_Click);
            btnGit2.Image = Resources.Refresh_16;
            btnGit2.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnGit2.Name = "toolStripButton1";
            btnGit2.Size = new System.Drawing.Size(111, 22);
            btnGit2.Text = "Refresh Score";
            btnGit2.ToolTipText = "Refresh High Score";
            btnGit2.Click += new EventHandler(btnGit2_Click);
            btnLink2.Image = Resources.LinkGreenCircle_16;
            btnLink2.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnLink2.Name = "toolStripButton3";
            btnLink2.Size = new System.Drawing.Size(118, 22);
            btnLink2.Text = "Send To Site";
            btnLink2.ToolTipText = "Send To Site";
            btnLink2.Click += new EventHandler(btnFa_Click);
            timer1.Interval = 500;
            timer1.Tick += new EventHandler(timer1_Tick);
            btnPause.Image = Resources.tpause;
            btnPause.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnPause.Name = "btnPause";
            btnPause.Size = new System.Drawing.Size(110, 22);
            btnPause.Text = "Pause Game";
            btnPause.ToolTipText = "Refresh";
            btnPause.Click += new EventHandler(btnPause_Click);
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1370, 518);
            Controls.Add(tabControl1);
            Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            KeyPreview = true;
            KeyDown += new KeyEventHandler(MediaPlayerStableForm_KeyDown);
            Name = "GameToolsForm";
            Text = "Game Tools";
            Load += new EventHandler(MediaPlayerStableForm_Load);
            tabControl1.ResumeLayout(false);
            tabPage1.ResumeLayout(false);
            tabPage1.PerformLayout();
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            tabPage2.ResumeLayout(false);
            tabPage2.PerformLayout();
            toolStrip2.ResumeLayout(false);
            toolStrip2.PerformLayout();
            ResumeLayout(false);
        }
        //========================================================================================
        private void GetScore() {
            // This is the worker thread entry for the 2048 fetch. Any exception from client 1
            // moves to client 2. If that also throws, nothing is shown and the list stays as
            // cleared.
            try {
                GetHighScore(1);
            }
            catch {
                try {
                    GetHighScore(2);
                }
                catch {
                }
            }
        }
        //========================================================================================
        private void SendScore() {
            // Upload entry with the same fallback order as GetScore.
            try {
                SendScore(1);
            }
            catch {
                try {
                    SendScore(2);
                }
                catch {
                    // This runs only when both clients throw. A fresh connectivity check picks
                    // which message to show.
                    MessageBoxFa.Show(Utils.IsConnectedtoInternet()
                                          ? "Server busy."
                                          : "No Internet connection.",
                                      "а5ъ2048_v1",
                                      MessageBoxFaButtons.OK,
                                      MessageBoxFaIcon.Information);
                    // Re-enabling the button lets the user retry after the failure.
                    Navigation.ControlHelper.SetEnabled(btnSend, true);
                }
            }
        }
        //========================================================================================
        private void GetScore2() {
            // Tetris equivalent of GetScore, filling lvSend.
            try {
                GetHighScore2(1);
            }
            catch {
                try {
                    GetHighScore2(2);
                }
                catch {
                }
            }
        }
        //========================================================================================
        private void SendScore2() {
            // Tetris equivalent of SendScore, re-enabling btnSend2 when both clients fail.
            try {
                SendScore2(1);
            }
            catch {
                try {
                    SendScore2(2);
                }
                catch {
                    MessageBoxFa.Show(Utils.IsConnectedtoInternet()
                                          ? "Server busy."
                                          : "No Internet connection.",
                                      "Tetris",
                                      MessageBoxFaButtons.OK,
                                      MessageBoxFaIcon.Information);
                    Navigation.ControlHelper.SetEnabled(btnSend2, true);
                }
            }
        }
        #endregion
        //========================================================================================
        private struct ScoreEntry {
            public int Rank;
            public string PlayerName;
            public long Score;
            public DateTime Date;
            public string Info;
            public int StatusCode;
        }
    }
}
