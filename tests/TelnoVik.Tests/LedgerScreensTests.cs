using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ValdaLor.Forms;
using Xunit;

namespace TelnoVik.Tests
{
    // The screens of the ledger, report, settings and tools menus.
    [Collection("Database")]
    public class LedgerScreensTests : DatabaseTest
    {
        public LedgerScreensTests() : base(Display.Read)
        {
        }

        // The game window opens on a new game where no connection can be looked up (no
        // wininet.dll), without fetching the high scores.
        [Fact]
        public void GameWindowOpensOnANewGame()
        {
            using (var form = new GameToolsForm())
            {
                form.Show();
                object game = typeof(GameToolsForm).GetField("game20482", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                var board = (int[,])game.GetType().GetField("board", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(game);
                Assert.Equal(2, board.Cast<int>().Count(v => v != 0));
            }
        }
    }
}
