using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Launcher2;
using ValdaLor.Classes;
using ValdaLor.Forms;

namespace TelnoVik.About
{
    /// <summary>
    /// One of the PDF books beside the program (name.pdf), handed to the system's PDF viewer at
    /// the given page ("" = from the start). The file's path is shown; a missing file is said so
    /// by the disabled button.
    /// </summary>
    public class PdfForm : LocalForm
    {
        public PdfForm(string name, string page)
        {
            Name = "PdfForm";
            ClientSize = new Size(420, 90);
            string file = Path.Combine(SoftwareSetup.AppDirectory ?? "", name + ".pdf");
            Label pathLabel = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, RightToLeft = RightToLeft.No, Text = file };
            Button openButton = new Button { Text = "PDF", Dock = DockStyle.Bottom, Height = 32, Enabled = File.Exists(file) };
            Controls.Add(pathLabel);
            Controls.Add(openButton);
            ControlTools.SetFormFont(this);
            openButton.Click += (s, e) =>
            {
                // Viewers take the page as the URI fragment of the file. With no viewer to start,
                // the failure is swallowed, as MainForm's link handlers do.
                try
                {
                    if (page == "")
                        Process.Start(file);
                    else
                        Process.Start(new System.Uri(file).AbsoluteUri + "#page=" + page);
                }
                catch { }
            };
        }
    }
}
