using System.Drawing;
using System.Windows.Forms;

namespace TelnoVik.Setting
{
    /// <summary>The print settings page of MainSettingsForm (SettingsUC.PrintSettings) on its own.</summary>
    public class PrintSettingForm : ValdaLor.Forms.LocalForm
    {
        public PrintSettingForm()
        {
            ClientSize = new Size(940, 530);
            var page = new ValdaLor.SettingsUC.PrintSettings { Dock = DockStyle.Fill };
            var close = new Button { Text = "خروج", Dock = DockStyle.Left, DialogResult = DialogResult.OK };
            var buttons = new Panel { Dock = DockStyle.Bottom, Height = 30 };
            buttons.Controls.Add(close);
            Controls.Add(page);
            // Added last, the panel is docked first, so the filled page takes only the space above
            // it.
            Controls.Add(buttons);
            // Escape closes through the same button, with DialogResult OK.
            CancelButton = close;
            Load += (s, e) => page.Init();
        }
    }
}
