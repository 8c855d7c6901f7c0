/*
 * Plays the heart-merging game (game 6). OpenLevel sets the level, may close the help and waits
 * for the board's opening entries. Tap turns row and column pairs into screen points and waits for
 * every merge, effect and moving dot to end before the next tap. The tests then read the board
 * matrix, the heart count or the stored level.
 */
using Shared;
using Xunit;
using MergeGame = Merge.GamePlay;

namespace Rolltheball.Tests
{
    /// <summary>The board is 5x5 cells of 80 px from (40, 160); a tap on a cell merges the hearts around it.</summary>
    public class TwoHeartsTests
    {
        static MergeGame OpenLevel(int level, int helpTop = 0)
        {
            GameHost.OpenGame(6);
            GameHost.Run(() =>
            {
                CastlePage.GamePlayLevel = level;
                ScreenManager._instance.setCurrentScreen(MergeGame.Instance);
            });
            // helpTop places the help's CLOSE button: 180 gives a tap at y 585 and 140 at y 625.
            if (helpTop > 0)
            {
                GameHost.Run(() => { });
                GameHost.Swipe(90, 730 - helpTop + 35);   // the help's CLOSE button
            }
            // The board is ready once its list of initial dots is empty, so tests tap only after
            // that.
            GameHost.WaitFor(() => MergeGame.Instance._listOfInitialDots.Count == 0);
            return MergeGame.Instance;
        }

        /// <summary>Taps the cells one after another, each when the board has settled.</summary>
        static void Tap(params int[] cells)
        {
            // cells holds row, column pairs, and each pair becomes its cell's centre from the 40
            // px offset plus half of an 80 px cell: (2, 2) becomes (240, 360).
            for (int i = 0; i < cells.Length; i += 2)
            {
                GameHost.Swipe(80 + 80 * cells[i + 1], 200 + 80 * cells[i]);
                // Every one of these must be idle before the next pair is tapped, so each tap
                // meets a settled board.
                GameHost.WaitFor(() =>
                {
                    var game = MergeGame.Instance;
                    return game._merge == null && game._effect == null && !game.isBoom && !game.isTaleport
                        && game._list_of_particles.Count == 0 && game._listofMovableDots.Count == 0;
                });
            }
        }

        static int Cell(int row, int col) => GameHost.Run(() => MergeGame.matrix[row, col]);

        [Fact]
        public void MergingLevelOneIntoOneHeartWinsAndStoresTheNextLevel()
        {
            var database = new Merge.DatabaseHelperClass();
            // The level is reset to 1 so the "2" read at the end can only come from this win.
            database.CreateDatabase();
            database.UpdateMainLevel("1");
            OpenLevel(1, 180);

            Tap(2, 2);

            GameHost.WaitFor(() => ScreenManager.updateableGameScreen == GameSummary.Instance);
            Assert.Equal("2", database.ReadOpenedLevels().Level);
        }

        [Fact]
        public void HeartsOfOneColourAroundTheTappedCellMergeThereAndALoneHeartDoesNot()
        {
            var game = OpenLevel(4);
            Tap(2, 0);
            Assert.Equal(7, GameHost.Run(() => game.totalHuerons));

            Tap(1, 2);
            Assert.Equal(5, GameHost.Run(() => game.totalHuerons));
            Assert.Equal(2, Cell(1, 2));
            Assert.Equal(98, Cell(1, 1));
            Assert.Equal(98, Cell(2, 2));
        }

        [Fact]
        public void ABlackHoleSwallowsTheHeartsMergedIntoIt()
        {
            var game = OpenLevel(71, 140);
            Tap(2, 2);

            Assert.Equal(98, Cell(2, 1));
            Assert.Equal(98, Cell(2, 3));
            Assert.Equal(98, Cell(2, 2));
            GameHost.WaitFor(() => ScreenManager.updateableGameScreen == GameSummary.Instance);
        }

        [Fact]
        public void AColourChangerTurnsTheMergedHeartIntoTheOtherColour()
        {
            var game = OpenLevel(6, 180);
            Tap(2, 2);
            Assert.Equal(11, Cell(2, 2));

            Tap(1, 2);
            GameHost.WaitFor(() => ScreenManager.updateableGameScreen == GameSummary.Instance);
        }

        [Fact]
        public void TheLastHeartMustEndOnTheExitGate()
        {
            var game = OpenLevel(22);
            // This order ends on (2, 3): one heart is left, but touch is off and the game stays on
            // screen, so the level is not won.
            Tap(4, 3, 3, 3, 1, 1, 1, 2, 1, 3, 2, 3);
            Assert.Equal(1, GameHost.Run(() => game.totalHuerons));
            Assert.False(GameHost.Run(() => game.canDetectTouch));
            Assert.Same(game, GameHost.Run(() => ScreenManager.updateableGameScreen));

            // After task 5, the wait for the initial dots marks a newly laid board; the second
            // order ends on (1, 2) and wins.
            GameHost.RunTask(5);
            GameHost.WaitFor(() => game._listOfInitialDots.Count == 0);
            Tap(4, 3, 3, 3, 2, 3, 1, 3, 1, 1, 1, 2);
            GameHost.WaitFor(() => ScreenManager.updateableGameScreen == GameSummary.Instance);
        }
    }
}
