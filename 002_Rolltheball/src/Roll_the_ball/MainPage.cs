/*
 * Main menu screen of the game. It draws a 2 by 3 grid of game-mode buttons, a title, a ball
 * animated along an arc, and Rate and Balls buttons, and it turns taps into screen changes. It
 * also acts as the in-memory cache of saved progress: GetCScoreList fills static arrays of
 * unlocked levels, per-level stars, the selected ball and named extra values from
 * DatabaseHelperClass, and the static store and query methods keep those arrays and the database
 * in step. Initialize must run before Draw, because Draw reads the ball and title tweens it
 * creates. A tapped mode button is animated over several Update frames before UpdteButtons
 * switches to CastleScreen with the chosen mode.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input.Touch;
using MonoGame.Extended;
using Shared;
using Shared.Helpers;
using System.Collections.Generic;
using TweenAccesors;
using TweenEngine;


namespace Roll_the_ball
{
    sealed class MainPage : GameScreen
    {

        /// <summary>
        /// Mode names in the order of the button grid. Index n is the button drawn with sprite
        /// "mainmenu_btn_mode" + n, and UpdteButtons uses the index to set GamePlay's modeString,
        /// which SingleLevelDraw also uses as the level file name.
        /// </summary>
        public string[] _level_Text_File = { "Classic", "Moving", "Rotation", "Star","Portal","Combine" };


        /// <summary>
        /// Backing field for Instance; it stays null until the first access.
        /// </summary>
        static MainPage mainPage;

        /// <summary>
        /// Colour of the Rate and Balls labels drawn under their buttons.
        /// </summary>
        public Color _fontColor = new Color(254, 225, 174);
        /// <summary>
        /// Level number per world as read by GetCScoreList, indexed Classic 0, Star 1, Rotation 2,
        /// Moving 3, Portal 4, Combine 5, an order that differs from _level_Text_File.
        /// </summary>
        public static int[] LevelNumber = { new int(), new int(), new int(), new int(), new int(), new int() };
        public static Random ran = new Random();
        const string ConnectionString = "isostore:/MyDB.sdf";

        /// <summary>
        /// Extra pixels added on each side of the pressed button; Update counts it from 0 up to 3
        /// during the press animation.
        /// </summary>
        int buttonScale = 0;
        bool Increase = false;

        public static int BestScore = new int();
        public static int[] starList = new int[144];

        /// <summary>
        /// Star count per level of each mode, indexed by level number minus 1. A value of 0 means
        /// no stars recorded, which GetBestMoves and storeStarAndLevelScore treat as a level not
        /// yet saved.
        /// </summary>
        public static int[] _starClassicMode = new int[1200];
        public static int[] _starStarMode = new int[1260];
        public static int[] _starRotationMode = new int[300];
        public static int[] _starMovingMode = new int[600];
        public static int[] _starCombineMode = new int[120];
        public static int[] _starPortalMode = new int[180];
        /// <summary>
        /// Grid index of the pressed mode button, or -1 when none is pending; while it is not -1,
        /// further taps on the grid are ignored.
        /// </summary>
        int buttonNumber = -1;
        TweenTexture2D _ball;
        TweenObject _title_position;
        /// <summary>
        /// Frame counter shared by both phases of the press animation in Update.
        /// </summary>
        private int delay;
        /// <summary>
        /// Sprite name for the sound button, set from settingArray[0] in ReInitialize and flipped
        /// by UpdteButtons case 3.
        /// </summary>
        public string _soundString;
        public Texture2D _buttons;
        /// <summary>
        /// True while the pressed button grows; once it turns false, the pending buttonNumber is
        /// launched after a short wait.
        /// </summary>
        bool isButtonClicked = false;

        public Texture2D title, _back;
        internal Texture2D _images;

        /// <summary>
        /// Index of the chosen ball; Draw picks the sprite "ball_" + this value.
        /// </summary>
        public static int selected_ball = 0;
        /// <summary>
        /// Named extra values loaded from the database by GetCScoreList and kept in step by
        /// AddNewInfo.
        /// </summary>
        public static Dictionary<string, string> _new_info_list = new Dictionary<string, string>();

        /// <summary>
        /// Private so that Instance is the only way to obtain the screen. Drag gestures are enabled
        /// as well, but Update acts only on taps.
        /// </summary>
        private MainPage()
            : base()
        {
            myGestureType = GestureType.Tap | GestureType.DragComplete | GestureType.FreeDrag;
            isBottomAddAvailable = false;
            isTopAddAvailable = false;
            isServerAddAvailable = false;
        }

        /// <summary>
        /// Creates the single screen on first access and returns that same object afterwards.
        /// </summary>
        public static MainPage Instance
        {
            get
            {
                if (mainPage == null)
                    mainPage = new MainPage();
                return mainPage;
            }
        }

        public override void Initialize()
        {
            // Reloads saved progress first; GetCScoreList has no try/catch, so a database error
            // here propagates out of Initialize.
            GetCScoreList();

            GamePlay.isTimerMode = false;

            // Non-English text is drawn at 0.6 of its size.
            switch (ScreenManager.language)
            {
                case ScreenManager.Language.English:
                    Text_Scaling = 1f;
                    break;
                case ScreenManager.Language.NonEnglish:
                    Text_Scaling = 0.6f;
                    break;
            }

            AudioManager.PlayMusic("bg", true);
            LanguageSelectScreen.isLanguageSelect = false;



            // Creates the tweens that Draw reads, so it must run before the first Draw.
            InitializeBall();
            base.Initialize();
        }

        private void InitializeBall()
        {
            // Nine points on an arc over the title; the ball starts at the first, passes through
            // the seven middle ones as waypoints and ends at the last.
            List<Vector2> ball_positions = new List<Vector2>();

            ball_positions.Add(new Vector2(147.0032f, 201.9775f));
            ball_positions.Add(new Vector2(163.9893f, 196.9489f));
            ball_positions.Add(new Vector2(179.9583f, 193.9697f));
            ball_positions.Add(new Vector2(204.9902f, 188.9722f));
            ball_positions.Add(new Vector2(225.8892f, 188.9893f));
            ball_positions.Add(new Vector2(260.9378f, 188.9893f));
            ball_positions.Add(new Vector2(282.6944f, 188.7059f));
            ball_positions.Add(new Vector2(308.9254f, 193.9427f));
            ball_positions.Add(new Vector2(341.9658f, 201.9775f));

            // Ball texture from asset 5 at 0.375 scale. Draw uses only its image, position and
            // scale; the source rectangle comes from the selected ball sprite.
            _ball = new TweenTexture2D(GamePlay.Instance._assets[5], ball_positions[0],
                                                       new Vector2(0.375f, 0.375f), 0f, Color.White);

            // Moves the ball along the arc in 5 seconds, then back and forth with repeatYoyo for
            // 1000 repeats, pausing 0.5 seconds between them.
            Tween.to(_ball, TweenTexture2D.POSITION, 5.0f).target(ball_positions[8].X, ball_positions[8].Y).
                    waypoint(ball_positions[1].X, ball_positions[1].Y).
                    waypoint(ball_positions[2].X, ball_positions[2].Y).
                    waypoint(ball_positions[3].X, ball_positions[3].Y).
                    waypoint(ball_positions[4].X, ball_positions[4].Y).
                    waypoint(ball_positions[5].X, ball_positions[5].Y).
                    waypoint(ball_positions[6].X, ball_positions[6].Y).
                    waypoint(ball_positions[7].X, ball_positions[7].Y).repeatYoyo(1000, 0.5f).start(screenManager.tweenManager);

            // Shared bobbing offset: Draw adds its Location to both the title and the ball, so
            // they move together.
            _title_position = new TweenObject();
            _title_position.Location = new Vector2(0, -5);

            // Runs from the start offset (0, -5) toward (0, 5) in 1 second and yo-yos with a 0.1
            // second pause, giving a 10 pixel vertical swing.
            Tween.to(_title_position, 2, 1f).target(0f, 5f).repeatYoyo(1000,0.1f).start(screenManager.tweenManager);
            
        }
        public override void ReInitialize()
        {
            // Clears state left over from gameplay and from any press still pending, so returning
            // to the menu shows the buttons at rest.
            GamePlay.isGameSummaryPage = false;
            GameSummary.isLevelComplete = false;
            buttonNumber = -1;
            isButtonClicked = false;
            buttonScale = 0;

            //Code added for SoundOff Button
            if(screenManager.settingArray[0]==0)
                _soundString = "btn-sound-on";
            else
                _soundString = "btn-sound-off";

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
            // Background stretched to the full device size.
            spriteBatch.Draw(GamePlay.Instance._assets[6], new Rectangle(0, 0, Device_Width, Device_Height), null, Color.White);

            spriteBatch.Draw(_back, new Vector2(Device_Width / 2, 190f), null, Color.White, 0f, new Vector2(_back.Width / 2, _back.Height / 2), 0.7f, SpriteEffects.None, 0f);
            // The title shares the back panel's centre, shifted by the bobbing offset.
            spriteBatch.Draw(title, new Vector2(Device_Width / 2, 190f) + _title_position.Location, null, Color.White, 0f, new Vector2(title.Width / 2, title.Height / 2), 0.7f, SpriteEffects.None, 0f);

            int buttonCount = 0;
            int _cnt = 0;

            // Each button is drawn at about two thirds of its sprite size, summed from integer
            // halves and sixths; a 180 by 120 source gives 90 + 30 = 120 by 60 + 20 = 80. The
            // first mode sprite sets the size for all six buttons.
            int _buttonWidth = ScreenManager._sprites["mainmenu_btn_mode" + _cnt]._source.Width / 2 + ScreenManager._sprites["mainmenu_btn_mode" + _cnt]._source.Width / 6;
            int _buttonHeight = ScreenManager._sprites["mainmenu_btn_mode" + _cnt]._source.Height / 2 + ScreenManager._sprites["mainmenu_btn_mode" + _cnt]._source.Height / 6;
            
            // Two rows of three buttons. The button at row i, column j sits at x = 37 + 140 * j
            // and y = 400 + 150 * i, so button 4 (row 1, column 1) is at (177, 550). Update tests
            // taps against the same rectangles.
            for (int i = 0; i < 2; i++)
            {
                for (int j = 0; j < 3; j++)
                {
                    // The pressed button grows by buttonScale on every side and gets a
                    // half-transparent black copy on top so it looks pressed.
                    if (buttonCount == buttonNumber)
                    {
                        spriteBatch.Draw(_images, new Rectangle(37 + j * 140 - buttonScale,
                                                                400 + i * 150 - buttonScale,
                                                                _buttonWidth + 2 * buttonScale,
                                                        _buttonHeight + 2 * buttonScale),
                                                        ScreenManager._sprites["mainmenu_btn_mode" + _cnt]._source, Color.White);

                        spriteBatch.Draw(_images, new Rectangle(37 + j * 140 - buttonScale,
                                                                400 + i * 150 - buttonScale,
                                                                _buttonWidth + 2 * buttonScale,
                                                        _buttonHeight + 2 * buttonScale),
                                                        ScreenManager._sprites["mainmenu_btn_mode" + _cnt]._source, Color.Black * 0.50f);

                    }
                    else
                    {
                        spriteBatch.Draw(_images, new Rectangle(37 + j * 140,
                                                        400 + i * 150, _buttonWidth, _buttonHeight),
                                                        ScreenManager._sprites["mainmenu_btn_mode" + _cnt]._source, Color.White);
                    }
                    // buttonCount and _cnt advance together, so the grid index always equals the
                    // sprite index.
                    buttonCount++;
                    _cnt++;
                }
            }

       // The ball follows its tween plus the title offset, using the source, angle and centre of
       // the sprite for the selected ball.
       spriteBatch.Draw(_ball._image, _ball.getPosition()+_title_position.Location, ScreenManager._sprites["ball_" + selected_ball]._source, Color.White, ScreenManager._sprites["ball_"+selected_ball].angle,
                ScreenManager._sprites["ball_" + selected_ball].center, _ball.getScale(), SpriteEffects.None, 0);


            // Balls button; Update checks taps against this same position and texture size.
            spriteBatch.Draw(GamePlay.Instance._assets[14], new Vector2(370, 700), Color.White);



            // Rate button, hit-tested the same way in Update.
            spriteBatch.Draw(GamePlay.Instance._assets[25], new Vector2(280, 700), Color.White);

            spriteBatch.DrawString(GameScreen.gameFont, "Rate", new Vector2(300, 760), _fontColor, 0f, new Vector2(0, 0), 0.4f, SpriteEffects.None, 0f);
            spriteBatch.DrawString(GameScreen.gameFont,"Balls", new Vector2(390, 760), _fontColor, 0f, new Vector2(0, 0), 0.4f, SpriteEffects.None, 0f);

            
            base.Draw(gameTime);
        }
        public override void Update(GameTime gameTime)
        {

            // Press animation, phase one: buttonScale rises by one every second frame until it
            // reaches 3, and one step later it resets to 0 and the phase ends, about 8 frames in
            // all.
            if (isButtonClicked)
            {
                if (delay < 1)
                {
                    delay++;
                }
                else
                {
                    delay = 0;
                    if (buttonScale < 3)
                    {
                        buttonScale++;
                    }
                    else
                    {
                        buttonScale = 0;
                        isButtonClicked = false;
                    }
                }
            }
            else
                if (buttonNumber != -1)
                {
                    // Phase two: after four more frames the pending mode is launched through
                    // UpdteButtons case 0, and buttonNumber goes back to -1.
                    if (delay < 3)
                    {
                        delay++;
                    }
                    else
                    {
                        delay = 0;
                        UpdteButtons(0, buttonNumber);
                        buttonNumber = -1;
                    }
                }


            // Reads queued gestures and acts only on taps. Each handled tap breaks out of the
            // loop, so any later gestures stay queued for the next Update.
            while (TouchPanel.IsGestureAvailable)
            {

                gesture = TouchPanel.ReadGesture();

                if (gesture.GestureType == GestureType.Tap)
                {
                    // A tap on an ad is consumed without reaching any button.
                    if (screenManager.isClickOnAdd())
                    {
                        break;
                    }


                    // The Balls and Rate buttons are checked before the grid, so they respond even
                    // while a mode press is animating.
                    if (screenManager.checkPoints(new Rectangle(370, 700, GamePlay.Instance._assets[14].Width, GamePlay.Instance._assets[14].Height)))
                    {
                        AudioManager.PlaySound("click");
                        screenManager.setCurrentScreen(ItemBuyScreen.Instance, true);
                        break;
                    }

                    if (screenManager.checkPoints(new Rectangle(280, 700, GamePlay.Instance._assets[25].Width, GamePlay.Instance._assets[25].Height)))
                    {
                        AudioManager.PlaySound("click");
                        UpdteButtons(2);
                        break;
                    }


                    // Grid taps are ignored while a press is pending or animating, so one press
                    // launches at most one mode.
                    if (buttonNumber == -1 && !isButtonClicked)
                        {
                        int buttonCount = 0;
                        int _cnt = 0;
                        int _buttonWidth = ScreenManager._sprites["mainmenu_btn_mode" + _cnt]._source.Width / 2 + ScreenManager._sprites["mainmenu_btn_mode" + _cnt]._source.Width / 6;
                        int _buttonHeight = ScreenManager._sprites["mainmenu_btn_mode" + _cnt]._source.Height / 2 + ScreenManager._sprites["mainmenu_btn_mode" + _cnt]._source.Height / 6;
                        
                        for (int i = 0; i < 2; i++)
                        {
                            for (int j = 0; j < 3; j++)
                            {
                                // Uses the same rectangles as Draw. A hit stores the grid index
                                // and starts phase one of the press animation in the next Update.
                                if (screenManager.checkPoints(new Vector2(37 + j * 140,
                                                                400 + i * 150),_buttonWidth,_buttonHeight))
                                {
                                    AudioManager.PlaySound("click");
                                    buttonNumber = buttonCount;
                                    isButtonClicked = true;
                                    break;
                                }
                                buttonCount++;
                            }
                        }
                    }
                }
            }
            base.Update(gameTime);
        }

        /// <summary>
        /// Dispatches a menu action by number; the parameter buttonNumber hides the field of the
        /// same name. Only case 0 reads _mode, as an index into _level_Text_File, so it needs a
        /// valid grid index there rather than the default -1. Cases 1, 4, 7 and 8 do nothing.
        /// </summary>
        public void UpdteButtons(int buttonNumber,int _mode=-1)
        {
            switch (buttonNumber)
            {
                case 0:
                    // modeString also names the level text file that SingleLevelDraw opens for its
                    // previews.
                    GamePlay.Instance.modeString = _level_Text_File[_mode];
                    GamePlay.Instance.InitializeValidLevels();
                    screenManager.setCurrentScreen(CastleScreen.Instance, false);
                    break;


                case 1:
                    break;
                case 2:
                    // Errors from the review request are swallowed, so the menu stays usable if
                    // the request fails.
                    try
                    {
                        FeedbackHelper.Default.Review();
                    }
                    catch { }

                    break;
                case 3:
                    // Changes the stored sound setting; _soundString is then flipped, and music is
                    // started or stopped to match it.
                    screenManager.SoundUpdate();
                    //Code added for SoundOff Button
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
                case 4:
                    break;
                case 5:
                    screenManager.setCurrentScreen(LanguageSelectScreen.Instance, true);
                    break;
                case 6:
                    // Stores settingArray[4] as text under info number 5 through UpdateInfo.
                    UpdateInfo(5, screenManager.settingArray[4]+"");
                    break;
                case 7:
                    break;
                case 8:
                    break;
            }
        }

        /// <summary>
        /// Rebuilds every static progress cache from the database. It clears the extra-value
        /// dictionary, zeroes all star arrays, then reads the world, level, other and new-info
        /// tables and copies them in.
        /// </summary>
        public static void GetCScoreList()
        {
            _new_info_list.Clear();

            IList<tblInfo> lstInfo = null;
            IList<tblStar> lstStar = null;
            IList<tblScore> lstScore = null;
            IList<tblNewInfo> lstNewInfo = null;

            // Zeroing first means levels with no saved row read as 0 stars instead of keeping
            // values from an earlier load.
            for (int j = 0; j < _starClassicMode.Length; j++)
            {
                _starClassicMode[j] = 0;
            }

            for (int j = 0; j < _starMovingMode.Length; j++)
            {
                _starMovingMode[j] = 0;
            }
            for (int j = 0; j < _starRotationMode.Length; j++)
            {
                _starRotationMode[j] = 0;
            }

            for (int j = 0; j < _starStarMode.Length; j++)
            {
                _starStarMode[j] = 0;
            }

            for(int j =0;j<_starPortalMode.Length;j++)
            {
                _starPortalMode[j] = 0;

            }
            for (int j = 0; j < _starCombineMode.Length; j++)
            {
                _starCombineMode[j] = 0;
            }

            // No exception handling here: a failing read leaves the arrays zeroed and throws to
            // the caller.
            DatabaseHelperClass dataBase = new DatabaseHelperClass();

                lstScore = dataBase.ReadWorldInformation();
                lstStar = dataBase.ReadLevelInformation();
                lstInfo = dataBase.ReadOtherInformation();
                lstNewInfo = dataBase.ReadNewInformation();

                // Each world row sets its slot, and with several rows for one world the last one
                // wins. Worlds with no row keep their earlier value; only an empty table resets
                // all six to level 1.
                if (lstScore.Count > 0)
                {
                    for (int i = 0; i < lstScore.Count; i++)
                    {
                        if (lstScore[i].World == "Classic")
                        {
                            MainPage.LevelNumber[0] = lstScore[i].Level;
                        }
                        if (lstScore[i].World == "Star")
                        {
                            MainPage.LevelNumber[1] = lstScore[i].Level;
                        }
                        if (lstScore[i].World == "Rotation")
                        {
                            MainPage.LevelNumber[2] = lstScore[i].Level;
                        }
                        if (lstScore[i].World == "Moving")
                        {
                            MainPage.LevelNumber[3] = lstScore[i].Level;
                        }
                        if (lstScore[i].World == "Portal")
                        {
                            MainPage.LevelNumber[4] = lstScore[i].Level;
                        }
                        if (lstScore[i].World == "Combine")
                        {
                            MainPage.LevelNumber[5] = lstScore[i].Level;
                        }
                    }
                }
                else
                {
                    MainPage.LevelNumber[0] = 1;
                    MainPage.LevelNumber[1] = 1;
                    MainPage.LevelNumber[2] = 1;
                    MainPage.LevelNumber[3] = 1;
                    MainPage.LevelNumber[4] = 1;
                    MainPage.LevelNumber[5] = 1;
                
                }

                // Level is 1-based, so level 1 goes to index 0, and a level of 0 or past the array
                // size throws IndexOutOfRangeException. Later rows for the same mode and level
                // overwrite earlier ones.
                if (lstStar.Count > 0)
                {
                    for (int i = 0; i < lstStar.Count; i++)
                    {
                        if (lstStar[i].Mode == "Classic")
                        {
                            MainPage._starClassicMode[lstStar[i].Level-1] = lstStar[i].Star;
                        }

                        if (lstStar[i].Mode == "Star")
                        {
                            MainPage._starStarMode[lstStar[i].Level-1] = lstStar[i].Star;
                        }

                        if (lstStar[i].Mode == "Rotation")
                        {
                            MainPage._starRotationMode[lstStar[i].Level-1] = lstStar[i].Star;
                        }

                        if (lstStar[i].Mode == "Moving")
                        {
                            MainPage._starMovingMode[lstStar[i].Level-1] = lstStar[i].Star;
                        }

                        if (lstStar[i].Mode == "Portal")
                        {
                            MainPage._starPortalMode[lstStar[i].Level - 1] = lstStar[i].Star;
                        }

                        if (lstStar[i].Mode == "Combine")
                        {
                            MainPage._starCombineMode[lstStar[i].Level - 1] = lstStar[i].Star;
                        }
                    }
                }

                // Only the first row of the other-information table is used. An empty string gives
                // ball 0, while a non-numeric one makes Convert.ToInt32 throw FormatException.
                if (lstInfo.Count > 0)
                {
                    if (lstInfo[0].SelectedBall != "")
                    {
                        selected_ball = Convert.ToInt32(lstInfo[0].SelectedBall);
                        
                    }
                    else
                    {
                        selected_ball = 0;
                        
                    }
                }
                else
                {
                    selected_ball = 0;
                 
                }

              // Names must be unique, since Dictionary.Add throws on a duplicate key. With no
              // rows, "ball_0" is added with an empty value in memory only and is not written to
              // the database.
              if (lstNewInfo.Count>0)
              { 
                  for (int i = 0; i < lstNewInfo.Count; i++)
                  {
                      _new_info_list.Add(lstNewInfo[i].Name, lstNewInfo[i].Value);
                  }
              }
              else
              {
                  _new_info_list.Add("ball_0", "");
              }
            

        }

        /// <summary>
        /// Writes one setting through DatabaseHelperClass; any exception is swallowed, so a failed
        /// write is silent.
        /// </summary>
        public void UpdateInfo(int infoToUpdate, string updatedValue)
        {
            try
            {
                DatabaseHelperClass dataBase = new DatabaseHelperClass();
                dataBase.UpdateInfo(infoToUpdate, updatedValue);
            }
            catch
            {
            }
        }
        /// <summary>
        /// Updates the value in memory first, then updates or inserts the database row depending on
        /// whether the name is already known. If the database call throws, the new value stays only
        /// in memory until GetCScoreList reloads it.
        /// </summary>
        public void AddNewInfo(string name, string value)
        {
            try
            {
                if (_new_info_list.ContainsKey(name))
                {
                    _new_info_list[name] = value;
                    DatabaseHelperClass dataBase = new DatabaseHelperClass();
                    dataBase.UpdateNewInfo(name, value);
                }
                else
                {
                    _new_info_list.Add(name, value);
                    DatabaseHelperClass dataBase = new DatabaseHelperClass();
                    dataBase.Insert(new tblNewInfo(name, value));
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Delegates to DatabaseHelperClass and swallows any error.
        /// </summary>
        public static void storeLevelAndTotalScore(string selectedWorld, int modeNumber)
        {
            try
            {
                DatabaseHelperClass dataBase = new DatabaseHelperClass();
                    dataBase.storeLevelAndTotalScore(selectedWorld, modeNumber);
            }
            catch
            {
            }
        }
        /// <summary>
        /// Returns the saved best move count for a level, but queries the database only when the
        /// cached star count is non-zero. A level with no stars, an unknown mode, or any exception
        /// gives 0; this includes an out-of-range level such as 0, which reads index -1.
        /// </summary>
        public static int GetBestMoves(string _mode,int levelNumber)
        {
            try
            {
                switch (_mode)
                {
                    case "Classic":
                        if (_starClassicMode[levelNumber - 1] != 0)
                        {
                            DatabaseHelperClass dataBase = new DatabaseHelperClass();
                            return dataBase.GetBestMoves(_mode, levelNumber);
                        }
                        break;
                    case "Moving":
                        if (_starMovingMode[levelNumber - 1] != 0)
                        {
                            DatabaseHelperClass dataBase = new DatabaseHelperClass();
                            return dataBase.GetBestMoves(_mode, levelNumber);
                        }
                        break;

                    case "Rotation":
                        if (_starRotationMode[levelNumber - 1] != 0)
                        {
                            DatabaseHelperClass dataBase = new DatabaseHelperClass();
                            return dataBase.GetBestMoves(_mode, levelNumber);
                        }
                        break;

                    case "Star":
                        if (_starStarMode[levelNumber - 1] != 0)
                        {
                            DatabaseHelperClass dataBase = new DatabaseHelperClass();
                            return dataBase.GetBestMoves(_mode, levelNumber);
                        }
                        break;

                    case "Portal":
                        if (_starPortalMode[levelNumber - 1] != 0)
                        {
                            DatabaseHelperClass dataBase = new DatabaseHelperClass();
                            return dataBase.GetBestMoves(_mode, levelNumber);
                        }
                        break;

                    case "Combine":
                        if (_starCombineMode[levelNumber - 1] != 0)
                        {
                            DatabaseHelperClass dataBase = new DatabaseHelperClass();
                            return dataBase.GetBestMoves(_mode, levelNumber);
                        }
                        break;

                }
                return 0;
            }
            catch
            {
                return 0;
            }
        }
        /// <summary>
        /// Saves a finished level. If the cached star count is 0, the cache is set and a new
        /// tblStar row with GamePlay's moves is inserted. Otherwise only the database row is
        /// updated, and the cached value stays as it was until the next GetCScoreList. Unknown
        /// modes are ignored and errors are swallowed.
        /// </summary>
        public static void storeStarAndLevelScore(string _mode, int levelNumber, int _noOfstar)
        {
            try
            {
                switch (_mode)
                {
                    case "Classic":
                        if (_starClassicMode[levelNumber - 1] == 0)
                        {
                            _starClassicMode[levelNumber - 1] = _noOfstar;
                            DatabaseHelperClass dataBase = new DatabaseHelperClass();
                            dataBase.Insert(new tblStar(_mode, levelNumber, _noOfstar, GamePlay.Instance.moves));

                        }
                        else
                        {
                            DatabaseHelperClass dataBase = new DatabaseHelperClass();
                            dataBase.UpdateLevelInfo(_mode, levelNumber, _noOfstar, GamePlay.Instance.moves);
                        }
                        break;
                    case "Star":
                        if (_starStarMode[levelNumber - 1] == 0)
                        {
                            _starStarMode[levelNumber - 1] = _noOfstar;
                            DatabaseHelperClass dataBase = new DatabaseHelperClass();
                            dataBase.Insert(new tblStar(_mode, levelNumber, _noOfstar, GamePlay.Instance.moves));
                        }
                        else
                        {
                            DatabaseHelperClass dataBase = new DatabaseHelperClass();
                            dataBase.UpdateLevelInfo(_mode, levelNumber, _noOfstar, GamePlay.Instance.moves);
                        }
                        break;
                    case "Rotation":
                        if (_starRotationMode[levelNumber - 1] == 0)
                        {
                            _starRotationMode[levelNumber - 1] = _noOfstar;
                            DatabaseHelperClass dataBase = new DatabaseHelperClass();
                            dataBase.Insert(new tblStar(_mode, levelNumber, _noOfstar, GamePlay.Instance.moves));
                        }
                        else
                        {
                            DatabaseHelperClass dataBase = new DatabaseHelperClass();
                            dataBase.UpdateLevelInfo(_mode, levelNumber, _noOfstar, GamePlay.Instance.moves);
                        }
                        break;
                    case "Moving":
                        if (_starMovingMode[levelNumber - 1] == 0)
                        {
                            _starMovingMode[levelNumber - 1] = _noOfstar;
                            DatabaseHelperClass dataBase = new DatabaseHelperClass();
                            dataBase.Insert(new tblStar(_mode, levelNumber, _noOfstar, GamePlay.Instance.moves));

                        }
                        else
                        {
                            DatabaseHelperClass dataBase = new DatabaseHelperClass();
                            dataBase.UpdateLevelInfo(_mode, levelNumber, _noOfstar, GamePlay.Instance.moves);
                        }
                        break;

                    case "Portal":
                        if (_starPortalMode[levelNumber - 1] == 0)
                        {
                            _starPortalMode[levelNumber - 1] = _noOfstar;
                            DatabaseHelperClass dataBase = new DatabaseHelperClass();
                            dataBase.Insert(new tblStar(_mode, levelNumber, _noOfstar, GamePlay.Instance.moves));
                        }
                        else
                        {
                            DatabaseHelperClass dataBase = new DatabaseHelperClass();
                            dataBase.UpdateLevelInfo(_mode, levelNumber, _noOfstar, GamePlay.Instance.moves);
                        }

                        break;

                    case "Combine":
                        if (_starCombineMode[levelNumber - 1] == 0)
                        {
                            _starCombineMode[levelNumber - 1] = _noOfstar;
                            DatabaseHelperClass dataBase = new DatabaseHelperClass();
                            dataBase.Insert(new tblStar(_mode, levelNumber, _noOfstar, GamePlay.Instance.moves));
                        }
                        else
                        {
                            DatabaseHelperClass dataBase = new DatabaseHelperClass();
                            dataBase.UpdateLevelInfo(_mode, levelNumber, _noOfstar, GamePlay.Instance.moves);
                        }
                        break;
                }
            }
            catch
            {
            }
        } 
    }
}
