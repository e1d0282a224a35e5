using System.Drawing;
using System.Windows.Forms;
using ValdaLor.Classes;
using ValdaLor.ToolsUC;

namespace ValdaLor.Forms
{
    /// <summary>
    /// The tools window: the dates and clock (ZamanTools) above the IBAN check (ShabaValidateTools).
    /// </summary>
    public class MainToolsForm : LocalForm
    {
        public MainToolsForm()
        {
            Name = "MainToolsForm";
            ZamanTools zaman = new ZamanTools { Dock = DockStyle.Top };
            ShabaValidateTools shaba = new ShabaValidateTools { Dock = DockStyle.Fill };
            ClientSize = new Size(zaman.Width, zaman.Height + shaba.Height);
            Controls.Add(shaba);
            Controls.Add(zaman);
            ControlTools.SetFormFont(this);
        }
    }
}
