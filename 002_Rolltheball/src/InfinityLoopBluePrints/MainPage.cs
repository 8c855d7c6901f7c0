/*
 * Acts as a startup screen that loads saved progress and then hands control to GamePlay. Creating
 * the singleton reads the unlocked level and the stored best times from the database into static
 * fields, and caps GamePlay.levelNumber at 900. Update waits 20 frames after the ready flag is
 * set, starts the background music and switches to GamePlay, while Draw only fills the screen with
 * the first palette colour. The static store methods write a finished level's time and the
 * unlocked level back, swallowing any database error.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Input.Touch;
using Microsoft.Xna.Framework.Media;
using Shared;
using Spine;
namespace InfinityLoopBluePrints
{
    sealed class MainPage : GameScreen
    {
        private int Y_gap = 155;
        private int X_gap;
        const int numberOfButton = 1;
        const int Buttons_gap = 17;
        int buttonGap, About_HelpImageButton_Width;
        public Color[] _colorArray = { new Color(59, 110, 212), new Color(196, 98, 100), new Color(91, 201, 172), new Color(24, 59, 64) };
        public static Random ran = new Random();
        private Skeleton skeleton;
        /// <summary>
        /// Best time per level, indexed by level minus one; 3600 marks a level with no stored time.
        /// </summary>
        public static int[] bestTime = new int[900];
        public static int LevelNumber;
        public static int TotalScoreUpdate;
        bool canCallGamePlay;
        int delay;
        /// <summary>
        /// Private so instances come only through Instance, which builds one lazily on first
        /// access.
        /// </summary>
        private MainPage()
        {
            myGestureType=GestureType.Tap;
            GetCScoreList();
        }
        private Spine.AnimationState state;
        private static MainPage mainPage;
        const string ConnectionString = "isostore:/MyDB.sdf";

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

        public override void Initialize()
        {
            base.Initialize();
        }

        public override void ReInitialize()
        {
            // Centres a Button_Width button horizontally; drawButtonsAndTexts uses the same
            // offset.
            X_gap = (Device_Width - Button_Width) / 2;
            About_HelpImageButton_Width = 95;
            // Four 95-pixel buttons on a 480-pixel width leave five equal gaps: (480 - 380) / 5 =
            // 20.
            buttonGap = (480 - 4 * About_HelpImageButton_Width) / 5;
            GamePlay.isGameSummaryPage = false;
            GetTotalScore();
            AudioManager.PlaySound("logo");
            base.ReInitialize();
        }

        public override void LoadContent()
        {
            // Arms the hand-off to GamePlay that Update performs after its delay.
            canCallGamePlay = true;
            base.LoadContent();
        }

        void State_Complete(TrackEntry trackEntry)
        {
            canCallGamePlay = true;
        }
        void state_Complete(AnimationState state, int trackIndex, int loopCount)
        {
            canCallGamePlay = true;
        }

        
        public override void Draw(GameTime gameTime)
        {
            spriteBatch.Draw(screenManager.blank, new Rectangle(0, 0, Device_Width, Device_Height), _colorArray[0]);
        }
        public override void Update(GameTime gameTime)
        {
            if (canCallGamePlay)
            {
                // delay is only ever raised here, so the 20-frame wait happens once; whenever the
                // flag is set again later, the switch happens on the next Update.
                if(delay < 20)
                {
                    delay++;
                    return;
                }
                // Clearing the flag first keeps the music start and screen switch from repeating
                // on later frames.
                canCallGamePlay = false;
                AudioManager.PlayMusic("bg", true);
                screenManager.setCurrentScreen(GamePlay.Instance, false,false);
            }
        }



        private void UpdatePlayButton()
        {
        }

        public void drawButtonsAndTexts()
        {
            for (int i = 0; i < wordsList.Count; i++)
            {
                // Centres each scaled string inside the button box, 80 pixels below Y_gap.
                spriteBatch.DrawString(
                    gameFont,
                    wordsList[i],
                    new Vector2(X_gap + (Button_Width - Text_Scaling * Shared.GameScreen.gameFont.MeasureString(wordsList[i]).X) / 2, Y_gap + 80 + 0 * Button_Height + (Button_Height - Text_Scaling * Shared.GameScreen.gameFont.MeasureString(wordsList[i]).Y) / 2),
                    Color.Black,
                    0, new Vector2(0, 0), Text_Scaling, SpriteEffects.None, 1);
            }
        }
        public void UpdateInfo(int infoToUpdate, string updatedValue)
        {
            // Any failure while writing is swallowed, so a database error leaves the value unsaved
            // without notice.
            try
            {
                DatabaseHelperClass updateInfoInstance = new DatabaseHelperClass();
                updateInfoInstance.UpdateInfo(infoToUpdate, updatedValue);
            }
            catch
            {
            }
        }
        public void UpdteButtons(int buttonNumber)
        {
            switch (buttonNumber)
            {
                // -1 means no button was hit.
                case -1:
                    return;
                case 0:
                    screenManager.setCurrentScreen(GamePlay.Instance,true,false);
                    break;
               case 9:
                    screenManager.setCurrentScreen(LanguageSelectScreen.Instance,true,false);
                    break;
            }
        }
        public static void GetCScoreList()
        {
            DatabaseHelperClass databaseInstance = new DatabaseHelperClass();
            IList<tblScore> databaseList = databaseInstance.ReadModeInformation();
            IList<tblTime> databaseTimeList = databaseInstance.ReadLevelInformation();
            // The first score row holds the unlocked level; with no rows, play starts at level 1.
            if (databaseList.Count > 0)
            {
                LevelNumber = Convert.ToInt32(databaseList[0].Level);
            }
            else
            {
                LevelNumber = 1;
            }
            if (databaseTimeList.Count > 0)
            {
                for (int i = 0; i < databaseTimeList.Count; i++)
                {
                    // Rows are placed by their level number, so level 5's time goes to index 4.
                    bestTime[Convert.ToInt32(databaseTimeList[i].Level) - 1] = Convert.ToInt32(databaseTimeList[i].Time);
                }
                // Slots from the row count onward get the 3600 default; with 3 rows, indices 3 to
                // 899 are set.
                for (int i = databaseTimeList.Count; i < bestTime.Length; i++)
                {
                    bestTime[i] = 3600;
                }
            }
            else
            {
                for (int i = 0; i < bestTime.Length; i++)
                {
                    bestTime[i] = 3600;
                }
            }
            // GamePlay.levelNumber never exceeds 900, the length of bestTime, while LevelNumber
            // keeps the stored value.
            if (LevelNumber >= 900)
            {
                GamePlay.levelNumber = 900;
            }
            else
            {
                GamePlay.levelNumber = LevelNumber;
            }
        }
        void GetTotalScore()
        {
        }
        public static void storeLevelAndTotalScore(bool isOnLYCoin = false)
        {
            try
            {
                DatabaseHelperClass databaseInstance = new DatabaseHelperClass();
                // Only the unlocked level is written; isOnLYCoin does not change what is saved.
                databaseInstance.UpdateMainLevel("" + LevelNumber);           
            }
            catch
            {

            }
        }
        public static void storeStarAndLevelScore()
        {
            try
            {
                DatabaseHelperClass databaseInstance = new DatabaseHelperClass();
                // 3600 means no time yet, so a new row is inserted rather than updated.
                if (bestTime[GamePlay.levelNumber - 1] == 3600)
                {
                    databaseInstance.Insert(new tblTime(GamePlay.levelNumber, Convert.ToString((int)GamePlay.timer)));
                    bestTime[GamePlay.levelNumber - 1] = (int)GamePlay.timer;
                }
                else if (bestTime[GamePlay.levelNumber - 1] > (int)GamePlay.timer)
                {
                    databaseInstance.UpdateLevelInfo(GamePlay.levelNumber, (int)GamePlay.timer);
                    bestTime[GamePlay.levelNumber - 1] = (int)GamePlay.timer;
                }
            }
            catch
            {

            }
        }
    }
}
