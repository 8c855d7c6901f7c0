/*
 * Runs the main menu and the difficulty (mode) menu as one screen, and holds in static fields the
 * saved progress that other screens read and write. When the singleton is first built,
 * GetCScoreList fills the per-mode level array and the per-level moves, time and star arrays from
 * DatabaseHelperClass. StoreLevelThings and storeLevelAndTotalScore write results back. Draw and
 * Update both branch on isShowDifficulty, and each tap rectangle in Update repeats the position
 * and sprite size Draw uses, so moving a button means changing both places.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Input.Touch;
using Shared;
using Shared.Helpers;
using System;
using System.Collections.Generic;

namespace Car_Unblock
{
    sealed class MainPage : GameScreen
    {
        const int X_gap = 0;
        const int Y_gap = 500;

        /// <summary>
        /// Set back to false at the end of every Update.
        /// </summary>
        public static bool bigbutton = false;
        // Buttons Width and height
        const int numberOfButton = 3;
        const int ButtonWidth = 261;
        const int ButtonHeight = 72;
        const int Buttons_gap = 17;

        MouseState mousState;
        public static int big;
        /// <summary>
        /// Current level of each of the four modes, indexed by mode number minus one; GetCScoreList
        /// sets every entry to 1 when the database holds no mode rows.
        /// </summary>
        public static int[] LevelNumber = new int[4] {0,0,0,0 };
        /// <summary>
        /// Per-level moves, indexed by global level minus one. The 260 slots hold four modes of 65
        /// levels each, and StoreLevelThings reads a 0 here as "no saved row for this level yet".
        /// </summary>
        public static int[] levelMoves = new int[260];
        public static int[] levelTime = new int[260];
        /// <summary>
        /// Stars earned per level, with the same indexing; ReturnStarsForMode sums it in blocks of
        /// 65.
        /// </summary>
        public static int[] levelStar = new int[260];

        public static int buttonnumber;
        public static int buttonn;
        public static int buttonchange;

        const int settingX_gap = 50;
        const int settingY_gap = 740;
        const int settingWidth = 60;
        const int settingHeight = 60;

        const int play_Xgap = 200;
        const int play_Ygap = 300;

        float TextScaling = 0.9f;

        public Texture2D[] background = new Texture2D[2];

        int eachSettingButtonWidth = 60;
        int gapBetweenSettingButton = 10;

        bool bdelay;
        public int delay;

        static MainPage mainPage;
        public static Random ran = new Random();
        const string ConnectionString = "isostore:/MyDB.sdf";
        /// <summary>
        /// The constructor is private, so Instance is the only way to get the screen. Loading
        /// progress here fills the static arrays as soon as any code first touches Instance.
        /// </summary>
        private MainPage()
        {
            myGestureType = GestureType.Tap;
            GetCScoreList();
        }

        public static MainPage Instance
        {
            get
            {
                if (mainPage == null)
                {
                    mainPage = new MainPage();
                }
                return mainPage;
            }
        }

        /// <summary>
        /// Clears the game-summary flag and the delay counter, then drops back from the difficulty
        /// view to the main-menu view before the base class reinitializes.
        /// </summary>
        public override void ReInitialize()
        {
            GamePlay.isGameSummaryPage = false;

            delay = 0;
            isShowDifficulty = false;
            base.ReInitialize();
        }
        
        public override void Initialize()
        {
            AudioManager.PlayMusic("bg",true);
            base.Initialize();
        }

        /// <summary>
        /// Slot 0 is the main-menu background and slot 1 the difficulty-menu background; Draw picks
        /// between them with isShowDifficulty.
        /// </summary>
        public override void LoadContent()
        {
            background[0] = screenManager.LoadImageUsingStream("mainPageBackground.jpg");
            background[1] = screenManager.LoadImageUsingStream("difficultMenu.jpg");
            base.LoadContent();
        }
        public static bool isShowDifficulty;

        public Texture2D sprite_sheet;

        /// <summary>
        /// Fade state of the star-requirement overlay: trasparency is its alpha from 0 to 1, and
        /// isGoDown marks the fading-out half.
        /// </summary>
        bool isShowStarMessage;
        float trasparency;
        bool isGoDown;

        public override void Draw(GameTime gameTime)
        {
            // Difficulty view: the four mode buttons use sprites menu_5 to menu_8, centred
            // horizontally and stacked 60 px apart from y = 420, so mode 3 sits at y = 600.
            if (isShowDifficulty)
            {
                spriteBatch.Draw(background[1],Rectangle(0,0,Device_Width,Device_Height),Color.White);
                for(int i=0;i<4;i++)
                {
                    spriteBatch.Draw(sprite_sheet, Vector2((Device_Width-ScreenManager._sprites["menu_" + (5+i)]._source.Width)/2,420+(60*i)),ScreenManager._sprites["menu_" + (5+i)]._source,Color.White);
                }
                // The overlay is a 400 by 400 black square centred on screen, with its text drawn
                // at 0.7 scale. The measured width is also multiplied by 0.7, so the scaled string
                // stays centred.
                if(isShowStarMessage)
                {
                    spriteBatch.Draw(screenManager.blank, Rectangle((Device_Width - 400) / 2, (Device_Height - 400) / 2, 400, 400), Color.Black*trasparency);
                    spriteBatch.DrawString(ArialFont, "Requires 130 Stars in previous Mode", Vector2((Device_Width - 0.7f * ArialFont.MeasureString("Requires 130 Stars in previous Mode").X) / 2, (Device_Height - ArialFont.MeasureString("To").Y) / 2), Color.White*trasparency, 0, Vector2(0, 0), 0.7f, SpriteEffects.None, 0);
                }
            }
            else
            {
                // Main view: play at y 410, options at 520 and help at 575. Rating and share sit
                // side by side at 630, offset 30 and 110 px from the left edge of the menu_4
                // sprite.
                spriteBatch.Draw(background[0], Rectangle(0, 0, Device_Width, Device_Height), Color.White);
                spriteBatch.Draw(sprite_sheet, Vector2((Device_Width-ScreenManager._sprites["menu_1"]._source.Width)/2,410), ScreenManager._sprites["menu_1"]._source, Color.White);
                spriteBatch.Draw(sprite_sheet, Vector2((Device_Width-ScreenManager._sprites["menu_0"]._source.Width)/2,520), ScreenManager._sprites["menu_0"]._source, Color.White);

                spriteBatch.Draw(sprite_sheet, Vector2((Device_Width-ScreenManager._sprites["menu_4"]._source.Width)/2,575), ScreenManager._sprites["menu_4"]._source, Color.White);

                spriteBatch.Draw(sprite_sheet, Vector2((Device_Width - ScreenManager._sprites["menu_4"]._source.Width) / 2 + 30, 630), ScreenManager._sprites["menu_2"]._source, Color.White);
                spriteBatch.Draw(sprite_sheet, Vector2((Device_Width - ScreenManager._sprites["menu_4"]._source.Width) / 2 + 110, 630), ScreenManager._sprites["menu_3"]._source, Color.White);
            }
            base.Draw(gameTime);
        }

        /// <summary>
        /// Passes the change to DatabaseHelperClass and discards any exception, so the caller never
        /// learns whether the write failed.
        /// </summary>
        internal void UpdateInfo(int infoToUpdate, string updatedValue)
        {
            try
            {
                DatabaseHelperClass objDbHelper = new DatabaseHelperClass();
                objDbHelper.UpdateInfo(infoToUpdate, updatedValue);

            }
            catch
            {
            }
        }

        public override void Update(GameTime gameTime)
        {
            // Drains the queued gestures for this frame. A break in the main-menu branch leaves
            // the while loop, so taps still queued wait for the next Update. In the difficulty
            // branch, break only leaves the for loop.
            while (TouchPanel.IsGestureAvailable)
            {
                gesture = TouchPanel.ReadGesture();

                if (isShowDifficulty)
                {
                    for(int i=0;i<4;i++)
                    {
                        if(screenManager.checkPoints(Rectangle((Device_Width-ScreenManager._sprites["menu_" + (5 + i)]._source.Width)/2, 420 + (60 * i), ScreenManager._sprites["menu_" + (5 + i)]._source.Width,
                            ScreenManager._sprites["menu_" + (5 + i)]._source.Height)))
                        {
                            // Mode 0 is always open; mode i needs at least 130 stars summed over
                            // mode i - 1. For example, tapping mode 2 calls ReturnStarsForMode(1),
                            // which adds up levels 66 to 130.
                            if (i>0)
                            {
                                if (ReturnStarsForMode(i-1)>=130)
                                {
                                    AudioManager.PlayEffect("click");
                                    isShowDifficulty = false;
                                    LevelPage.ModeNumber = i;
                                    screenManager.setCurrentScreen(LevelPage.Instance, true, false);
                                    break;
                                }
                                else
                                {
                                    ShowMessageBox();
                                    break;
                                }
                            }
                            else
                            {
                                AudioManager.PlayEffect("click");
                                isShowDifficulty = false;
                                LevelPage.ModeNumber = i;
                                screenManager.setCurrentScreen(LevelPage.Instance, true, false);
                                break;
                            }
                        }
                    }
                }
                else
                {
                    // Play Button
                    if (screenManager.checkPoints(Rectangle((Device_Width-ScreenManager._sprites["menu_1"]._source.Width)/2,410,ScreenManager._sprites["menu_1"]._source.Width,ScreenManager._sprites["menu_1"]._source.Height)))
                    {
                        // Play does not leave this screen; it only switches Draw and Update over
                        // to the difficulty view.
                        AudioManager.PlayEffect("click");
                        isShowDifficulty = true;
                        break;
                    }

                    if(screenManager.checkPoints(Rectangle((Device_Width - ScreenManager._sprites["menu_0"]._source.Width) / 2, 520, ScreenManager._sprites["menu_0"]._source.Width, ScreenManager._sprites["menu_0"]._source.Height)))
                    {
                        AudioManager.PlayEffect("click");
                        screenManager.setCurrentScreen(OptionsScreen.Instance, true, false);
                        break;
                    }
                    // help button
                    if (screenManager.checkPoints(Rectangle((Device_Width - ScreenManager._sprites["menu_4"]._source.Width) / 2, 575, ScreenManager._sprites["menu_4"]._source.Width, ScreenManager._sprites["menu_4"]._source.Height)))
                    {
                        AudioManager.PlayEffect("click");
                        screenManager.setCurrentScreen(Help.Instance,true,false);
                        break;
                    }

                    //rating button
                    if (screenManager.checkPoints(Rectangle((Device_Width - ScreenManager._sprites["menu_4"]._source.Width) / 2 + 30, 630,ScreenManager._sprites["menu_2"]._source.Width, ScreenManager._sprites["menu_2"]._source.Height)))
                    {
                        AudioManager.PlayEffect("click");
                        // Errors from the review request, like those from Share below, are caught
                        // and dropped so the menu loop keeps running.
                        try
                        {
                            FeedbackHelper.Default.Review();
                        }
                        catch
                        {

                        }
                        break;
                    }
                    // Share Button
                    if (screenManager.checkPoints(Rectangle((Device_Width - ScreenManager._sprites["menu_4"]._source.Width) / 2 + 110, 630, ScreenManager._sprites["menu_3"]._source.Width, ScreenManager._sprites["menu_3"]._source.Height)))
                    {
                        AudioManager.PlayEffect("click");
                        try
                        {
                            screenManager.Share();
                        }
                        catch
                        {

                        }
                        break;
                    }
                }
            }
            // Runs once per Update: alpha climbs by 0.05 until it reaches 1, then isGoDown flips
            // and alpha falls by 0.05 back to 0, where the overlay hides. A full cycle takes about
            // 40 updates.
            if (isShowStarMessage)
            {
                if (isGoDown)
                {
                    if (trasparency > 0)
                    {
                        trasparency -= 0.05f;
                    }
                    else
                    {
                        trasparency = 0;
                        isShowStarMessage = false;
                    }
                }
                else
                {
                    if (trasparency < 1)
                    {
                        trasparency += 0.05f;
                    }
                    else
                    {
                        trasparency = 1;
                        isGoDown = true;
                    }
                }
            }
            base.Update(gameTime);
            // Cleared after base.Update on every frame.
            bigbutton = false;
        }

        public void drawButtonsAndTexts()
        {

        }
        ///-------------------------------
        //UpdteButtons
        //-------------------------------
        public void UpdteButtons(int buttonNumber)
        {
            // Only button 1 acts, opening the help screen; 0, 2 and any other value do nothing.
            switch (buttonNumber)
            {
                case 0:
                    break;
                case 1:
                    screenManager.setCurrentScreen(Help.Instance, false, false);
                    break;
                case 2:
                    break;
                   
                default:
                    break;
            }
        }

        //-------------------------------
        //GetCScoreList
        //-------------------------------
        public static void GetCScoreList()
        {
            // Reads both tables on every call and overwrites the static arrays in place, without
            // reallocating them.
            DatabaseHelperClass objDbHelper = new DatabaseHelperClass();
            IList<tblStar> levels = objDbHelper.ReadLevelInformation();

            IList<tblMode> modeCount = objDbHelper.ReadModeInformation();
            if (modeCount.Count > 0)
            {
                for (int i = 0; i < modeCount.Count; i++)
                {
                    // Only mode numbers "1" to "4" are accepted, mapping to slots 0 to 3. Rows for
                    // other modes are skipped, and a mode without a row keeps its current slot
                    // value.
                    if(modeCount[i].ModeNumber=="1" || modeCount[i].ModeNumber=="2" || modeCount[i].ModeNumber == "3" || modeCount[i].ModeNumber == "4")
                    LevelNumber[Convert.ToInt32(modeCount[i].ModeNumber)-1] = Convert.ToInt32(modeCount[i].Level);
                }
            }
            else
            {
                //set initial level of each mode to 1
                for(int i=0;i<LevelNumber.Length;i++)
                {
                    LevelNumber[i]=1;
                }
            }
            // Each row's Level is a global 1-based level, so it must lie between 1 and 260. For
            // example, level 66 fills slot 65, the first level of mode 1.
            if (levels.Count > 0)
            {
                for (int i = 0; i < levels.Count; i++)
                {
                    levelMoves[levels[i].Level - 1] = levels[i].Moves;
                    levelStar[levels[i].Level - 1] = levels[i].Star;
                    levelTime[levels[i].Level - 1] = levels[i].Time;
                }
            }
            else
            {
                //set initial values to zero
                for (int i = 0; i < levelTime.Length; i++)
                {
                    levelTime[i] = 0;
                    levelMoves[i] = 0;
                    levelStar[i] = 0;
                }
            }
        }
        //---------------------------------
        //storeLevelAndTotalScore
        //----------------------------------
        public static void storeLevelAndTotalScore()
        {
            // Saves the current level of the mode in LevelPage.ModeNumber. The array index is
            // 0-based while the stored mode number is 1-based, so mode 0 is written as "1". Errors
            // are ignored.
            try
            {
                DatabaseHelperClass objDbHelper = new DatabaseHelperClass();
                // Update the level
                objDbHelper.UpdateMainLevel((LevelNumber[LevelPage.ModeNumber]).ToString(), (LevelPage.ModeNumber+1).ToString());

                
            }
            catch
            {

            }
        }

        internal static void storeLevelAndTotalScore(int v, int totalCoins)
        {
        }

        //--------------------------
        //StoreLevelThings
        //--------------------------
        public static void StoreLevelThings()
        {
            try
            {
                DatabaseHelperClass objDbHelper = new DatabaseHelperClass();
                // A zero in levelMoves means this level has no stored row, so one is inserted;
                // otherwise the existing row is updated. GamePlay.levelNumber is 1-based here,
                // matching GetCScoreList's indexing.
                if (levelMoves[GamePlay.levelNumber - 1] == 0)
                {
                    // Insert the new values
                    objDbHelper.Insert(new tblStar(GamePlay.levelNumber, GamePlay.Instance.stars,
                    GamePlay.moveCount, (int)GamePlay.Instance.timer));
                }
                else
                {
                    // Update the previous values
                    objDbHelper.UpdateLevelInfo(GamePlay.levelNumber.ToString(),
                    GamePlay.Instance.stars, GamePlay.moveCount, (int)GamePlay.Instance.timer);
                }
                }
            catch
            {

            }
        }
        //--------------------------
        //ReturnStarsForMode
        //--------------------------
        
        public int ReturnStarsForMode(int modeNumber)
        {
            int StarCount = 0;

            // Sums the 65 star entries of one mode; mode 1, for example, covers slots 65 to 129.
            // modeNumber must be 0 to 3, or the index runs past the 260-slot array.
            for (int i = 65 * (modeNumber); i < ((65 * modeNumber) + 65); i++)
            {
                StarCount += levelStar[i];
            }

            return StarCount;
        }

        private void ShowMessageBox()
        {
            try
            {
                // Shown when a locked mode is tapped; exceptions from the dialog are caught and
                // dropped.
                screenManager.ShowAlertDialog("Unlock Mode", "Requires 130 stars in previous mode");
            }
            catch (Exception)
            {
                
            }
        }
        private void OnMessageBoxAction(IAsyncResult ar)
        {

        }

     
    }
}
