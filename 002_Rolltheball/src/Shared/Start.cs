/*
 * The game the activity runs: a 480x800 portrait screen driven by ScreenManager, which opens the
 * game list first.
 */
using Microsoft.Xna.Framework;

namespace Shared
{
    public class Start : Game
    {
        private readonly ScreenManager screenManager;

        public Start()
        {
            var graphics = new GraphicsDeviceManager(this);
            graphics.PreferredBackBufferWidth = 480;
            graphics.PreferredBackBufferHeight = 800;
            graphics.SupportedOrientations = DisplayOrientation.Portrait;
            Content.RootDirectory = "Content";
            screenManager = new ScreenManager(this);
            Components.Add(screenManager);
        }

        protected override void Initialize()
        {
            base.Initialize();
            screenManager.loadXml();
            screenManager.setCurrentScreen(GamesSelectScreen.Instance);
        }
    }
}
