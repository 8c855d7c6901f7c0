using Shared;
using Xunit;

namespace Rolltheball.Tests
{
    /// <summary>
    /// Level 1 of Block_Levels.txt: a 4x4 board without its bottom-left cell (left 160, top 210, 40-px
    /// cells) and three pieces in the tray (A: a 4x3 L, B: 3x1, C: 3x2), each picked up at its tray
    /// slot. A piece is held by its bottom-right corner, so the finger goes to the corner of the place.
    /// </summary>
    public class BlockPuzzleTests
    {
        static Blocks.GamePlay OpenLevelOne()
        {
            var database = new Blocks.DatabaseHelperClass();
            database.CreateDatabase();
            database.UpdateMainLevel("1");
            GameHost.OpenGame(7);
            GameHost.Run(() =>
            {
                CastlePage.GamePlayLevel = 1;
                ScreenManager._instance.setCurrentScreen(Blocks.GamePlay.Instance);
            });
            return Blocks.GamePlay.Instance;
        }

        const int TrayA = 80, TrayB = 240, TrayC = 400, TrayY = 550;

        [Fact]
        public void FillingTheBoardWinsAndStoresTheNextLevel()
        {
            OpenLevelOne();
            GameHost.Swipe(TrayA, TrayY, 200, 450, 315, 365);
            GameHost.Swipe(TrayB, TrayY, 195, 325);
            GameHost.Swipe(TrayC, TrayY, 315, 365);

            GameHost.WaitFor(() => ScreenManager.updateableGameScreen == GameSummary.Instance);
            Assert.Equal("2", new Blocks.DatabaseHelperClass().ReadOpenedLevels().Level);
        }

        [Fact]
        public void APieceThatDoesNotFitGoesBackToTheTray()
        {
            var game = OpenLevelOne();
            GameHost.Swipe(TrayA, TrayY, 200, 450, 315, 365);
            GameHost.Swipe(TrayC, TrayY, 275, 325);

            Assert.Equal(-1, GameHost.Run(() => game.current_shapes[2].set_row));
            Assert.Equal(-1, GameHost.Run(() => game.board_matrix[2, 2]));
            Assert.Equal(1, GameHost.Run(() => game.board_matrix[2, 1]));
        }

        [Fact]
        public void LiftingAPlacedPieceFreesItsCells()
        {
            var game = OpenLevelOne();
            GameHost.Swipe(TrayA, TrayY, 200, 450, 315, 365);
            Assert.Equal(1, GameHost.Run(() => game.board_matrix[0, 1]));

            GameHost.Swipe(220, 300, 300, 400, 100, 560);

            Assert.Equal(-1, GameHost.Run(() => game.board_matrix[0, 1]));
            Assert.Equal(-1, GameHost.Run(() => game.board_matrix[3, 1]));
            Assert.Equal(-1, GameHost.Run(() => game.current_shapes[0].set_row));
        }
    }
}
