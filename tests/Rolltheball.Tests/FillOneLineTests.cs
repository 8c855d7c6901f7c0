using Shared;
using Xunit;

namespace Rolltheball.Tests
{
    /// <summary>
    /// Level 1 is a row of three cells, level 2 two rows of three without the top right cell; cells
    /// are 80 px on an 82-px pitch, centred on the board.
    /// </summary>
    public class FillOneLineTests
    {
        static void OpenLevel(int level)
        {
            GameHost.OpenGame(5);
            GameHost.Run(() =>
            {
                CastlePage.GamePlayLevel = level;
                ScreenManager._instance.setCurrentScreen(Fill.GamePlay.Instance);
            });
        }

        /// <summary>A finger through the cells of level 2, given as row, column pairs.</summary>
        static void Stroke(params int[] cells)
        {
            var points = new int[cells.Length];
            for (int i = 0; i < cells.Length; i += 2)
            {
                points[i] = 158 + 82 * cells[i + 1];
                points[i + 1] = 314 + 82 * cells[i];
            }
            GameHost.Swipe(points);
        }

        static void AssertNotWon()
        {
            for (int frame = 0; frame < 30; frame++)
                GameHost.Run(() => { });
            Assert.Same(Fill.GamePlay.Instance, GameHost.Run(() => ScreenManager.updateableGameScreen));
        }

        [Fact]
        public void AStrokeThroughEveryCellOfLevelOneWinsAndStoresTheNextLevel()
        {
            var database = new Fill.DatabaseHelperClass();
            database.CreateDatabase();
            database.UpdateMainLevel("1");
            OpenLevel(1);

            GameHost.Swipe(158, 355, 240, 355, 322, 355);

            GameHost.WaitFor(() => ScreenManager.updateableGameScreen == GameSummary.Instance);
            Assert.Equal("2", database.ReadLevelAndCoins().Level);
        }

        [Fact]
        public void OnlyNeighbouringCellsJoinAndALiftedStrokeIsCleared()
        {
            OpenLevel(2);
            // The diagonal step to the bottom left is not taken, so this stroke leaves a cell out.
            Stroke(0, 0, 0, 1, 1, 0, 1, 1, 1, 2);
            AssertNotWon();

            Stroke(0, 1, 0, 0, 1, 0, 1, 1, 1, 2);
            GameHost.WaitFor(() => ScreenManager.updateableGameScreen == GameSummary.Instance);
        }

        [Fact]
        public void GoingBackOverTheStrokeCutsIt()
        {
            OpenLevel(2);
            // Back to the middle cell cuts off the bottom left, which the stroke then takes last.
            Stroke(1, 2, 1, 1, 1, 0, 1, 1, 0, 1, 0, 0, 1, 0);
            GameHost.WaitFor(() => ScreenManager.updateableGameScreen == GameSummary.Instance);
        }
    }
}
