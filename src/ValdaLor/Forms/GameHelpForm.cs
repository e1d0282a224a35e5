using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Launcher2;

namespace ValdaLor.Forms
{
    /// <summary>Shows a game's help page, an HTML file in the program's folder.</summary>
    public class GameHelpForm : LocalForm
    {
        public GameHelpForm(string fileName)
        {
            ClientSize = new Size(600, 450);
            MinimizeBox = false;
            var browser = new WebBrowser { Dock = DockStyle.Fill };
            Controls.Add(browser);
            string path = Path.Combine(SoftwareSetup.AppDirectory, fileName);
            if (File.Exists(path))
                browser.Navigate(path);
        }
    }
}
