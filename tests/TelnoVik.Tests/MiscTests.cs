using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TelnoVik.Tools;
using ValdaLor.Forms;
using Xunit;

namespace TelnoVik.Tests
{
    public class MiscTests
    {
        // The string resources come out of the embedded resx like its images do (hidden texts answer their own names).
        [Fact]
        public void StringResourcesLoad()
        {
            Assert.Equal("فاکتور_فروش", TelnoVik.Properties.Resources.فاکتور_فروش);
            Assert.Equal("GlobalMessageError006", TelnoVik.Properties.Resources.GlobalMessageError006);
        }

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

        // Picked font files land in the font folder, made when missing, replacing an older copy of the same name.
        [Fact]
        public void FontFilesAreCopiedIntoTheFontFolder()
        {
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string file = Path.Combine(dir, "B Nazanin.ttf");
            File.WriteAllText(file, "new");
            string fonts = Path.Combine(dir, ".fonts");
            try
            {
                FontInstallForm.Install(new[] { file }, fonts);
                File.WriteAllText(file, "newer");
                FontInstallForm.Install(new[] { file }, fonts);
                Assert.Equal("newer", File.ReadAllText(Path.Combine(fonts, "B Nazanin.ttf")));
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }
    }
}
