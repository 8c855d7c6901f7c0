/*
 * Shows a full-screen logo after loading sounds, music and the logo, then after a fixed number of
 * frames sets level 1 and moves to gameplay.
 */
#region Using Statements
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Input.Touch;
using Microsoft.Xna.Framework.Media;
using Shared;
#endregion

namespace OneTouchDraw
{
    sealed class SplashScreen : GameScreen
    {
        private SplashScreen()
        {
        }
        #region singleton screen object
        static SplashScreen splashScreen;
        public static SplashScreen Instance
        {
            get
            {
                if (splashScreen == null)
                {
                    splashScreen = new SplashScreen();
                }
                return SplashScreen.splashScreen;
            }
        }
        #endregion

        public override void LoadContent()
        {
            // Sounds and music load from the screen manager's content, along with the logo.
            AudioManager.LoadSounds(screenManager.screenManagerContent); 
            AudioManager.LoadMusic(screenManager.screenManagerContent);
            Logo = LoadAsset<Texture2D>("logo");

            base.LoadContent();
        }



        Texture2D Logo;
        public override void Draw(GameTime gameTime)
        {
            spriteBatch.Begin();
            // Stretches the logo over the whole device size, inside this screen's own Begin and
            // End.
            spriteBatch.Draw(Logo, Rectangle(0,0,Device_Width,Device_Height), Color.White);
            spriteBatch.End();
            base.Draw(gameTime);
        }

        internal static int progressvalue = 0;
        public static bool isSplash = false;
        public override void Update(GameTime gameTime)
        {


            // Counts 6 per frame: 80 frames take it from 0 to 480, and the 81st Update switches
            // screens.
            if (progressvalue < 480)
            {
                progressvalue += 6;
            }
            else
            {
                // isSplash and level 1 are set before the switch. progressvalue is static, so it
                // goes back to 0 for any later showing.
                isSplash = true;
                CastlePage.GamePlayLevel = 1;
                screenManager.setCurrentScreen(GamePlay.Instance, false, false);
                progressvalue = 0;
            }
            base.Update(gameTime);
        }
    }
}
