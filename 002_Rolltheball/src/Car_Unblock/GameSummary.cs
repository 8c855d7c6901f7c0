/*
 * Shows the end-of-level summary screen, created once on demand. It draws the level background, a
 * centred panel, three star slots, a count and the elapsed time, and a row of three buttons at y
 * 550. ReInitialize is the only place the time text is set, from GamePlay's timer; it also
 * requests an interstitial ad when the static isLevelComplete flag is set. Update builds one
 * animated Star for the current starNumber while that number does not exceed the stars GamePlay
 * reports. It also turns taps on the buttons into updateButtons calls, which open the main page,
 * replay the level, or move on to the next level or back to level selection. Other screens share
 * state with this one through the static fields isLevelComplete, numericValue and StarShowTime.
 */
#region Using Statements
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Input.Touch;
using Shared;
using Shared.Helpers;
#endregion
namespace Car_Unblock
{
    internal sealed class GameSummary : GameScreen
    {
        Texture2D massageBox;
        MouseState mousState;
        const int massageBox_Width = 435;
        const int massageBox_Height = 371;
        int offSet = 100;
        Color color = Color.White;
        bool buttonchange = false;
        /// <summary>
        /// Static, so it can be set before the singleton is reinitialised; when true, ReInitialize
        /// requests an interstitial ad for the current level.
        /// </summary>
        public static bool isLevelComplete = false;
        string time = "";
        /// <summary>
        /// Only element 1 is read here; Draw prints it just above the time.
        /// </summary>
        public static int[] numericValue = new int[2];
        /// <summary>
        /// Each flag overlays a filled star on one slot: index 0 on the left slot at (152,292), 1
        /// on the raised middle slot at (196,270), and 2 on the right slot at (253,292).
        /// </summary>
        public static bool[] StarShowTime = new bool[3];
        /// <summary>
        /// Chooses which slot Update builds the animated star for: 1 to 3 map to the left, middle
        /// and right slots, and 0 builds none.
        /// </summary>
        public int starNumber = 0;
        /// <summary>
        /// Null until Update builds it; while it is non-null, Update calls Movement and Draw
        /// renders it every frame.
        /// </summary>
        public Star movingStar=null;
        /// <summary>
        /// Private, so the summary is reached only through Instance; taps are the only gesture
        /// enabled, and ad space is reserved at the top and bottom.
        /// </summary>
        private GameSummary()
        {
            myGestureType = GestureType.Tap;
            isTopAddAvailable = true;
            isBottomAddAvailable = true;
        }

        #region Properties
        private static GameSummary gameSummary;
        /// <summary>
        /// Creates the single instance on first read and returns the same object afterwards.
        /// </summary>
        public static GameSummary Instance
        {
            get { 
            
                if(gameSummary==null)
                {
                    gameSummary = new GameSummary();
                }
                return gameSummary; 
            }
        }
        #endregion
        #region Intialize Method
        public override void ReInitialize()
        {
            // The time is formatted once here rather than in Draw, so it shows GamePlay.timer as
            // it was when the screen was entered.
            time=GamePlay.Instance.DisplayTimer(GamePlay.Instance.timer);
            MainPage.GetCScoreList();
            if (isLevelComplete)
            {
                screenManager.ShowInterstitialAd(GamePlay.levelNumber);
            }

            base.ReInitialize();
        }
        #endregion
        #region Load Methods

        public override void LoadContent()
        {
            massageBox = LoadAsset<Texture2D>("Car_Unblock\\gameSummaryBg");
            base.LoadContent();
        }
		public override void SetAdRectangle()
        {
			// Reserves a strip 50 pixels high across the full width at the top of the screen for
			// the ad.
			screenManager.adProviderRectangle = Rectangle(0, 0, Device_Width, 50);
			base.SetAdRectangle();
        }
        #endregion

        #region Draw Method

        public override void Draw(GameTime gameTime)
        {
            // The background belongs to LevelPage, so this relies on LevelPage.LoadContent having
            // assigned levelBackground.
            spriteBatch.Draw(LevelPage.Instance.levelBackground, Rectangle(0, 0, Device_Width, Device_Height), Color.White);
            // Centres the panel: a screen 40 pixels wider than the texture gives x = 40 / 2 = 20.
            spriteBatch.Draw(massageBox, Rectangle((Device_Width - massageBox.Width) / 2, (Device_Height - massageBox.Height) / 2, massageBox.Width, massageBox.Height), Color.White);
            // The empty star slots are drawn first; the filled stars below use the same positions,
            // so they cover them.
            spriteBatch.Draw(MainPage.Instance.sprite_sheet, Vector2(152f, 292f), ScreenManager._sprites["summary_9"]._source, Color.White);
            spriteBatch.Draw(MainPage.Instance.sprite_sheet, Vector2(196f, 270f), ScreenManager._sprites["summary_10"]._source, Color.White);
            spriteBatch.Draw(MainPage.Instance.sprite_sheet, Vector2(253f, 292f), ScreenManager._sprites["summary_11"]._source, Color.White);

            if (StarShowTime[0])
                spriteBatch.Draw(MainPage.Instance.sprite_sheet, Vector2(152f, 292f), ScreenManager._sprites["summary_3"]._source, Color.White);

            if (StarShowTime[1])
                spriteBatch.Draw(MainPage.Instance.sprite_sheet, Vector2(196f, 270f), ScreenManager._sprites["summary_4"]._source, Color.White);
             
            if (StarShowTime[2])
                spriteBatch.Draw(MainPage.Instance.sprite_sheet, Vector2(253f, 292f), ScreenManager._sprites["summary_5"]._source, Color.White);

            if(movingStar!=null)
                movingStar.Draw(spriteBatch);

            spriteBatch.DrawString(ArialFont, Convert.ToString(numericValue[1]), Vector2(255f, 363f), Color.White );
            spriteBatch.DrawString(ArialFont, time, Vector2(255f, 405f), Color.White);

            // Three buttons 130 pixels apart, at x = 45, 175 and 305; Update tests the same
            // rectangles, so the two loops must change together.
            for (int i = 0; i < 3; i++)
                spriteBatch.Draw(MainPage.Instance.sprite_sheet, Vector2(45 + i * 130, 550f), ScreenManager._sprites["summary_" + i]._source, Color.White);
            base.Draw(gameTime);
        }
        #endregion

        #region Update Method

        public override void Update(GameTime gameTime)
        {
            // A star is built only when none is active and starNumber does not exceed the earned
            // stars; with 2 stars earned, for example, starNumber 3 builds nothing.
            if (starNumber <= GamePlay.Instance.stars && movingStar==null)
            {
                // Each star is placed at its slot's top-left plus half the sprite size, which is
                // the slot centre, with rotation 0 and scale 1.
                if (starNumber == 1)
                    movingStar = new Star(Vector2(152 + ScreenManager._sprites["summary_3"]._source.Width / 2, 292 + ScreenManager._sprites["summary_3"]._source.Height / 2), 0.0f, ScreenManager._sprites["summary_3"]._source, 1f, Color.White);
                else
                if (starNumber == 2)
                    movingStar = new Star(Vector2(196 + ScreenManager._sprites["summary_4"]._source.Width / 2, 270 + ScreenManager._sprites["summary_4"]._source.Height / 2), 0.0f, ScreenManager._sprites["summary_4"]._source, 1f, Color.White);
                else
                if (starNumber == 3)
                    movingStar = new Star(Vector2(253 + ScreenManager._sprites["summary_5"]._source.Width / 2, 292 + ScreenManager._sprites["summary_5"]._source.Height / 2), 0.0f, ScreenManager._sprites["summary_5"]._source, 1f, Color.White);
            }

            if(movingStar!=null)
            movingStar.Movement();
           
        while (TouchPanel.IsGestureAvailable)
            {
                gesture = TouchPanel.ReadGesture();
                switch (gesture.GestureType)
                {
                    case GestureType.Tap:
                        // Taps that land on the ad are ignored so they don't also trigger a
                        // button.
                        if (!screenManager.isClickOnAdd())
                        {
                            for (int i = 0; i < 3; i++)
                            {
                                // Uses the same rectangles as the Draw loop and passes button
                                // index i as i + 1; break stops the scan at the first hit.
                                if (screenManager.checkPoints(Rectangle(45 + i * 130, 550, ScreenManager._sprites["summary_" + i]._source.Width, ScreenManager._sprites["summary_" + i]._source.Height)))
                            {
                                AudioManager.PlayEffect("click");
                                updateButtons(i + 1);
                                break;
                            }
                        }
                    }
                    break;
            }
        }

            base.Update(gameTime);
        buttonchange = false;
        }

        /// <summary>
        /// Button 1 opens the main page, button 2 replays the current level, and button 3 advances.
        /// </summary>
        private void updateButtons(int i)
        {
            switch(i)
            {
                case 1: screenManager.setCurrentScreen(MainPage.Instance, false, false);
                    break;
                case 2: screenManager.swapScreen();
                        // GamePlay is reinitialised with levelNumber unchanged, so the same level
                        // restarts.
                        GamePlay.Instance.ReInitialize();
                    break;
                // Levels of mode m are numbered 65m+1 to 65m+65, as LevelPage assigns them, so
                // this test matches the mode's last level (130 for mode 1); with no next level,
                // the screen returns to level selection.
                case 3: if (GamePlay.levelNumber == 65 * (LevelPage.ModeNumber + 1))
                            {
                                GamePlay.isGameSummaryPage = false;
                                screenManager.setCurrentScreen(LevelPage.Instance,false, false);
                            }
                    else
                        {
                        screenManager.swapScreen();
                        GamePlay.levelNumber=GamePlay.levelNumber+1;
                        // Offers the feedback prompt while the feedback setting is still 0 and the
                        // new level is a multiple of 15, for example when moving from 29 to 30.
                        if (screenManager.settingArray[(int)ScreenManager.SettingParameter.feedback] == 0 && GamePlay.levelNumber % 15 == 0)
                            FeedbackHelper.Default.Initialise(screenManager, true);
                        // Reinitialised after levelNumber is incremented, so the new level is the
                        // one loaded.
                        GamePlay.Instance.ReInitialize();
                    }
                    break;
                    }
        }
        #endregion
    }
}
