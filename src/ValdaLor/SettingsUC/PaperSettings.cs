using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using Core.Shared;
using ValdaLor.Code;
using ValdaLor.Forms;

namespace ValdaLor.SettingsUC
{
    /// <summary>
    /// The print-paper pages of MainSettingsForm (A4, A5, thermal): the five fonts of the paper
    /// (Info.Fonts from firstFont on, in the roles MainSettingsForm gives them), its logo size and,
    /// for thermal paper, the slip width. Saving writes the font row of the settings table (stii
    /// row 4, read by DisplayInfo.Read) and reloads Utils.DisplayData.
    /// </summary>
    public abstract class PaperSettings : UserControl
    {
        private readonly int firstFont;
        private DisplayInfo Info;
        private readonly Button[] fontButtons = new Button[5];
        private readonly TextBox logoSizeBox = new TextBox { AccessibleName = "LogoSize" };
        private readonly TextBox widthBox = new TextBox { AccessibleName = "FishWidth" };
        private readonly FontDialog fontDialog = new FontDialog();
        private readonly FontConverter fontConverter = new FontConverter();

        protected PaperSettings(int firstFont)
        {
            this.firstFont = firstFont;
            RightToLeft = RightToLeft.Yes;
            FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown };
            for (int i = 0; i < fontButtons.Length; i++)
            {
                int index = i;
                fontButtons[i] = new Button { Width = 300, Height = 30, RightToLeft = RightToLeft.No };
                fontButtons[i].Click += (s, e) => ChooseFont(index);
                panel.Controls.Add(fontButtons[i]);
            }
            panel.Controls.Add(new Label { Text = "LogoSize", AutoSize = true });
            panel.Controls.Add(logoSizeBox);
            if (firstFont == 10)
            {
                panel.Controls.Add(new Label { Text = "FishWidth", AutoSize = true });
                panel.Controls.Add(widthBox);
            }
            Button saveButton = new Button { Text = "ثبت", Width = 120, Height = 37 };
            saveButton.Click += (s, e) => Save();
            panel.Controls.Add(saveButton);
            Controls.Add(panel);
        }

        public void Init(MainSettingsForm parent)
        {
            Info = parent.Info;
            for (int i = 0; i < fontButtons.Length; i++)
                ShowFont(i);
            logoSizeBox.Text = firstFont == 0 ? Info.LogoSizeA4 : firstFont == 5 ? Info.LogoSizeA5 : Info.LogoSizeFish;
            widthBox.Text = Info.FishWidth;
        }

        private void ShowFont(int i)
        {
            Font font = Info.Fonts[firstFont + i];
            fontButtons[i].Text = fontConverter.ConvertToInvariantString(font);
            fontButtons[i].Font = font;
        }

        private void ChooseFont(int i)
        {
            fontDialog.Font = Info.Fonts[firstFont + i];
            if (fontDialog.ShowDialog() != DialogResult.OK)
                return;
            Info.Fonts[firstFont + i] = fontDialog.Font;
            ShowFont(i);
        }

        private void Save()
        {
            if (firstFont == 0) Info.LogoSizeA4 = logoSizeBox.Text.Trim();
            else if (firstFont == 5) Info.LogoSizeA5 = logoSizeBox.Text.Trim();
            else
            {
                Info.LogoSizeFish = logoSizeBox.Text.Trim();
                Info.FishWidth = widthBox.Text.Trim();
            }
            // The same '#'-joined layout DisplayInfo.Read splits: 15 fonts, then the A4, A5 and
            // slip logo sizes and the slip width.
            string[] parts = new string[19];
            for (int i = 0; i < 15; i++)
                parts[i] = fontConverter.ConvertToInvariantString(Info.Fonts[i]);
            parts[15] = Info.LogoSizeA4;
            parts[16] = Info.LogoSizeA5;
            parts[17] = Info.LogoSizeFish;
            parts[18] = Info.FishWidth;
            WriteRow(4, string.Join("#", parts));
            Utils.DisplayData.Read();
        }

        /// <summary>
        /// Writes the value of one row of the settings table (column values1; rows are numbered in
        /// the order DisplayInfo.Read reads them).
        /// </summary>
        internal static void WriteRow(int id, string value)
        {
            Utils.OpenConnection();
            OleDbCommand cmd = new OleDbCommand("UPDATE stii SET values1=? WHERE id=?", DatabaseHelper.MainConnection);
            cmd.Parameters.AddWithValue("@values1", value);
            cmd.Parameters.AddWithValue("@id", id);
            cmd.ExecuteNonQuery();
            DatabaseHelper.MainConnection.Close();
        }
    }
}
