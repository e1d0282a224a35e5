/*
 * Opens game web pages from a small dialog. Two picture boxes and two links each pass a resource
 * URL to Process.Start, and most of them then close the form. A separate "More games" link opens
 * the first URL and leaves the form open. Failures to start are swallowed, so a click that cannot
 * start anything does nothing.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using ValdaLor.Forms;
using TelnoVik.Properties;

namespace TelnoVik.Tools
{
    public class GameForm : LocalProForm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.LinkLabel lnkGames;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.LinkLabel lnkEasyTetris;
        private System.Windows.Forms.LinkLabel lnkEasy2048;
        private System.Windows.Forms.PictureBox pbTetris;
        private System.Windows.Forms.PictureBox pb2048;

        public GameForm()
        {
            InitializeComponent();
            // Init runs after the designer controls, including the inherited ones, already exist.
            Init();
        }

        private void GameForm_Load(object sender, EventArgs e)
        {
        }

        #region Controls

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The designer wires this handler to lnkGames. It opens the first URL and, unlike the
        /// other handlers, leaves the form open.
        /// </summary>
        private void lnkEasy2048_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                ProcessStartInfo sInfo = new ProcessStartInfo(Resources._2048_Easy_Tetris_URL1);
                Process.Start(sInfo);
            }
            catch { }
        }

        private void lnkEasyTetris_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // Close comes after Start inside the try block, so if Start throws, the form stays
                // open.
                Process.Start(Resources._2048_Easy_Tetris_URL2);
                this.Close();
            }
            catch { }
        }

        /// <summary>
        /// The designer wires this handler to lnkEasy2048. It opens the second URL, the same one
        /// the Tetris handlers use.
        /// </summary>
        private void lnkEasy2048_LinkClicked_1(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                Process.Start(Resources._2048_Easy_Tetris_URL2);
                this.Close();
            }
            catch { }
        }

        private void pbTetris_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start(Resources._2048_Easy_Tetris_URL2);
                this.Close();
            }
            catch { }
        }

        private void pb2048_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start(Resources._2048_Easy_Tetris_URL1);
                this.Close();
            }
            catch { }
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer

        /// <summary>
        /// Also restyles the inherited btnClose and lblFormName. Setting CancelButton lets Esc
        /// close the form. Each SetChildIndex(…, 0) brings a control to the front, so the last one
        /// listed, lnkEasyTetris, ends up frontmost.
        /// </summary>
        private void InitializeComponent()
        {
            this.lnkGames = new System.Windows.Forms.LinkLabel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lnkEasyTetris = new System.Windows.Forms.LinkLabel();
            this.lnkEasy2048 = new System.Windows.Forms.LinkLabel();
            this.pbTetris = new System.Windows.Forms.PictureBox();
            this.pb2048 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pbTetris)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb2048)).BeginInit();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.White;
            // 
            // lblFormName
            // 
            this.lblFormName.BackColor = System.Drawing.SystemColors.Control;
            // 
            // lnkGames
            // 
            this.lnkGames.AutoSize = true;
            this.lnkGames.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lnkGames.Location = new System.Drawing.Point(12, 240);
            this.lnkGames.Name = "lnkGames";
            this.lnkGames.Size = new System.Drawing.Size(117, 13);
            this.lnkGames.TabIndex = 2;
            this.lnkGames.TabStop = true;
            this.lnkGames.Text = "More games";
            this.lnkGames.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkEasy2048_LinkClicked);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(313, 235);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lnkEasyTetris
            // 
            this.lnkEasyTetris.AutoSize = true;
            this.lnkEasyTetris.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lnkEasyTetris.Location = new System.Drawing.Point(252, 167);
            this.lnkEasyTetris.Name = "lnkEasyTetris";
            this.lnkEasyTetris.Size = new System.Drawing.Size(105, 13);
            this.lnkEasyTetris.TabIndex = 1;
            this.lnkEasyTetris.TabStop = true;
            this.lnkEasyTetris.Text = "Tetris";
            this.lnkEasyTetris.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkEasyTetris_LinkClicked);
            // 
            // lnkEasy2048
            // 
            this.lnkEasy2048.AutoSize = true;
            this.lnkEasy2048.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lnkEasy2048.Location = new System.Drawing.Point(68, 167);
            this.lnkEasy2048.Name = "lnkEasy2048";
            this.lnkEasy2048.Size = new System.Drawing.Size(81, 13);
            this.lnkEasy2048.TabIndex = 0;
            this.lnkEasy2048.TabStop = true;
            this.lnkEasy2048.Text = "2048";
            this.lnkEasy2048.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkEasy2048_LinkClicked_1);
            // 
            // pbTetris
            // 
            this.pbTetris.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTetris.Image = global::TelnoVik.Properties.Resources.EasyTetris_64;
            this.pbTetris.Location = new System.Drawing.Point(272, 90);
            this.pbTetris.Name = "pbTetris";
            this.pbTetris.Size = new System.Drawing.Size(64, 64);
            this.pbTetris.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbTetris.TabIndex = 17;
            this.pbTetris.TabStop = false;
            this.pbTetris.Click += new System.EventHandler(this.pbTetris_Click);
            // 
            // pb2048
            // 
            this.pb2048.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pb2048.Image = global::TelnoVik.Properties.Resources.Easy2048_64;
            this.pb2048.Location = new System.Drawing.Point(76, 90);
            this.pb2048.Name = "pb2048";
            this.pb2048.Size = new System.Drawing.Size(64, 64);
            this.pb2048.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pb2048.TabIndex = 18;
            this.pb2048.TabStop = false;
            this.pb2048.Click += new System.EventHandler(this.pb2048_Click);
            // 
            // GameForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(400, 270);
            this.Controls.Add(this.lnkEasyTetris);
            this.Controls.Add(this.lnkEasy2048);
            this.Controls.Add(this.pbTetris);
            this.Controls.Add(this.pb2048);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.lnkGames);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GameForm";
            this.Text = "Games";
            this.Load += new System.EventHandler(this.GameForm_Load);
            this.Controls.SetChildIndex(this.lnkGames, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.lblFormName, 0);
            this.Controls.SetChildIndex(this.btnClose, 0);
            this.Controls.SetChildIndex(this.lblSep, 0);
            this.Controls.SetChildIndex(this.pb2048, 0);
            this.Controls.SetChildIndex(this.pbTetris, 0);
            this.Controls.SetChildIndex(this.lnkEasy2048, 0);
            this.Controls.SetChildIndex(this.lnkEasyTetris, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pbTetris)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb2048)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
