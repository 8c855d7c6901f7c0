/*
 * Runs one level of a tile-connection puzzle laid out for a 480 by 800 screen. ReInitialize reads
 * the level's grid from a text asset, randomizes rotations, sizes the board, picks a theme and a
 * time limit, and starts a level-number intro. Update handles taps, which queue a LoopObject for
 * the tapped cell, and advances the countdown. When the last queued object leaves the list, it
 * runs the connection check and then moves to GameSummary on a win or a time-out. Draw shows three
 * phases: the intro while the board is captured into a render target, that snapshot sliding in,
 * and the live board. The board, layout, assets, pending list and timer live in static fields, and
 * LoadImages and Initialize must run before ReInitialize.
 */
using Android.Gms.Ads;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input.Touch;
using Shared;
using System;
using System.Collections.Generic;
using System.IO;
using TweenAccesors;
using TweenEngine;
using Environment = System.Environment;
using Math = System.Math;

namespace InfinityLoopBluePrints
{
    /// <summary>
    /// Static fields keep the board reachable through the class itself; the instance holds
    /// textures, colours, tweens and the per-level flow flags.
    /// </summary>
    public class GamePlay : GameScreen
    {
        /// <summary>
        /// Piece code per cell, indexed [row, col], decoded by CheckForSingleBlock: 0 has one
        /// opening, 1 is straight, 2 is a corner, 3 has three openings, 4 has four. The value 99
        /// marks an empty cell that is never drawn, tapped or checked.
        /// </summary>
        public static int[,] _gameMatrix;
        /// <summary>
        /// Rotation in degrees per cell (0, 90, 180 or 270), or 99 for an empty cell; Draw converts
        /// it to radians and the connection check reads the openings from it.
        /// </summary>
        public static int[,] _gameRotation;
        public int rows, cols;
        /// <summary>
        /// Cell size in pixels and the margins that centre the board, recomputed per level and used
        /// both for drawing and for hit-testing taps.
        /// </summary>
        public static int leftGap, imageSize, upperGap;
        /// <summary>
        /// Seconds allowed for the level; timer counts up to it and is clamped to it, and reaching
        /// it ends the level as a time-out.
        /// </summary>
        public float targetTime;
        /// <summary>
        /// Completion-screen textures, copied into _assets slots 5 to 9 by ReInitialize.
        /// </summary>
        Texture2D[] _clearImage = new Texture2D[5];
        /// <summary>
        /// Play textures, copied into _assets slots 0 to 4 by ReInitialize.
        /// </summary>
        Texture2D[] _themeImages = new Texture2D[5];
        public Texture2D[] _textures = new Texture2D[8];
        /// <summary>
        /// Indexed by piece code: slots 0 to 4 draw pieces during play and slots 5 to 9 (code plus
        /// 5) draw them on the completion screen, so every lookup skips code 99.
        /// </summary>
        public static Texture2D[] _assets = new Texture2D[10];
        /// <summary>
        /// Pending per-tap objects, one added for each tapped cell; Update runs them each frame and
        /// checks completion only when the list becomes empty.
        /// </summary>
        public static List<LoopObject> _loopObjects = new List<LoopObject>();
        Random r = new Random();

        private static GamePlay _instance;

        Texture2D border;

        public static bool isLevelComplete;

        /// <summary>
        /// Multiplier on _completeColor for the completion-screen pieces, reset to 0 for each
        /// level.
        /// </summary>
        private float transparency = 0;
        public static int levelNumber;
        public Color backgroundColor;
        public static Color _partColor;
        Texture2D blank;
        public Color _completeColor;
        Texture2D temp;
        Color _color = new Color(211, 230, 209);

        public static bool isGameSummaryPage;
        public bool is_user_rewarded;
        public Color levelNumberColor = Color.White;

        /// <summary>
        /// Theme index from 0 to 5; previousTheme keeps the last theme out of the next random pick.
        /// </summary>
        int gameTheme, previousTheme;
        /// <summary>
        /// True while the level-number intro plays; grid taps and the pause button are ignored
        /// meanwhile.
        /// </summary>
        bool islevelNumberDialogue;
        /// <summary>
        /// Makes sure the intro's exit tween is started only once, since Update sees the label
        /// resting at its stop point on several frames.
        /// </summary>
        bool levelNumberExitStarted;
        float levelNumberScale;
        /// <summary>
        /// Scale for textures drawn at 70 pixels so that they fill an imageSize cell.
        /// </summary>
        public float matrixScale;

        /// <summary>
        /// Counts Update calls after completion so that the result is stored before the completion
        /// screen appears.
        /// </summary>
        private int delay;
        private bool isShowLevelCompleteScreen;
        /// <summary>
        /// Guards the save and coin reward so they happen once per level.
        /// </summary>
        private bool storeLevel;

        /// <summary>
        /// Picks the turn sound, cycling through 1 to 4.
        /// </summary>
        private int soundNumber;

        /// <summary>
        /// Elapsed seconds in the level, shown as targetTime minus timer.
        /// </summary>
        public static float timer = 0;
        public Color _completeBackColor;

        /// <summary>
        /// Carries the board snapshot; when its X position reaches Device_Width / 2, Draw switches
        /// from the sliding snapshot to the live board.
        /// </summary>
        public TweenTexture2D _levelTween;
        bool pauseScreen;
        /// <summary>
        /// Set for each level so that the first intro frame renders the board into saveRenderImage.
        /// </summary>
        bool TakeLevelScreenShot;
        RenderTarget2D saveRenderImage;

        /// <summary>
        /// Position of the level-number label during the intro.
        /// </summary>
        TweenObject _levelNumberTween;
        Texture2D cash;
        /// <summary>
        /// Creates the screen on first access and returns that same object afterwards.
        /// </summary>
        public static GamePlay Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new GamePlay();
                }
                return GamePlay._instance;
            }
        }

        /// <summary>
        /// Only sets the ad slot flags and limits gesture handling to taps; textures come from
        /// LoadImages and the tweens and render target from Initialize.
        /// </summary>
        public GamePlay()
        {
            this.isTopAddAvailable = false;
            this.isBottomAddAvailable = true;
            this.isServerAddAvailable = false;
            this.myGestureType = GestureType.Tap;
        }

        /// <summary>
        /// Prepares the screen for levelNumber. It needs LoadImages to have filled the texture
        /// arrays and Initialize to have created the tweens it restarts.
        /// </summary>
        public override void ReInitialize()
        {
            AudioManager.PlaySound("next");
            // Drops pending objects from the previous level so none act on the new grid.
            _loopObjects.Clear();
            ReadLevel();
            
            imageSize = 72;
            // Cell size is 600 pixels shared among the rows, capped at 72; for example 10 rows
            // give 60 and 6 rows give 100, which is cut to 72.
            imageSize = (600) / rows;
            if (imageSize > 72)
            {
                imageSize = 72;
            }

            // Wide boards shrink further: 7 or more columns turn a 72 cell into 60, 8 columns cap
            // it at 55, and 9 columns at 50.
            if (cols >= 7)
            {
                if (imageSize == 72)
                {
                    imageSize = 60;
                }
            }

            if (cols == 8)
            {
                if (imageSize > 55)
                {
                    imageSize = 55;
                }
            }
            else if (cols == 9)
            {
                if (imageSize > 50)
                {
                    imageSize = 50;
                }
            }

            // Centres the board; for example 10 rows by 8 columns give 55-pixel cells, leftGap
            // (480 - 440) / 2 = 20 and upperGap (800 - 550) / 2 = 125.
            matrixScale = (float)imageSize / 70;
            leftGap = (480 - cols * imageSize) / 2;
            upperGap = (800 - rows * imageSize) / 2;
            //Initializing 
            int count = 0;
            // Scrambles the rotations and counts the non-empty cells, which sets the time limit
            // below.
            for (int i = 0; i < rows; i++)
            {
                for (int j = 0; j < cols; j++)
                {
                    if (_gameMatrix[i, j] == 4)
                    {
                        count++;
                        // A four-way piece looks the same at every angle, so it stays at 0.
                        _gameRotation[i, j] = 0;
                    }
                    else if (_gameMatrix[i, j] == 1)
                    {
                        count++;
                        // r.Next(0, 2) yields 0 or 1, so a straight piece starts at 0 or 90, the
                        // two values the connection check accepts for it.
                        _gameRotation[i, j] = 90 * r.Next(0, 2);
                    }
                    else if (_gameMatrix[i, j] == 99)
                    {
                        _gameRotation[i, j] = 99;
                    }
                    else
                    {
                        count++;
                        // r.Next(0, 3) yields 0, 1 or 2, so these pieces start at 0, 90 or 180.
                        _gameRotation[i, j] = 90 * r.Next(0, 3);
                    }
                }
            }
            previousTheme = gameTheme;
            // Builds the five theme indices other than the previous one, so two consecutive levels
            // never share a theme.
            List<int> themeList = new List<int>();
            for (int i = 0; i < 6; i++)
            {
                if (i != previousTheme)
                {
                    themeList.Add(i);
                }
            }
            is_user_rewarded = false;
            gameTheme = themeList[r.Next(0, themeList.Count)];
            // Seconds per non-empty cell fall with the level number, truncated to whole seconds;
            // for example 30 cells allow 120 seconds below level 100, 45 at level 300 and 22 from
            // level 800 on.
            if (levelNumber < 100)
            {
                targetTime = (int)((count * 4f));
            }
            else if (levelNumber < 200)
            {
                targetTime = (int)((count * 2f));
            }
            else if (levelNumber < 400)
            {
                targetTime = (int)((count * 1.5f));
            }
            else if (levelNumber < 600)
            {
                targetTime = (int)((count * 1.25f));
            }
            else if (levelNumber < 800)
            {
                targetTime = (int)((count * 1f));
            }
            else
            {

                targetTime = (int)((count * 0.75f));
            }

            // Fills _assets so that piece code n uses play texture n and completion texture n + 5.
            for (int i = 0; i < 5; i++)
            {
                _assets[i] = _themeImages[i];
            }
            for (int i = 5; i < _assets.Length; i++)
            {
                _assets[i] = _clearImage[i - 5];
            }
            isGameSummaryPage = false;
            soundNumber = 1;
            //Updating themeRelated value
            ThemeRelatedSetting();

            GameSummary.isLevelComplete = false;
            delay = 0;
            isShowLevelCompleteScreen = false;
            isLevelComplete = false;
            transparency = 0;
            // Coming back from the message box skips the intro: the snapshot is placed at the
            // centre with the board's scale, so Draw shows the live board right away.
            if (ScreenManager.updateableGameScreen == MessageBox.Instance)
            {
                islevelNumberDialogue = false;
                _levelTween.setScale(matrixScale, matrixScale);
                _levelTween.setPosition(240, Device_Height / 2);
            }
            else
            {
                islevelNumberDialogue = true;
            }
            levelNumberScale = 1;
            storeLevel = false;
            GamePlay.timer = 0;
            // The next intro frame in Draw captures the board for the slide-in.
            TakeLevelScreenShot = true;
            // The label starts above the screen at y -100 and eases down to y 400 over one second;
            // Update waits for it to rest exactly there.
            _levelNumberTween.Location = new Vector2(240, -100);
            levelNumberExitStarted = false;
            Tween.to(_levelNumberTween, 2, 1f).target(240, 400).ease(TweenEquations.easeOutBack).start(screenManager.tweenManager);
            base.screenManager.can_load_reward_video = true;
            // Asks for an interstitial on every third level (3, 6, 9 and so on).
            if((levelNumber % 3) == 0)
            {
                screenManager.requestInterstitial = true;
            }
            // Calls the base Initialize, not this class's, so the tweens and the render target
            // created once are kept.
            base.Initialize();
            
        }

        /// <summary>
        /// Loads every texture the screen uses; it must run before ReInitialize, which copies the
        /// theme and completion images into _assets.
        /// </summary>
        internal void LoadImages()
        {
            blank = screenManager.blank;
            for (int i = 0; i < _themeImages.Length; i++)
            {
                _themeImages[i] = LoadAsset<Texture2D>("Loop\\Game\\Themes\\" + i);
            }
            cash = LoadAsset<Texture2D>("Roll_the_ball\\Assets\\26");
            for (int i = 0; i < _clearImage.Length; i++)
            {
                _clearImage[i] = LoadAsset<Texture2D>("Loop\\Game\\ClearImage\\" + i);
            }
            for (int i = 0; i < _textures.Length; i++)
            {
                _textures[i] = LoadAsset<Texture2D>("Loop\\Game\\" + i);
            }

            border = LoadAsset<Texture2D>("Loop\\white");
        }

        public override void Initialize()
        {
            _levelNumberTween = new TweenObject();
            _levelNumberTween.Equation = TweenEquations.easeOutBack;
            _levelTween = new TweenTexture2D(screenManager.blank, new Vector2(0, 0), new Vector2(0f, 0f), 0f, Color.White);
            // Offscreen 480 by 800 target into which Draw renders the board for the intro
            // snapshot.
            saveRenderImage = new RenderTarget2D(screenManager.GraphicsDevice, 480, 800);
            base.Initialize();
        }

        public override void LoadContent()
        {

        }

        public override void UnloadContent()
        {

        }

        /// <summary>
        /// Taps come first, then exactly one phase runs: the intro, the completion sequence, or
        /// normal play.
        /// </summary>
        public override void Update(GameTime gameTime)
        {
            TouchDetection();
            if (islevelNumberDialogue)
            {
                // Relies on the tween ending exactly on its target, so both stop points are
                // compared by exact equality.
                if(_levelNumberTween.Location == new Vector2(240, 400))
                {
                    if (!levelNumberExitStarted)
                    {
                        levelNumberExitStarted = true;
                        // After a delay of 1, the label drops off the bottom to y 900 over 0.3
                        // seconds.
                        Tween.to(_levelNumberTween, 2, 0.3f).target(240, 900).ease(TweenEquations.easeNone).start(screenManager.tweenManager).Delay(1);
                    }
                }
                else if(_levelNumberTween.Location == new Vector2(240, 900))
                {
                    islevelNumberDialogue = false;
                    // The intro is over, so the snapshot, parked at x -240 by Draw, slides to the
                    // centre in 0.25 seconds.
                    Tween.to(_levelTween, TweenTexture2D.POSITION, 0.25f).target(240, Device_Height / 2).ease(TweenEquations.easeNone).start(screenManager.tweenManager);
                }
            }
            else if(isLevelComplete)
            {
                // The completion sequence runs over four Update calls: the first saves, the second
                // only counts, the third plays the sound and sets the flag, and the fourth opens
                // GameSummary as a win.
                if (isShowLevelCompleteScreen)
                {
                    GameSummary.isLevelComplete = true;
                    GamePlay.isGameSummaryPage = true;
                    screenManager.setCurrentScreen(GameSummary.Instance,true);
                }
                else
                {
                    if (delay < 2)
                    {
                        delay++;
                        if (delay == 1)
                        {
                            if (!storeLevel)
                            {
                                // The star and level score are saved on every win. The coin and
                                // the next unlock are granted only when this is the newest
                                // unlocked level, so replays earn nothing extra.
                                MainPage.storeStarAndLevelScore();
                                if (levelNumber == MainPage.LevelNumber)
                                {
                                    screenManager.UpdateCoins(1);
                                    MainPage.LevelNumber += 1;
                                    MainPage.storeLevelAndTotalScore(false);
                                    GamesSelectScreen.Instance.UpdateLevel(3);
                                }
                                storeLevel = true;
                            }

                        }
                    }
                    else
                    {
                        AudioManager.PlaySound("complete");
                        isShowLevelCompleteScreen = true;
                    }
                }
            }
            else
            {
                // Adds the frame time but clamps at targetTime, so the exact comparison below can
                // detect the time-out.
                if (timer + (float)gameTime.ElapsedGameTime.TotalSeconds < targetTime)
                {
                    timer += (float)gameTime.ElapsedGameTime.TotalSeconds;
                }
                else
                {
                    timer = targetTime;
                }
                // Runs every pending object; the completion check runs only when an object's
                // Update leaves the list empty, that is after the last pending action ends.
                for (int i = 0; i < _loopObjects.Count; i++)
                {
                    _loopObjects[i].Update(i);
                    if(_loopObjects.Count == 0)
                    {
                        if (CheckForCompletion())
                        {
                            isLevelComplete = true;
                        }
                    }
                    
                }

                // A time-out is declared only if the check above did not complete the level on
                // this same frame.
                if (!isLevelComplete)
                {
                    if (timer == targetTime)
                    {
                        isGameSummaryPage = true;
                        GameSummary.isLevelComplete = false;
                        screenManager.setCurrentScreen(GameSummary.Instance,true);
                    }
                }
            }
            base.Update(gameTime);
        }

        /// <summary>
        /// Starts a relative tween on the object, using its own easing, through the shared tween
        /// manager.
        /// </summary>
        public void UpdateTween(TweenObject _tweenObject, int _accessor, float duration, float relativeTargetPosition)
        {
            Tween.to(_tweenObject, _accessor, duration).ease(_tweenObject.Equation).targetRelative(relativeTargetPosition).start(screenManager.tweenManager);
        }

        public override void SetAdRectangle()
        {
            // Reserves a strip 50 pixels high at y 750 across the screen width for the bottom ad.
            screenManager.adProviderRectangle = new Rectangle(0, 750, Device_Width, 50);
            base.SetAdRectangle();
        }

        /// <summary>
        /// Returns true only if every non-empty cell has each of its openings matched by a
        /// neighbour. A grid with no pieces passes, and the scan stops after the first row that
        /// holds a failing cell.
        /// </summary>
        private bool CheckForCompletion()
        {
            bool returnValue = false;
            for (int i = 0; i < rows; i++)
            {
                for (int j = 0; j < cols; j++)
                {
                    if (_gameMatrix[i,j] != 99)
                    {
                        if (!CheckForSingleBlock(i, j, _gameMatrix[i, j]))
                        {
                            returnValue = true;
                        }
                    }
                }
                if (returnValue)
                {
                    return false;
                }
            }
            if (returnValue)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Checks whether the neighbour in direction 1 up, 2 right, 3 down or 4 left has an opening
        /// facing back at this cell. An off-grid or empty neighbour gives false, and a four-way
        /// neighbour always matches.
        /// </summary>
        private bool CheckForDirection(int direction, int row, int col)
        {
            if (direction == 1)
            {
                if (row - 1 >= 0)
                {
                    // The cell above must open downward: a single opening at 180, a vertical
                    // straight, a corner at 180 or 270, or a three-way at any rotation other than
                    // 0.
                    if (_gameMatrix[row - 1, col] == 0 && _gameRotation[row - 1, col] == 180)
                    {
                        return true;
                    }
                    else if (_gameMatrix[row - 1, col] == 1 && _gameRotation[row - 1, col] == 90)
                    {
                        return true;
                    }
                    else if (_gameMatrix[row - 1, col] == 2)
                    {
                        if (_gameRotation[row - 1, col] == 180 || _gameRotation[row - 1, col] == 270)
                        {
                            return true;
                        }
                    }
                    else if (_gameMatrix[row - 1, col] == 3)
                    {
                        if (_gameRotation[row - 1, col] == 90 || _gameRotation[row - 1, col] == 180 || _gameRotation[row - 1, col] == 270)
                        {
                            return true;
                        }
                    }
                    else if (_gameMatrix[row - 1, col] == 4)
                    {
                        return true;
                    }
                }
            }
            else if (direction == 2)
            {
                if (col + 1 < cols)
                {
                    // The cell to the right must open leftward: a single opening at 270, a
                    // horizontal straight, a corner at 0 or 270, or a three-way at any rotation
                    // other than 90.
                    if (_gameMatrix[row, col + 1] == 0 && _gameRotation[row, col + 1] == 270)
                    {
                        return true;
                    }
                    else if (_gameMatrix[row, col + 1] == 1 && _gameRotation[row, col + 1] == 0)
                    {
                        return true;
                    }
                    else if (_gameMatrix[row, col + 1] == 2)
                    {
                        if (_gameRotation[row, col + 1] == 0 || _gameRotation[row, col + 1] == 270)
                        {
                            return true;
                        }
                    }
                    else if (_gameMatrix[row, col + 1] == 3)
                    {
                        if (_gameRotation[row, col + 1] == 0 || _gameRotation[row, col + 1] == 180 || _gameRotation[row, col + 1] == 270)
                        {
                            return true;
                        }
                    }
                    else if (_gameMatrix[row, col + 1] == 4)
                    {
                        return true;
                    }
                }
            }
            else if (direction == 3)
            {
                if (row + 1 < rows)
                {
                    // The cell below must open upward: a single opening at 0, a vertical straight,
                    // a corner at 0 or 90, or a three-way at any rotation other than 180.
                    if (_gameMatrix[row + 1, col] == 0 && _gameRotation[row + 1, col] == 0)
                    {
                        return true;
                    }
                    else if (_gameMatrix[row + 1, col] == 1 && _gameRotation[row + 1, col] == 90)
                    {
                        return true;
                    }
                    else if (_gameMatrix[row + 1, col] == 2)
                    {
                        if (_gameRotation[row + 1, col] == 0 || _gameRotation[row + 1, col] == 90)
                        {
                            return true;
                        }
                    }
                    else if (_gameMatrix[row + 1, col] == 3)
                    {
                        if (_gameRotation[row + 1, col] == 0 || _gameRotation[row + 1, col] == 90 || _gameRotation[row + 1, col] == 270)
                        {
                            return true;
                        }
                    }
                    else if (_gameMatrix[row + 1, col] == 4)
                    {
                        return true;
                    }
                }
            }
            else if (direction == 4)
            {
                if (col - 1 >= 0)
                {
                    // The cell to the left must open rightward: a single opening at 90, a
                    // horizontal straight, a corner at 90 or 180, or a three-way at any rotation
                    // other than 270.
                    if (_gameMatrix[row, col - 1] == 0 && _gameRotation[row, col - 1] == 90)
                    {
                        return true;
                    }
                    else if (_gameMatrix[row, col - 1] == 1 && _gameRotation[row, col - 1] == 0)
                    {
                        return true;
                    }
                    else if (_gameMatrix[row, col - 1] == 2)
                    {
                        if (_gameRotation[row, col - 1] == 90 || _gameRotation[row, col - 1] == 180)
                        {
                            return true;
                        }
                    }
                    else if (_gameMatrix[row, col - 1] == 3)
                    {
                        if (_gameRotation[row, col - 1] == 0 || _gameRotation[row, col - 1] == 90 || _gameRotation[row, col - 1] == 180)
                        {
                            return true;
                        }
                    }
                    else if (_gameMatrix[row, col - 1] == 4)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Lists the openings of the piece from its code and rotation and requires a matching
        /// neighbour for each one. Rotations outside the four quarter turns give false for corner
        /// and three-way pieces.
        /// </summary>
        private bool CheckForSingleBlock(int _row, int _col, int matrixIndex)
        {
            switch (matrixIndex)
            {
                case 0:
                    {
                        // The single opening turns clockwise with rotation: 0 maps to direction 1
                        // (up), 90 to 2 (right), 180 to 3 (down) and 270 to 4 (left).
                        int direction = (_gameRotation[_row, _col] / 90) + 1;
                        if (CheckForDirection(direction, _row, _col))
                        {
                            return true;
                        }
                    }
                    break;

                case 1:
                    // Rotation 0 is horizontal and needs left and right neighbours; any other
                    // value counts as vertical and needs the cells above and below.
                    if (_gameRotation[_row, _col] == 0)
                    {
                        if (CheckForDirection(2, _row, _col) && CheckForDirection(4, _row, _col))
                        {
                            return true;
                        }
                    }
                    else
                    {
                        if (CheckForDirection(1, _row, _col) && CheckForDirection(3, _row, _col))
                        {
                            return true;
                        }
                    }
                    break;

                case 2:
                    // The corner opens up and left at 0, up and right at 90, right and down at
                    // 180, and down and left at 270.
                    switch (_gameRotation[_row, _col])
                    {
                        case 0:
                            if (CheckForDirection(1, _row, _col) && CheckForDirection(4, _row, _col))
                            {
                                return true;
                            }
                            break;

                        case 90:
                            if (CheckForDirection(1, _row, _col) && CheckForDirection(2, _row, _col))
                            {
                                return true;
                            }
                            break;

                        case 180:
                            if (CheckForDirection(2, _row, _col) && CheckForDirection(3, _row, _col))
                            {
                                return true;
                            }
                            break;

                        case 270:
                            if (CheckForDirection(3, _row, _col) && CheckForDirection(4, _row, _col))
                            {
                                return true;
                            }
                            break;
                    }
                    break;

                case 3:
                    // The three-way piece lacks one side: down at 0, left at 90, up at 180 and
                    // right at 270.
                    switch (_gameRotation[_row, _col])
                    {
                        case 0:
                            if (CheckForDirection(1, _row, _col) && CheckForDirection(2, _row, _col) && CheckForDirection(4, _row, _col))
                            {
                                return true;
                            }
                            break;
                        case 90:
                            if (CheckForDirection(1, _row, _col) && CheckForDirection(2, _row, _col) && CheckForDirection(3, _row, _col))
                            {
                                return true;
                            }
                            break;
                        case 180:
                            if (CheckForDirection(2, _row, _col) && CheckForDirection(3, _row, _col) && CheckForDirection(4, _row, _col))
                            {
                                return true;
                            }
                            break;
                        case 270:
                            if (CheckForDirection(1, _row, _col) && CheckForDirection(3, _row, _col) && CheckForDirection(4, _row, _col))
                            {
                                return true;
                            }
                            break;
                    }
                    break;

                case 4:
                    if (CheckForDirection(1, _row, _col) && CheckForDirection(2, _row, _col) && CheckForDirection(3, _row, _col) && CheckForDirection(4, _row, _col))
                    {
                        return true;
                    }
                    break;
            }
            return false;
        }

        /// <summary>
        /// Drains every queued gesture but acts only on taps. At most one cell is hit per tap, and
        /// a cell hit during the intro or after completion is ignored.
        /// </summary>
        private void TouchDetection()
        {
            while (TouchPanel.IsGestureAvailable)
            {
                gesture = TouchPanel.ReadGesture();

                if (gesture.GestureType == myGestureType)
                {
                    if (screenManager.isClickOnAdd())
                    {
                        // A tap on the ad stops processing for this frame; any remaining gestures
                        // stay queued for the next frame.
                        break;
                    }
                    // The pause button's hit box matches where Draw paints _textures[0]; it opens
                    // the message box and discards the rest of this frame's gestures.
                    if (!islevelNumberDialogue && screenManager.checkPoints(new Vector2(410, 5), _textures[0].Width, _textures[0].Height))
                    {
                        screenManager.setCurrentScreen(MessageBox.Instance, true);
                        return;
                    }
                    if (!isLevelComplete && !islevelNumberDialogue)
                    {
                        bool breakFlag = false;
                        for (int i = 0; i < rows; i++)
                        {
                            for (int j = 0; j < cols; j++)
                            {
                                // Hit-tests the tap against each cell's square, computed with the
                                // same gaps and size as Draw.
                                if (screenManager.checkPoints(new Rectangle(leftGap + j * imageSize, upperGap + i * imageSize, imageSize, imageSize)))
                                {
                                    if (_gameMatrix[i, j] != 99)
                                    {
                                        // Plays turn1 to turn4 in turn, wrapping back to 1 after
                                        // 4.
                                        AudioManager.PlaySound("turn" + soundNumber);
                                        if (soundNumber < 4)
                                        {
                                            soundNumber++;
                                        }
                                        else
                                        {
                                            soundNumber = 1;
                                        }
                                        // Queues an object for the tapped cell; Update runs it and
                                        // the completion check waits until the queue is empty
                                        // again.
                                        _loopObjects.Add(new LoopObject(i, j));
                                        breakFlag = true;
                                        break;
                                    }
                                }
                            }
                            if (breakFlag)
                            {
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Picks the phase from state: the intro, the live board once the snapshot sits at the
        /// centre, or the snapshot sliding in. The pause icon and the countdown are drawn in every
        /// phase.
        /// </summary>
        public override void Draw(GameTime gameTime)
        {
            if (islevelNumberDialogue)
            {
                spriteBatch.Draw(blank, new Rectangle(0, 0, Device_Width, Device_Height), backgroundColor);
                spriteBatch.DrawString(ScreenManager.GameFont, levelNumber.ToString(), _levelNumberTween.Location, levelNumberColor, 0, new Vector2(ScreenManager.GameFont.MeasureString(levelNumber.ToString()).X / 2, ScreenManager.GameFont.MeasureString(levelNumber.ToString()).Y / 2), 1, SpriteEffects.None, 0);

                // On the first intro frame the sprite batch is ended so the render target can
                // change; the board is drawn into saveRenderImage, and the batch restarts on the
                // back buffer.
                if (TakeLevelScreenShot)
                {
                    spriteBatch.End();
                    screenManager.GraphicsDevice.SetRenderTarget(null);
                    screenManager.GraphicsDevice.SetRenderTarget(saveRenderImage);
                    // Clears to transparent so that only the pieces and borders end up in the
                    // snapshot.
                    screenManager.GraphicsDevice.Clear(Color.Transparent);
                    spriteBatch.Begin();
                    for (int i = 0; i < rows; i++)
                    {
                        for (int j = 0; j < cols; j++)
                        {
                            if (_gameMatrix[i, j] != 99)
                            {
                                spriteBatch.Draw(border, new Vector2(leftGap + j * imageSize + imageSize / 2, upperGap + i * imageSize + imageSize / 2), null, Color.White, 0, new Vector2(border.Width / 2, border.Height / 2), matrixScale, SpriteEffects.None, 0f);
                                // Rotates each piece about its texture centre, so it turns in
                                // place at the cell centre.
                                spriteBatch.Draw(_assets[_gameMatrix[i, j]], new Vector2(leftGap + j * imageSize + imageSize / 2, upperGap + i * imageSize + imageSize / 2), null, Color.White, MathHelper.ToRadians(_gameRotation[i, j]), new Vector2(_assets[_gameMatrix[i, j]].Width / 2, _assets[_gameMatrix[i, j]].Height / 2), matrixScale, SpriteEffects.None, 0f);
                            }

                        }
                    }
                    spriteBatch.End();
                    screenManager.GraphicsDevice.SetRenderTarget(null);
                    TakeLevelScreenShot = false;
                    // The snapshot is parked off the left edge at x -240 so that Update can slide
                    // it to the centre after the intro.
                    _levelTween.SetImage(saveRenderImage);
                    _levelTween.setPosition(-240, 400);
                    _levelTween.setScale(matrixScale, matrixScale);
                    spriteBatch.Begin();
                }
            }

            else if(_levelTween.getPosition().X == Device_Width / 2)
            {
                if(isShowLevelCompleteScreen)
                {
                    // Completion view: the dark theme colour fills the screen and each piece is
                    // drawn with its completion texture, tinted by _completeColor times
                    // transparency.
                    spriteBatch.Draw(blank, new Rectangle(0, 0, Device_Width, Device_Height), _completeBackColor);


                    for (int i = 0; i < rows; i++)
                    {
                        for (int j = 0; j < cols; j++)
                        {
                            if (_gameMatrix[i, j] != 99)
                            {
                                spriteBatch.Draw(_assets[5 + _gameMatrix[i, j]], new Vector2(leftGap + j * imageSize + imageSize / 2, upperGap + i * imageSize + imageSize / 2), null, _completeColor * transparency, MathHelper.ToRadians(_gameRotation[i, j]), new Vector2(_assets[5 + _gameMatrix[i, j]].Width / 2, _assets[5 + _gameMatrix[i, j]].Height / 2), matrixScale, SpriteEffects.None, 0f);
                            }

                        }
                    }
                }
                else
                {
                    // Live board: the border and piece texture for each non-empty cell, at the
                    // current rotation.
                    spriteBatch.Draw(blank, new Rectangle(0, 0, Device_Width, Device_Height), backgroundColor);
                    for (int i = 0; i < rows; i++)
                    {
                        for (int j = 0; j < cols; j++)
                        {
                            if (_gameMatrix[i, j] != 99)
                            {
                                spriteBatch.Draw(border, new Vector2(leftGap + j * imageSize + imageSize / 2, upperGap + i * imageSize + imageSize / 2), null, Color.White, 0, new Vector2(border.Width / 2, border.Height / 2), matrixScale, SpriteEffects.None, 0f);
                                spriteBatch.Draw(_assets[_gameMatrix[i, j]], new Vector2(leftGap + j * imageSize + imageSize / 2, upperGap + i * imageSize + imageSize / 2), null, Color.White, MathHelper.ToRadians(_gameRotation[i, j]), new Vector2(_assets[_gameMatrix[i, j]].Width / 2, _assets[_gameMatrix[i, j]].Height / 2), matrixScale, SpriteEffects.None, 0f);
                            }

                        }
                    }

                    
                    // For a cell with a pending object, its border is drawn again over the static
                    // piece before the object draws itself.
                    for (int i = 0; i < _loopObjects.Count; i++)
                    {
                        spriteBatch.Draw(border, new Vector2(leftGap + _loopObjects[i].col * imageSize + imageSize / 2, upperGap + _loopObjects[i].row * imageSize + imageSize / 2), null, Color.White, 0, new Vector2(border.Width / 2, border.Height / 2), matrixScale, SpriteEffects.None, 0f);
                        _loopObjects[i].Draw(spriteBatch);
                    }
                }
            }
            else
            {
                // Between the intro and the centred position, only the moving snapshot is drawn.
                spriteBatch.Draw(blank, new Rectangle(0, 0, Device_Width, Device_Height), backgroundColor);
                _levelTween.DrawWithoutSource(spriteBatch);
            }
            spriteBatch.Draw(_textures[0], new Vector2(410, 5), Color.White);
            // Shows the whole seconds left, truncated, at 0.8 scale; the measured width is scaled
            // the same way so the text stays centred.
            spriteBatch.DrawString(gameFont, ((int)(targetTime - timer)).ToString(), new Vector2((Device_Width - gameFont.MeasureString((int)(targetTime - timer) + "").X*0.8f) / 2, 10), Color.White, 0, new Vector2(0f, 0f), 0.8f, SpriteEffects.None, 0);

            
            base.Draw(gameTime);
        }

        /// <summary>
        /// Sets the play background, completion piece tint and completion background for gameTheme
        /// 0 to 5, and resets the level-number colour to opaque white.
        /// </summary>
        private void ThemeRelatedSetting()
        {
            switch (gameTheme)
            {
                case 0:

                     backgroundColor.R = 26;
                     backgroundColor.G = 176;
                     backgroundColor.B = 89;
                     backgroundColor.A = 255;

                     _completeColor.R = 108;
                     _completeColor.G = 245;
                     _completeColor.B = 140;
                     _completeColor.A = 255;

                    _completeBackColor.R = 8;
                    _completeBackColor.G = 36;
                    _completeBackColor.B = 17;
                    _completeBackColor.A = 255;
                    break;

                case 1:
                     backgroundColor.R = 255;
                     backgroundColor.G = 151;
                     backgroundColor.B = 33;
                     backgroundColor.A = 255;

                     _completeColor.R = 255;
                     _completeColor.G = 198;
                     _completeColor.B = 133;
                     _completeColor.A = 255;

                    _completeBackColor.R = 56;
                    _completeBackColor.G = 34;
                    _completeBackColor.B = 8;
                    _completeBackColor.A = 255;
                    break;

                case 2:
                     backgroundColor.R = 59;
                     backgroundColor.G = 110;
                     backgroundColor.B = 212;
                     backgroundColor.A = 255;

                     _completeColor.R = 66;
                     _completeColor.G = 135;
                     _completeColor.B = 255;
                     _completeColor.A = 255;

                    _completeBackColor.R = 16;
                    _completeBackColor.G = 24;
                    _completeBackColor.B = 48;
                    _completeBackColor.A = 255;

                    break;

                case 3:
                     backgroundColor.R = 145;
                     backgroundColor.G = 73;
                     backgroundColor.B = 245;
                     backgroundColor.A = 255;

                     _completeColor.R = 160;
                     _completeColor.G = 125;
                     _completeColor.B = 250;
                     _completeColor.A = 255;

                    _completeBackColor.R = 32;
                    _completeBackColor.G = 16;
                    _completeBackColor.B = 48;
                    _completeBackColor.A = 255;

                    break;
                case 4:
                     backgroundColor.R = 171;
                     backgroundColor.G = 53;
                     backgroundColor.B = 98;
                     backgroundColor.A = 255;

                     _completeColor.R = 255;
                     _completeColor.G = 102;
                     _completeColor.B = 156;
                     _completeColor.A = 255;

                    _completeBackColor.R = 31;
                    _completeBackColor.G = 8;
                    _completeBackColor.B = 15;
                    _completeBackColor.A = 255;

                    break;

                case 5:
                    backgroundColor.R = 237;
                    backgroundColor.G = 93;
                    backgroundColor.B = 83;
                    backgroundColor.A = 255;

                    _completeColor.R = 255;
                    _completeColor.G = 142;
                    _completeColor.B = 125;
                    _completeColor.A = 255;

                    _completeBackColor.R = 56;
                    _completeBackColor.G = 24;
                    _completeBackColor.B = 24;
                    _completeBackColor.A = 255;

                    break;
            }
            levelNumberColor.R = 255;
            levelNumberColor.G = 255;
            levelNumberColor.B = 255;
            levelNumberColor.A = 255;
        }

        /// <summary>
        /// Reads line number levelNumber, counting from 1, of loop_levels.txt into new matrices. If
        /// the file has fewer lines, the grid and sizes from the previous level stay unchanged.
        /// </summary>
        private void ReadLevel()
        {
            string line = string.Empty;
            using (Stream st = TitleContainer.OpenStream(@"loop_levels.txt"))
            {
                using (StreamReader reader = new StreamReader(st))
                {
                    int count = 0;
                    // Counts lines until the wanted one, then stops reading.
                    while ((line = reader.ReadLine()) != null)
                    {
                        count++;
                        if (count == levelNumber)
                        {
                            // Rows are separated by '#' and cells by ','; for example
                            // "0,2,99#4,1,3" gives 2 rows of 3 cells.
                            string[] rowData = line.Split('#');
                            rows = rowData.GetLength(0);
                            // The column count comes from the first row, so every later row needs
                            // at least that many entries, or the lookup below throws.
                            cols = rowData[0].Split(',').GetLength(0);
                            _gameMatrix = new int[rows, cols];
                            _gameRotation = new int[rows, cols];
                            for (int i = 0; i < rows; i++)
                            {
                                string[] colData = rowData[i].Split(',');
                                for (int j = 0; j < cols; j++)
                                {
                                    // Convert.ToInt32 throws on a cell that is not an integer, and
                                    // surrounding whitespace is tolerated.
                                    _gameMatrix[i, j] = Convert.ToInt32(colData[j]);
                                }
                            }
                            break;
                        }
                    }
                }
            }
        }
    }
}
