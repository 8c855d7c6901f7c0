/*
 * Lists the language names as rows of text and returns to the main page when any row is tapped.
 * Draw splits wordsList[0] on '#' to get one entry per row and highlights the entry matching
 * settingArray[2] in gold. Update hit-tests nine fixed rows laid out with the same pitch as the
 * drawn text.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Input.Touch;
using Shared;
using System;
using static OneTouchDraw.MainPage;

namespace OneTouchDraw
{
    public class LanguageSelectScreen : GameScreen
    {
        /// <summary>
        /// Nine culture codes, one for each of the nine tappable rows in Update.
        /// </summary>
        public static string[] cultureStrings = new string[] { "en", "de", "es", "fr", "it", "pl", "pt", "ru", "sv"};

        private static LanguageSelectScreen _language;
        public static bool isLanguageSelect = false;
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
            isBottomAddAvailable = true;
            isTopAddAvailable = true;
            myGestureType = GestureType.Tap;
        }

        public override void Draw(GameTime gameTime)
        {
            // The row count drawn equals the number of '#'-separated parts, while Update always
            // tests nine rows.
            string[] str = wordsList[0].Split('#');
            for (int i = 0; i < str.Length; i++)
            {
                Color _color;
                // settingArray[2] is 1-based: a value of 3 highlights str[2].
                if ((screenManager.settingArray[2] - 1) == i)
                    _color = Color.Gold;
                else
                    _color = Color.White;
                
                // Each name is drawn at 0.8 scale, centred across the screen and vertically inside
                // a 50-pixel band starting at y = 120 + 65·i.
                spriteBatch.DrawString(ArialFont, str[i], Vector2((Device_Width - 0.8f * ArialFont.MeasureString(str[i]).X) / 2, 120 + i * 65 + (50f - 0.8f * ArialFont.MeasureString(str[i]).Y) / 2), _color, 0f, new Vector2(), 0.8f, SpriteEffects.None, 0f);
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
                    if (!screenManager.isClickOnAdd())
                    {
                        for (int i = 0; i < 9; i++)
                        {
                            // Row i is a 200×50 rectangle centred horizontally at y = 120 + 65·i,
                            // the same band the text is centred in.
                            if (screenManager.checkPoints(Rectangle((Device_Width - 200) / 2, 120 + i * 65, 200, 50)))
                            {
                                AudioManager.PlaySound("click");
                                screenManager.setCurrentScreen(MainPage.Instance, false, false);
                                break;
                            }
                        }
                    }
                    // Only the first tap in the queue is handled this frame; any later gestures
                    // stay queued.
                    break;
                }
            }

            base.Update(gameTime);
        }

        /// <summary>
        /// Marks a strip 60 pixels high across the full width at the top as the ad area.
        /// </summary>
        public override void SetAdRectangle()
        {
            screenManager.adProviderRectangle = Rectangle(0, 0, Device_Width, 60);

            base.SetAdRectangle();
        }
    }
}
