/*
 * Runs the main menu screen. It sets text scaling by language, loads the menu labels and reserves
 * a full-width ad strip at the bottom, while drawing and per-frame updates are left to GameScreen.
 * UpdteButtons acts on a pressed button: it sets GamePlay's mode, opens the store review prompt,
 * toggles sound and music, or clears the new-version flag. Static fields such as BestScore, ran
 * and starList belong to the class, so each holds one value for the whole game.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input.Touch;
using Shared;
using Shared.Helpers;
using System;
using TweenAccesors;
using TweenEngine;

namespace Roll_the_ball_2
{
    sealed class MainPage : GameScreen
    {
        #region Fields

        private TweenObject _transparency;
        static MainPage mainPage;
        private int buttonNumber = -1;
        private const string ConnectionString = "isostore:/MyDB.sdf";
        float buttonScale = 0.0f;
        Boolean Increase;
        public static int BestScore = 0;
        public static Random ran = new Random();
        int delay = 0;
        /// <summary>
        /// Sized 6 * 24 = 144 entries.
        /// </summary>
        public static int[] starList = new int[6 * 24];
        public string _soundString;
        #endregion

        #region Accessors
        MainPage()
        {
            myGestureType = GestureType.Tap;
            isBottomAddAvailable = false;
            isTopAddAvailable = false;
            isServerAddAvailable = false;
        }

        /// <summary>
        /// The constructor has no access modifier and so is private, which makes this lazily
        /// created instance the only way to get the page.
        /// </summary>
        public new static MainPage Instance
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

        #endregion

        #region Method Definition
        public override void SetAdRectangle()
        {
            // The strip spans the full device width and covers y 720 to 800.
            screenManager.adProviderRectangle = new Rectangle(0, 720, Device_Width, 80);
            base.SetAdRectangle();
        }

        public override void Initialize()
        {
            _transparency = new TweenObject();
            _transparency.Equation = TweenEquations.easeOutSine;
            _transparency.Location = new Vector2(0, 0);
            // A language that matches neither case leaves Text_Scaling unchanged.
            switch (ScreenManager.language)
            {
                case ScreenManager.Language.English:
                    Text_Scaling = 1.0f;
                    break;
                case ScreenManager.Language.NonEnglish:
                    Text_Scaling = 0.6f;
                    break;
            }

            // Labels are read by position, so inserting or reordering entries shifts every index
            // that uses them.
            wordsList.Add("PLAY");
            wordsList.Add("More");
            wordsList.Add("Rate");
            wordsList.Add("Setting");
            wordsList.Add("Update");
            wordsList.Add("Available");
            wordsList.Add("Download");
            wordsList.Add("Now");
            wordsList.Add("Later");
            base.Initialize();
        }


        public override void ReInitialize()
        {
            base.ReInitialize();
        }

        public override void LoadContent()
        {
            base.LoadContent();
        }

        public override void UnloadContent()
        {
            base.UnloadContent();
        }

        public override void Draw(GameTime gameTime)
        {
            base.Draw(gameTime);
        }

        public override void Update(GameTime gameTime)
        {
            base.Update(gameTime);
        }

        /// <summary>
        /// Handles a pressed main page button.
        /// </summary>
        /// <param name="buttonNumber">button number</param>
        public void UpdteButtons(int buttonNumber, int _mode = -1)
        {
            // Only 0, 2, 3, 7 and 8 have cases; any other number, including 1, does nothing here.
            // Case 0 only sets GamePlay's modeString to "Move".
            switch (buttonNumber)
            {
                case 0:
                    GamePlay.Instance.modeString = "Move";
                    break;
                case 2:
                    try
                    {
                        // Any exception from the review prompt is caught and ignored, so the menu
                        // carries on.
                        FeedbackHelper.Default.Review();
                    }
                    catch
                    {
                    }
                    break;
                case 3:
                    // _soundString names the sound button sprite. When it reads "btn-sound-off",
                    // it flips to on and the "bg" music starts looping; otherwise it flips to off
                    // and the music stops. A null or any other value counts as on, so the first
                    // press switches sound off.
                    screenManager.SoundUpdate();
                    if (_soundString == "btn-sound-off")
                    {
                        _soundString = "btn-sound-on";
                        AudioManager.PlayMusic("bg", true);
                    }
                    else
                    {
                        _soundString = "btn-sound-off";
                        AudioManager.StopMusic();
                    }
                    break;
               
                case 7:
                    // Both update-prompt choices clear isNewVersionAvailable, so the prompt is
                    // dismissed either way.
                    ScreenManager.isNewVersionAvailable = false;
                    try
                    {
                        String _marketUrl = ScreenManager.Game_Name;
                    }
                    catch
                    {
                    }
                    break;
                case 8:
                    ScreenManager.isNewVersionAvailable = false;
                    break;
            }
        }
        #endregion
    }
}
