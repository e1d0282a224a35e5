/*
 * Drives the backup restore password dialog without a database: it fills the two text boxes,
 * clicks the accept button and checks DialogResult and the boxes after each click.
 */
using System.Linq;
using System.Windows.Forms;
using TelnoVik.Backup;
using Xunit;

namespace TelnoVik.Tests
{
    public class RestorePassTests
    {
        // A backup's stored code and key must both be typed right; a wrong key keeps the dialog open.
        [Fact]
        public void RestorePassNeedsBothStoredValues()
        {
            using (var form = new RestorePassForm("code1", "key1"))
            {
                form.Show();
                // The boxes are taken in the single table panel's order, with the code first and
                // the key second.
                var boxes = form.Controls.OfType<TableLayoutPanel>().Single().Controls.OfType<TextBox>().ToArray();
                var ok = (Button)form.AcceptButton;
                boxes[0].Text = "code1";
                boxes[1].Text = "wrong";
                ok.PerformClick();
                Assert.Equal(DialogResult.None, form.DialogResult);
                Assert.Equal("", boxes[1].Text);
                boxes[1].Text = "key1";
                ok.PerformClick();
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
        }
    }
}
