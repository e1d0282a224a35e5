using System;
using System.Drawing;
using System.Windows.Forms;
using ValdaLor.Controls;

namespace ValdaLor.Forms
{
    /// <summary>
    /// Takes a person's photo from a webcam. PersonAddForm reads the capture from
    /// Pictures\1.jpg after OK. With no capture device found it says so and closes with Cancel.
    /// </summary>
    public class WebcamForm : LocalForm
    {
        public WebcamForm()
        {
            ClientSize = new Size(340, 280);
            MinimizeBox = MaximizeBox = false;
            Controls.Add(new PictureBox { Dock = DockStyle.Fill, BorderStyle = BorderStyle.FixedSingle });
            var cancel = new Button { Text = "انصراف", Dock = DockStyle.Bottom, DialogResult = DialogResult.Cancel };
            Controls.Add(cancel);
            CancelButton = cancel;
            Shown += FindDevice;
        }

        private void FindDevice(object sender, EventArgs e)
        {
            if (Webcam.CaptureDevices.Find().Length > 0) return;
            MessageBoxFa.Show("یافت نشد", Text);
            DialogResult = DialogResult.Cancel;
        }
    }
}
