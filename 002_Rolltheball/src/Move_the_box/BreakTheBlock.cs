/*
 * Runs one level of a swap-and-match board game. A level's grid and turn budget are read from a
 * text file, a swipe on the board swaps a cell with its neighbour, runs of three or more equal
 * colours are queued for deletion, and cells above gaps fall before the board is scanned again.
 * The phases hand control to each other through shared state: virtualMatrix holds the board,
 * moveIndexMatrix records how far each cell must fall, gemsToBeDeleted queues matched cells, and
 * flags such as isTargetFound, isReplaced, canCheckForMatching, isRearrangementDone and
 * canDetectTouch mark which phase is active. On each Update, TouchDetection may start a swap, the
 * swap is slid and committed, DeletionOfGems works the queue, MovementOfGems animates and applies
 * falls and rescans, and ReArrangeMentDone decides win or failure once nothing moves. ReInitialize
 * has to run before each level, because it loads the grid and resets the counters and flags that
 * these phases read.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Input.Touch;
using Shared;
using TweenEngine;

namespace Move_the_box
{
    internal sealed class BreakTheBlock : GameScreen
    {
        /// <summary>
        /// Number of the line in the level file that ReadLevel parses, counted from 1. ReInitialize
        /// copies it from actualLevel, and UpdateBackground uses it to work out calCulateLevel.
        /// </summary>
        public static int levelNumber;
        /// <summary>
        /// moves counts completed swaps and never goes past totalTurns + 1. totalTurns is the
        /// budget parsed from the level line. When moves reaches totalTurns + 1, the level is over
        /// budget.
        /// </summary>
        public int moves, totalTurns;
        /// <summary>
        /// Set to 2 when the board is cleared with moves exactly equal to totalTurns, and to 1 in
        /// every other winning case.
        /// </summary>
        public static int levelStar;
        /// <summary>
        /// Board cells indexed [row, column]. Values 1 to 6 are colours and Blank (98) is an empty
        /// cell. Colour reads elsewhere take the value modulo 10. The array is fixed at 8 by 8, so
        /// a level line with more than 8 rows or columns cannot be indexed here.
        /// </summary>
        public static int[,] virtualMatrix = new int[8, 8];
        private float block_scale;
        /// <summary>
        /// Pixel position of the board's top-left corner. Cell (r, c) has its top-left at (leftGap
        /// + c * imageWidth, upperGap + r * imageHeight); drawing, touch mapping and the Gems
        /// positions all rely on this.
        /// </summary>
        public static int upperGap;
        public static int leftGap;
        public static int imageWidth, imageHeight;

        /// <summary>
        /// Set by ReadLevel from the current level line and used as the loop bounds for every board
        /// scan in this class.
        /// </summary>
        public static int rows, cols;
        public static Random ran = new Random();
        private Vector2 diff;
        TweenAccesors.TweenTexture2D help_hand;
        /// <summary>
        /// Start cell of a swipe (previous) and the neighbour it swaps with (current). A value of
        /// -1 means no swap is selected. DrawGems uses these cells to leave the two sliding cells
        /// out of normal drawing.
        /// </summary>
        int previousRow, currentRow, previousCol, currentCol, tempRow, tempCol;
        /// <summary>
        /// The two click flags mark a swipe read during this update. isTargetFound means a swap is
        /// sliding, and isReplaced means the slide has ended and the matrix has been written.
        /// isRearrangementDone means the board has settled with no match left.
        /// </summary>
        bool isPreviousMouseClick, isCurrentMouseClick, isRearrangementDone, isTargetFound, isReplaced;
        bool islevelfailed;
        // in case when there is some changes in matrix this flag used to block the touch.
        public bool canDetectTouch;
        /// <summary>
        /// Cells matched and waiting to be deleted. CheckGemInDeletionList keeps at most one entry
        /// per cell, because entries are only added after it returns false for that cell.
        /// </summary>
        public static List<Gems> gemsToBeDeleted = new List<Gems>();
        // variables for rearrangement of matrix.
        int moveX, moveY, moveYNew, countGap;
        /// <summary>
        /// Topmost row that the match scans and BoardRectangle start from.
        /// </summary>
        public int lowerRow;
        /// <summary>
        /// Raised after a swap or a deletion. MovementOfGems then runs a full match scan once
        /// nothing is falling and the deletion queue is empty.
        /// </summary>
        bool canCheckForMatching;
        float rotation;
        /// <summary>
        /// Gems objects built for the two cells of a swipe. They carry screen positions during the
        /// slide, and once it finishes their row and column indices are exchanged.
        /// </summary>
        Gems clickedGem, replaceGem;
        public Dictionary<string, SpriteReader.SpriteFrame> _sprites = new Dictionary<string, SpriteReader.SpriteFrame>();
        /// <summary>
        /// Counter that cycles from 0 to 23, advancing once per Update.
        /// </summary>
        int index;
        bool isShowAchieveMent = false;
        static BreakTheBlock gamePage;
        public int extraYGap = 0;
        /// <summary>
        /// How each cell moves on the next fall. 0 means the cell stays, -2 marks a blank already
        /// counted into a gap, and 10 + n means the cell falls n rows. For example, a column
        /// reading A, Blank, B, Blank from top to bottom becomes 12, -2, 11, 0.
        /// </summary>
        public int[,] moveIndexMatrix = new int[8, 8];
        public int matchingCountinRow = 0;
        /// <summary>
        /// Any value from 1 to 6 indexes _collectibles and _boxColorName at Color - 1, so Blank
        /// must never reach those lookups.
        /// </summary>
        public const int Blank = 98;
        public const int Gems1 = 1, Gems2 = 2, Gems3 = 3, Gems4 = 4, Gems5 = 5, Gems6 = 6;

        float xHelp, yHelp;

        public bool isDrawHelp;

        public TweenAccesors.TweenObject _tweenObject;
        public int worldNumber;
        bool _DrawHelp;
        bool isUpdateTween;
        /// <summary>
        /// The X of its Location runs from 0 up to imageHeight during a fall and is read as the
        /// pixel offset for falling cells.
        /// </summary>
        TweenAccesors.TweenObject _tweenObjectMovement;
        /// <summary>
        /// Level number within its world of 42 levels.
        /// </summary>
        public int calCulateLevel;
        public bool isTreasureToBeCollect;
        /// <summary>
        /// Frame number that cycles from initialFrame to lastFrame, one step every sixth Update.
        /// </summary>
        int _boxIndex;
        public Texture2D _bombExplosion;
        Texture2D border;
        int initialFrame, lastFrame;
        public int actualLevel;
        Texture2D sprite_sheet;
        Rectangle BoardRectangle;
        /// <summary>
        /// Cycles through 1, 2 and 3 to choose which match sound plays.
        /// </summary>
        int sound_number;
        /// <summary>
        /// Per-cell animation state. _startIndex and _lastIndex bound the frame range,
        /// _currentIndex is the frame shown, and _maxDelay is how many extra Updates a frame is
        /// held, counted in _delayMatrix. Frames 1 to 17 are the explosion; 10000 and above are
        /// idle sequences.
        /// </summary>
        int[,] _delayMatrix = new int[8, 8];
        int[,] _startIndex = new int[8, 8];
        int[,] _lastIndex = new int[8, 8];
        public int[,] _currentIndex = new int[8, 8];
        int[,] _maxDelay = new int[8, 8];
        /// <summary>
        /// Mirror of virtualMatrix that swaps and falls also write. LevelComplete tests this
        /// matrix, not virtualMatrix.
        /// </summary>
        public int[,] deleteMatrix = new int[8, 8];
        /// <summary>
        /// Snapshot list read by StepBack. ReInitialize pushes one entry and ReArrangeMentDone
        /// pushes another after each settle.
        /// </summary>
        public List<StepBack> _listOfSteps = new List<StepBack>();
        public List<SuperNova_Particle_Effect> _supernova_particle_effects = new List<SuperNova_Particle_Effect>();
        /// <summary>
        /// Element 0 counts Updates from 0 to 5; each time it wraps, _boxIndex advances one frame.
        /// </summary>
        int[] quakeIndex = new int[2];
        public Texture2D[] _particle = new Texture2D[6];
        Texture2D[] _sheets = new Texture2D[1];
        public Texture2D[] _collectibles = new Texture2D[6];
        /// <summary>
        /// Indexed by Color - 1, with _boxIndex appended, to form a sprite name in TypeDisplay.
        /// </summary>
        public string[] _boxColorName = new string[] { "bluepack", "celestepack", "greenpack", "orangepack", "violetpack", "yellowpack" };

        /// <summary>
        /// Private, so the only instance comes from Instance. It enables tap and drag gestures,
        /// which TouchDetection reads.
        /// </summary>
        private BreakTheBlock()
        {
            isBottomAddAvailable = true;
            isTopAddAvailable = true;
            myGestureType = GestureType.Tap | GestureType.DragComplete | GestureType.HorizontalDrag | GestureType.VerticalDrag;
        }
        /// <summary>
        /// Created on first access and shared afterwards. Since many of the board fields are
        /// static, every caller sees the same board.
        /// </summary>
        public static BreakTheBlock Instance
        {
            get
            {
                if (gamePage == null)
                {
                    gamePage = new BreakTheBlock();
                }
                return gamePage;
            }
        }

        /// <summary>
        /// Creates both tweens. The movement tween eases out with a bounce, so falling cells settle
        /// with a bounce before ReArrangeMatrix commits them.
        /// </summary>
        public override void Initialize()
        {
            _tweenObject = new TweenAccesors.TweenObject();
            _tweenObjectMovement = new TweenAccesors.TweenObject();
            _tweenObjectMovement.Equation = TweenEquations.easeOutBounce;
            base.Initialize();
        }
        /// <summary>
        /// Prepares a level from scratch. It loads the grid, lays out the board from its size,
        /// resets swap, fall and match state, seeds cell animations, pushes the first snapshot and
        /// sets up the tutorial hand for levels 1 and 2.
        /// </summary>
        public override void ReInitialize()
        {
            // actualLevel, taken from CastlePage.GamePlayLevel, drives the level line, the world
            // number and the tutorial.
            actualLevel = CastlePage.GamePlayLevel;
            levelNumber = actualLevel;
            myGestureType = GestureType.Tap | GestureType.DragComplete | GestureType.HorizontalDrag | GestureType.VerticalDrag;
            islevelfailed = false;
            isDrawHelp = false;
            isTreasureToBeCollect = false;
            leftGap = -1;
            InitializeRowsAndColumn();
            sound_number = 1;
            _listOfSteps.Clear();
            moves = 0;
            totalTurns = 0;
            // ReadLevel runs as an argument first, so totalTurns, rows and cols are already set
            // before LevelMatrix.Level receives the parsed grid and before the gap sums below use
            // rows.
            LevelMatrix.Level(levelNumber, ReadLevel());
            _DrawHelp = false;
            canDetectTouch = true;
            rotation = 0;
            index = 0;
            gemsToBeDeleted.Clear();
            _boxIndex = 10000;
            // Centres the board inside a 550-pixel band that starts at y = 80. Eight rows of 50
            // pixels take 400, giving upperGap = 80 + 150 / 2 = 155; six rows give 80 + 250 / 2 =
            // 205.
            int gems_total_height = imageHeight * rows;
            upperGap = 80 + (550 - gems_total_height) / 2;
            moveX = 0;
            previousRow = -1;
            previousCol = -1;
            currentRow = -1;
            currentCol = -1;
            // Centres the columns horizontally. For example, with Device_Width 480 and 8 columns
            // of 50 pixels, leftGap = (480 - 400) / 2 = 40.
            leftGap = (Device_Width - cols * imageWidth) / 2;
            moveX = 0;
            moveY = 0;
            moveYNew = 1;
            countGap = 0;
            quakeIndex[0] = 0;
            quakeIndex[1] = 0;
            isUpdateTween = false;
            isTargetFound = false;
            CastlePage.isGameSummaryPage = false;
            canCheckForMatching = false;
            isReplaced = false;
            isRearrangementDone = false;
            isPreviousMouseClick = false;
            isCurrentMouseClick = false;
            // for dramatic exit.
            _tweenObject.Equation = TweenEquations.easeOutElastic;
            // Resets the location to (-500, 0) before screenManager.UpdateTween starts the elastic
            // tween on it.
            _tweenObject.Location = new Vector2(-500, 0);
            screenManager.UpdateTween(_tweenObject, 0, 2.5f, 500);
            UpdateBackground();
            help_hand = null;
            isShowAchieveMent = false;
            matchingCountinRow = 0;
            // Idle frame range for _boxIndex, which the quake counter in Update advances.
            initialFrame = 10000;
            lastFrame = 10020 ;


            _boxIndex = initialFrame;

            // Gives every cell a randomly chosen idle sequence and delay through ChangeAnimation,
            // so neighbouring cells do not animate in step.
            for (int i = 0; i < rows; i++)
            {
                for (int j = 0; j < cols; j++)
                {
                    ChangeAnimation(i, j);
                }
            }

            // Base snapshot, so StepBack always keeps at least one entry.
            _listOfSteps.Add(new StepBack());
            // Area that a drag must fall in for TouchDetection to treat it as a swipe on the
            // board.
            BoardRectangle = new Rectangle(leftGap, upperGap + lowerRow * imageHeight, Device_Width - leftGap,
                upperGap + rows * imageHeight);
            // Tutorial hand. On level 1 it starts at the lower right of cell (7, 2) and slides one
            // cell right; on level 2 it starts at cell (6, 3) and slides one cell left. Each run
            // lasts 2 seconds and repeats 20 times.
            if (actualLevel == 1)
            {
                _DrawHelp = true;
                help_hand = new TweenAccesors.TweenTexture2D(GamesSelectScreen.Instance.sprite_sheet, new Vector2(leftGap + 2 * imageWidth + imageWidth - 10, upperGap + 7 * imageHeight + imageHeight), new Vector2(0.4f, 0.4f), 0f, Color.White, "hand_2");
                Tween.to(help_hand, TweenAccesors.TweenTexture2D.POSITION, 2f).targetRelative(imageWidth, 0f).ease(TweenEquations.easeNone).repeat(20, 0.1f).start(screenManager.tweenManager);
            }
            else if (actualLevel == 2)
            {
                _DrawHelp = true;
                help_hand = new TweenAccesors.TweenTexture2D(GamesSelectScreen.Instance.sprite_sheet, new Vector2(leftGap + 3 * imageWidth + imageWidth - 10, upperGap + 6 * imageHeight + imageHeight), new Vector2(0.4f, 0.4f), 0f, Color.White, "hand_2");
                Tween.to(help_hand, TweenAccesors.TweenTexture2D.POSITION, 2f).targetRelative(-imageWidth, 0f).ease(TweenEquations.easeNone).repeat(20, 0.1f).start(screenManager.tweenManager);
            }

            AudioManager.PlaySound("new_level");
            base.ReInitialize();
        }
        /// <summary>
        /// Loads the explosion sheet, the frame border, six particle textures, six box textures
        /// (one per colour, in Color - 1 order) and the board sprite sheet. It must run before
        /// Draw, because DrawBorder and GemsTypeDraw read these textures.
        /// </summary>
        internal void LoadAssetOnThread()
        {
            _bombExplosion = LoadAsset<Texture2D>("Break\\Game\\explosion");
            border = LoadAsset<Texture2D>("Break\\border");

            _particle[0] = LoadAsset<Texture2D>("particle_" + 0);
            _particle[1] = LoadAsset<Texture2D>("particle_" + 1);
            _particle[2] = LoadAsset<Texture2D>("particle_" + 2);
            _particle[3] = LoadAsset<Texture2D>("particle_" + 3);
            _particle[4] = LoadAsset<Texture2D>("particle_" + 4);
            _particle[5] = LoadAsset<Texture2D>("particle_" + 5);

            _collectibles[0] = LoadAsset<Texture2D>("Break\\Game\\caja-1");
            _collectibles[1] = LoadAsset<Texture2D>("Break\\Game\\caja-2");
            _collectibles[2] = LoadAsset<Texture2D>("Break\\Game\\caja-3");
            _collectibles[3] = LoadAsset<Texture2D>("Break\\Game\\caja-4");
            _collectibles[4] = LoadAsset<Texture2D>("Break\\Game\\caja-5");
            _collectibles[5] = LoadAsset<Texture2D>("Break\\Game\\caja-6");
            sprite_sheet = LoadAsset<Texture2D>("Break\\break_the_block");
        }


        /// <summary>
        /// Fixed 50-by-50 cells. Box textures are drawn at 0.62 scale, centred in their cells.
        /// </summary>
        void InitializeRowsAndColumn()
        {
            block_scale = 0.62f;
            imageWidth = 50;
            imageHeight = 50;
        }
        /// <summary>
        /// Groups levels into worlds of 42. For example, level 100 passes the 42 and 84 checks,
        /// lands in world 3, and gives calCulateLevel = 100 - 84 = 16. Above 252 no branch matches,
        /// so worldNumber keeps its previous value.
        /// </summary>
        void UpdateBackground()
        {

            if (actualLevel <= 42)
            {
                worldNumber = 1;
            }
            else if (actualLevel <= 84)
            {
                worldNumber = 2;
            }
            else if (actualLevel <= 126)
            {
                worldNumber = 3;

            }
            else if (actualLevel <= 168)
            {
                worldNumber = 4;

            }
            else if (actualLevel <= 210)
            {
                worldNumber = 5;

            }
            else if (actualLevel <= 252)
            {
                worldNumber = 6;

            }
            calCulateLevel = levelNumber - (worldNumber - 1) * 42;
        }
        public override void SetAdRectangle()
        {
            // A 320-by-50 banner, horizontally centred, with its top at y = 750.
            screenManager.adProviderRectangle = new Rectangle((Device_Width - 320) / 2, 750, 320, 50);
            base.SetAdRectangle();
        }

        public override void LoadContent()
        {
        }

        /// <summary>
        /// Releases only the box textures, so LoadAssetOnThread has to run again before the board
        /// is drawn.
        /// </summary>
        public override void UnloadContent()
        {
            for (int i = 0; i < _collectibles.Length; i++)
            {
                _collectibles[i] = null;
            }
        }
        
        /// <summary>
        /// Per-frame order matters. Touch input comes first so a new swap can start; then the slide
        /// or commit; then deletions, animation counters and the settle check; then falls and the
        /// match scan; then cell animations. Because ReArrangeMentDone runs before MovementOfGems,
        /// a settle flagged by MovementOfGems is handled on the next Update.
        /// </summary>
        public override void Update(GameTime gameTime)
        {
            TouchDetection();
            if (isTargetFound)
            {
                if (clickedGem != null || replaceGem != null)
                {

                    if (!isReplaced)
                    {
                        // Both cells move at the same speed in opposite directions, so they arrive
                        // together. After that, the Gems objects swap their row and column
                        // indices, each lands in the other's cell, and both matrices receive the
                        // new colours.
                        if (clickedGem.currentPosition == clickedGem.finalPosition)
                        {
                            Swapping(ref clickedGem.rowIndex, ref replaceGem.rowIndex);
                            Swapping(ref clickedGem.colIndex, ref replaceGem.colIndex);
                            tempRow = virtualMatrix[clickedGem.rowIndex, clickedGem.colIndex];
                            tempCol = virtualMatrix[replaceGem.rowIndex, replaceGem.colIndex];
                            virtualMatrix[clickedGem.rowIndex, clickedGem.colIndex] = clickedGem.Color;
                            virtualMatrix[replaceGem.rowIndex, replaceGem.colIndex] = replaceGem.Color;
                            deleteMatrix[clickedGem.rowIndex, clickedGem.colIndex] = clickedGem.Color;
                            deleteMatrix[replaceGem.rowIndex, replaceGem.colIndex] = replaceGem.Color;
                            isReplaced = true;
                        }
                        else
                        {
                            // to find the distance between target location and spot.
                            diff = clickedGem.finalPosition - clickedGem.currentPosition;
                            // Gives a step of 7 pixels along the line to the target. A 50-pixel
                            // swap takes seven steps of 7 (49 pixels) and then snaps the last
                            // pixel, so it finishes in 8 updates.
                            diff.Normalize();
                            diff *= 7f;
                            // if distance is greater than the difference given then add diff otherwise add difference betweeb final and current position only.
                            // otherwise there will be jerkness that will be unpresentable.

                            // all the below three condiition implies that both are faced with different direction and both will finish their journey.
                            // unique thing is each of them will reach at respective destinations.

                            if (Math.Abs(clickedGem.finalPosition.X - clickedGem.currentPosition.X) > Math.Abs(diff.X))
                            {
                                clickedGem.currentPosition.X = clickedGem.currentPosition.X + diff.X;
                            }
                            else
                            {
                                clickedGem.currentPosition.X = clickedGem.finalPosition.X;
                            }
                            if (Math.Abs(clickedGem.finalPosition.Y - clickedGem.currentPosition.Y) > Math.Abs(diff.Y))
                            {
                                clickedGem.currentPosition.Y = clickedGem.currentPosition.Y + diff.Y;
                            }
                            else
                            {
                                clickedGem.currentPosition.Y = clickedGem.finalPosition.Y;
                            }

                            // replaceGem heads to clickedGem's old spot, so its step points the
                            // opposite way.
                            diff = replaceGem.finalPosition - replaceGem.currentPosition;
                            diff.Normalize();
                            diff *= 7;
                            if (Math.Abs(replaceGem.finalPosition.X - replaceGem.currentPosition.X) > Math.Abs(diff.X))
                            {
                                replaceGem.currentPosition.X = replaceGem.currentPosition.X + diff.X;
                            }
                            else
                            {
                                replaceGem.currentPosition.X = replaceGem.finalPosition.X;
                            }
                            if (Math.Abs(replaceGem.finalPosition.Y - replaceGem.currentPosition.Y) > Math.Abs(diff.Y))
                            {
                                replaceGem.currentPosition.Y = replaceGem.currentPosition.Y + diff.Y;
                            }
                            else
                            {
                                replaceGem.currentPosition.Y = replaceGem.finalPosition.Y;
                            }
                        }

                    }
                    else
                    {
                        // Commit phase. The selection is cleared and a move is counted. With
                        // totalTurns 3, moves goes 1, 2, 3 and then 4 on the over-budget swap, and
                        // stops there.
                        previousRow = -1;
                        previousCol = -1;
                        currentRow = -1;
                        currentCol = -1;
                        if (moves <= totalTurns)
                        {
                            moves++;
                        }

                        // Rebuilds the fall plan from zero, because a swap into a Blank cell can
                        // leave a hole for the cells above to fall into.
                        for (int i = 0; i < rows; i++)
                        {
                            for (int j = 0; j < cols; j++)
                            {
                                moveIndexMatrix[i, j] = 0;
                            }
                        }
                        SetMoveIndexMatrix();
                        if (!isChangeInMoveIndexMatrix())
                        {
                            // since initially gems are is stable mode (means no rearrangemnt needed) so making this 
                            // flag true initially also so that if user given such swap in which no matching is found then also matrix should be updated.
                            canCheckForMatching = true;
                        }

                        // Ends the swap. DrawGems returns to normal drawing, and TouchDetection
                        // can call FindTarget again.
                        clickedGem = null;
                        replaceGem = null;
                        isTargetFound = false;
                        isReplaced = false;
                    }

                }

            }
            // Deletions run on every Update while the queue is not empty, whatever phase the swap
            // is in.
            DeletionOfGems();
            if (index < 23)
            {
                index++;
            }
            else
            {
                index = 0;
            }
            rotation += .01f;
            ShowDialog();
            ReArrangeMentDone();

            // Every sixth Update moves _boxIndex one frame forward and wraps from 10020 back to
            // 10000. A full cycle of 21 frames takes 126 Updates.
            if (quakeIndex[0] < 5)
            {
                quakeIndex[0] += 1;
            }
            else
            {
                quakeIndex[0] = 0;
                if (_boxIndex < lastFrame)
                    _boxIndex = _boxIndex + 1;

                else
                    _boxIndex = initialFrame;
            }
            MovementOfGems();
            UpdateAnimation();
            // Advances each particle effect; this method does not remove any effect from the list.
            for (int i = 0; i < _supernova_particle_effects.Count; i++)
            {
                _supernova_particle_effects[i].Update(gameTime);
            }
            screenManager.UpdateButtons();
            base.Update(gameTime);
        }

        /// <summary>
        /// Latches isShowAchieveMent to true the first time deleteMatrix is fully Blank. Both
        /// branches of the moves test do the same thing.
        /// </summary>
        void ShowDialog()
        {
            if (!isShowAchieveMent)
            {
                if (LevelComplete())
                {
                    if (moves == totalTurns)
                    {
                        isShowAchieveMent = true;
                    }
                    else
                    {
                        isShowAchieveMent = true;
                    }
                }
            }
        }
        /// <summary>
        /// Steps each non-Blank cell's frame. A cell with _maxDelay 2 is held through two Updates,
        /// advances on the third, and then counts again. When the last frame is reached,
        /// ChangeAnimation chooses what comes next.
        /// </summary>
        void UpdateAnimation()
        {
            for (int i = 0; i < rows; i++)
            {
                for (int j = 0; j < cols; j++)
                {

                    if (virtualMatrix[i, j] == Blank)
                    {
                        continue;
                    }
                    if (_delayMatrix[i, j] < _maxDelay[i, j])
                    {
                        _delayMatrix[i, j] += 1;
                        continue;
                    }

                    _delayMatrix[i, j] = 0;

                    if (_currentIndex[i, j] < _lastIndex[i, j])
                        _currentIndex[i, j] = _currentIndex[i, j] + 1;
                    else
                        ChangeAnimation(i, j);
                }
            }
        }
        /// <summary>
        /// Starts the explosion for one cell. Frames 1 to 17 each show for 2 Updates because of
        /// delay 1, which makes about 34 Updates in total. After frame 17, ChangeAnimation turns
        /// the cell Blank. UpdateAnimation skips Blank cells, so the cell has to be non-Blank for
        /// the blast to play.
        /// </summary>
        public void set_Blast_Animation(int i, int j)
        {
            _startIndex[i, j] = 1;
            _lastIndex[i, j] = 17;
            _currentIndex[i, j] = _startIndex[i, j];
            _maxDelay[i, j] = 1;
        }
        private void ChangeAnimation(int i, int j)
        {
            // Frame 17 is the last explosion frame, and this branch is where a blast empties its
            // cell in virtualMatrix.
            if (_currentIndex[i, j] == 17)
            {
                _startIndex[i, j] = 10000;
                _lastIndex[i, j] = 10000;
                _currentIndex[i, j] = _startIndex[i, j];
                _maxDelay[i, j] = 0;
                virtualMatrix[i, j] = Blank;
                return;
            }

            // Next(0, 2) returns 0 or 1, choosing one of two idle sequences. The default branch
            // matches case 0.
            switch (Shared.ScreenManager.ran.Next(0, 2))
            {
                case 0:
                    _startIndex[i, j] = 10000;
                    _lastIndex[i, j] = 10020;
                    _currentIndex[i, j] = _startIndex[i, j];

                    break;
                case 1:
                    _startIndex[i, j] = 10021;
                    _lastIndex[i, j] = 10048;
                    _currentIndex[i, j] = _startIndex[i, j];

                    break;
                default:
                    _startIndex[i, j] = 10000;
                    _lastIndex[i, j] = 10020;
                    _currentIndex[i, j] = _startIndex[i, j];

                    break;
            }

            // Next(1, 4) returns 1 to 3, so each idle frame is held for 2 to 4 Updates.
            _maxDelay[i, j] = Shared.ScreenManager.ran.Next(1, 4);
        }
        // this will help in identifying touch detection.
        // so we will be getting the start and end point of moving.
        void TouchDetection()
        {

            // Reads queued gestures until one valid swipe is selected. A tap that hits a button or
            // the ad ends the reading for this update and leaves later gestures in the queue.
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
                        break;
                    }
                }

                // in case of hard drag to right.
                else if (gesture.GestureType == GestureType.HorizontalDrag && canDetectTouch)
                {
                    // Ignores drags outside BoardRectangle, and horizontal drags while a swipe
                    // from this update is still pending.
                    if (!screenManager.checkPoints(BoardRectangle) || isPreviousMouseClick)
                        continue;
                    if (gesture.Delta.X > 0)
                    {
                        // The start cell comes from the gesture position and the target is its
                        // right neighbour. The drag is skipped if the start cell is off the board
                        // or Blank, or if the neighbour would fall past the last column. The
                        // neighbour itself may be Blank, so a cell can slide into an empty space.
                        GetRowCols(out previousRow, out previousCol);
                        currentRow = previousRow;
                        currentCol = previousCol + 1;
                        if (previousRow < 0 || previousRow >= rows || previousCol < 0 || previousCol >= cols || virtualMatrix[previousRow, previousCol] == Blank || currentCol >= cols)
                            continue;

                        // Both Gems begin at their cells' top-left pixel positions, which
                        // FindTarget then uses as each other's targets.
                        replaceGem = new Gems(new Vector2(leftGap + currentCol * imageWidth, upperGap + currentRow * imageHeight),
                            currentRow, currentCol, virtualMatrix[currentRow, currentCol], 100);
                        clickedGem = new Gems(new Vector2(leftGap + previousCol * imageWidth, upperGap + previousRow * imageHeight),
                            previousRow, previousCol, virtualMatrix[previousRow, previousCol], 100);
                        isPreviousMouseClick = true;
                        isCurrentMouseClick = true;
                        // Touch stays blocked until the swap and everything it triggers has
                        // settled; MovementOfGems reopens it.
                        canDetectTouch = false;
                        break;

                    }
                    // in case of hard drag to left.
                    else if (gesture.Delta.X < 0)
                    {
                        GetRowCols(out previousRow, out previousCol);
                        currentRow = previousRow;
                        currentCol = previousCol - 1;
                        if (previousRow < 0 || previousRow >= rows || previousCol < 0 || previousCol >= cols || virtualMatrix[previousRow, previousCol] == Blank || currentCol < 0)
                            continue;

                        replaceGem = new Gems(new Vector2(leftGap + currentCol * imageWidth, upperGap + currentRow * imageHeight),
                            currentRow, currentCol, virtualMatrix[currentRow, currentCol], 100);
                        clickedGem = new Gems(new Vector2(leftGap + previousCol * imageWidth, upperGap + previousRow * imageHeight),
                            previousRow, previousCol, virtualMatrix[previousRow, previousCol], 100);
                        isPreviousMouseClick = true;
                        isCurrentMouseClick = true;
                        canDetectTouch = false;
                        break;
                    }
                }
                // for down.
                else if (gesture.GestureType == GestureType.VerticalDrag && canDetectTouch)
                {

                    if (!screenManager.checkPoints(BoardRectangle))
                        continue;
                    // A downward drag targets the cell one row below. In this branch, blocking
                    // touch is left to FindTarget.
                    if (gesture.Delta.Y > 0)
                    {
                        GetRowCols(out previousRow, out previousCol);
                        currentRow = previousRow + 1;
                        currentCol = previousCol;
                        if (previousRow < 0 || previousRow >= rows || previousCol < 0 || previousCol >= cols || virtualMatrix[previousRow, previousCol] == Blank || currentRow >= rows)
                            continue;

                        replaceGem = new Gems(new Vector2(leftGap + currentCol * imageWidth, upperGap + currentRow * imageHeight),
                            currentRow, currentCol, virtualMatrix[currentRow, currentCol], 100);
                        clickedGem = new Gems(new Vector2(leftGap + previousCol * imageWidth, upperGap + previousRow * imageHeight),
                            previousRow, previousCol, virtualMatrix[previousRow, previousCol], 100);
                        isPreviousMouseClick = true;
                        isCurrentMouseClick = true;
                        break;

                    }
                    // for Up.
                    else if (gesture.Delta.Y < 0)
                    {
                        GetRowCols(out previousRow, out previousCol);
                        currentRow = previousRow - 1;
                        currentCol = previousCol;
                        if (previousRow < 0 || previousRow >= rows || previousCol < 0 || previousCol >= cols || virtualMatrix[previousRow, previousCol] == Blank || currentRow < 0)
                            continue;

                        replaceGem = new Gems(new Vector2(leftGap + currentCol * imageWidth, upperGap + currentRow * imageHeight),
                            currentRow, currentCol, virtualMatrix[currentRow, currentCol], 100);
                        clickedGem = new Gems(new Vector2(leftGap + previousCol * imageWidth, upperGap + previousRow * imageHeight),
                            previousRow, previousCol, virtualMatrix[previousRow, previousCol], 100);
                        isPreviousMouseClick = true;
                        isCurrentMouseClick = true;
                        break;
                    }
                }
            }

            // FindTarget runs once per selected swipe. The click flags are then cleared so the
            // same swipe is not processed again.
            if (isCurrentMouseClick && !isTargetFound)
            {
                FindTarget();
                isPreviousMouseClick = false;
                isCurrentMouseClick = false;
            }
        }

        /// <summary>
        /// Goes back one entry. It copies the second-to-last snapshot's matrix into the board,
        /// clears the fall plan, counts one move back and drops the last entry. With a single entry
        /// it does nothing.
        /// </summary>
        void StepBack()
        {
            if (_listOfSteps.Count >= 2)
            {
                int[,] st = _listOfSteps[_listOfSteps.Count - 2].matrix;

                for (int i = 0; i < rows; i++)
                {
                    for (int j = 0; j < cols; j++)
                    {
                        virtualMatrix[i, j] = st[i, j];
                        moveIndexMatrix[i, j] = 0;
                    }
                }

                string stepMatrix = string.Empty;
                string currentMatrix = string.Empty;
                for (int i = 0; i < rows; i++)
                {
                    for (int j = 0; j < cols; j++)
                    {
                        stepMatrix += st[i, j] + ",";
                        currentMatrix += virtualMatrix[i, j] + ",";
                    }
                }
                // Undoes one counted move, so a restored board does not use up the turn budget.
                moves--;
                _listOfSteps.RemoveAt(_listOfSteps.Count - 1);
            }
        }
        /// <summary>
        /// Drives falls in two stages. When the fall plan is not empty, the first call starts the
        /// tween; later calls copy its X into the draw offsets until it reaches imageHeight, and
        /// then the matrix is rearranged. When nothing falls, it scans for new matches and, if none
        /// are found, marks the board settled.
        /// </summary>
        void MovementOfGems()
        {
            if (isChangeInMoveIndexMatrix())
            {
                if (isUpdateTween)
                {
                    // The fall ends only on the update where the tween's X equals imageHeight
                    // exactly. Until then, X is the pixel offset for every falling cell.
                    if (_tweenObjectMovement.Location.X != imageHeight)
                    {
                        moveY = (int)(_tweenObjectMovement.Location.X);
                        moveX = (int)(_tweenObjectMovement.Location.X);
                    }
                    else
                    {
                        // play sound for gems rearrangment.
                        AudioManager.PlaySound("gemsRearrange");
                        // The cells now move in the matrix itself. The offsets are then cleared so
                        // that each cell is drawn at its new row with no extra shift.
                        ReArrangeMatrix();
                        moveY = 0;
                        moveX = 0;
                        moveYNew = 0;
                        isUpdateTween = false;
                    }
                }
                else
                {
                    // Starts a new tween from 0, with imageHeight passed as the last value to
                    // screenManager.UpdateTween.
                    _tweenObjectMovement.Location = new Vector2(0, 0);
                    screenManager.UpdateTween(_tweenObjectMovement, 0, 1f, imageHeight);
                    isUpdateTween = true;
                }
            }
            else
            {
                // if no update in the matrix and gems to be deleted is empty also means when breower checked then check for 
                // the whole matrix besides this if no match found then set flag to false.
                if (canCheckForMatching && gemsToBeDeleted.Count == 0)
                {
                    CheckMatchForAllGems();
                    // for the case when no matching is found in the above matrix and none of the gems are marked.
                    if (gemsToBeDeleted.Count <= 0)
                    {
                        canCheckForMatching = false;
                        // Touch reopens only while moves is at or below totalTurns. After the
                        // over-budget swap it stays blocked.
                        if (moves >= totalTurns + 1)
                        {
                            canDetectTouch = false;
                        }
                        else
                        {
                            canDetectTouch = true;
                        }
                        isRearrangementDone = true;
                    }
                }
            }
        }

        /// <summary>
        /// Lets each queued Gems either delete itself or play its animation. Any queued work also
        /// ends the swap and asks for a fresh scan. If the queue is empty after these calls, the
        /// fall plan is rebuilt for the holes just opened.
        /// </summary>
        void DeletionOfGems()
        {
            if (gemsToBeDeleted.Count > 0)
            {
                for (int i = 0; i < gemsToBeDeleted.Count; i++)
                {
                    if (gemsToBeDeleted[i] != null)
                    {
                        if (gemsToBeDeleted[i].canDelete)
                        {
                            gemsToBeDeleted[i].Deletion();
                        }
                        else
                        {
                            if (gemsToBeDeleted[i].canAnimate)
                            {
                                gemsToBeDeleted[i].Animate();
                            }
                        }
                    }
                }

                clickedGem = null;
                replaceGem = null;
                isTargetFound = false;
                isReplaced = false;
                canCheckForMatching = true;
                if (gemsToBeDeleted.Count == 0)
                    SetMoveIndexMatrix();
            }
        }
        /// <summary>
        /// Runs once per settle. It wins when no cell is left, fails once the budget is exceeded,
        /// and otherwise simply continues. In every case it records a snapshot and lowers the
        /// settle flag.
        /// </summary>
        void ReArrangeMentDone()
        {
            if (isRearrangementDone)
            {
                // checking for the if all gems are cleared
                if (AllTreasureFound())
                {
                    canDetectTouch = false;
                    if (moves == totalTurns)
                    {
                        levelStar = 2;
                    }
                    else
                    {
                        levelStar = 1;
                    }
                    // The next level unlocks only when the level being played is the highest one
                    // reached, so replaying an earlier level does not advance progress.
                    if (CastlePage.GamePlayLevel == CastlePage.LevelNumber)
                    {
                        GameSummary.can_update_bar = true;
                        CastlePage.LevelNumber = CastlePage.LevelNumber + 1;
                        CastlePage.UpdateMainLevel();
                        GamesSelectScreen.Instance.UpdateLevel(3);
                    }
                    CastlePage.isGameSummaryPage = true;
                    screenManager.setCurrentScreen(GameSummary.Instance, true, false);
                }
                else
                {
                    // Failure is latched once. DrawHeader then shows the failure text and touch
                    // stays blocked.
                    if (!islevelfailed)
                    {
                        if (moves >= totalTurns + 1)
                        {
                            islevelfailed = true;
                            canDetectTouch = false;
                        }
                    }
                }
                _listOfSteps.Add(new StepBack());
                isRearrangementDone = false;
            }
        }
        /// <summary>
        /// Draw order: top bar, board frame, cells, turn header, tutorial hint, bottom bar, and
        /// finally the particle effects, which end up on top.
        /// </summary>
        public override void Draw(GameTime gameTime)
        {

            screenManager.DrawTopForGamePlay();

            // Draws the frame 2 pixels lower than the cells, with a base scale of 0.39.
            DrawBorder(rows, cols, leftGap, upperGap + 2, imageWidth, imageHeight, .39f, "");

            // Each column is drawn from the bottom row upward, so where sprites overlap, the upper
            // cell is drawn over the one below.
            for (int j = 0; j < cols; j++)
            {
                for (int i = rows - 1; i >= 0; i--)
                {
                    if (virtualMatrix[i, j] != Blank)
                    {
                        DrawGems(i, j);
                    }
                }
            }

            DrawHeader();

            if (_DrawHelp)
            {
                if (CastlePage.GamePlayLevel == 1)
                {
                    string text = "Swipe the blue block to right";
                    // The hint text is centred at 0.3 scale; on level 1 it is also shifted 30
                    // pixels right.
                    spriteBatch.DrawString(gameFont, text, new Vector2((Device_Width - 0.3f * gameFont.MeasureString(text).X) / 2f + 30, 450), Color.White, 0, new Vector2(0, 0), 0.3f, SpriteEffects.None, 0);

                    spriteBatch.Draw(border, new Rectangle(162, 500, 100, 60), Color.White);
                    help_hand.Draw(spriteBatch);
                }
                else if (CastlePage.GamePlayLevel == 2)
                {
                    string text = "Swipe the red block to left";
                    spriteBatch.DrawString(gameFont, text, new Vector2((Device_Width - 0.3f * gameFont.MeasureString(text).X) / 2f, 410), Color.White, 0, new Vector2(0, 0), 0.3f, SpriteEffects.None, 0);
                    spriteBatch.Draw(border, new Rectangle(167, 448, 100, 60), Color.White);
                    help_hand.Draw(spriteBatch);
                }
            }

            screenManager.DrawBottomForGamePlay();

            for (int i = 0; i < (_supernova_particle_effects.Count); i++)
            {
                _supernova_particle_effects[i].Draw(spriteBatch);
            }
            base.Draw(gameTime);
        }

        /// <summary>
        /// Draws a background tile in every cell and frame pieces on the edge cells, pushed outward
        /// by quake_tl. The top row is checked first, so on a one-row board only top pieces are
        /// drawn; likewise the left column wins over the bottom row at its corner.
        /// </summary>
        public void DrawBorder(int rows, int cols, float left_gap, float upper_gap, float image_width, float image_height, float _blockScale, string tep)
        {

            // to accomodate the border and texture we should keep _blockScale grater.
            _blockScale *= 0.85f;
            string str = "";
            Texture2D _sheet = sprite_sheet;
            // Outward shift of the frame pieces. With the 0.39 passed by Draw, the scale becomes
            // 0.39 * 0.85 = 0.3315 and the shift about 13 * 0.3315 ≈ 4.3 pixels.
            float quake_tl = 13.0f * _blockScale;

            for (int j = 0; j < cols; j++)
            {
                for (int i = rows - 1; i >= 0; i--)
                {
                    str = "BlockBg";
                    // Tiles are drawn slightly larger (1.015) than the frame scale so that
                    // neighbouring tiles touch.
                    spriteBatch.Draw(_sheet, new Vector2(left_gap + j * image_width + image_width / 2, upper_gap + i * image_height + image_height / 2), ScreenManager._sprites[str]._source, Color.White, 0, ScreenManager._sprites[str].center, _blockScale * 1.015f, SpriteEffects.None, 0);
                    if (i == 0)
                    {
                        if (j == 0)
                        {
                            str = "Border_TL";
                            spriteBatch.Draw(_sheet, new Vector2(left_gap + j * image_width + image_width / 2 - quake_tl, upper_gap + i * image_height + image_height / 2 - quake_tl), ScreenManager._sprites[str]._source, Color.White, 0, ScreenManager._sprites[str].center, _blockScale, SpriteEffects.None, 0);
                        }
                        else if (j == cols - 1)
                        {
                            str = "Border_TR";
                            spriteBatch.Draw(_sheet, new Vector2(left_gap + j * image_width + image_width / 2 + quake_tl, upper_gap + i * image_height + image_height / 2 - quake_tl), ScreenManager._sprites[str]._source, Color.White, 0, ScreenManager._sprites[str].center, _blockScale, SpriteEffects.None, 0);
                        }
                        else
                        {
                            str = "Border_HT";
                            spriteBatch.Draw(_sheet, new Vector2(left_gap + j * image_width + image_width / 2, upper_gap + i * image_height + image_height / 2 - quake_tl), ScreenManager._sprites[str]._source, Color.White, 0, ScreenManager._sprites[str].center, _blockScale, SpriteEffects.None, 0);
                        }
                    }
                    else if (j == 0)
                    {
                        if (i == rows - 1)
                        {
                            str = "Border_BL";
                            spriteBatch.Draw(_sheet, new Vector2(left_gap + j * image_width + image_width / 2 - quake_tl, upper_gap + i * image_height + image_height / 2 + quake_tl), ScreenManager._sprites[str]._source, Color.White, 0, ScreenManager._sprites[str].center, _blockScale, SpriteEffects.None, 0);
                        }
                        else
                        {
                            str = "Border_VL";
                            spriteBatch.Draw(_sheet, new Vector2(left_gap + j * image_width + image_width / 2 - quake_tl, upper_gap + i * image_height + image_height / 2), ScreenManager._sprites[str]._source, Color.White, 0, ScreenManager._sprites[str].center, _blockScale, SpriteEffects.None, 0);
                        }
                    }
                    else if (i == rows - 1)
                    {
                        if (j == cols - 1)
                        {
                            str = "Border_BR";
                            spriteBatch.Draw(_sheet, new Vector2(left_gap + j * image_width + image_width / 2 + quake_tl, upper_gap + i * image_height + image_height / 2 + quake_tl), ScreenManager._sprites[str]._source, Color.White, 0, ScreenManager._sprites[str].center, _blockScale, SpriteEffects.None, 0);
                        }
                        else
                        {
                            str = "Border_HB";
                            spriteBatch.Draw(_sheet, new Vector2(left_gap + j * image_width + image_width / 2, upper_gap + i * image_height + image_height / 2 + quake_tl), ScreenManager._sprites[str]._source, Color.White, 0, ScreenManager._sprites[str].center, _blockScale, SpriteEffects.None, 0);
                        }
                    }
                    else if (j == cols - 1)
                    {
                        str = "Border_VR";
                        spriteBatch.Draw(_sheet, new Vector2(left_gap + j * image_width + image_width / 2 + quake_tl, upper_gap + i * image_height + image_height / 2), ScreenManager._sprites[str]._source, Color.White, 0, ScreenManager._sprites[str].center, _blockScale, SpriteEffects.None, 0);
                    }
                }
            }
        }

        void UpdateHelpVariables()
        {
            switch (levelNumber)
            {
                case 1:
                    break;
                case 2:
                    break;
                case 3:
                    break;
            }

        }
        void DrawHelp()
        {
        }
        /// <summary>
        /// Used on the two Gems' row and column indices after the slide, so each object then holds
        /// the cell it landed in.
        /// </summary>
        void Swapping(ref int first, ref int second)
        {
            int temp = first;
            first = second;
            second = temp;
        }

        //---------------------------------------------HELPING METHODS-----------------------------


        // drawing of header of box
        void DrawHeader()
        {
            // Turn text is green while moves is at or below totalTurns and red once the
            // over-budget swap is counted. After failure it is replaced by a message drawn at 0.4
            // scale.
            Color tempColor = Color.White;
            if (moves > totalTurns)
            {
                tempColor = Color.Red;
            }
            else
            {
                tempColor = Color.Green;
            }

            string msg = "Turn " + moves + "/" + totalTurns;
            float _scale = .5f;

            if (islevelfailed)
            {
                msg = "Failed, Please Restart Level";
                _scale = .4f;
            }
            // Centred by subtracting the scaled text width from the screen width and halving the
            // result. The text sits at y = 100.
            spriteBatch.DrawString(gameFont, msg, new Vector2((Device_Width - _scale * gameFont.MeasureString(msg).X) / 2f, 100), tempColor, 0, new Vector2(0f, 0), _scale, SpriteEffects.None, 0);
        }


        /// <summary>
        /// This function will help in getting row and columns of a given point.
        /// </summary>
        /// <param name="row"></param>
        /// <param name="col"></param>
        void GetRowCols(out int row, out int col)
        {
            // Maps the gesture point through the camera, then into a cell. For example, with
            // upperGap 155 and imageHeight 50, y = 230 gives (230 - 155) / 50 = 1.5, which the
            // cast truncates toward zero to row 1.
            Vector2 t = screenManager._camera.ScreenToWorld(gesture.Position);
            row = (int)((t.Y - upperGap) / imageHeight);
            col = (int)((t.X - leftGap) / imageWidth);
        }

        /// <summary>
        /// Same mapping as the overload above, for an explicit touch point instead of the current
        /// gesture.
        /// </summary>
        void GetRowCols(out int row, out int col, Vector2 touch)
        {
            Vector2 t = screenManager._camera.ScreenToWorld(touch);
            row = (int)((t.Y - upperGap) / imageHeight);
            col = (int)((t.X - leftGap) / imageWidth);
        }
        /// <summary>
        /// Accepts the selection only when the two cells are side by side or one above the other.
        /// Each cell's target becomes the other's current position, touch is blocked, the help hint
        /// is hidden and the swap sound plays. Otherwise it drops the selection and reopens touch.
        /// </summary>
        void FindTarget()
        {
            if ((currentCol == previousCol + 1 || currentCol == previousCol - 1) && currentRow == previousRow
                || (currentRow == previousRow + 1 || currentRow == previousRow - 1) && currentCol == previousCol)
            {
                if (clickedGem != null && replaceGem != null)
                {
                    clickedGem.finalPosition = replaceGem.currentPosition;
                    replaceGem.finalPosition = clickedGem.currentPosition;

                    diff = clickedGem.finalPosition - clickedGem.currentPosition;
                    diff.Normalize();
                    diff *= 8;
                    isTargetFound = true;
                    canDetectTouch = false;
                    _DrawHelp = false;
                    AudioManager.PlaySound("swap");
                }
            }
            else
            {
                clickedGem = null;
                replaceGem = null;
                canDetectTouch = true;
            }
        }
        /// <summary>
        /// Queues the runs of at least three cells through (_row, _column) whose colour modulo 10
        /// equals _color, first in its column and then in its row, and returns how many cells it
        /// counted. For example, with red in rows 2 to 5 and _row 3: upward gives 2, downward gives
        /// 3, so rowStart becomes 2, rowEnd becomes 5, four cells are queued and the result is 4.
        /// </summary>
        private int GemsMatching(int _row, int _column, int _color)
        {
            int horizontalContiguous = 1;
            int verticalContiguous = 1;

            // this variables used to return the counting of gems to be deleted.
            int countReturn = 0;

            int rowStart, rowEnd, colStart, colEnd;

            rowStart = _row;
            colStart = _column;
            rowEnd = _row;
            colEnd = _column;

            int tempRow = _row;
            int tempColumn = _column;
            // this functionality check horizontal and vertical contiguous gems.

            #region check as per row values

            while (tempRow - 1 >= lowerRow)
            {
                // Blank cells and other colours end the count. horizontalContiguous here counts
                // the cell itself plus the same-colour cells directly above it, stopping at
                // lowerRow.
                if (!CheckIndex(tempRow - 1, tempColumn))
                {
                    break;
                }
                if (_color != virtualMatrix[tempRow - 1, tempColumn] % 10)
                {
                    break;
                }
                else
                {
                    horizontalContiguous++;
                }
                tempRow--;
            }

            tempRow = _row;
            // With three or more cells above and including _row, the run starts at the highest of
            // them.
            if (horizontalContiguous >= 3)
            {
                rowStart = tempRow - horizontalContiguous + 1;
            }
            // verticalContiguous counts the cell itself plus the same-colour cells directly below
            // it, stopping at the last row.
            while (tempRow + 1 < rows)
            {
                if (!CheckIndex(tempRow + 1, tempColumn))
                {
                    break;
                }
                if (_color != virtualMatrix[tempRow + 1, tempColumn] % 10)
                {
                    break;
                }
                else
                {
                    verticalContiguous++;
                    tempRow++;
                }
            }

            tempRow = _row;
            if (verticalContiguous >= 3)
            {
                rowEnd = tempRow + verticalContiguous - 1;
            }
            //---------------------------------------

            if (horizontalContiguous == 2 && verticalContiguous == 2)
            {
                // One match above and one below: the run is the three cells centred on _row, rows
                // _row - 1 to _row + 1.
                if (rowEnd == tempRow)
                {
                    rowEnd = tempRow + 1;
                }
                if (rowStart == tempRow)
                {
                    rowStart = tempRow - 1;
                }
            }
            else
            {
                // in case of 3 and 4 only 2 below
                if (horizontalContiguous >= 3 && verticalContiguous == 2)
                {
                    // Three or more above and one below: the end moves down one row, so the span
                    // is horizontalContiguous + 1.
                    if (rowEnd == tempRow)
                    {
                        rowEnd = tempRow + verticalContiguous - 1;
                    }
                }
                    // in case of 2 only and 3 , 4 below.
                else if (horizontalContiguous == 2 && verticalContiguous >= 3)
                {
                    // One above and three or more below: the start moves up one row to include the
                    // cell above.
                    if (rowStart == tempRow)
                    {
                        rowStart = tempRow - horizontalContiguous + 1;
                    }
                }
            }

            #endregion

            #region check as per coloumn values
            // Same rules repeated along the row. horizontalContiguous now counts to the left and
            // verticalContiguous to the right, and the results set colStart and colEnd.
            horizontalContiguous = 1;
            verticalContiguous = 1;
            tempColumn = _column;
            tempRow = _row;

            while (tempColumn - 1 >= 0)
            {
                if (!CheckIndex(tempRow, tempColumn - 1))
                {
                    break;
                }
                if (_color != virtualMatrix[tempRow, tempColumn - 1] % 10)
                {
                    break;
                }
                else
                {
                    horizontalContiguous++;
                }
                tempColumn--;
            }

            tempColumn = _column;
            if (horizontalContiguous >= 3)
            {
                colStart = tempColumn - horizontalContiguous + 1;
            }
            while (tempColumn + 1 < cols)
            {
                if (!CheckIndex(tempRow, tempColumn + 1))
                {
                    break;
                }
                if (_color != virtualMatrix[tempRow, tempColumn + 1] % 10)
                {
                    break;
                }
                else
                {
                    verticalContiguous++;
                    tempColumn++;
                }
            }

            tempColumn = _column;
            if (verticalContiguous >= 3)
            {
                colEnd = tempColumn + verticalContiguous - 1;
            }
            //---------------------------------------

            if (horizontalContiguous == 2 && verticalContiguous == 2)
            {
                if (colEnd == tempColumn)
                {
                    colEnd = tempColumn + 1;
                }
                if (colStart == tempColumn)
                {
                    colStart = tempColumn - 1;
                }
            }
            else
            {
                // in case of 3 and 4 only 2 below
                if (horizontalContiguous >= 3 && verticalContiguous == 2)
                {
                    if (colEnd == tempColumn)
                    {
                        colEnd = tempColumn + verticalContiguous - 1;
                    }
                }
                    // in case of 2 only and 3 , 4 below.
                else if (horizontalContiguous == 2 && verticalContiguous >= 3)
                {
                    if (colStart == tempColumn)
                    {
                        colStart = tempColumn - horizontalContiguous + 1;
                    }
                }
            }
            #endregion

            // delete gems.
            if (colEnd - colStart + 1 >= 3)
            {
                // Queues every cell of a span of three or more unless it is already queued.
                // countReturn still counts already-queued cells, and a cross-shaped match counts
                // its centre twice: a row of 3 and a column of 3 through the same cell give 6.
                for (int j = colStart; j <= colEnd; j++)
                {
                    if (!CheckGemInDeletionList(_row, j))
                    {
                        gemsToBeDeleted.Add(new Gems(new Vector2(leftGap + j * imageWidth, upperGap + _row * imageHeight), _row, j,
                            virtualMatrix[_row, j], 100, true));
                    }
                    countReturn++;
                }
            }
            if (rowEnd - rowStart + 1 >= 3)
            {
                for (int i = rowStart; i <= rowEnd; i++)
                {
                    if (!CheckGemInDeletionList(i, _column))
                    {
                        gemsToBeDeleted.Add(new Gems(new Vector2(leftGap + _column * imageWidth, upperGap + i * imageHeight), i, _column,
                            virtualMatrix[i, _column], 100, true));
                    }
                    countReturn++;
                }
            }
            // sound_number starts at 1 in ReInitialize, so the first match plays match2, then
            // match3, then match1, and the cycle repeats.
            if (countReturn >= 3)
            {
                matchingCountinRow++;
                if (sound_number < 3)
                {
                    sound_number = sound_number + 1;
                }
                else
                {
                    sound_number = 1;
                }
                AudioManager.PlaySound("match" + sound_number);
            }
            return countReturn;
        }

        /// <summary>
        /// Linear search by cell position. It is what keeps gemsToBeDeleted to one entry per cell.
        /// </summary>
        public bool CheckGemInDeletionList(int row, int col)
        {
            for (int i = 0; i < gemsToBeDeleted.Count; i++)
            {
                if (col == gemsToBeDeleted[i].colIndex && row == gemsToBeDeleted[i].rowIndex)
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Returns the list position of the queued entry for the cell, or -1 if that cell is not
        /// queued.
        /// </summary>
        int ReturnIndexOfGem(int row, int col)
        {
            for (int i = 0; i < gemsToBeDeleted.Count; i++)
            {
                if (row == gemsToBeDeleted[i].rowIndex && col == gemsToBeDeleted[i].colIndex)
                {
                    return i;
                }
            }
            return -1;
        }
        /// <summary>
        /// Applies the fall plan from the bottom row upward, which the order depends on. In a
        /// column A, Blank, B, Blank, B (marked 11) first moves to row 3, which frees row 2 for A
        /// (marked 12). Scanning top-down would find row 2 still holding B and leave A nowhere to
        /// go.
        /// </summary>
        void ReArrangeMatrix()
        {
            for (int i = rows - 1; i >= 0; i--)
            {
                for (int j = 0; j < cols; j++)
                {
                    if (moveIndexMatrix[i, j] != 0 && moveIndexMatrix[i, j] != -2 && CheckGem(i, j))
                    {
                        // The cell is copied only into an empty destination, but its source is
                        // emptied in either case. Only values 1 to 6 pass CheckGem, so other cell
                        // values stay put.
                        if (virtualMatrix[i + moveIndexMatrix[i, j] % 10, j] == Blank)
                        {
                            virtualMatrix[i + moveIndexMatrix[i, j] % 10, j] = virtualMatrix[i, j] % 10;
                            deleteMatrix[i + moveIndexMatrix[i, j] % 10, j] = virtualMatrix[i, j] % 10;
                        }
                        virtualMatrix[i, j] = Blank;
                        deleteMatrix[i, j] = Blank;
                    }
                    moveIndexMatrix[i, j] = 0;
                }
            }
            // Rebuilds the plan in case gaps remain, and requests a match scan of the new layout.
            SetMoveIndexMatrix();
            canCheckForMatching = true;
        }
        /// <summary>
        /// Scans from lowerRow down through every non-Blank cell. Cells already queued are skipped,
        /// since the run through them has already been found. The count returned by GemsMatching is
        /// not used here.
        /// </summary>
        void CheckMatchForAllGems()
        {

            for (int i = lowerRow; i < rows; i++)
            {
                for (int j = 0; j < cols; j++)
                {
                    if (CheckIndex(i, j))
                    {
                        if (!CheckGemInDeletionList(i, j))
                        {
                            GemsMatching(i, j, virtualMatrix[i, j] % 10);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// True for any non-Blank value, including values outside 1 to 6.
        /// </summary>
        bool CheckIndex(int i, int j)
        {
            if (virtualMatrix[i, j] != Blank)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// True only for values 1 to 6 exactly; a value that only matches a colour after modulo 10
        /// returns false.
        /// </summary>
        bool CheckGem(int i, int j)
        {
            if (virtualMatrix[i, j] >= Gems1 && virtualMatrix[i, j] <= Gems6)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Win test on virtualMatrix. It also returns true when rows or cols is 0.
        /// </summary>
        public bool AllTreasureFound()
        {
            for (int i = 0; i < rows; i++)
            {
                for (int j = 0; j < cols; j++)
                {
                    if (virtualMatrix[i, j] != Blank)
                    {
                        return false;
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// Same test as AllTreasureFound, but on deleteMatrix.
        /// </summary>
        public bool LevelComplete()
        {
            for (int i = 0; i < rows; i++)
            {
                for (int j = 0; j < cols; j++)
                {
                    if (deleteMatrix[i, j] != Blank)
                    {
                        return false;
                    }
                }
            }
            return true;
        }
        //--------------------------------------------drawing gems-------------------------------
        void TypeDisplay(Gems inGem, Vector2 currentPosition)
        {
            // Draws a sliding cell's box texture centred in the cell whose top-left is
            // currentPosition. Color - 1 indexes the six textures, so callers check for Blank
            // before calling.
            string s = _boxColorName[inGem.Color - 1] + _boxIndex;

            spriteBatch.Draw(_collectibles[inGem.Color - 1], new Vector2((int)currentPosition.X + imageWidth / 2, (int)currentPosition.Y + imageHeight / 2), null,
                    Color.White, 0f, new Vector2(_collectibles[inGem.Color - 1].Width / 2, _collectibles[inGem.Color - 1].Height / 2), block_scale, SpriteEffects.None, 0f);
        }
        /// <summary>
        /// Draws a board cell shifted down by moveMent * moveY pixels; moveX is always passed as 0
        /// here. Frames 1 to 17 draw the explosion sprite at 0.5 scale in place of the box texture.
        /// </summary>
        void GemsTypeDraw(int i, int j, int moveX, int moveY, int moveMent, int newScale)
        {
            Texture2D t = _collectibles[virtualMatrix[i, j] % 10 - 1];

            string s = "";
            s = "explosion" + _currentIndex[i, j];
            if (_currentIndex[i, j] >= 1 && _currentIndex[i, j] <= 17)
            {
                t = _bombExplosion;
                spriteBatch.Draw(t, new Vector2(leftGap + j * imageWidth + imageWidth / 2 + moveMent * moveX,
                        upperGap + i * imageHeight + moveMent * moveY + imageHeight / 2),
                    Shared.ScreenManager._sprites[s]._source, Color.White,
                    Shared.ScreenManager._sprites[s].angle, Shared.ScreenManager._sprites[s].center, 0.5f, SpriteEffects.None, 0);
                return;
            }


            spriteBatch.Draw(t, new Vector2(leftGap + j * imageWidth + imageWidth / 2 + moveMent * moveX,
                upperGap + i * imageHeight + moveMent * moveY + imageHeight / 2), null, Color.White, 0f,
                new Vector2(t.Width / 2, t.Height / 2), block_scale, SpriteEffects.None, 0f);
            return;
        }


        void DrawGems(int i, int j)
        {
            // Uses normal drawing unless a swap is sliding and this cell is one of its two cells.
            if (!isTargetFound || ((previousRow != i || previousCol != j) && (currentRow != i || currentCol != j)))
            {
                // this will typeDisplay all those boxes that have explosion and directly not moved.
                if (moveIndexMatrix[i, j] == 20)
                {
                    GemsTypeDraw(i, j, 0, moveY, 10, 0);
                }

                // this will typeDisplay all those boxes that have less than 10 moveMent and not freeze.
                if (moveIndexMatrix[i, j] / 10 == 1 || moveIndexMatrix[i, j] == 0)
                {
                    // Cells marked 10 to 19 fall by their remainder, while cells marked 0 get no
                    // offset. For example, with moveYNew 0, a cell marked 12 is drawn 50 pixels
                    // lower when the tween is at 25, and 100 pixels (two rows) lower at 50, which
                    // is where ReArrangeMatrix then places it.
                    GemsTypeDraw(i, j, 0, moveY + moveYNew, moveIndexMatrix[i, j] % 10, 0);
                }
            }
            else
            {
                // While sliding, the two cells are drawn at their moving positions; once replaced,
                // they are drawn at their targets. A Blank side is not drawn.
                if (!isReplaced)
                {
                    if (clickedGem.Color != Blank)
                    {
                        TypeDisplay(clickedGem, clickedGem.currentPosition);
                    }
                    if (replaceGem.Color != Blank)
                    {
                        TypeDisplay(replaceGem, replaceGem.currentPosition);
                    }
                }
                else
                {
                    if (replaceGem.Color != Blank)
                    {
                        TypeDisplay(replaceGem, replaceGem.finalPosition);
                    }
                    if (clickedGem.Color != Blank)
                    {
                        TypeDisplay(clickedGem, clickedGem.finalPosition);
                    }
                }

            }
        }
        /// <summary>
        /// Works from the bottom row upward. Each unprocessed Blank cell starts a gap count of 1,
        /// and every cell above it in the column is marked: further Blanks become -2 and add to the
        /// count, and other cells become count + 10. For example, the column A, B, Blank, Blank
        /// gives 12, 12, -2, 0.
        /// </summary>
        void SetMoveIndexMatrix()
        {
            for (int i = rows - 1; i >= 0; i--)
            {
                for (int j = 0; j < cols; j++)
                {
                    if (virtualMatrix[i, j] == Blank && moveIndexMatrix[i, j] != -2)
                    {
                        countGap = 1; // keep countGap = 1 otherwise it will be clubed with other movements.
                        for (int k = i - 1; k >= 0; k--)
                        {
                            // Only unmarked cells are written, so a gap already counted from a
                            // lower Blank is not counted again.
                            if (moveIndexMatrix[k, j] == 0)
                            {
                                if (virtualMatrix[k, j] == Blank)
                                {
                                    moveIndexMatrix[k, j] = -2;
                                    countGap++;
                                }
                                else
                                {
                                    moveIndexMatrix[k, j] = countGap + 10;
                                }
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// True when any cell is marked to fall, i.e. any value other than 0 or -2.
        /// </summary>
        bool isChangeInMoveIndexMatrix()
        {
            for (int i = 0; i < rows; i++)
            {
                for (int j = 0; j < cols; j++)
                {
                    if (moveIndexMatrix[i, j] != 0 && moveIndexMatrix[i, j] != -2)
                    {
                        return true;
                    }
                }
            }
            return false;
        }
        public void UpdateTween(TweenAccesors.TweenTexture2D _tweenObject, Vector2 pos, Vector2 current)
        {

        }
        /// <summary>
        /// Finds line levelNumber (counted from 1) of the level file. Its format is the turn count,
        /// then '~', then rows separated by '#', each row holding comma-separated cell values. For
        /// example, "5~1,2,98#98,1,1" gives totalTurns 5 and a 2-by-3 grid.
        /// </summary>
        private int[,] ReadLevel()
        {
            string TotalLineString = string.Empty;

            using (Stream stream = TitleContainer.OpenStream(screenManager.xml_folder + "Break_the_block_Levels.txt"))
            {
                using (StreamReader sr = new StreamReader(stream))
                {
                    int i = 0;
                    while ((TotalLineString = sr.ReadLine()) != null)
                    {
                        i++;
                        if (i == levelNumber)
                        {
                            string[] value = TotalLineString.Split('~');
                            totalTurns = Convert.ToInt32(value[0]);
                            string[] value_2 = value[1].Split('#');
                            // The row count comes from the '#' pieces and the column count from
                            // the first row only, so every row needs at least that many values.
                            // Convert.ToInt32 throws on any value that is not numeric.
                            rows = value_2.GetLength(0);
                            cols = value_2[0].Split(',').GetLength(0);
                            int[,] return_matrix = new int[rows, cols];
                            for (int k = 0; k < rows; k++)
                            {
                                string[] value_3 = value_2[k].Split(',');
                                for (int l = 0; l < cols; l++)
                                {
                                    return_matrix[k, l] = Convert.ToInt32(value_3[l]);
                                }
                            }
                            return return_matrix;
                        }
                    }
                }
            }
            // When the file has fewer lines than levelNumber, a 1-by-1 grid is returned and
            // totalTurns, rows and cols keep their previous values.
            return new int[1, 1];
        }
    }
}
