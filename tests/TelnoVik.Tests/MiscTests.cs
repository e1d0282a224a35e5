using System.Linq;
using System.Windows.Forms;
using TelnoVik.Tools;
using Xunit;

namespace TelnoVik.Tests
{
    public class MiscTests
    {
        // The group loops step the bar once per row; extra steps stop at the maximum.
        [Fact]
        public void ProgressStepsUpToItsMaximum()
        {
            using (var form = new ProgressForm())
            {
                form.ProgressMax = 2;
                form.Show();
                var bar = form.Controls.OfType<ProgressBar>().Single();
                form.IncreaseProgress();
                Assert.Equal(1, bar.Value);
                form.IncreaseProgress();
                form.IncreaseProgress();
                Assert.Equal(2, bar.Value);
                form.Close();
            }
        }
    }
}
