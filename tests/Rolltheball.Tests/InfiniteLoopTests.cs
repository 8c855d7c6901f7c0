using System;
using System.IO;
using System.Linq;
using System.Threading;
using InfinityLoopBluePrints;
using Shared;
using Xunit;
using LoopGame = InfinityLoopBluePrints.GamePlay;

namespace Rolltheball.Tests
{
    /// <summary>
    /// Levels 1 to 5 hold one piece type each (end, straight, corner, T, cross) with ends around it.
    /// A tap turns a tile a quarter clockwise; rotations are 0 (up), 90 (right), 180, 270.
    /// </summary>
    public class InfiniteLoopTests
    {
        /// <summary>
        /// Opens the game with the given level as the newest one, as the card does. The card is
        /// tapped first, so that the first test makes the database as a new player's tap does.
        /// </summary>
        static LoopGame OpenLevel(int level)
        {
            GameHost.OpenGame(3);
            GameHost.Run(() =>
            {
                var database = new InfinityLoopBluePrints.DatabaseHelperClass();
                database.CreateDatabase();
                database.UpdateMainLevel(level.ToString());
            });
            GameHost.OpenGame(3);
            GameHost.WaitFor(() => LoopGame.Instance._levelTween.getPosition().X == 240);
            return LoopGame.Instance;
        }

        /// <summary>Taps the tile until it has the rotation (cross and straight pieces repeat sooner).</summary>
        static void Turn(int row, int col, int rotation)
        {
            var game = LoopGame.Instance;
            int size = LoopGame.imageSize;
            int x = LoopGame.leftGap + col * size + size / 2, y = LoopGame.upperGap + row * size + size / 2;
            int piece = GameHost.Run(() => LoopGame._gameMatrix[row, col]);
            int period = piece == 4 ? 90 : piece == 1 ? 180 : 360;
            for (int tap = 0; tap < 4 && GameHost.Run(() => LoopGame._gameRotation[row, col]) != rotation % period; tap++)
            {
                GameHost.Swipe(x, y);
                GameHost.WaitFor(() => LoopGame._loopObjects.Count == 0);
            }
        }

        [Fact]
        public void TurningLevelOneClosedWinsAndStoresItsTimeAndTheNextLevel()
        {
            OpenLevel(1);
            int coins = GameHost.Run(() => ScreenManager._instance.TotalCoins);

            Turn(0, 0, 90);
            Turn(0, 1, 270);

            GameHost.WaitFor(() => ScreenManager.updateableGameScreen == InfinityLoopBluePrints.GameSummary.Instance);
            var database = new InfinityLoopBluePrints.DatabaseHelperClass();
            Assert.Equal("2", database.ReadModeInformation()[0].Level);
            Assert.Contains(database.ReadLevelInformation(), time => time.Level == 1);
            Assert.Equal(coins + 1, GameHost.Run(() => ScreenManager._instance.TotalCoins));
            Assert.True(File.Exists(Path.Combine(Environment.GetEnvironmentVariable("XDG_DATA_HOME"), "loop.sqlite")));
        }

        /// <summary>
        /// Once level 900, the last, is won, "Replay Levels? Yes" opens the menu; its arrows go back and
        /// forth but not past 900, and the level chosen shows its board when the menu closes.
        /// </summary>
        [Fact]
        public void TheMenusNextArrowStopsAtTheLastLevel()
        {
            OpenLevel(901);
            Assert.Equal(900, LoopGame.levelNumber);
            GameHost.Run(() => ScreenManager._instance.setCurrentScreen(GameCompleteScreen.Instance, true));
            GameHost.Swipe(240, 430);
            GameHost.WaitFor(() => ScreenManager.updateableGameScreen == InfinityLoopBluePrints.MessageBox.Instance);
            Thread.Sleep(1000);

            GameHost.Swipe(115, 700);
            Assert.Equal(899, GameHost.Run(() => LoopGame.levelNumber));
            GameHost.Swipe(365, 700);
            Assert.Equal(900, GameHost.Run(() => LoopGame.levelNumber));
            GameHost.Swipe(365, 700);
            Assert.Equal(900, GameHost.Run(() => LoopGame.levelNumber));
            GameHost.Swipe(115, 700);

            GameHost.Swipe(420, 15);
            GameHost.WaitFor(() => ScreenManager.updateableGameScreen == LoopGame.Instance);
            Assert.Equal(899, LoopGame.levelNumber);
            Assert.Equal(240, GameHost.Run(() => LoopGame.Instance._levelTween.getPosition().X));
        }

        /// <summary>
        /// Each piece type closes only when all its open sides meet open sides: the level is set
        /// right but for one tile a quarter short, which is not a win, and its last quarter is.
        /// </summary>
        [Theory]
        [InlineData(2, "0,0,90 0,2,270", 0, 1, 90, 180)]
        [InlineData(3, "0,0,90 1,1,0", 0, 1, 180, 270)]
        [InlineData(4, "0,0,90 0,2,270 1,1,0", 0, 1, 90, 180)]
        [InlineData(5, "0,1,180 1,0,90 1,2,270", 2, 1, 270, 0)]
        public void EachPieceTypeConnectsOnlyWithItsOpenSidesMet(int level, string others, int row, int col, int shortOfIt, int rotation)
        {
            var game = OpenLevel(level);
            Turn(row, col, shortOfIt);
            foreach (int[] tile in others.Split(' ').Select(t => t.Split(',').Select(int.Parse).ToArray()))
                Turn(tile[0], tile[1], tile[2]);
            Assert.False(LoopGame.isLevelComplete);

            Turn(row, col, rotation);
            GameHost.WaitFor(() => LoopGame.isLevelComplete);
        }
    }
}
