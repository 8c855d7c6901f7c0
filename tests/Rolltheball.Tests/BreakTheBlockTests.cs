using Move_the_box;
using Shared;
using Xunit;

namespace Rolltheball.Tests
{
    /// <summary>
    /// The board is 8 rows by 7 columns of 50-px cells from (65, 155). A swipe starts at the box's
    /// edge opposite its direction, as the drag is read where it has moved past the tap tolerance.
    /// </summary>
    public class BreakTheBlockTests
    {
        const int Blank = BreakTheBlock.Blank;

        static BreakTheBlock OpenLevel(int level)
        {
            GameHost.OpenGame(8);
            GameHost.Run(() =>
            {
                CastlePage.GamePlayLevel = level;
                ScreenManager._instance.setCurrentScreen(BreakTheBlock.Instance);
            });
            return BreakTheBlock.Instance;
        }

        static void SwipeBox(int row, int col, int dRow, int dCol)
        {
            int x = 65 + 50 * col + 25 - 22 * dCol, y = 155 + 50 * row + 25 - 22 * dRow;
            int moves = GameHost.Run(() => BreakTheBlock.Instance.moves);
            GameHost.Swipe(x, y, x + 40 * dCol, y + 40 * dRow, x + 75 * dCol, y + 75 * dRow);
            GameHost.WaitFor(() => BreakTheBlock.Instance.moves == moves + 1);
            // The boxes have settled when nothing falls or bursts for a few frames in a row.
            int still = 0;
            GameHost.WaitFor(() => (still = BreakTheBlock.gemsToBeDeleted.Count == 0 && !Moving() ? still + 1 : 0) > 10);
        }

        static bool Moving()
        {
            var game = BreakTheBlock.Instance;
            for (int i = 0; i < BreakTheBlock.rows; i++)
                for (int j = 0; j < BreakTheBlock.cols; j++)
                    if (game.moveIndexMatrix[i, j] != 0 && game.moveIndexMatrix[i, j] != -2)
                        return true;
            return false;
        }

        [Fact]
        public void SwipingLevelOneIntoARowClearsItAndStoresTheNextLevel()
        {
            var database = new Move_the_box.DatabaseHelperClass();
            database.CreateDatabase();
            database.UpdateMainLevel("1");
            OpenLevel(1);

            SwipeBox(7, 2, 0, 1);

            GameHost.WaitFor(() => ScreenManager.updateableGameScreen == GameSummary.Instance);
            Assert.Equal("2", database.ReadOpenedLevels().Level);
        }

        [Fact]
        public void ThreeInAColumnVanishAndABoxMovedOverAGapFalls()
        {
            var game = OpenLevel(3);
            // Column 0 holds 6,6,4,6,4,4 from row 2 down: the 6 at the top moves right and falls.
            SwipeBox(2, 0, 0, 1);
            Assert.Equal(6, GameHost.Run(() => BreakTheBlock.virtualMatrix[7, 1]));
            Assert.Equal(Blank, GameHost.Run(() => BreakTheBlock.virtualMatrix[2, 1]));

            // Column 0 is now 6,4,6,4,4 from row 3: the 4 at row 4 swapped down makes the bottom
            // three 4s, which vanish, and the two 6s above fall beside the first.
            SwipeBox(4, 0, 1, 0);
            Assert.Equal(Blank, GameHost.Run(() => BreakTheBlock.virtualMatrix[5, 0]));
            Assert.Equal(6, GameHost.Run(() => BreakTheBlock.virtualMatrix[6, 0]));
            Assert.Equal(6, GameHost.Run(() => BreakTheBlock.virtualMatrix[7, 0]));
            Assert.Equal(6, GameHost.Run(() => BreakTheBlock.virtualMatrix[7, 1]));
        }

        [Fact]
        public void AMovePastTheTurnsThatDoesNotClearFailsTheLevel()
        {
            var game = OpenLevel(1);
            SwipeBox(7, 5, 0, 1);
            Assert.True(GameHost.Run(() => game.canDetectTouch));
            Assert.Equal(1, GameHost.Run(() => game.moves));

            SwipeBox(7, 2, 0, 1);
            Assert.Equal(2, GameHost.Run(() => game.moves));
            Assert.False(GameHost.Run(() => game.canDetectTouch));
            Assert.Same(game, GameHost.Run(() => ScreenManager.updateableGameScreen));
        }
    }
}
