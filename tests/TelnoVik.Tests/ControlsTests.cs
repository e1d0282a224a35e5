using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using TelnoVik.Assets;
using ValdaLor;
using ValdaLor.Code;
using ValdaLor.Controls;
using Xunit;

namespace TelnoVik.Tests
{
    public class ControlsTests
    {
        private static T Find<T>(Control parent, Func<T, bool> match) where T : Control
        {
            return parent.Controls.OfType<T>().Concat(parent.Controls.Cast<Control>().Select(c => Find(c, match))).First(c => c != null && match(c));
        }

        // A date typed in the Shamsi calendar, in Persian digits, is read back as the day it names.
        [Fact]
        public void TypedPersianDateIsReadAsDateTime()
        {
            var field = new EasyDateTime();
            var text = Find<TextBox>(field, t => true);
            text.Text = "۱۴۰۳/۰۱/۱۵";
            Assert.Equal(new DateTime(2024, 4, 3), field.Value);
            text.Text = "1403/12/31";   // 1403 is not a leap year in the Persian calendar
            Assert.Null(field.Value);
        }

        // Forms set Value first and then turn the Persian format off (LoanPersonListForm): the date stays.
        [Fact]
        public void SwitchingToGregorianKeepsTheDate()
        {
            var field = new ToolStripEasyDateTime { Value = new DateTime(2024, 4, 3) };
            Assert.Equal("1403/01/15", field.Control.Controls.OfType<TextBox>().Single().Text);
            field.UsePersianFormat = false;
            Assert.Equal("2024/04/03", field.Control.Controls.OfType<TextBox>().Single().Text);
            Assert.Equal(new DateTime(2024, 4, 3), field.Value);
        }

        // Callers read item i of CheckedList as their list[i], after clearing the search.
        [Fact]
        public void SearchKeepsCheckStatesAndEmptySearchRestoresOrder()
        {
            var box = new EasyListCheckedBox();
            box.SetData(new[] { "Ali", "Reza", "Ali Reza" });
            box.CheckedList.SetItemChecked(0, true);
            box.TxtSearch.Text = "reza";
            Assert.Equal(new object[] { "Reza", "Ali Reza" }, box.CheckedList.Items.Cast<object>());
            box.CheckedList.SetItemChecked(1, true);
            box.TxtSearch.Text = "";
            Assert.Equal(new object[] { "Ali", "Reza", "Ali Reza" }, box.CheckedList.Items.Cast<object>());
            Assert.Equal(new[] { CheckState.Checked, CheckState.Unchecked, CheckState.Checked },
                Enumerable.Range(0, 3).Select(box.CheckedList.GetItemCheckState).ToArray());
        }

        // A form checks the page it leaves in BeforeSwitchPages and cancels Next when it is not filled.
        [Fact]
        public void NextCancelledByBeforeSwitchPagesStays()
        {
            var wizard = new EasyWizard();
            var pages = new[] { new EasyWizardPage(), new EasyWizardPage(), new EasyWizardPage() };
            wizard.Controls.AddRange(pages);
            wizard.Pages.AddRange(pages);
            bool filled = false;
            int after = 0;
            wizard.BeforeSwitchPages += (s, e) => e.Cancel = e.OldIndex == 1 && !filled;
            wizard.AfterSwitchPages += (s, e) => after++;
            wizard.SwitchPage(1, false);
            var next = Find<Button>(wizard, b => b.Text == wizard.NextText);
            next.PerformClick();
            Assert.True(pages[1].Visible && !pages[2].Visible);
            Assert.Equal(0, after);
            filled = true;
            next.PerformClick();
            Assert.True(pages[2].Visible && !pages[1].Visible);
            Assert.Equal(1, after);
        }
    }

    // The controls as the main window and the screens use them.
    [Collection("Database")]
    public class ScreenControlsTests : DatabaseTest
    {
        public ScreenControlsTests() : base(Display.New)
        {
        }

        // Each window the main window's menu opens gets a tab with its title; the strip shows while
        // a tab is left and hides with the last.
        [Fact]
        public void MainWindowHasATabPerOpenWindow()
        {
            WithMainWindow(main =>
            {
                foreach (string handler in new[] { "OpenReceivedFinanceReport", "OpenPayFinanceReport" })
                    typeof(MainForm).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(main, new object[] { main, EventArgs.Empty });
                var strip = Member<ToolStrip>(main, "TabStrip");
                Assert.Equal(3, main.MdiChildren.Length);   // with the history window the load opens
                while (main.MdiChildren.Length > 0)
                {
                    Assert.True(strip.Visible);
                    Assert.Equal(main.MdiChildren.OrderBy(f => f.Text), strip.Items.Cast<ToolStripItem>().Select(t => (Form)t.Tag).OrderBy(f => f.Text));
                    Assert.All(strip.Items.Cast<ToolStripItem>(), t => Assert.Equal(((Form)t.Tag).Text, t.Text));
                    main.MdiChildren[0].Close();
                }
                Assert.False(strip.Visible);
            });
        }

        // An amount's unit on a screen (the asset window's cost) shows the currency stored in the
        // settings.
        [Fact]
        public void AmountUnitIsTheStoredCurrency()
        {
            Execute("UPDATE stii SET values1='دلار' WHERE id=7");
            Utils.ReadDisplayInfo();
            using (var form = new AssetAddForm(0))
            {
                form.Show();
                Assert.Equal("دلار", form.Controls.Find("currencyLabel1", true).Single().Text);
            }
        }
    }
}
