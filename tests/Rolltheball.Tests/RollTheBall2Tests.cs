using Shared;
using Xunit;
using R2 = Roll_the_ball_2;

namespace Rolltheball.Tests
{
    /// <summary>
    /// A swipe anywhere rolls every ball until it meets an edge, a wall or a painted cell; the level
    /// is won when every cell is painted. Levels 1, 21 and 101 open with their help (swipes in order).
    /// </summary>
    public class RollTheBall2Tests
    {
        static void OpenLevel(int level, bool help)
        {
            GameHost.OpenGame(2);
            GameHost.Run(() =>
            {
                CastlePage.GamePlayLevel = level;
                ScreenManager._instance.setCurrentScreen(R2.GamePlay.Instance);
            });
            if (help)
            {
                GameHost.WaitFor(() => ScreenManager.updateableGameScreen == R2.HelpScreen.Instance);
                GameHost.Swipe(240, 532);
            }
            GameHost.WaitFor(() => ScreenManager.updateableGameScreen == R2.GamePlay.Instance);
        }

        /// <summary>Swipes, then waits until the balls have stopped rolling.</summary>
        static void Swipes(string directions)
        {
            foreach (char direction in directions)
            {
                switch (direction)
                {
                    case 'U': GameHost.Swipe(240, 500, 240, 440, 240, 300); break;
                    case 'D': GameHost.Swipe(240, 300, 240, 360, 240, 500); break;
                    case 'L': GameHost.Swipe(340, 420, 280, 420, 140, 420); break;
                    case 'R': GameHost.Swipe(140, 420, 200, 420, 340, 420); break;
                }
                GameHost.WaitFor(() => ScreenManager.updateableGameScreen != R2.GamePlay.Instance || R2.GamePlay.Instance.canDetectTouch);
                for (int frame = 0; frame < 40; frame++)
                    GameHost.Run(() => { });
            }
        }

        /// <summary>A cell a ball has rolled out of.</summary>
        static bool Painted(int row, int col)
        {
            return GameHost.Run(() => R2.GamePlay.virtualMatrix[row, col] != "None");
        }

        [Fact]
        public void TheHelpSwipesWinLevelOneAndStoreTheNextLevel()
        {
            OpenLevel(1, true);

            Swipes("URDLURD");

            GameHost.WaitFor(() => ScreenManager.updateableGameScreen == GameSummary.Instance);
            Assert.Equal(2, GameHost.Run(() => { CastlePage.ReadDatabase(); return CastlePage.LevelNumber; }));
        }

        [Fact]
        public void ASwipeAgainstTheEdgeMovesNothing()
        {
            // Level 2: one ball in the top row of a 3x4 board.
            OpenLevel(2, false);
            Swipes("U");
            Assert.False(Painted(0, 1));
            Assert.Equal(0, GameHost.Run(() => R2.GamePlay.Instance.moves));

            Swipes("L");
            Assert.True(Painted(0, 1));
            Assert.Equal(1, GameHost.Run(() => R2.GamePlay.Instance.moves));
        }

        [Fact]
        public void TheRedBallRollsAgainstTheSwipe()
        {
            // Level 101: the red ball above the white one in column 1 of a 6x5 board.
            OpenLevel(101, true);
            Swipes("D");
            Assert.True(Painted(1, 1));
            Assert.True(Painted(4, 1));

            Swipes("LURDLU");
            GameHost.WaitFor(() => ScreenManager.updateableGameScreen == GameSummary.Instance);
        }

        [Fact]
        public void ABallEnteringAPortalComesOutOfTheOther()
        {
            // Level 21: the ball beside Portal2 in the top left corner of a 4x5 board, Portal1 in the bottom right corner.
            OpenLevel(21, true);
            // Down the right column into Portal1, out of Portal2 and down the left column to the wall.
            Swipes("RD");
            Assert.True(Painted(1, 0));

            Swipes("RUL");
            GameHost.WaitFor(() => ScreenManager.updateableGameScreen == GameSummary.Instance);
        }
    }
}
