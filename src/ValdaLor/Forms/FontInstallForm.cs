using System;
using System.IO;
using System.Windows.Forms;

namespace ValdaLor.Forms
{
    /// <summary>
    /// Shown by the label print screens when the font a label needs is not installed, and from
    /// their install-font buttons. The font files are not part of the program: the user picks them
    /// and they are copied into the user's font folder. Its message text is not in the
    /// repository, so the dialog only offers the two buttons.
    /// </summary>
    public class FontInstallForm : LocalForm
    {
        public FontInstallForm()
        {
            Button install = new Button { Dock = DockStyle.Top, Text = "Install fonts..." };
            install.Click += (s, e) => PickAndInstall();
            Button close = new Button { DialogResult = DialogResult.Cancel, Dock = DockStyle.Bottom, Text = "Close" };
            Controls.Add(install);
            Controls.Add(close);
            CancelButton = close;
            ClientSize = new System.Drawing.Size(300, 80);
            FormBorderStyle = FormBorderStyle.FixedDialog;
        }

        private void PickAndInstall()
        {
            using (OpenFileDialog dialog = new OpenFileDialog { Multiselect = true, Filter = "Fonts|*.ttf;*.otf" })
            {
                if (dialog.ShowDialog(this) != DialogResult.OK) return;
                Install(dialog.FileNames, Environment.GetFolderPath(Environment.SpecialFolder.Fonts));
            }
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Copies the font files into the font folder (the user's, ~/.fonts under Mono, where newly
        /// started programs find them), which is made when missing; a file of the same name is replaced.
        /// </summary>
        internal static void Install(string[] files, string folder)
        {
            Directory.CreateDirectory(folder);
            foreach (string file in files)
                File.Copy(file, Path.Combine(folder, Path.GetFileName(file)), true);
        }
    }
}
