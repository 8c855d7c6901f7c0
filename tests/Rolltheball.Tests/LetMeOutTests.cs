using System;
using System.Collections.Generic;
using System.Linq;
using Car_Unblock;
using Shared;
using DatabaseHelperClass = Car_Unblock.DatabaseHelperClass;
using LevelPage = Car_Unblock.LevelPage;
using Xunit;

namespace Rolltheball.Tests
{
    /// <summary>
    /// Level 1 of the first mode, cells 66 px from (40, 200), row 0 on top:
    /// the red car (5) upright at rows 4-5 of column 2, under the lying car 3 at (3,2)-(3,3);
    /// the upright car 8 at rows 2-4 of column 0 keeps car 3 from the left side, and the upright
    /// car 1 at rows 2-3 of column 4 from the right.
    /// </summary>
    public class LetMeOutTests
    {
        static void OpenLevelOne()
        {
            GameHost.OpenGame(0);
            GameHost.WaitFor(() => ScreenManager.updateableGameScreen == MainPage.Instance);
            GameHost.Run(() =>
            {
                LevelPage.ModeNumber = 0;
                ScreenManager._instance.setCurrentScreen(LevelPage.Instance, true, false);
            });
            GameHost.Swipe(112, 226);
            GameHost.WaitFor(() => ScreenManager.updateableGameScreen == GamePlay.Instance);
        }

        /// <summary>A finger pressed on the vehicle whose top cell is (row, col), moved by rows, cols cells; the first 33 px only start the drag.</summary>
        static void Drag(int row, int col, int rows, int cols)
        {
            int x = 73 + 66 * col, y = 233 + 66 * row;
            var points = new List<int> { x, y };
            for (int step = 1; step <= 3 + 6 * Math.Max(Math.Abs(rows), Math.Abs(cols)); step++)
                points.AddRange(new[] { x + 11 * step * Math.Sign(cols), y + 11 * step * Math.Sign(rows) });
            GameHost.Swipe(points.ToArray());
        }

        static int Cell(int row, int col)
        {
            return GameHost.Run(() => GamePlay.matrix[row, col]);
        }

        [Fact]
        public void FreeingTheRedCarOfLevelOneWinsAndStoresTheLevel()
        {
            OpenLevelOne();

            Drag(2, 0, -2, 0);
            Drag(3, 2, 0, -2);

            GameHost.WaitFor(() => ScreenManager.updateableGameScreen == Car_Unblock.GameSummary.Instance);
            var database = new DatabaseHelperClass();
            Assert.Equal("2", database.ReadModeInformation().First(mode => mode.ModeNumber == "1").Level);
            tblStar stored = database.ReadLevelInfo(1);
            Assert.Equal(2, stored.Moves);
            Assert.Equal(3, stored.Star);
            Assert.Equal(2, GameHost.Run(() => MainPage.levelMoves[0]));
        }

        [Fact]
        public void VehiclesMoveAlongTheirOwnAxisAndStopAtTheNextVehicle()
        {
            OpenLevelOne();

            // A quick drag down and far sideways, let go at once: the upright car goes down a row in its own column.
            GameHost.Swipe(73, 431, 118, 491);
            Assert.Equal(8, Cell(3, 0));
            Assert.Equal(0, Cell(3, 1));
            Assert.Equal(1, GameHost.Run(() => GamePlay.moveCount));

            // Sideways for the upright car, up and down for the lying one: nothing moves.
            Drag(3, 0, 0, 2);
            Drag(3, 2, -2, 0);
            Assert.Equal(8, Cell(3, 0));
            Assert.Equal(3, Cell(3, 2));
            Assert.Equal(1, GameHost.Run(() => GamePlay.moveCount));

            // Car 3 pulled three cells left stops against car 8 after one; it still stands over the red car.
            Drag(3, 2, 0, -3);
            Assert.Equal(3, Cell(3, 1));
            Assert.Equal(2, GameHost.Run(() => GamePlay.moveCount));
            for (int frame = 0; frame < 20; frame++)
                GameHost.Run(() => { });
            Assert.Same(GamePlay.Instance, GameHost.Run(() => ScreenManager.updateableGameScreen));

            // The upright car goes up, then car 3 clears the column.
            Drag(3, 0, -3, 0);
            Assert.Equal(8, Cell(0, 0));
            Drag(3, 1, 0, -1);
            GameHost.WaitFor(() => ScreenManager.updateableGameScreen == Car_Unblock.GameSummary.Instance);
        }

        [Fact]
        public void BackWhileThePageTurnsToTheFirstStaysOnTheFirstPage()
        {
            OpenLevelOne();
            GameHost.Run(() => ScreenManager._instance.setCurrentScreen(LevelPage.Instance, true, false));
            GameHost.Swipe(455, 400);   // the right arrow: page 2
            for (int frame = 0; frame < 30; frame++)
                GameHost.Run(() => { });

            GameHost.Swipe(25, 400);    // the left arrow, and Back while the page fades
            GameHost.Run(() => ScreenManager._instance.onBackKey());
            for (int frame = 0; frame < 30; frame++)
                GameHost.Run(() => { });

            GameHost.Swipe(112, 226);
            GameHost.WaitFor(() => ScreenManager.updateableGameScreen == GamePlay.Instance);
            Assert.Equal(1, GameHost.Run(() => GamePlay.levelNumber));
        }
    }
}
