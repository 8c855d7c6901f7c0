/*
 * Draws a column of language buttons from the '#'-separated first entry of wordsList and
 * highlights the one whose 1-based index is stored in screenManager.settingArray[2]. A tap that
 * lands on one of nine button rows plays a click sound. The screen is a lazily created singleton
 * that reserves a 60-pixel ad strip at the top.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input.Touch;
using System;
using Shared;

namespace InfinityLoopBluePrints
{
    public class LanguageSelectScreen: Shared.GameScreen
    {
        /// <summary>
        /// Nine culture codes, one per button row that Update hit-tests.
        /// </summary>
        public static  string[] cultureStrings = new string[] { "en", "de", "es", "fr", "it","pl","pt","ru","sv"};

        private static LanguageSelectScreen _language;

        public static LanguageSelectScreen Instance
        {
            get
            {
                if (_language == null)
                {
                    _language = new LanguageSelectScreen();
                }

                return _language;
            }
        }

        public LanguageSelectScreen()
        {
            isTopAddAvailable = true;
            isBottomAddAvailable = true;
            myGestureType = GestureType.Tap;
        }

        public override void Draw(GameTime gameTime)
        {
            spriteBatch.Draw(screenManager.blank, new Rectangle(0, 0, Device_Width, Device_Height), GamePlay.Instance.backgroundColor);
            string[] temp = wordsList[0].Split('#');
            for (int i = 0; i < temp.Length; i++)
            {
                // settingArray[2] is 1-based: a value of 3 highlights the third button (i = 2),
                // and 0 highlights none.
                if (screenManager.settingArray[2] - 1 == i)
                {
                    // Buttons are 200x50, centred horizontally and stacked 65 pixels apart from y
                    // = 120, so the fourth button (i = 3) spans y 315 to 365.
                    spriteBatch.Draw(screenManager.blank, new Rectangle((Device_Width - 200) / 2,120+i*65, 200, 50), null, MainPage.Instance._colorArray[2]);
                }

                else
                {
                    spriteBatch.Draw(screenManager.blank, new Rectangle((Device_Width - 200) / 2,120+i*65, 200, 50), null, MainPage.Instance._colorArray[1]);
                }
                spriteBatch.DrawString( ArialFont, temp[i], new Vector2((GameScreen.Device_Width - 0.5f * ArialFont.MeasureString(temp[i]).X) / 2f, 120+i*65+(50-0.5f*ArialFont.MeasureString(temp[i]).Y) / 2f), Color.White, 0f, new Vector2(0f, 0f), 0.5f, SpriteEffects.None, 0f);
            }           
            base.Draw(gameTime);
        }

        public override void Update(GameTime gameTime)
        {
            while (TouchPanel.IsGestureAvailable)
            {              
                gesture = TouchPanel.ReadGesture();
                if (gesture.GestureType == GestureType.Tap)
                {                   
                    if (screenManager.isClickOnAdd()) break;
                    // Uses a fixed count of nine rows, matching cultureStrings rather than the
                    // number of drawn entries.
                    for (int i = 0; i < 9; i++)
                    {
                        if (screenManager.checkPoints(new Rectangle((Device_Width-200)/2, 120+i*65, 200, 50)))
                        {
                            Shared.AudioManager.PlaySound("click");
                            break;
                        }
                    }
                    // Only the first tap in the queue is handled per Update; the rest stay queued.
                    break;
                }
            }
            base.Update(gameTime);
        }

        public override void SetAdRectangle()
        {
            screenManager.adProviderRectangle = new Rectangle(0, 0, Device_Width, 60);
            base.SetAdRectangle();
        }
      
    }
}
