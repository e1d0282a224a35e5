using System;
using System.Drawing;
using System.Windows.Forms;
using ValdaLor.Controls;

namespace ValdaLor.Forms
{
    /// <summary>
    /// Takes a person's photo from a webcam; PersonAddForm reads the capture from Pictures\1.jpg
    /// after OK. No camera can be had here: on showing, the form says so and closes with Cancel.
    /// </summary>
    public class WebcamForm : LocalForm
    {
        public WebcamForm()
        {
            ClientSize = new Size(340, 280);
            MinimizeBox = MaximizeBox = false;
            Shown += NoCamera;
        }

        private void NoCamera(object sender, EventArgs e)
        {
            MessageBoxFa.Show("دوربینی برای گرفتن عکس در دسترس نیست.", "توجه", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
            DialogResult = DialogResult.Cancel;
        }
    }
}
