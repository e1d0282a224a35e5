using System.Windows.Forms;

namespace ValdaLor.Forms
{
    /// <summary>
    /// Shown by Utils.ExportPdf when none of the PDF printer drivers it knows is installed. The
    /// program holds no message text for it, so the dialog only offers OK.
    /// </summary>
    public class PdfPrinterForm : LocalForm
    {
        public PdfPrinterForm()
        {
            Button ok = new Button { DialogResult = DialogResult.OK, Dock = DockStyle.Bottom, Text = "OK" };
            Controls.Add(ok);
            AcceptButton = ok;
            ClientSize = new System.Drawing.Size(300, 80);
            FormBorderStyle = FormBorderStyle.FixedDialog;
        }
    }
}
