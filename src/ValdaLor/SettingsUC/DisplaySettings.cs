using System;
using System.Drawing;
using System.Windows.Forms;
using ValdaLor.Code;
using ValdaLor.Forms;

namespace ValdaLor.SettingsUC
{
    /// <summary>
    /// The display page of MainSettingsForm: the currency name, the line setting (three parts) and
    /// the four table colours (title, header, odd and even rows). The print previews read them
    /// through GetCurrency, GetLineHtml and GetColorsHtml. Saving writes stii rows 7 (currency)
    /// and 8 (line parts and colours, space-separated, as DisplayInfo.Read splits them) and
    /// reloads Utils.DisplayData.
    /// </summary>
    public class DisplaySettings : UserControl
    {
        private DisplayInfo Info;
        private readonly TextBox currencyBox = new TextBox { AccessibleName = "Currency" };
        private readonly TextBox[] lineBoxes = { new TextBox(), new TextBox(), new TextBox() };
        private readonly Button[] colorButtons = { new Button(), new Button(), new Button(), new Button() };
        private readonly ColorDialog colorDialog = new ColorDialog();

        public DisplaySettings()
        {
            RightToLeft = RightToLeft.Yes;
            FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown };
            panel.Controls.Add(new Label { Text = "Currency", AutoSize = true });
            panel.Controls.Add(currencyBox);
            panel.Controls.Add(new Label { Text = "Line", AutoSize = true });
            foreach (TextBox box in lineBoxes)
                panel.Controls.Add(box);
            string[] colorNames = { "BackColorTitle", "BackColorHeader", "BackColorOdd", "BackColorEven" };
            for (int i = 0; i < colorButtons.Length; i++)
            {
                Button button = colorButtons[i];
                button.Text = colorNames[i];
                button.Width = 160;
                button.Click += (s, e) =>
                {
                    colorDialog.Color = button.BackColor;
                    if (colorDialog.ShowDialog() == DialogResult.OK)
                        button.BackColor = colorDialog.Color;
                };
                panel.Controls.Add(button);
            }
            Button saveButton = new Button { Text = "ثبت", Width = 120, Height = 37 };
            saveButton.Click += (s, e) => Save();
            panel.Controls.Add(saveButton);
            Controls.Add(panel);
        }

        public void Init(MainSettingsForm parent)
        {
            Info = parent.Info;
            currencyBox.Text = Info.Currency;
            string[] line = (Info.Line ?? "").Split('#');
            for (int i = 0; i < lineBoxes.Length; i++)
                lineBoxes[i].Text = i < line.Length ? line[i] : "";
            string[] colors = { Info.BackColorTitle, Info.BackColorHeader, Info.BackColorOdd, Info.BackColorEven };
            for (int i = 0; i < colors.Length; i++)
                colorButtons[i].BackColor = ParseColor(colors[i]);
        }

        public string GetCurrency()
        {
            return currencyBox.Text.Trim();
        }

        /// <summary>The line as the print style draws it (PrintDocumentBuilder.BuildPreviewStyle).</summary>
        public string GetLineHtml()
        {
            return "<HR align=\"center\" color=\"#" + LineValue() + "\">";
        }

        /// <summary>The four table colours as HTML colours: title, header, odd rows, even rows.</summary>
        public string[] GetColorsHtml()
        {
            string[] result = new string[colorButtons.Length];
            for (int i = 0; i < result.Length; i++)
                result[i] = "#" + ToHex(colorButtons[i].BackColor);
            return result;
        }

        private string LineValue()
        {
            return lineBoxes[0].Text.Trim() + "#" + lineBoxes[1].Text.Trim() + "#" + lineBoxes[2].Text.Trim();
        }

        private static string ToHex(Color color)
        {
            return color.R.ToString("X2") + color.G.ToString("X2") + color.B.ToString("X2");
        }

        // The colours are kept as RRGGBB without '#', as the print styles add it; empty or
        // unreadable text gives white.
        private static Color ParseColor(string hex)
        {
            try
            {
                return ColorTranslator.FromHtml("#" + hex.Trim().TrimStart('#'));
            }
            catch
            {
                return Color.White;
            }
        }

        private void Save()
        {
            Info.Currency = GetCurrency();
            Info.Line = LineValue();
            string row = LineValue().Replace('#', ' ');
            foreach (Button button in colorButtons)
                row += " " + ToHex(button.BackColor);
            PaperSettings.WriteRow(7, Info.Currency);
            PaperSettings.WriteRow(8, row);
            Utils.DisplayData.Read();
        }
    }
}
