/*
 * Drives the one-stroke drawing game (game 4) through GameHost: each test sets a level, draws with
 * a single swipe built from vertex positions read from the running game, then checks the line
 * table or the stored level.
 */
using Shared;
using Xunit;
using StrokeGame = OneTouchDraw.GamePlay;

namespace Rolltheball.Tests
{
    public class OneLineStrokeTests
    {
        static void OpenLevel(int level)
        {
            GameHost.OpenGame(4);
            GameHost.Run(() =>
            {
                // The level is set in the same Run call as the screen switch and before it, so the
                // game screen is entered with that level.
                CastlePage.GamePlayLevel = level;
                ScreenManager._instance.setCurrentScreen(StrokeGame.Instance);
            });
        }

        /// <summary>
        /// One drag through the level's vertices (by index); it begins 45 px left of the first, as a
        /// drag is read once it has moved past the tap tolerance.
        /// </summary>
        static void Stroke(params int[] vertices)
        {
            int[] points = GameHost.Run(() =>
            {
                // Two slots per point, one lead-in point plus one per vertex: for Stroke(1, 2)
                // that is six ints, and the first pair lies 45 px left of vertex 1.
                var p = new int[2 * vertices.Length + 2];
                p[0] = StrokeGame.ArrayPosition[vertices[0], 0] - 45;
                p[1] = StrokeGame.ArrayPosition[vertices[0], 1];
                for (int i = 0; i < vertices.Length; i++)
                {
                    p[2 * i + 2] = StrokeGame.ArrayPosition[vertices[i], 0];
                    p[2 * i + 3] = StrokeGame.ArrayPosition[vertices[i], 1];
                }
                return p;
            });
            GameHost.Swipe(points);
        }

        static int Line(int a, int b) => GameHost.Run(() => StrokeGame.ArrayVirtual[a, b]);

        [Fact]
        public void DrawingEveryLineOfLevelOneWinsAndStoresTheNextLevel()
        {
            var database = new OneTouchDraw.DatabaseHelperClass();
            // The database is created and reset to level 1, so the "2" checked after the win can
            // only come from this level.
            database.CreateDatabase();
            database.UpdateMainLevel("1");
            OpenLevel(1);

            Stroke(3, 0, 2, 1, 4, 2, 3, 4);

            GameHost.WaitFor(() => ScreenManager.updateableGameScreen == GameSummary.Instance);
            Assert.Equal("2", database.ReadLevelAndCoins().Level);
        }

        [Fact]
        public void AOneWayLineIsDrawnOnlyAlongItsArrow()
        {
            OpenLevel(41);
            Stroke(2, 3);
            Assert.Equal(1, Line(2, 3));

            GameHost.RunTask(5);
            Stroke(3, 1, 2, 0, 4, 5, 3, 2);
            GameHost.WaitFor(() => ScreenManager.updateableGameScreen == GameSummary.Instance);
        }

        [Fact]
        public void AGreenLineTakesTwoPasses()
        {
            OpenLevel(21);
            // The same pair (1, 2) is read after each pass, whichever way the stroke ran.
            Assert.Equal(3, Line(1, 2));
            Stroke(1, 2);
            Assert.Equal(1, Line(1, 2));
            Stroke(2, 1);
            Assert.Equal(2, Line(1, 2));
        }
    }
}
