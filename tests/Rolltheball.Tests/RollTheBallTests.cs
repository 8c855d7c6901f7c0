using System.Linq;
using Roll_the_ball;
using Shared;
using Xunit;
using GameSummary = Roll_the_ball.GameSummary;
using LevelPage = Roll_the_ball.LevelPage;
using DatabaseHelperClass = Roll_the_ball.DatabaseHelperClass;

namespace Rolltheball.Tests
{
    /// <summary>
    /// The first level of each mode is a 4x4 board solved in one move (see the level files).
    /// A swipe from a tile slides it one cell; a tap on a rotatable tile turns it.
    /// </summary>
    public class RollTheBallTests
    {
        static readonly string[] modes = { "Classic", "Moving", "Rotation", "Star", "Portal", "Combine" };

        /// <summary>Picks the mode on the main page, then opens the level as its level button does.</summary>
        static void OpenLevel(string mode, int level)
        {
            GameHost.OpenGame(1);
            GameHost.WaitFor(() => ScreenManager.updateableGameScreen == MainPage.Instance);
            GameHost.Run(() => MainPage.Instance.UpdteButtons(0, System.Array.IndexOf(modes, mode)));
            GameHost.Run(() =>
            {
                GamePlay.actual_level = level;
                ScreenManager._instance.setCurrentScreen(GamePlay.Instance, false, false);
            });
        }

        static int[] Center(int row, int col)
        {
            return GameHost.Run(() => new[] { GamePlay.leftGap + col * GamePlay.imageWidth + GamePlay.imageWidth / 2, GamePlay.upperGap + row * GamePlay.imageHeight + GamePlay.imageHeight / 2 });
        }

        static void Slide(int row, int col, int dRow, int dCol)
        {
            int[] c = Center(row, col);
            GameHost.Swipe(c[0], c[1], c[0] + 30 * dCol, c[1] + 30 * dRow, c[0] + 60 * dCol, c[1] + 60 * dRow);
        }

        static void Tap(int row, int col)
        {
            int[] c = Center(row, col);
            GameHost.Swipe(c[0], c[1]);
        }

        static string Cell(int row, int col)
        {
            return GameHost.Run(() => GamePlay.virtualMatrix[row, col]);
        }

        static void WaitForSummary(bool complete, int seconds = 30)
        {
            GameHost.WaitFor(() => ScreenManager.updateableGameScreen == GameSummary.Instance, seconds);
            Assert.Equal(complete, GameHost.Run(() => GameSummary.isLevelComplete));
        }

        [Fact]
        public void SlidingATileIntoThePathOfClassicLevelOneWinsAndStoresTheLevel()
        {
            GameHost.OpenGame(1);
            GameHost.WaitFor(() => ScreenManager.updateableGameScreen == MainPage.Instance);
            GameHost.Run(() => MainPage.Instance.UpdteButtons(0, 0));
            GameHost.Run(() =>
            {
                LevelPage.Instance.selectedCastle = 0;
                LevelPage.Instance._worldString = "Classic-A";
                ScreenManager._instance.setCurrentScreen(LevelPage.Instance, false, false);
            });
            int cleared = GameHost.Run(() => GamesSelectScreen.Instance.game_information["Roll The Ball"].clearedLevels);
            GameHost.Swipe(80, 225);
            GameHost.WaitFor(() => ScreenManager.updateableGameScreen == GamePlay.Instance);

            // The curve under the hole goes right and joins the start's column to the end.
            Slide(3, 1, 0, 1);

            WaitForSummary(true);
            var database = new DatabaseHelperClass();
            Assert.Equal(2, database.ReadWorldInformation().First(score => score.World == "Classic").Level);
            var stored = database.ReadLevelInformation().First(star => star.Mode == "Classic" && star.Level == 1);
            Assert.Equal(3, stored.Star);
            Assert.Equal(1, stored.BestMoves);
            Assert.Equal(cleared + 1, GameHost.Run(() => GamesSelectScreen.Instance.game_information["Roll The Ball"].clearedLevels));
        }

        [Fact]
        public void OnlyMovableTilesSlideAndOnlyIntoTheHoleAndUndoTakesAMoveBack()
        {
            // Classic level 2: the hole at (1,3) beside the start (1,2); the movable curve (0,3) above it.
            OpenLevel("Classic", 2);
            Slide(1, 2, 0, 1);
            Slide(0, 3, 0, -1);
            Assert.Equal("StartCL", Cell(1, 2));
            Assert.Equal("MovableUR", Cell(0, 3));
            Assert.Equal(0, GameHost.Run(() => GamePlay.Instance.moves));

            Slide(0, 3, 1, 0);
            Assert.Equal("MovableUR", Cell(1, 3));
            Assert.Equal("None", Cell(0, 3));
            GameHost.Run(() => GamePlay.Instance.Undo());
            Assert.Equal("MovableUR", Cell(0, 3));
            Assert.Equal("None", Cell(1, 3));
            Assert.Equal(0, GameHost.Run(() => GamePlay.Instance.moves));
        }

        [Fact]
        public void ATapTurnsOnlyARotatableTileClockwise()
        {
            // Rotation level 1: (1,0) and (0,1) rotatable; the start (2,0) sends the ball up through (1,0).
            OpenLevel("Rotation", 1);
            Tap(0, 0);
            Assert.Equal("FixedDR", Cell(0, 0));
            Tap(0, 1);
            Assert.Equal("MovableLU", Cell(0, 1));
            Tap(0, 1);
            Tap(0, 1);
            Tap(0, 1);
            Assert.Equal("MovableLD", Cell(0, 1));

            Tap(1, 0);
            WaitForSummary(true);
        }

        [Fact]
        public void TheBallCollectsTheStarsOnItsPath()
        {
            // Star level 9: stars on the path's curve (2,1), on the end tile (2,3), and on the lying
            // straight (1,2), which rides into the path at (2,2).
            OpenLevel("Star", 9);
            Slide(1, 2, 1, 0);

            WaitForSummary(true);
            Assert.Equal(3, GameHost.Run(() => GamePlay.Instance.starCount));

            // Star level 46: the curve (1,1) and its star go down; the upright (1,0) closes the path,
            // which misses the star of (1,2).
            OpenLevel("Star", 46);
            Slide(1, 1, 1, 0);
            Slide(1, 0, 0, 1);

            WaitForSummary(true);
            Assert.Equal(2, GameHost.Run(() => GamePlay.Instance.starCount));

            // Opened again, level 9 shows the fewest moves it was won in.
            OpenLevel("Star", 9);
            Assert.Equal(1, GameHost.Run(() => GamePlay.Instance._bestMoves));
        }

        [Fact]
        public void TheBallGoesThroughAPortalAndTilesComeOffAPlate()
        {
            // Portal level 1: the path runs into Portal2 (0,3) and on from Portal1 (2,2) once (1,3) slides down.
            OpenLevel("Portal", 1);
            Slide(1, 3, 1, 0);
            WaitForSummary(true);

            // Combine level 1: the plate (1,1) holds two lying straights; the top one fills the gap (0,1).
            OpenLevel("Combine", 1);
            Slide(1, 1, -1, 0);
            WaitForSummary(true);
        }

        [Fact]
        public void TheLevelFailsWhenTheTimeOfTheMovingModeRunsOut()
        {
            // Twenty seconds for a level solved in one move.
            OpenLevel("Moving", 1);
            WaitForSummary(false, 40);
        }
    }
}
