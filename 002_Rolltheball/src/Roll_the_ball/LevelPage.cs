/*
 * Shows one castle's 60 levels for the current game mode as a horizontally paged grid of 3 by 3
 * buttons, marks each as unlocked with its earned stars or as locked, and starts the chosen level.
 * ReInitialize must run before drawing: it loads the castle's star counts and unlocked level from
 * MainPage, rebuilds the 60 SingleLevelDraw entries and slides the page strip to the page holding
 * the latest unlocked level. The shared TweenObject's X location is the strip offset. DrawLevel
 * places every page relative to that offset, and Update turns a settled offset back into
 * currentPage and the number of levels before that page. Each frame updateLevel drains touch
 * gestures, starting page slides on drags and recording one tap, and checkTapping then hit-tests
 * that tap against the current page's grid.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input.Touch;
using TweenAccesors;
using System;
using System.Collections.Generic;
using TweenEngine;
using Shared;

namespace Roll_the_ball
{
    /// <summary>
    /// Single shared screen reached through Instance; the private constructor keeps other code from
    /// creating a second one.
    /// </summary>
    sealed class LevelPage : GameScreen
    {
        /// <summary>
        /// Turns off the three AddAvailable flags for this screen and enables only horizontal drags
        /// and taps, the two gesture kinds updateLevel acts on.
        /// </summary>
        private LevelPage()
        {
            isTopAddAvailable = false;
            isBottomAddAvailable = false;
            isServerAddAvailable = false;
            myGestureType = GestureType.None | GestureType.HorizontalDrag | GestureType.Tap;
        }
        public string _worldString;
        Vector2 levelButtonPosition;
        public static Texture2D[] star = new Texture2D[2];
        /// <summary>
        /// Highest unlocked level number within the selected castle, 1-based. ReInitialize caps it
        /// at 60, and DrawLevel raises 0 to 1 so the first button shows as unlocked.
        /// </summary>
        public static int actualLevel = 0;
        /// <summary>
        /// Position of the first tap not yet hit-tested, valid only while isTap is set;
        /// checkTapping consumes it in the same frame it is recorded.
        /// </summary>
        Vector2 tappingPosition;
        bool isTap;
        /// <summary>
        /// The grid is 3 by 3, so each page holds 9 levels. button_width is replaced by the button
        /// texture's width in LoadContent, while the height stays at 180.
        /// </summary>
        int NumberOfRow = 3;
        int NumberOfColoumn = 3;
        int button_height = 180;
        int button_width = 140;
        /// <summary>
        /// Seven pages give 63 slots. DrawLevel stops after level 60, so the last page shows only
        /// six buttons, levels 55 to 60.
        /// </summary>
        int noOfPages = 7;
        int xGapBetweenButtons = 20;
        int yGapBetweenButtons = 10;
        /// <summary>
        /// Left and top margin of the grid. With 140 by 180 buttons, the columns start at x 10, 170
        /// and 330, and the rows at y 135, 325 and 515.
        /// </summary>
        int xGap = 10;
        int ygap = 135;
        int lengthOfInt;
        int temp;
        int storer;
        int counter;
        string str1;
        static LevelPage levelPage;

        /// <summary>
        /// Index of the castle whose levels are shown. Each castle owns 60 consecutive levels, so
        /// castle c covers global levels c*60+1 to c*60+60.
        /// </summary>
        public int selectedCastle = 0;
        /// <summary>
        /// Stars earned for each of the castle's 60 levels, indexed by level number minus one;
        /// DrawLevel draws one to three star sprites from it.
        /// </summary>
        int[] _starList = new int[60];
        Rectangle[] _numbers = new Rectangle[10];
        Color _temp = new Color(194, 158, 85);
        List<SingleLevelDraw> _list_of_levels = new List<SingleLevelDraw>();

        /// <summary>
        /// Location.X is the horizontal offset of the whole page strip: 0 for page 1 and -(p-1)
        /// screen widths for page p. Location.Y feeds CurrentYCord.
        /// </summary>
        TweenObject _tween = new TweenObject();

        /// <summary>
        /// currentPage is 1-based. initialNumber_of_page is the count of levels before it,
        /// (currentPage-1)*9, which checkTapping adds to the tapped cell index.
        /// </summary>
        int currentPage;
        int initialNumber_of_page;
        int gestureCounter;
        /// <summary>
        /// While isUpdate_ycord is false, Update copies the tween's Y into CurrentYCord. Once Y
        /// equals _tweenFinalY it stops, and the rows keep that vertical offset.
        /// </summary>
        bool isUpdate_ycord;
        float CurrentYCord;
        float _tweenFinalY;
        int[] _backTile = new int[] { 0, 29, 28 };

        string _lock;
        string _unlock;
        /// <summary>
        /// Set while a page slide is running. It blocks new drags, and Update clears it when X
        /// lands on an exact multiple of Device_Width.
        /// </summary>
        bool isTweenUpdate;
        public static LevelPage Instance
        {
            get
            {
                if (levelPage == null)
                {
                    levelPage = new LevelPage();
                }
                return levelPage;
            }
        }

        public Texture2D _levelPage;
        public Texture2D button;
        int _starPerPack;

        /// <summary>
        /// Creates the tween and fills _numbers with ten fixed rectangles. The easing set here is
        /// replaced in ReInitialize and again on every drag.
        /// </summary>
        public override void Initialize()
        {
            _tween = new TweenObject();
            _tween.Equation = TweenEngine.TweenEquations.easeOutExpo;

            _numbers[0] = new Rectangle(84, 82, 46, 77);
            _numbers[1] = new Rectangle(221, 0, 30, 77);
            _numbers[2] = new Rectangle(0, 82, 41, 78);
            _numbers[3] = new Rectangle(132, 0, 41, 80);
            _numbers[4] = new Rectangle(174, 0, 46, 78);
            _numbers[5] = new Rectangle(42, 82, 41, 78);
            _numbers[6] = new Rectangle(45, 0, 43, 81);
            _numbers[7] = new Rectangle(131, 81, 38, 75);
            _numbers[8] = new Rectangle(89, 0, 42, 80);
            _numbers[9] = new Rectangle(0, 0, 44, 81);
            base.Initialize();
        }

        /// <summary>
        /// Rebuilds all per-visit state. It must run before Draw, since DrawLevel indexes
        /// _list_of_levels and _starList by level number.
        /// </summary>
        public override void ReInitialize()
        {
            _starPerPack = 0;
            _list_of_levels.Clear();
            int last_level = 0;
            // Each mode reads its own slot of MainPage.LevelNumber and its own star array.
            // Example: mode Classic, LevelNumber[0] = 75 and selectedCastle = 1 give actualLevel
            // 15 and last_level 60, so _starList holds _starClassicMode[60] to [119] and
            // _starPerPack their sum. The mode's star array needs at least last_level + 60
            // entries.
            switch (GamePlay.Instance.modeString)
            {
                case "Classic":
                    _lock = "lock_btn";
                    _unlock = "classic_unlock";
                    int current = MainPage.LevelNumber[0];
                    actualLevel = MainPage.LevelNumber[0] - (selectedCastle * 60);
                    last_level = selectedCastle * 60;
                    for (int i = 0; i < _starList.Length; i++)
                    {
                        _starList[i] = MainPage._starClassicMode[last_level + i];
                        _starPerPack += _starList[i];
                    }
                    break;

                case "Star":
                    _lock = "lock_btn";
                    _unlock = "star_unlock";
                    current = MainPage.LevelNumber[1];
                    actualLevel = MainPage.LevelNumber[1] - (selectedCastle * 60);
                    last_level = selectedCastle * 60;
                    for (int i = 0; i < _starList.Length; i++)
                    {
                        _starList[i] = MainPage._starStarMode[last_level + i];
                        _starPerPack += _starList[i];
                    }
                    break;

                case "Rotation":
                    _lock = "lock_btn";
                    _unlock = "rotation_unlock";
                    current = MainPage.LevelNumber[2];
                    actualLevel = MainPage.LevelNumber[2] - (selectedCastle * 60);
                    last_level = selectedCastle * 60;
                    for (int i = 0; i < _starList.Length; i++)
                    {
                        _starList[i] = MainPage._starRotationMode[last_level + i];
                        _starPerPack += _starList[i];
                    }
                    break;

                case "Moving":
                    _lock = "lock_btn";
                    _unlock = "moving_unlock";
                    current = MainPage.LevelNumber[3];
                    actualLevel = MainPage.LevelNumber[3] - (selectedCastle * 60);
                    last_level = selectedCastle * 60;
                    for (int i = 0; i < _starList.Length; i++)
                    {
                        _starList[i] = MainPage._starMovingMode[last_level + i];
                        _starPerPack += _starList[i];
                    }
                    break;
                case "Portal":
                    _lock = "lock_btn";
                    _unlock = "moving_unlock";
                    current = MainPage.LevelNumber[4];
                    actualLevel = MainPage.LevelNumber[4] - (selectedCastle * 60);
                    last_level = selectedCastle * 60;
                    for (int i = 0; i < _starList.Length; i++)
                    {
                        _starList[i] = MainPage._starPortalMode[last_level + i];
                        _starPerPack += _starList[i];
                    }
                    break;
                case "Combine":
                    _lock = "lock_btn";
                    _unlock = "moving_unlock";
                    current = MainPage.LevelNumber[5];
                    actualLevel = MainPage.LevelNumber[5] - (selectedCastle * 60);
                    last_level = selectedCastle * 60;
                    for (int i = 0; i < _starList.Length; i++)
                    {
                        _starList[i] = MainPage._starCombineMode[last_level + i];
                        _starPerPack += _starList[i];
                    }
                    break;
                // Any other mode string opens only level 1 with no stars. last_level stays 0, so
                // the entries are numbered 1 to 60, and _starPerPack stays 0.
                default:
                    _lock = "lock_btn";
                    _unlock = "classic_unlock";
                    actualLevel = 1;
                    for (int i = 0; i < _starList.Length; i++)
                    {
                        _starList[i] = 0;
                    }
                    break;
            }
            // A progress value past this castle's last level, as when a later castle has been
            // reached, opens all 60 buttons.
            if (actualLevel > 60)
                actualLevel = 60;
            // Drops any pending tap, resets the page to the first and restarts the Y tracking so
            // CurrentYCord follows the tween again.
            counter = 0;
            isTap = false;
            GamePlay.isTimerMode = false;
            currentPage = 1;
            initialNumber_of_page = 0;
            isUpdate_ycord = false;
            int temp = 1;
            if (actualLevel >= 40)
            {
                temp = 40;
            }
            else
            {
                temp = actualLevel;
            }
            if (temp < 4)
            {
                temp = 4;
            }

            // Finds the smallest i with actualLevel <= i*9, the page holding the latest unlocked
            // level. Example: actualLevel 10 fails at i = 1 (9) and stops at i = 2 (18), giving
            // page 2; actualLevel 9 stops at i = 1.
            currentPage = 1;
            for (int i = 0; i <= noOfPages; i++)
            {
                if (actualLevel <= (i) * NumberOfColoumn * NumberOfRow)
                {
                    currentPage = i;
                    break;
                }
            }
            // Stops any slide still running on _tween and snaps the strip to page 1. It then
            // starts a linear slide toward offset -(currentPage-1)*Device_Width. isTweenUpdate
            // makes Update recompute currentPage when the slide settles.
            screenManager.tweenManager.killTarget(_tween);
            _tween.Location = new Vector2(0, 0);
            _tween.Equation = TweenEngine.TweenEquations.easeNone;

            screenManager.UpdateTween(_tween, 0, 0.5f, -((currentPage - 1) * Device_Width));
            isTweenUpdate = true;

            // Runs after the Clear above, so the list always holds exactly 60 entries.
            GetLevels(last_level);
            base.ReInitialize();
        }
        /// <summary>
        /// Appends one SingleLevelDraw per level, numbered start_level+1 to start_level+60 in the
        /// castle-wide sequence; DrawLevel reaches entry n-1 for button n.
        /// </summary>
        void GetLevels(int start_level)
        {
            for (int i = 1; i <= 60; i++)
            {
                _list_of_levels.Add(new SingleLevelDraw(start_level + i));
            }
        }
        /// <summary>
        /// button must be assigned before this runs; from here on, grid spacing and hit areas use
        /// its width.
        /// </summary>
        public override void LoadContent()
        {

            button_width = button.Width;
            base.LoadContent();
        }

        /// <summary>
        /// Draws back to front: background, level grid, top and bottom banners, then the HUD. Later
        /// draws cover earlier ones, so the banners and HUD sit over any button beneath them.
        /// </summary>
        public override void Draw(GameTime gameTime)
        {
            spriteBatch.Draw(GamePlay.Instance._assets[6], new Vector2((Device_Width - GamePlay.Instance._assets[6].Width) / 2, (Device_Height - GamePlay.Instance._assets[6].Height) / 2), null, Color.White);

            DrawLevel();
            spriteBatch.Draw(GamePlay.Instance._assets[7], new Vector2(Device_Width / 2, 50), null, Color.White, 0f, new Vector2(GamePlay.Instance._assets[7].Width / 2, GamePlay.Instance._assets[7].Height / 2), 0.67f, SpriteEffects.FlipVertically, 0f);
            spriteBatch.Draw(GamePlay.Instance._assets[7], new Vector2(Device_Width / 2, 780), null, Color.White, 0f, new Vector2(GamePlay.Instance._assets[7].Width / 2, GamePlay.Instance._assets[7].Height / 2), 0.67f, SpriteEffects.None, 0f);
            // The back button's rectangle matches the one updateLevel hit-tests for taps.
            spriteBatch.Draw(MainPage.Instance._images, new Rectangle(15, 723, 70, 70), new Rectangle?(ScreenManager._sprites["game_btn_back"]._source), Color.White);

            // Centres the title by measuring the string at the same 0.7 scale used to draw it.
            spriteBatch.DrawString(gameFont, _worldString,
            new Vector2((Device_Width - 0.7f * gameFont.MeasureString(_worldString).X) / 2, 30), GamePlay.Instance._fontColor, 0, new Vector2(), 0.7f, SpriteEffects.None, 0);
            spriteBatch.Draw(GamePlay.Instance._assets[11], new Vector2(347, 50), Color.White);
            // Shows the star total out of 180, the 60 levels times at most 3 stars each. The text
            // is right-aligned 22 pixels from the screen edge at 0.3 scale, and the star icon is
            // placed from the same text measured at 0.2 scale.
            spriteBatch.DrawString(gameFont, _starPerPack + "/" + (60 * 3),
              new Vector2(Device_Width - 0.3f * gameFont.MeasureString(_starPerPack + "/" + (60 * 3)).X - 22, 64), GamePlay.Instance._fontColor, 0, new Vector2(), 0.3f, SpriteEffects.None, 0);
            spriteBatch.Draw(GamePlay.Instance._assets[17], new Vector2(Device_Width - 0.2f * gameFont.MeasureString(_starPerPack + "/" + (60 * 3)).X - 62, 75), null, Color.White, 0f, new Vector2(GamePlay.Instance._assets[17].Width / 2, GamePlay.Instance._assets[17].Height / 2), 0.2f, SpriteEffects.None, 0f);

            spriteBatch.Draw(GamePlay.Instance._assets[11], new Vector2(1, 50), Color.White);
            spriteBatch.Draw(GamePlay.Instance._assets[8], new Vector2(54, 105), null, Color.White, 0, new Vector2(GamePlay.Instance._assets[17].Width / 2, GamePlay.Instance._assets[17].Height / 2), 0.65f, SpriteEffects.None, 0f);
            // Coin total from the screen manager, drawn at a fixed position at 0.3 scale.
            spriteBatch.DrawString(gameFont, screenManager.TotalCoins.ToString(),
            new Vector2(42, 64), GamePlay.Instance._fontColor, 0, new Vector2(), 0.3f, SpriteEffects.None, 0);

            // One indicator per page, 38 pixels apart starting at x 120; the current page gets a
            // second sprite drawn over its dot.
            for (int i = 0; i < noOfPages; i++)
            {
                spriteBatch.Draw(GamePlay.Instance._assets[16], new Vector2(120 + i * 38, 740), Color.White);
                if ((i + 1) == currentPage)
                    spriteBatch.Draw(GamePlay.Instance._assets[18], new Vector2(120 + i * 38, 740), Color.White);
            }
            base.Draw(gameTime);
        }

        public override void Update(GameTime gameTime)
        {
            // Runs only once the slide lands exactly on a page boundary; X is 0 for page 1 and
            // negative for later pages. Every case sets currentPage to |page_number|+1 and
            // initialNumber_of_page to the levels before it. Example: X = -2*Device_Width gives
            // page_number -2, currentPage 3 and initialNumber_of_page 18.
            if (isTweenUpdate && _tween.Location.X % Device_Width == 0)
            {
                int page_number = (int)(_tween.Location.X / Device_Width);
                switch (page_number)
                {
                    default:
                        isTweenUpdate = false;
                        currentPage = (Math.Abs(page_number) + 1);
                        initialNumber_of_page = (currentPage - 1) * NumberOfRow * NumberOfColoumn;
                        break;
                    case -1:
                        isTweenUpdate = false;
                        currentPage = 2;
                        initialNumber_of_page = (currentPage - 1) * NumberOfRow * NumberOfColoumn;
                        break;
                    case 0:
                        isTweenUpdate = false;
                        currentPage = 1;
                        initialNumber_of_page = (currentPage - 1) * NumberOfRow * NumberOfColoumn;
                        break;
                    case -2:
                        isTweenUpdate = false;
                        currentPage = 3;
                        initialNumber_of_page = (currentPage - 1) * NumberOfRow * NumberOfColoumn;
                        break;
                    case -3:
                        isTweenUpdate = false;
                        currentPage = 4;
                        initialNumber_of_page = (currentPage - 1) * NumberOfRow * NumberOfColoumn;
                        break;
                    case -4:
                        isTweenUpdate = false;
                        currentPage = 5;
                        initialNumber_of_page = (currentPage - 1) * NumberOfRow * NumberOfColoumn;
                        break;
                    case -5:
                        isTweenUpdate = false;
                        currentPage = 6;
                        initialNumber_of_page = (currentPage - 1) * NumberOfRow * NumberOfColoumn;
                        break;
                    case -6:
                        isTweenUpdate = false;
                        currentPage = 7;
                        initialNumber_of_page = (currentPage - 1) * NumberOfRow * NumberOfColoumn;
                        break;
                    case -7:
                        isTweenUpdate = false;
                        currentPage = 8;
                        initialNumber_of_page = (currentPage - 1) * NumberOfRow * NumberOfColoumn;
                        break;
                    case -8:
                        isTweenUpdate = false;
                        currentPage = 9;
                        initialNumber_of_page = (currentPage - 1) * NumberOfRow * NumberOfColoumn;
                        break;
                }
            }

            if (!isUpdate_ycord)
            {
                if (_tween.Location.Y == _tweenFinalY)
                {
                    isUpdate_ycord = true;
                }
                CurrentYCord = _tween.Location.Y;
            }
            // Gestures are read before the tap check, so a tap recorded this frame is hit-tested
            // in the same frame.
            updateLevel(gameTime);
            checkTapping();

            base.Update(gameTime);
        }

        /// <summary>
        /// Lays out all seven pages side by side, page i shifted by i*Device_Width plus the strip
        /// offset, so when settled only the page at offset 0 is on screen. n counts buttons across
        /// pages and equals temp for every drawn button.
        /// </summary>
        public void DrawLevel()
        {
            int n = 1;
            for (int i = 0; i < noOfPages; i++)
            {
                for (int j = 0; j < NumberOfRow; j++)
                {
                    for (int k = 0; k < NumberOfColoumn; k++, n++)
                    {

                        levelButtonPosition.X = (i * Device_Width) + xGap + ((button_width + xGapBetweenButtons) * k) + _tween.Location.X;
                        levelButtonPosition.Y = ygap + ((button_height + yGapBetweenButtons) * j) + CurrentYCord;
                        temp = (i * NumberOfRow * NumberOfColoumn) + ((NumberOfColoumn * j) + k + 1);
                        str1 = Convert.ToString(temp);
                        lengthOfInt = str1.Length;
                        // Makes level 1 count as unlocked even when progress in this castle reads
                        // 0; this writes back to the static field.
                        if (actualLevel == 0)
                        {
                            actualLevel = 1;
                        }
                        // Ends only the column loop. On the last page it triggers at 61, which
                        // falls in the final row, so slots 61 to 63 are never drawn.
                        if (temp > 60)
                        {
                            break;
                        }
                        // Unlocked buttons get the button, level icon and caption, then one to
                        // three star sprites 30 pixels apart along the bottom; a count of 0 or any
                        // other value draws none. continue skips the locked overlay below.
                        if (actualLevel >= temp)
                        {
                            spriteBatch.Draw(button, levelButtonPosition, Color.White);
                            _list_of_levels[n - 1].Update(levelButtonPosition + new Vector2(32, 50));
                            _list_of_levels[n - 1].Draw(spriteBatch);
                            spriteBatch.DrawString(gameFont, "Level " + n,
                       levelButtonPosition + new Vector2((button_width - 0.3f * gameFont.MeasureString("Level " + n).X) / 2, 20), GamePlay.Instance._fontColor, 0, new Vector2(), 0.3f, SpriteEffects.None, 0);
                            

                            switch (_starList[temp - 1])
                            {
                                case 1:
                                    spriteBatch.Draw(GamePlay.Instance._assets[17], new Vector2(levelButtonPosition.X + 41.5f, levelButtonPosition.Y + 147.5f), null, Color.White, 0f, new Vector2(GamePlay.Instance._assets[17].Width / 2, GamePlay.Instance._assets[17].Height / 2), 0.2f, SpriteEffects.None, 0f);
                                    break;
                                case 2:
                                    spriteBatch.Draw(GamePlay.Instance._assets[17], new Vector2(levelButtonPosition.X + 41.5f, levelButtonPosition.Y + 147.5f), null, Color.White, 0f, new Vector2(GamePlay.Instance._assets[17].Width / 2, GamePlay.Instance._assets[17].Height / 2), 0.2f, SpriteEffects.None, 0f);
                                    spriteBatch.Draw(GamePlay.Instance._assets[17], new Vector2(levelButtonPosition.X + 71.5f, levelButtonPosition.Y + 147.5f), null, Color.White, 0f, new Vector2(GamePlay.Instance._assets[17].Width / 2, GamePlay.Instance._assets[17].Height / 2), 0.2f, SpriteEffects.None, 0f);
                                    break;
                                case 3:
                                    spriteBatch.Draw(GamePlay.Instance._assets[17], new Vector2(levelButtonPosition.X + 41.5f, levelButtonPosition.Y + 147.5f), null, Color.White, 0f, new Vector2(GamePlay.Instance._assets[17].Width / 2, GamePlay.Instance._assets[17].Height / 2), 0.2f, SpriteEffects.None, 0f);
                                    spriteBatch.Draw(GamePlay.Instance._assets[17], new Vector2(levelButtonPosition.X + 71.5f, levelButtonPosition.Y + 147.5f), null, Color.White, 0f, new Vector2(GamePlay.Instance._assets[17].Width / 2, GamePlay.Instance._assets[17].Height / 2), 0.2f, SpriteEffects.None, 0f);
                                    spriteBatch.Draw(GamePlay.Instance._assets[17], new Vector2(levelButtonPosition.X + 101.5f, levelButtonPosition.Y + 147.5f), null, Color.White, 0f, new Vector2(GamePlay.Instance._assets[17].Width / 2, GamePlay.Instance._assets[17].Height / 2), 0.2f, SpriteEffects.None, 0f);
                                    break;
                                default:
                                    break;
                            }
                            continue;
                        }
                        // Locked buttons draw the same content, then a 75% black overlay and a
                        // centred LOCKED caption on top.
                        spriteBatch.Draw(button, levelButtonPosition, Color.White);
                        _list_of_levels[n - 1].Update(levelButtonPosition + new Vector2(32, 50));
                        _list_of_levels[n - 1].Draw(spriteBatch);
                        spriteBatch.DrawString(gameFont, "Level " + n,
                   levelButtonPosition + new Vector2((button_width - 0.3f * gameFont.MeasureString("Level " + n).X) / 2, 20), GamePlay.Instance._fontColor, 0, new Vector2(), 0.3f, SpriteEffects.None, 0);
                        spriteBatch.Draw(button, levelButtonPosition, Color.Black * 0.75f);
                        spriteBatch.DrawString(gameFont, "LOCKED",
                   levelButtonPosition + new Vector2((button_width - 0.35f * gameFont.MeasureString("LOCKED").X)/2, (button_height-0.35f * gameFont.MeasureString("LOCKED").Y)/2), GamePlay.Instance._fontColor, 0, new Vector2(), 0.35f, SpriteEffects.None, 0);
                    }
                }
            }
        }
        /// <summary>
        /// Drains every queued gesture this frame. A drag cancels any pending tap and starts a
        /// one-page slide only when none is running. Page 1 accepts only leftward drags, the last
        /// page only rightward drags, and middle pages both. A negative shift reveals the next
        /// page. easeOutBack overshoots slightly before settling.
        /// </summary>
        public void updateLevel(GameTime gameTime)
        {
            if (TouchPanel.IsGestureAvailable == false)
            {
                gestureCounter = 0;
            }
            while (TouchPanel.IsGestureAvailable)
            {
                gesture = TouchPanel.ReadGesture();
                switch (gesture.GestureType)
                {
                    case GestureType.HorizontalDrag:
                        isTap = false;
                        if (!isTweenUpdate)
                        {
                            if (currentPage == 1)
                            {
                                if (gesture.Delta.X < 0)
                                {
                                    _tween.Equation = TweenEngine.TweenEquations.easeOutBack;
                                    screenManager.UpdateTween(_tween, 0, 0.5f,  -Device_Width);
                                    isTweenUpdate = true;
                                }
                            }
                            else if (currentPage < noOfPages)
                            {
                                if (gesture.Delta.X > 0)
                                {
                                    _tween.Equation = TweenEngine.TweenEquations.easeOutBack;
                                    screenManager.UpdateTween(_tween, 0, 0.5f, Device_Width);
                                    isTweenUpdate = true;
                                }
                                else if (gesture.Delta.X < 0)
                                {
                                    _tween.Equation = TweenEngine.TweenEquations.easeOutBack;
                                    screenManager.UpdateTween(_tween, 0, 0.5f, -Device_Width);
                                    isTweenUpdate = true;
                                }
                            }
                            else
                            {
                                if (gesture.Delta.X > 0)
                                {
                                    _tween.Equation = TweenEngine.TweenEquations.easeOutBack;
                                    screenManager.UpdateTween(_tween, 0, 0.5f, Device_Width);
                                    isTweenUpdate = true;
                                }
                            }
                        }
                        break;
                    // A tap on the back button leaves for CastleScreen. Any other tap is stored
                    // only if none is pending, so later taps in the same frame are ignored.
                    case GestureType.Tap:

                        if (screenManager.checkPoints(new Rectangle(15, 723, 70, 70)))
                        {
                            AudioManager.PlaySound("click");
                            screenManager.setCurrentScreen(CastleScreen.Instance, false, false);
                        }
                        else
                        {
                            if (isTap == false)
                            {
                                isTap = true;
                                tappingPosition = gesture.Position;
                                counter = 0;
                            }
                        }
                        break;
                    default:
                        break;
                }
            }
        }
        /// <summary>
        /// Hit-tests the stored tap against the nine cells in screen coordinates without the strip
        /// offset, so it matches the settled current page. The level is initialNumber_of_page plus
        /// the 1-based cell index. Example: with 140 by 180 buttons, CurrentYCord 0 and page 2, a
        /// tap at (180, 350) is column 1, row 1, giving 9 + 3 + 1 + 1 = 14.
        /// </summary>
        public void checkTapping()
        {
            if (isTap)
            {
                for (int i = 0; i < NumberOfRow; i++)
                {
                    for (int j = 0; j < NumberOfColoumn; j++)
                    {
                        levelButtonPosition.X = xGap + ((button_width + xGapBetweenButtons) * j);
                        levelButtonPosition.Y = ygap + ((button_height + yGapBetweenButtons) * i) + CurrentYCord;
                        counter++;
                        if (screenManager.checkPoints(new Rectangle(Convert.ToInt32(levelButtonPosition.X), Convert.ToInt32(levelButtonPosition.Y), button_width, button_height), tappingPosition))
                        {
                            int hh = initialNumber_of_page + ((NumberOfColoumn) * i + j + 1);

                            // A tap on a locked level is consumed with no effect. For an open
                            // level, the castle-wide number goes to GamePlay.actual_level and the
                            // castle-relative number to GameSummary before the screen switches.
                            if (actualLevel >= hh)
                            {
                                AudioManager.PlaySound("click");
                                GamePlay.actual_level = selectedCastle * 60 + hh;
                                GameSummary.numericValue[1] = hh;
                                screenManager.setCurrentScreen(GamePlay.Instance, false, false);
                            }
                            counter = 0;
                            isTap = false;
                        }

                        if (counter > (NumberOfRow * NumberOfColoumn))
                        {
                            counter = 0;
                            isTap = false;
                        }
                    }
                }
                // The tap is dropped after one pass whether or not a button was hit.
                isTap = false;
            }
        }
        /// <summary>
        /// Same destination as the on-screen back button, but without the click sound.
        /// </summary>
        public void onBackKey()
        {
            screenManager.setCurrentScreen(CastleScreen.Instance, false, false);
        }
    }
}
