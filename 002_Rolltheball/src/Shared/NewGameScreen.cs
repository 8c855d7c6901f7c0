/*
 * Draws a modal announcement over the current display: a dimmed full-screen layer, a tinted header
 * strip titled New Game Added, a white panel with the connect artwork and label, a close icon, a
 * play button and a matching footer strip. It holds no state and handles no input itself. All
 * images come from GamesSelectScreen's sprite sheet, found by name in ScreenManager._sprites, so
 * that sheet and its frames must be loaded before this screen is drawn.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Audio;
using Shared;
using SpriteReader;

namespace Shared
{
    class NewGameScreen : GameScreen
    {
        #region FIELDS
        private static NewGameScreen _instance;
        #endregion

        #region PROPERTIES
        // Gets the single instance.
        public static NewGameScreen Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new NewGameScreen();
                }
                return _instance;
            }
        }
        #endregion

        #region CONSTRUCTOR
        public NewGameScreen()
        {
        }
        #endregion

        #region OVERRIDE METHODS
        /// <summary>
        /// This method responsible to load the cotnent.
        /// </summary>
        public override void LoadContent()
        {
            base.LoadContent();
        }

        /// <summary>
        /// Update method to call other component update method.
        /// </summary>
        /// <param name="gameTime"></param>
        public override void Update(GameTime gameTime)
        {
            base.Update(gameTime);
        }

        /// <summary>
        /// This method responsible to draw the screen components.
        /// </summary>
        /// <param name="gameTime"></param>
        public override void Draw(GameTime gameTime)
        {
            // The blank texture, tinted black at 70% opacity, darkens everything drawn beneath it.
            spriteBatch.Draw(screenManager.blank, Rectangle(0, 0, Device_Width, Device_Height), Color.Black * 0.7f);
            Texture2D spritesheet = GamesSelectScreen.Instance.sprite_sheet;
            // The header uses the top 60 pixel rows of the setting_page frame, centred
            // horizontally at y 200.
            spriteBatch.Draw(spritesheet, Vector2((Device_Width - ScreenManager._sprites["setting_page"]._source.Width) / 2, 200f), Rectangle(ScreenManager._sprites["setting_page"]._source.X, ScreenManager._sprites["setting_page"]._source.Y, ScreenManager._sprites["setting_page"]._source.Width, 60), ColorUpdate(241, 182, 107, 255));
            // The text is drawn at scale 0.5, so its measured width is halved before centring.
            // With a device width of 480 and a measured width of 300, x is (480 - 150) / 2 = 165.
            spriteBatch.DrawString(gameFont, "New Game Added", Vector2((Device_Width - 0.5f * (gameFont.MeasureString("New Game Added").X)) / 2f, 218f), Color.White, 0, Vector2(0f, 0f), 0.5f, SpriteEffects.None, 0f);
            spriteBatch.Draw(screenManager.blank, Rectangle((Device_Width - 440) / 2, 260, 440, 240), ColorUpdate(255, 254, 249, 255));
            spriteBatch.Draw(spritesheet, Vector2(40f, 282f), ScreenManager._sprites["connect"]._source, Color.White);
            spriteBatch.DrawString(gameFont, "CONNECT", Vector2(260f, 320f), Color.Gray, 0f, Vector2(0f, 0f), 0.65f, SpriteEffects.None, 0f);
            // The close, play and connect items use fixed coordinates rather than ones derived
            // from Device_Width.
            spriteBatch.Draw(spritesheet, Rectangle(409, 210, 45, 45), ScreenManager._sprites["close"]._source, Color.White);
            spriteBatch.Draw(spritesheet, Vector2(300f, 382f), ScreenManager._sprites["play"]._source, Color.White);
            // The footer takes the 60 rows starting 317 pixels into setting_page, so the header
            // and footer come from different bands of one frame.
            spriteBatch.Draw(spritesheet, Vector2((Device_Width - ScreenManager._sprites["setting_page"]._source.Width) / 2, 500f), Rectangle(ScreenManager._sprites["setting_page"]._source.X, ScreenManager._sprites["setting_page"]._source.Y + 317, ScreenManager._sprites["setting_page"]._source.Width, 60), ColorUpdate(241, 182, 107, 255));
            base.Draw(gameTime);
        }
        #endregion
    }
}
