/*
 * Shows a help screen, created once on demand. Draw stretches GamePlay's help_page texture over
 * the whole screen and draws a button sprite at (365, 635). Update listens for taps on that same
 * rectangle, and a hit plays a click and calls swapScreen.
 */
#region Using Statements
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Input.Touch;
using Shared;
#endregion
namespace Car_Unblock
{
    internal sealed class Help : GameScreen
    {
        private static Help help;
        /// <summary>
        /// Private, so the screen is reached only through Instance; taps are the only gesture
        /// enabled.
        /// </summary>
        private Help()
        {
            myGestureType = GestureType.Tap;
        }
        public static Help Instance
        {
            get {
                if (help == null)
                    help = new Help();
                return help;
            }
        }
        private Color color = new Color(71,141,255);
        #region Load Methods

        public override void LoadContent()
        {
            
            base.LoadContent();
        }
        #endregion

        #region Draw Method

        public override void Draw(GameTime gameTime)
        {
            spriteBatch.Draw(GamePlay.Instance.help_page, Rectangle(0, 0, Device_Width, Device_Height), Color.White);
            spriteBatch.Draw(MainPage.Instance.sprite_sheet, Vector2(365, 635), ScreenManager._sprites["texture_5"]._source, Color.White);
            

            base.Draw(gameTime);
        }
        #endregion

        #region Update Method



        public override void Update(GameTime gameTime)
        {

            while (TouchPanel.IsGestureAvailable)
            {
                gesture = TouchPanel.ReadGesture();
                if (gesture.GestureType == GestureType.Tap)
                {
                    // This hit rectangle must match the sprite position and size used in Draw.
                    if (screenManager.checkPoints(Rectangle(365, 635, ScreenManager._sprites["texture_5"]._source.Width, ScreenManager._sprites["texture_5"]._source.Height)))
                    {
                        AudioManager.PlayEffect("click");
                        screenManager.swapScreen();
                        // Stops reading once the screen is left, so any later gestures stay queued
                        // for whichever screen reads next.
                        break;
                    }
                }
            }
            base.Update(gameTime);
        }
        #endregion
    }
}
