/*
 * Shows the end-of-level message box as a single shared screen, with a layout chosen by the static
 * isLevelComplete flag. When it is true, a heading and three buttons are drawn; when it is false,
 * a different heading and two buttons are drawn. Draw and UpdateDetect build the same button
 * rectangles from the same formulas, so a tap lands on exactly what is drawn. A matched tap plays
 * the click sound and passes the button index to ButtonAction. ButtonAction replays the level,
 * returns to the main page, or moves on to the next level.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Input.Touch;
using Shared;
using Rectangle = Microsoft.Xna.Framework.Rectangle;
using Color = Microsoft.Xna.Framework.Color;
using Vector2 = Microsoft.Xna.Framework.Vector2;
using SpriteBatch = Microsoft.Xna.Framework.Graphics.SpriteBatch;
using GameTime = Microsoft.Xna.Framework.GameTime;
using SpriteFont = Microsoft.Xna.Framework.Graphics.SpriteFont;
using Texture2D = Microsoft.Xna.Framework.Graphics.Texture2D;

namespace OneTouchDraw
{
    sealed class GameSummary : GameScreen
    {
        private static GameSummary gameSummary = null;

        /// <summary>
        /// Private so that Instance is the only way to get the screen; it enables the top, bottom
        /// and server ad flags and asks for tap gestures only.
        /// </summary>
        private GameSummary()
        {
            isTopAddAvailable = true;
            isBottomAddAvailable = true;
            myGestureType = GestureType.Tap;
            isServerAddAvailable = true;
        }

        /// <summary>
        /// Creates the screen on first access and returns that same object on every later call.
        /// </summary>
        public static GameSummary Instance
        {
            get
            {
                if (gameSummary == null)
                {
                    gameSummary = new GameSummary();
                }
                return gameSummary;
            }
        }
        #region Private Local Variables
        private Texture2D gameSummaryImage;
        private Texture2D glow;
        private Texture2D glow1;
        public static bool[] StarShowTime = new bool[3];
        private int Initial_YGap;
        private int initialLeftAlignedGapForSimpleText;
        private int Text_gap;
        private int massageBoxBorderLine;
        private int gapAfterMainHeading;
        private int numericValueGap;
        private int numericValueYgap;

        private int buttonWidth;

        private float Scaling;
        private float HeadingTextScaling;
        private float buttonTextScaling;
        private int home;
        private int replay;
        private int gap;
        private int next;
        private int buttonGapFromLeft;
        public static int[] numericValue = new int[4];
        public static int StarCounter;
        private bool IsColorVariable;
        private bool IsHomeNextClicked;
        private float ColorVariable;
        public static int leftGap;
        Color color = Color.Black;
        Vector2 diff = new Vector2(0, 0);
        bool isScreenMove = false;
        private int buttonClicked;
        public static int starNumber = 0;
        private int growthTickSign = +0;
        /// <summary>
        /// Chooses between the three-button layout (0 replay, 1 home, 2 next) and the two-button
        /// layout (0 replay, 1 home). ReInitialize also reads it to decide whether to reload the
        /// level database.
        /// </summary>
        public static bool isLevelComplete = false;
        private bool canDetectTouch;
        public int coinsCollected = 0;
        float failedX;
        #endregion
        public override void Initialize()
        {
            base.Initialize();
        }

        /// <summary>
        /// After a completed level, CastlePage.ReadDatabase runs before the base ReInitialize, so
        /// the reloaded level data is in place before the base class runs.
        /// </summary>
        public override void ReInitialize()
        {
            if (isLevelComplete)
            {
               CastlePage.ReadDatabase();
            }
            base.ReInitialize();
        }

        /// <summary>
        /// Marks a strip 70 pixels high across the full width at the top as the ad area, then lets
        /// the base class continue.
        /// </summary>
        public override void SetAdRectangle()
        {
            screenManager.adProviderRectangle = Rectangle(0, 0, Device_Width, 70);

            base.SetAdRectangle();
        }

        public override void LoadContent()
        {
            gameSummaryImage = LoadAsset<Texture2D>("Game//MsgBx");
            base.LoadContent();
        }

        /// <summary>
        /// Opens and closes its own sprite batch with alpha blending. The base Draw is called only
        /// after End, so anything the base class draws comes after the box.
        /// </summary>
        public override void Draw(GameTime gameTime)
        {
            spriteBatch.Begin(SpriteSortMode.Deferred, BlendState.AlphaBlend, null, null, null, null);

            // The box background takes a fixed 420×400 area starting at (30, 200).
            spriteBatch.Draw(gameSummaryImage,Rectangle(30, 200, 420, 400), Color.White);

            if (isLevelComplete)
            {
                if (isLevelComplete == true)
                {
                    // Centres the heading horizontally by subtracting its scaled width from 480
                    // and halving the rest, then places it at y = 250.
                    spriteBatch.DrawString(gameFont, wordsList[0], Vector2((480 - HeadingTextScaling * gameFont.MeasureString(wordsList[0]).X) / 2, 250), Color.Black, 0f, new Vector2(0, 0), HeadingTextScaling, SpriteEffects.None, 0);
                    for (int i = 0; i < 3;i++)
                    {
                        // Button i sits at y = 340 + 85·i in a 273×70 rectangle centred
                        // horizontally. With a width of 480, x = (480 − 273) / 2 = 103, and the
                        // three buttons start at y = 340, 425 and 510.
                        spriteBatch.Draw(GamePlay.Instance.sprite_sheet, Rectangle((Device_Width - 273) / 2, 340 + i * 85, 273, 70), 
                            ScreenManager._sprites["M3"]._source, Color.SkyBlue);
                        // Caption i comes from wordsList[2 + i] and is centred inside its button.
                        // The vertical offset is (70 − scaled text height) / 2 below the button
                        // top.
                        spriteBatch.DrawString(gameFont, wordsList[2 + i], Vector2((Device_Width - buttonTextScaling * gameFont.MeasureString(wordsList[2 + i]).X) / 2, 340 + i * 85 + (70 - buttonTextScaling * gameFont.MeasureString(wordsList[2 + i]).Y) / 2)
                        , Color.Black, 0f, new Vector2(0, 0), buttonTextScaling, SpriteEffects.None, 0);
                    }
                }
            }
            else
            {
                // The two-button layout starts lower (y = 370) with a wider pitch of 95. Its
                // buttons reuse the captions wordsList[2] and wordsList[3].
                spriteBatch.DrawString(gameFont, wordsList[1], Vector2((Device_Width - HeadingTextScaling * gameFont.MeasureString(wordsList[1]).X) / 2, 250), Color.Black, 0f, new Vector2(0, 0), HeadingTextScaling, SpriteEffects.None, 0);
                for (int i = 0; i < 2; i++)
                {
                    spriteBatch.Draw(GamePlay.Instance.sprite_sheet, Rectangle((Device_Width - 273) / 2, 370 + i * 95, 273, 70),
                        ScreenManager._sprites["M3"]._source, Color.SkyBlue);
                    spriteBatch.DrawString(gameFont, wordsList[2 + i], Vector2((Device_Width - buttonTextScaling * gameFont.MeasureString(wordsList[2 + i]).X) / 2, 370 + i * 95 + (70 - buttonTextScaling * gameFont.MeasureString(wordsList[2 + i]).Y) / 2)
                    , Color.Black, 0f, new Vector2(0, 0), buttonTextScaling, SpriteEffects.None, 0);
                }
            }

            spriteBatch.End();
            base.Draw(gameTime);
        }
        
        public override void Update(GameTime e)
        {
            UpdateDetect();
            base.Update(e);
        }

        /// <summary>
        /// Drains every queued gesture in the current frame, so no tap carries over into the next
        /// frame.
        /// </summary>
        private void UpdateDetect()
        {
            while (TouchPanel.IsGestureAvailable)
            {
                gesture = TouchPanel.ReadGesture();
                switch (gesture.GestureType)
                {
                    case GestureType.Tap:

                        // A tap inside the ad area is ignored so it cannot also press a button.
                        if (!screenManager.isClickOnAdd())
                        {
                            if (isLevelComplete)
                            {
                                if (isLevelComplete == true)
                                {
                                    for (int i = 0; i < 3; i++)
                                    {
                                        // This rectangle must match the one drawn in Draw; if the
                                        // drawn layout changes, this one has to change with it.
                                        if (screenManager.checkPoints(Rectangle((Device_Width - 273) / 2, 340 + i * 85, 273, 70)))
                                        {
                                            AudioManager.PlaySound("click");
                                            ButtonAction(i);
                                            // Stops at the first button hit, so a single tap
                                            // triggers at most one action.
                                            break;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                for (int i = 0; i < 2; i++)
                                {
                                    if (screenManager.checkPoints(Rectangle((Device_Width - 273) / 2, 370 + i * 95, 273, 70)))
                                    {
                                        AudioManager.PlaySound("click");
                                        ButtonAction(i);
                                        break;
                                    }
                                }
                            }
                        }
                        break;
                    case GestureType.FreeDrag:
                        break;
                }
            }
        }

        /// <summary>
        /// Index 0 restarts the current level and index 1 returns to the main page. Index 2
        /// (reachable only in the three-button layout) moves on to the next level.
        /// </summary>
        private void ButtonAction(int i)
        {
            switch (i)
            {
                case 0:
                    // The screen is swapped first and GamePlay is reinitialised afterwards, so the
                    // game restarts from a fresh state.
                    screenManager.swapScreen();
                    GamePlay.Instance.ReInitialize();
                    break;

                case 1:
                    // The flag is cleared before leaving for the main page.
                    CastlePage.isGameSummaryPage = false;
                    screenManager.setCurrentScreen(MainPage.Instance, false, false);
                    break;

                case 2: //Next
                    // Level 100 is treated as the last one: instead of incrementing GamePlayLevel,
                    // it calls ShowMessageBox. Below 100, for example at 41, the level becomes 42
                    // and play restarts on it.
                    if (CastlePage.GamePlayLevel == 100)
                    {
                        ShowMessageBox();
                    }
                    else
                    {
                        CastlePage.GamePlayLevel++;
                        screenManager.swapScreen();
                        GamePlay.Instance.ReInitialize();
                    }
                    break;
            }
        }

        private void ShowMessageBox()
        {
        }

        private void OnMessageBoxAction(IAsyncResult ar)
        {
        }
    }
}
