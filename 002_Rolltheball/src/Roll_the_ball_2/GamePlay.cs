/*
 * Runs one level of a tile-and-ball puzzle in which each swipe sends every ball rolling across a
 * grid of named tiles held in the static 8x8 virtualMatrix. GamePlay is a lazily created singleton
 * screen: ReInitialize reads the level's line from a text asset into virtualMatrix, turns ball
 * cells into Ball objects, sizes the grid to the screen and sets up help, ads and tweens. Each
 * frame Update reads gestures, passes the swipe direction to every ball, advances the balls and
 * opens the summary screen once pathComplete reaches the ball count. BlockAnimation plays a
 * two-phase flip on one cell, collapsing the old tile along one axis and growing the new tile
 * back, using GamePlay.Instance for the sprite sheet, block scale and tween scheduling. Draw
 * paints the frame, the grid tiles, the balls and the current help hint in that order.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input.Touch;
using Shared;
using System;
using System.Collections.Generic;
using System.IO;

namespace Roll_the_ball_2
{
    /// <summary>
    /// Animates one grid cell changing its tile: the current image shrinks to zero along the drag
    /// axis, then the new image grows back to full block scale at the same cell centre. Nothing is
    /// animated when either tile is a magnet, portal or ward; _tween then stays null and Update and
    /// Draw do nothing.
    /// </summary>
    class BlockAnimation:StaticThing
    {
        public int _row,_col;
        public string _blockImage;
        /// <summary>
        /// "H" collapses and regrows the width; any other value collapses and regrows the height.
        /// </summary>
        string _drag;
        Vector2 _blockScale;
        TweenAccesors.TweenTexture2D _tween;
        bool isShrink;
       /// <summary>
       /// Stored as given; nothing in this class reads it.
       /// </summary>
       public string _ballLastDirection;
        public BlockAnimation(int _row,int _col,string _matrixValue,string _drag,string _lastDirection)
        {
            this._row = _row;
            this._col = _col;
            this._blockImage = _matrixValue;
            this._drag = _drag;
            this._ballLastDirection = _lastDirection;
            // Checks both the incoming value and the value still in virtualMatrix, so a magnet,
            // portal or ward tile is never flipped in either direction.
            if (_matrixValue != "Magnet"&&GamePlay.virtualMatrix[_row,_col]!="Magnet"&&!_matrixValue.Contains("Portal")&&!GamePlay.virtualMatrix[_row,_col].Contains("Portal")&&!_matrixValue.Contains("Ward")&&!GamePlay.virtualMatrix[_row,_col].Contains("Ward"))
            {
                // The first tween starts at full scale and shows the old image from virtualMatrix.
                // The cell centre is leftGap + col * imageWidth + imageWidth / 2 with integer
                // division; for leftGap 10, imageWidth 57 and col 2 that is 10 + 114 + 28 = 152 on
                // x, and y is worked out the same way from upperGap and row.
                if (_drag == "H")
                {
                    _tween = new TweenAccesors.TweenTexture2D(GamePlay.Instance.sprite_sheet, Vector2(GamePlay.leftGap + _col * GamePlay.imageWidth + GamePlay.imageWidth / 2, GamePlay.upperGap + _row * GamePlay.imageHeight + GamePlay.imageHeight / 2), Vector2(GamePlay.Instance._blockScale, GamePlay.Instance._blockScale), 0, Color.White, "assets_" + GamePlay.Instance._blocksImage[GamePlay.virtualMatrix[_row, _col]]);
                    // The target scale keeps Y and sends X to 0, so a horizontal drag squeezes the
                    // tile to a vertical line.
                    GamePlay.Instance.UpdateBlock(_tween, Vector2(0, GamePlay.Instance._blockScale), _drag, 0);
                }
                else
                {
                    _tween = new TweenAccesors.TweenTexture2D(GamePlay.Instance.sprite_sheet, Vector2(GamePlay.leftGap + _col * GamePlay.imageWidth + GamePlay.imageWidth / 2, GamePlay.upperGap + _row * GamePlay.imageHeight + GamePlay.imageHeight / 2), Vector2(GamePlay.Instance._blockScale, GamePlay.Instance._blockScale), 0, Color.White, "assets_" + GamePlay.Instance._blocksImage[GamePlay.virtualMatrix[_row,_col]]);
                    // A vertical drag keeps X and sends Y to 0, squeezing the tile to a horizontal
                    // line.
                    GamePlay.Instance.UpdateBlock(_tween, Vector2(GamePlay.Instance._blockScale, 0), _drag, 0);
                }

                // The swap sound plays for the first animated cell only; within this code
                // isFirstTime is set back to true only in ReInitialize.
                if (GamePlay.isFirstTime)
                {
                    GamePlay.isFirstTime = false;
                    AudioManager.PlayEffect("swap");
                }
                // Marks phase one as running so Update can watch for the collapse to finish.
                isShrink = true;
            }
        }
        /// <summary>
        /// Called every frame; it waits until the shrink tween has brought one axis exactly to 0,
        /// then starts phase two once. Clearing isShrink first keeps the regrow tween from being
        /// rebuilt on later frames.
        /// </summary>
        public void Update()
        {
            if (isShrink)
            {
                if (_tween.getScaleX() == 0 || _tween.getScaleY() == 0)
                {
                    isShrink = false;
                    _tween.SetImage(GamePlay.Instance.sprite_sheet);
                    _tween.SetImagename(_blockImage);
                    if (_drag == "H")
                    {
                        // The new tween shows the new image and starts with the collapsed axis at
                        // 0, so the regrow continues from where the shrink ended.
                        _tween = new TweenAccesors.TweenTexture2D(GamePlay.Instance.sprite_sheet, Vector2(GamePlay.leftGap + _col * GamePlay.imageWidth + GamePlay.imageWidth / 2, GamePlay.upperGap + _row * GamePlay.imageHeight + GamePlay.imageHeight / 2), Vector2(0, GamePlay.Instance._blockScale), 0, Color.White, "assets_" + GamePlay.Instance._blocksImage[_blockImage]);
                    }
                    else
                    {
                        _tween = new TweenAccesors.TweenTexture2D(GamePlay.Instance.sprite_sheet, Vector2(GamePlay.leftGap + _col * GamePlay.imageWidth + GamePlay.imageWidth / 2, GamePlay.upperGap + _row * GamePlay.imageHeight + GamePlay.imageHeight / 2), Vector2(GamePlay.Instance._blockScale, 0), 0, Color.White, "assets_" + GamePlay.Instance._blocksImage[_blockImage]);
                    }
                    // Both axes target the full block scale, so only the axis that starts at 0
                    // actually changes.
                    GamePlay.Instance.UpdateBlock(_tween, Vector2(GamePlay.Instance._blockScale, GamePlay.Instance._blockScale), _drag, 0);
                }
            }
        }
        /// <summary>
        /// With an empty _imageName the whole texture is drawn centred on its middle; otherwise the
        /// tween draws itself, which covers the sprite-sheet images set in the constructor and in
        /// Update.
        /// </summary>
        public void Draw(SpriteBatch spriteBatch)
        {
            if (_tween != null)
            {
                if (_tween._imageName == "")
                {
                    spriteBatch.Draw(_tween._image, _tween.getPosition(), null, Color.White, 0, Vector2(_tween._image.Width / 2, _tween._image.Height / 2), _tween.getScale(), SpriteEffects.None, 0);
                }
                else
                {
                    _tween.Draw(spriteBatch);
                }
            }
        }
    }
    /// <summary>
    /// The gameplay screen. It is a single shared instance because BlockAnimation and other classes
    /// reach its sheet, scales and tween helpers through Instance.
    /// </summary>
    sealed class GamePlay : GameScreen
    {
        /// <summary>
        /// The level grid, indexed [row, col]. Each cell holds a tile name such as "None",
        /// "FixedH", "Portal1" or "MovableDR". Only the first rows x cols cells belong to the
        /// current level, so a level larger than 8 in either direction cannot be loaded.
        /// </summary>
        public static string[,] virtualMatrix = new string[8, 8];
        public static Random ran = new Random();
        public List<Ball> _balls = new List<Ball>();
        public static int levelNumber;
        public int moves, totalTurns;
        /// <summary>
        /// rows and cols are the size of the current level. upperGap and leftGap are the pixel
        /// offsets of the grid's top-left corner, and imageWidth and imageHeight are the size of
        /// one cell. All are set in ReInitialize.
        /// </summary>
        public static int levelStar, upperGap, leftGap, imageWidth, imageHeight, rows, cols;
        public Point _portal1, _portal2;
        public bool canDetectTouch;
        /// <summary>
        /// Angle in degrees of the spinning portal overlay; it advances 5 per frame, so one turn
        /// takes 72 frames.
        /// </summary>
        float rotation;
        /// <summary>
        /// Queue of swipe directions for tutorial levels. Element 0 is the swipe the player is
        /// currently allowed to make.
        /// </summary>
        public List<HelpObjects> _listOfHelp = new List<HelpObjects>();
        private static GamePlay gamePage;
        Vector2 extraGap;
        public int _score;
        public bool isDrawHelp;
        public TweenAccesors.TweenObject _tweenObject;
        public bool _DrawHelp;
        TweenAccesors.TweenObject _tweenObjectMovement;
        public int calCulateLevel;
        public bool isTreasureToBeCollect;
        /// <summary>
        /// Maps tile names to sprite-sheet indices; drawing code looks up ScreenManager._sprites
        /// with "assets_" plus the index. A tile name missing from this map makes the lookup throw.
        /// </summary>
        public Dictionary<string,int> _blocksImage = new Dictionary<string, int>();
        int selectedColor;
        public int _levelIndex;
        bool isPathComplete;
        bool islevelMaker;
        /// <summary>
        /// _blockScale is imageWidth / 82, so an 82-pixel cell draws sprites at their natural size.
        /// _ballScale is 30% of that.
        /// </summary>
        public float _blockScale, _ballScale;
        public string modeString;
        public int starCount;
        bool islevelComplete, islevelFailed;
        int modeNumber;
        /// <summary>
        /// Count of balls that have finished their path; the level is complete when it equals
        /// _balls.Count. Reset to 0 in ReInitialize.
        /// </summary>
        public static int pathComplete;
        public static bool isFirstTime;
        public Color _font =new Color(217,190,115);
      public  Texture2D sprite_sheet,frame_sprite_sheet;
        /// <summary>
        /// Palette for the level editor, laid out in LevelMakerDraw as up to 2 rows of 8 slots.
        /// </summary>
        string[] _blocks = { "FixedNone", "FixedH","FixedV","WhiteBall","RedBall", "RightWard", "LeftWard", "UpWard", "DownWard", "Magnet", "Portal1", "Portal2" };
        /// <summary>
        /// Sets the ad slots and enables tap and drag gestures; drags are what move the balls.
        /// </summary>
        private GamePlay()
        {
            isBottomAddAvailable = true;
            isTopAddAvailable = false;
            isServerAddAvailable = false;
            myGestureType = GestureType.Tap | GestureType.DragComplete | GestureType.HorizontalDrag | GestureType.VerticalDrag;
        }

        public static GamePlay Instance
        {
            get
            {
                if (gamePage == null)
                {
                    gamePage = new GamePlay();
                }
                return gamePage;
            }
        }

        /// <summary>
        /// One-time setup: creates the two tween holders, picks a smaller text scale for
        /// non-English text and registers the words this screen shows before base initialisation
        /// runs.
        /// </summary>
        public override void Initialize()
        {
            _tweenObject = new TweenAccesors.TweenObject();
            _tweenObjectMovement = new TweenAccesors.TweenObject();
            _tweenObjectMovement.Equation = TweenEngine.TweenEquations.easeOutCubic;
            switch (ScreenManager.language)
            {
                case ScreenManager.Language.English:
                    Text_Scaling = 0.65f;
                    break;
                case ScreenManager.Language.NonEnglish:
                    Text_Scaling = 0.45f;
                    break;
            }
            wordsList.Add("LEVEL");
            wordsList.Add("Target");
            wordsList.Add("Best");
            wordsList.Add("Move");
            wordsList.Add("Tutorial");
            wordsList.Add("HowToPlay");
            base.Initialize();
        }

        /// <summary>
        /// Runs each time a level starts. It resets per-level state, loads the level into
        /// virtualMatrix and _balls, then sizes the grid. Ordering matters: ReadLevel must come
        /// before LoadLevel, and the size maths must come after ReadLevel because it uses the new
        /// rows and cols.
        /// </summary>
        public override void ReInitialize()
        {
            // ReadLevel clears the grid using the previous rows and cols, so before any level has
            // been loaded this makes that clear cover at least cell [0,0].
            if (rows == 0)
            {
                rows = 1;
            }
            if (cols == 0)
            {
                cols = 1;
            }
            pathComplete = 0;
            islevelComplete = false;
            islevelFailed = false;
            levelNumber = CastlePage.GamePlayLevel;
            isDrawHelp = false;
            isTreasureToBeCollect = false;
            leftGap = -1;
            _balls.Clear();
            moves = 0;
            totalTurns = 0;
            levelNumber = CastlePage.GamePlayLevel;
            ReadLevel();
            // LoadLevel still sees the full level number. Below, levelNumber is folded into 1..20
            // (40 becomes 20, 41 becomes 1), and the ad choice uses that folded value.
            LoadLevel(levelNumber);
            if (levelNumber % 20 == 0)
            {
                levelNumber = 20;
            }
            else
            {
                levelNumber %= 20;
            }
            islevelMaker = false;
            _DrawHelp = false;
            rotation = 0;
           
            selectedColor = -1;
            // The cell size fits the larger grid dimension into 460 pixels and is capped at 82.
            // For example, 7 rows and 5 columns give 460 / 7 = 65, upperGap = 80 + (560 - 455) / 2
            // = 132, _blockScale = 65 / 82, about 0.79, and leftGap centres 5 * 65 = 325 pixels
            // across the device width.
            if (rows >= cols)
            {
                imageWidth = 460 / rows;
            }
            else {
                imageWidth = 460 / cols;
            }
            if (imageWidth > 82)
            {
                imageWidth = 82;
            }
            imageHeight = imageWidth;
            upperGap = 80 + (560 - (rows * imageHeight)) / 2;
            leftGap = (Device_Width - (cols * imageWidth)) / 2;
            _blockScale = (float)imageWidth / 82;
            _ballScale = 0.3f * _blockScale;
            CastlePage.isGameSummaryPage = false;
            extraGap =Vector2(0,0);
            isPathComplete = false;
            _tweenObject.Equation = TweenEngine.TweenEquations.easeOutElastic;
            // The tween object starts off-screen to the left and is eased with an elastic curve.
            _tweenObject.Location =Vector2(-500, 0);
            screenManager.UpdateTween(_tweenObject, 0, 2.5f, 500);
            starCount = 0;
            canDetectTouch = true;
            isFirstTime = true;
             modeNumber = 0;
            // Balls are initialised only after the grid geometry and scales for this level are
            // set.
            for (int i = 0; i < _balls.Count; i++)
            {
                _balls[i].Initialize();
            }
                _listOfHelp.Clear();
            Ball.isRoll = false;
            // These are the tutorial levels; their swipe sequences are built in HelpInitialize.
            switch (CastlePage.GamePlayLevel)
            {
                case 1:
                case 3:
                case 21:
                case 41:
                case 61:
                case 81:
                case 101:
                case 221:
                 screenManager.setCurrentScreen(HelpScreen.Instance, true, false); 
                    break;
            }
            // With the folded number, level 15 of each block of 20 loads a reward ad, and levels
            // 3, 6, 9, 12 and 18 load an interstitial.
            if(levelNumber%15==0)
            screenManager._ads.LoadRewardAd();
            else if (levelNumber % 3 == 0)
                screenManager._ads.LoadInterstitial();
            base.ReInitialize();
        }

        internal void LoadImages()
        {
            sprite_sheet= screenManager.LoadImageUsingStream("roll_the_ball_2.png");
            frame_sprite_sheet = screenManager.LoadImageUsingStream("roll_the_ball_2_2.png");
        }

        /// <summary>
        /// Builds the scripted swipe sequence for tutorial levels and turns on help gating. For any
        /// other level the list stays empty and _DrawHelp keeps its current value. Update is called
        /// on the first hint, the one Draw shows.
        /// </summary>
        public void HelpInitialize()
        {
            _listOfHelp.Clear();
            if (CastlePage.GamePlayLevel == 1)
            {

                _DrawHelp = true;
                _listOfHelp.Add(new HelpObjects("Up"));
                _listOfHelp.Add(new HelpObjects("Right"));
                _listOfHelp.Add(new HelpObjects("Down"));
                _listOfHelp.Add(new HelpObjects("Left"));
                _listOfHelp.Add(new HelpObjects("Up"));
                _listOfHelp.Add(new HelpObjects("Right"));
                _listOfHelp.Add(new HelpObjects("Down"));
            }
            else if (CastlePage.GamePlayLevel == 3)
            {
                _DrawHelp = true;
                _listOfHelp.Add(new HelpObjects("Up"));
                _listOfHelp.Add(new HelpObjects("Left"));
                _listOfHelp.Add(new HelpObjects("Down"));
                _listOfHelp.Add(new HelpObjects("Right"));
                _listOfHelp.Add(new HelpObjects("Up"));
                _listOfHelp.Add(new HelpObjects("Left"));
                _listOfHelp.Add(new HelpObjects("Up"));
            }
            else if (CastlePage.GamePlayLevel == 21)
            {
                _DrawHelp = true;
                _listOfHelp.Add(new HelpObjects("Right"));
                _listOfHelp.Add(new HelpObjects("Down"));
                _listOfHelp.Add(new HelpObjects("Right"));
                _listOfHelp.Add(new HelpObjects("Up"));
                _listOfHelp.Add(new HelpObjects("Left"));
            }
            else if (CastlePage.GamePlayLevel == 41)
            {
                _DrawHelp = true;
                _listOfHelp.Add(new HelpObjects("Up"));
                _listOfHelp.Add(new HelpObjects("Right"));
                _listOfHelp.Add(new HelpObjects("Down"));
            }
            else if (CastlePage.GamePlayLevel == 61)
            {
                _DrawHelp = true;
                _listOfHelp.Add(new HelpObjects("Up"));
            }
            else if (CastlePage.GamePlayLevel == 81)
            {
                _DrawHelp = true;
                _listOfHelp.Add(new HelpObjects("Up"));
                _listOfHelp.Add(new HelpObjects("Right"));
                _listOfHelp.Add(new HelpObjects("Down"));
                _listOfHelp.Add(new HelpObjects("Left"));
                _listOfHelp.Add(new HelpObjects("Up"));
                _listOfHelp.Add(new HelpObjects("Right"));
            }
            else if (CastlePage.GamePlayLevel == 101)
            {
                _DrawHelp = true;
                _listOfHelp.Add(new HelpObjects("Down"));
                _listOfHelp.Add(new HelpObjects("Left"));
                _listOfHelp.Add(new HelpObjects("Up"));
                _listOfHelp.Add(new HelpObjects("Right"));
                _listOfHelp.Add(new HelpObjects("Down"));
                _listOfHelp.Add(new HelpObjects("Left"));
                _listOfHelp.Add(new HelpObjects("Up"));
            }
            else if (CastlePage.GamePlayLevel == 221)
            {
                _DrawHelp = true;
                _listOfHelp.Add(new HelpObjects("Up"));
                _listOfHelp.Add(new HelpObjects("Right"));
                _listOfHelp.Add(new HelpObjects("Down"));
                _listOfHelp.Add(new HelpObjects("Up"));
                _listOfHelp.Add(new HelpObjects("Left"));
                _listOfHelp.Add(new HelpObjects("Down"));
            }
            if (_listOfHelp.Count > 0)
            {
                _listOfHelp[0].Update();
            }
        }

        public override void SetAdRectangle()
        {
            screenManager.adProviderRectangle = Rectangle(40, 0, 400, 60);
            base.SetAdRectangle();
        }
        /// <summary>
        /// Fills the tile-to-sprite map only once, because adding the same key again would make the
        /// Dictionary throw. Portal1 and Portal2 share a sprite; GemsTypeDraw adds a spinning
        /// overlay to both.
        /// </summary>
        public override void LoadContent()
        {
            if (_blocksImage.Count==0)
            {
                _blocksImage.Add("RightWard", 0);
                _blocksImage.Add("UpWard", 1);
                _blocksImage.Add("LeftWard",2);
                _blocksImage.Add("DownWard",3);
                _blocksImage.Add("None", 4);
                _blocksImage.Add("StartCR", 5);
                _blocksImage.Add("MovableH", 6);
                _blocksImage.Add("MovableV", 7);
                _blocksImage.Add("MovableDR", 8);
                _blocksImage.Add("MovableLD", 9);
                _blocksImage.Add("MovableLU", 10);
                _blocksImage.Add("MovableUR", 11);
                _blocksImage.Add("EndCU", 12);
                _blocksImage.Add("FixedNone", 13);
                _blocksImage.Add("Portal1", 48);
                _blocksImage.Add("Portal2", 48);
                _blocksImage.Add("StartCD", 24);
                _blocksImage.Add("StartCL", 25);
                _blocksImage.Add("StartCU", 26);
                _blocksImage.Add("EndCR", 27);
                _blocksImage.Add("EndCD", 28);
                _blocksImage.Add("EndCL", 29);
                _blocksImage.Add("FixedH", 30);
                _blocksImage.Add("FixedV",31);
                _blocksImage.Add("BackCR",44);
                _blocksImage.Add("BackCL", 46);
                _blocksImage.Add("BackCU", 43);
                _blocksImage.Add("BackCD", 45);
                _blocksImage.Add("Magnet", 42);


            }
        }

        public override void UnloadContent()
        {
        }

        /// <summary>
        /// Input is read first, then completion is checked, and then the balls are advanced. A
        /// level with no balls counts as complete on its first frame, because pathComplete and
        /// _balls.Count are both 0.
        /// </summary>
        public override void Update(GameTime gameTime)
        {          
            TouchDetection();
            if (pathComplete == _balls.Count && !islevelMaker)
            {

                // The next level is unlocked only when the level just won is the highest one
                // reached.
                if (CastlePage.GamePlayLevel == CastlePage.LevelNumber)
                {
                    GameSummary.can_update_bar = true;
                    CastlePage.LevelNumber++;
                    CastlePage.UpdateMainLevel();
                    GamesSelectScreen.Instance.UpdateLevel(3);
                }
                CastlePage.isGameSummaryPage = true;
                screenManager.setCurrentScreen(GameSummary.Instance, true, false);
            }
            rotation += 5;
            rotation %= 360;
            // Every ball gets UpdateTouch before any ball gets Update.
            for (int i = 0; i < _balls.Count; i++)
            {
                _balls[i].UpdateTouch();
            }
            if (!islevelComplete)
            {
                UpdatePath();
            }
            screenManager.UpdateButtons();
            base.Update(gameTime);
        }

        void DrawPath()
        {
            for (int i = 0; i < _balls.Count; i++)
            {
                _balls[i].Draw(spriteBatch);
            }
        }

        void UpdatePath()
        {
            for (int i = 0; i < _balls.Count; i++)
            {
                _balls[i].Update();
            }
        }

        public void UpdateStar(TweenAccesors.TweenTexture2D _tweenObject, Vector2 _finalScale)
        {
            screenManager.UpdateStar(_tweenObject, _finalScale);
        }
        public void UpdateHand(TweenAccesors.TweenTexture2D _tweenObject, Vector2 _target,bool isRotate=false)
        {
            screenManager.UpdateHand(_tweenObject, _target,isRotate);
        }
        /// <summary>
        /// Drains the gesture queue. A tap that hits a button stops reading and leaves any
        /// remaining gestures for the next frame; a tap on the ad returns at once. A drag is
        /// accepted only while canDetectTouch is true, and accepting one sets it to false, so
        /// further drags are ignored until other code sets it back.
        /// </summary>
        void TouchDetection()
        {

            while (TouchPanel.IsGestureAvailable)
            {
                gesture = TouchPanel.ReadGesture();
                if (gesture.GestureType == GestureType.Tap)
                {
                    if (screenManager.TouchDetectionForButtons())
                    {
                        break;
                    }
                    if (screenManager.isClickOnAdd())
                    {
                        return;
                    }

                }
                else if (gesture.GestureType == GestureType.VerticalDrag && canDetectTouch)
                {
                   
                    // A positive Delta.Y is a downward finger move. While help is active, only the
                    // direction at the head of _listOfHelp is accepted.
                    if (gesture.Delta.Y > 0)
                    {
                        if (!_DrawHelp || (_DrawHelp && _listOfHelp[0].GetDirection() == "Down"))
                        {
                            Ball.isIncreaseMove = true;
                            canDetectTouch = false;
                            for (int i = 0; i < _balls.Count; i++)
                            {
                                // Balls whose _ballIndex is 41 get the swipe direction itself;
                                // every other ball gets the opposite direction.
                                if (_balls[i]._ballIndex == 41)
                                {
                                    _balls[i].Touch("D");
                                }
                                else
                                {
                                    _balls[i].Touch("U");
                                }
                            }
                        }
                    }
                    else if (gesture.Delta.Y < 0)
                    {
                        if (!_DrawHelp || (_DrawHelp && _listOfHelp[0].GetDirection() == "Up"))
                        {
                            Ball.isIncreaseMove = true;
                            canDetectTouch = false;
                            for (int i = 0; i < _balls.Count; i++)
                            {
                                if (_balls[i]._ballIndex == 41)
                                {
                                    _balls[i].Touch("U");
                                }
                                else
                                {
                                    _balls[i].Touch("D");
                                }
                            }
                        }
                    }
                }
                else if (gesture.GestureType == GestureType.HorizontalDrag && canDetectTouch)
                {
                    if (gesture.Delta.X > 0)
                    {
                        // Reduces to help being on while the expected direction is not "Right". In
                        // that case the loop is left and the gesture is ignored, which gives the
                        // same gating as the other three directions.
                        if (_DrawHelp && (!_DrawHelp || !(_listOfHelp[0].GetDirection() == "Right")))
                        {
                            break;
                        }
                        Ball.isIncreaseMove = true;
                        canDetectTouch = false;
                        for (int i = 0; i < _balls.Count; i++)
                        {
                            if (_balls[i]._ballIndex == 41)
                            {
                                _balls[i].Touch("R");
                            }
                            else
                            {
                                _balls[i].Touch("L");
                            }
                        }
                        // After a rightward swipe is dispatched, the method returns without
                        // reading further gestures this frame.
                        return;
                    }
                    else if (gesture.Delta.X < 0)
                    {
                        if (!_DrawHelp || (_DrawHelp && _listOfHelp[0].GetDirection() == "Left"))
                        {
                            Ball.isIncreaseMove = true;
                            canDetectTouch = false;
                            for (int i = 0; i < _balls.Count; i++)
                            {
                                if (_balls[i]._ballIndex == 41)
                                {
                                    _balls[i].Touch("L");
                                }
                            else
                            {
                                _balls[i].Touch("R");
                            }
                        }
                    }
                }
            }
            }
        }

        /// <summary>
        /// Scans the loaded grid for portal positions and ball cells. Each ball cell becomes a Ball
        /// and is replaced by "None" so it is not drawn as a tile. The second pass means every
        /// green ball comes before every red ball in _balls.
        /// </summary>
        void LoadLevel(int level)
        {
            for (int i = 0; i < rows; i++)
            {
                for (int j = 0; j < cols; j++)
                {
                    if (virtualMatrix[i, j] == "Portal1")
                    {
                        _portal1 = new Point(i, j);
                    }
                    else if (virtualMatrix[i, j] == "Portal2")
                    {
                        _portal2 = new Point(i, j);
                    }
                    else if (virtualMatrix[i, j] == "WhiteBall")
                    {
                        _balls.Add(new Ball(i, j, "green"));
                        virtualMatrix[i, j] = "None";
                    }
                }
            }
            for (int i = 0; i < rows; i++)
            {
                for (int j = 0; j < cols; j++)
                {
                     if (virtualMatrix[i, j] == "RedBall")
                    {
                        _balls.Add(new Ball(i, j, "red"));
                        virtualMatrix[i, j] = "None";
                    }
                }
            }
        }

        /// <summary>
        /// Sets the top-left rows x cols cells to "None"; cells outside that area are left as they
        /// are.
        /// </summary>
        void InitializeMatrix(int rows, int cols)
        {
            for (int i = 0; i < rows; i++)
            {
                for (int j = 0; j < cols; j++)
                {
                    virtualMatrix[i, j] = "None";
                }
            }
        }

        /// <summary>
        /// Editor action: tapping the blue box serialises the grid in the same row format ReadLevel
        /// parses, without the moves prefix (a 2x2 grid gives "None,FixedH#Magnet,None"), and then
        /// clears those cells to "None".
        /// </summary>
        void LevelMakeTouch()
        {
            if (screenManager.checkPoints(Rectangle(370, 130, 80, 80)))
            {
                string mString = "";
                for (int i = 0; i < rows; i++)
                {
                    for (int j = 0; j < cols; j++)
                    {
                        if (j == 0)
                        {
                            mString += virtualMatrix[i, j];
                        }
                        else
                        {
                            mString += "," + virtualMatrix[i, j];
                        }
                    }
                    if (i != rows - 1)
                    {
                        mString += "#";
                    }
                }
                for (int i = 0; i < rows; i++)
                {
                    for (int j = 0; j < cols; j++)
                    {
                        virtualMatrix[i, j] = "None";
                    }
                }
            }
        }
        /// <summary>
        /// Cells are drawn column by column, from the bottom row up. Only plain and fixed tiles,
        /// wards, portals and magnets are drawn by this pass; cells holding other values, such as
        /// movable, start or end pieces, are skipped here.
        /// </summary>
        public override void Draw(GameTime gameTime)
        {
            spriteBatch.Draw(frame_sprite_sheet, Rectangle(-1, 0, Device_Width+1, Device_Height), ScreenManager._sprites["15"]._source, Color.White);
            screenManager.DrawTopForGamePlay();
            // A black rectangle 4 pixels larger on every side than the grid frames the board.
            spriteBatch.Draw(screenManager.blank, Rectangle(leftGap - 4, upperGap - 4, imageWidth * cols + 8, imageHeight * rows + 8), Color.Black);
                for (int i = 0; i < cols; i++)
                {
                    for (int j = rows - 1; j >= 0; j--)
                    {
                        switch (virtualMatrix[j, i])
                        {
                            case "UpWard":
                            case "DownWard":
                            case "RightWard":
                            case "LeftWard":
                            case "Portal1":
                            case "Portal2":
                            case "FixedH":
                            case "FixedV":
                            case "FixedNone":
                            case "None":
                            case "Magnet":
                                DrawGems(j, i);
                                break;
                        }
                    }
                }
            DrawPath();
            // The hint is hidden while a move is running, because canDetectTouch is false until
            // the move ends.
            if (canDetectTouch && _DrawHelp)
            {
                _listOfHelp[0].Draw(spriteBatch);
            }
            screenManager.DrawBottomForGamePlay();
            base.Draw(gameTime);
        }

        /// <summary>
        /// Lays the editor palette out on a 60-pixel grid, 8 slots per row. Only portals get a
        /// label; Portal1 at index 10 lands at column 2 of row 1, drawn at (150, 90). The count
        /// check stops after the last palette entry. The blue box marks the same area that
        /// LevelMakeTouch tests.
        /// </summary>
        void LevelMakerDraw()
        {

            int count = 0;
            for (int i = 0; i < 2; i++)
            {
                for (int j = 0; j < 8; j++)
                {
                    switch (_blocks[count])
                    {
                        case "Portal1":
                            spriteBatch.DrawString(gameFont, "1", Vector2(j * 60 + 30, i * 60 + 30), Color.Black, 0, Vector2(0, 0), 0.5f, SpriteEffects.None, 0);
                            break;
                        case "Portal2":
                            spriteBatch.DrawString(gameFont, "2", Vector2(j * 60 + 30, i * 60 + 30), Color.Black, 0, Vector2(0, 0), 0.5f, SpriteEffects.None, 0);
                            break;
                        case "WhiteBall":
                            break;
                        case "RedBall":
                            break;
                        case "RightWard":
                            break;
                        case "LeftWard":
                            break;
                        case "UpWard":
                            break;
                        case "DownWard":
                            break;
                        case "Magnet":
                            break;
                    }
                    if (count >= _blocks.Length - 1)
                    {
                        break;
                    }
                    count += 1;
                }
            }
            spriteBatch.Draw(screenManager.blank, Rectangle(370, 130, 80, 80), Color.Blue);
        }
        /// <summary>
        /// Draws a cell's tile centred in the cell at the block scale. Portals also get sprite 14
        /// on top, rotated by the shared rotation angle so it spins.
        /// </summary>
        void GemsTypeDraw(int i ,int j, int newScale)
        {
            string _matrixValue = virtualMatrix[i, j];
            spriteBatch.Draw(sprite_sheet, Vector2(leftGap + j * imageWidth + imageWidth / 2, upperGap + i * imageHeight + imageHeight / 2), ScreenManager._sprites["assets_" + _blocksImage[_matrixValue]]._source, Color.White, 0, ScreenManager._sprites["assets_" + _blocksImage[_matrixValue]].center, _blockScale, SpriteEffects.None, 0);
            if (_matrixValue.Contains("Portal"))
            {
                spriteBatch.Draw(sprite_sheet, Vector2(leftGap + j * imageWidth + imageWidth / 2, upperGap + i * imageHeight + imageHeight / 2), ScreenManager._sprites["assets_14"]._source, Color.White, MathHelper.ToRadians(rotation), ScreenManager._sprites["assets_14"].center, _blockScale, SpriteEffects.None, 0);
            }
        }

        /// <summary>
        /// Forwards to the screen manager's block tween with a fixed 0.1f as the last argument;
        /// BlockAnimation uses this for both the shrink and the regrow.
        /// </summary>
        public void UpdateBlock(TweenAccesors.TweenTexture2D _tween, Vector2 _blockScale, string _direction,float delay)
        {
            screenManager.UpdateBlock(_tween, _blockScale, _direction, delay,0.1f);
        }

        public void UpdateBall(TweenAccesors.TweenTexture2D _tween, Vector2 _target,bool isBouce =false)
        {
          screenManager.UpdateBall(_tween, _target, isBouce);
        }
        void DrawGems(int i, int j)
        {
            GemsTypeDraw( i,  j,0);
        }

        /// <summary>
        /// Loads the level whose 1-based line number in the move file equals levelNumber. A line
        /// has the form "moves~row#row#…" with comma-separated tile names in each row, so
        /// "12~None,FixedH#StartCD,EndCU" gives totalTurns 12, rows 2 and cols 2. If no line
        /// matches, the grid stays cleared and rows and cols keep their old values.
        /// </summary>
        void ReadLevel()
        {
            // The clear uses the previous level's size, before the new size is read.
            for (int i = 0; i < rows; i++)
            {
                for (int j = 0; j < cols; j++)
                {
                    virtualMatrix[i, j] = "None";
                }
            }
            string line=string.Empty;
            using (Stream stream = TitleContainer.OpenStream("Roll_the_ball_2_Move.txt"))
                using (StreamReader reader = new StreamReader(stream))
                {
                    int count = 0;
                    while ((line = reader.ReadLine()) != null)
                    {
                        count += 1;
                        if (count == levelNumber)
                        {

                        string[] content = line.Split('~');
                        totalTurns = Convert.ToInt32(content[0]);
                        string[] allLines = content[1].Split('#');
                        rows = allLines.GetLength(0);
                        // The column count comes from the first row only, so each row is expected
                        // to have at least that many entries.
                        cols = allLines[0].Split(',').GetLength(0);
                        for (int i = 0; i < rows; i++)
                        {
                            string[] elements = allLines[i].Split(',');
                            for (int j = 0; j < cols; j++)
                            {
                                virtualMatrix[i, j] = elements[j];
                            }
                        }
                    }
                    }
                }
            
        }
    }
}
