using System;
using System.Linq;
using System.Reflection;
using TelnoVik.Work;
using Xunit;

namespace TelnoVik.Tests
{
    // The lists that read their own resources open from the main window's menu.
    [Collection("Database")]
    public class ResourcesTests : DatabaseTest
    {
        public ResourcesTests() : base(Display.New)
        {
        }

        // The work list builds its window icon from its own resources; the menu opens it as a child
        // of the main window.
        [Fact]
        public void WorkListOpensFromTheMainMenu()
        {
            WithMainWindow(main =>
            {
                typeof(MainForm).GetMethod("OpenWorkList", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(main, new object[] { main, EventArgs.Empty });
                Assert.True(main.MdiChildren.OfType<WorkListForm>().Single().Visible);
            });
        }
    }
}
