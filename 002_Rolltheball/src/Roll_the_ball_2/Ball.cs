/*
 * Moves one ball across a grid of string-named cells held in GamePlay.virtualMatrix in two phases:
 * first cell by cell in response to drags, then, once the board is judged complete, as a smooth
 * roll through the pieces it laid. Touch starts or continues a drag through one of four direction
 * methods, which check the next cell, overwrite the cell being left with a track piece name and
 * append a matching BlockAnimation to _listOfBlocks. UpdateTouch waits for the shown sprite to
 * reach the new cell, handles portals, Ward cells and magnets, and calls Touch again, so one drag
 * keeps sliding until it is blocked. When the count of unfilled cells matches the ball count,
 * every ball's StartPath caps its list with an end piece, and each later Update steps along
 * straight or quarter-circle segments one list entry at a time. Initialize must run first, because
 * it sets the arc radius and the pixel centre from GamePlay's layout values.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Shared;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Roll_the_ball_2
{
    class Ball : StaticThing
    {
        
        /// <summary>
        /// _startRow and _startCol hold the ball's current grid cell, not only the one it was
        /// created on: every successful step, magnet pull and portal jump changes them, and
        /// NotOtherBallPresent and UpdateTouch read them on other balls through
        /// GamePlay.Instance._balls.
        /// </summary>
        private int _startRow;
        private int _startCol;

        /// <summary>
        /// While dragging, this is the pixel centre of the current cell. Once rolling starts it is
        /// the live drawn position, which UpdateVariablesAccordingToPieces may snap and the path
        /// updaters move on each call.
        /// </summary>
        private Vector2 _ballPosition;
        /// <summary>
        /// Sprite wrapper used while dragging. Its position is set to the old centre, or to a
        /// bumped offset, before each hand-off to GamePlay.Instance.UpdateBall, and UpdateTouch
        /// compares it with _ballPosition to tell that a step has finished.
        /// </summary>
        private TweenAccesors.TweenTexture2D _ballShow;
        /// <summary>
        /// isUpdatePath turns on the per-call path movement in Update; islinearPath chooses a
        /// straight segment over a quarter-circle arc for the current entry.
        /// </summary>
        private bool isUpdatePath;
        private bool islinearPath;
        /// <summary>
        /// Gates all of UpdateTouch. It starts true and is cleared on every ball at once when the
        /// board is found complete, so no further drags are handled after that.
        /// </summary>
        private bool isUpdate;

        /// <summary>
        /// End point of the current straight segment; UpdateLinearPath moves _ballPosition toward
        /// it.
        /// </summary>
        private Vector2 _ballFinalPosition;
        /// <summary>
        /// Index of the entry in _listOfBlocks being rolled through; it starts at zero and only
        /// grows.
        /// </summary>
        private int _currentCount;
        private string _ballLastDirection;

        /// <summary>
        /// Pivot corner of the current arc; the ball is kept at distance radius from it while
        /// UpdateCircularPath runs.
        /// </summary>
        private Vector2 _ballCenter;

        /// <summary>
        /// _ballRotation is the current arc angle in radians and maxRotation the angle that ends
        /// the arc. direction is the sign the step is multiplied by before being subtracted, so -1
        /// makes the angle grow and 1 makes it shrink.
        /// </summary>
        private float _ballRotation;
        private float maxRotation;
        private int direction;
        /// <summary>
        /// Serves as 15 pixels per call on straight segments and as 15 degrees per call on arcs.
        /// </summary>
        private float _ballSpeed;
        /// <summary>
        /// Distance from the pivot corner on arcs, set in Initialize to 42 times the block scale.
        /// </summary>
        public float radius;

        /// <summary>
        /// Static, so only the first ball whose StartPath runs stops all sounds and starts the
        /// rolling sound; later balls find it already true.
        /// </summary>
        public static bool isRoll = false;
        /// <summary>
        /// Static scratch vector shared by all balls and overwritten at the start of each
        /// UpdateLinearPath step before it is read.
        /// </summary>
        private static Vector2 diff = new Vector2(0, 0);

        /// <summary>
        /// Every piece the ball laid or passed through, in the order it passed them. Update and
        /// Draw animate all of them on every call, and the rolling phase replays them from index
        /// _currentCount.
        /// </summary>
        private List<BlockAnimation> _listOfBlocks = new List<BlockAnimation>();

        /// <summary>
        /// Letter R, L, U or D of the previous successful step; it decides which straight, corner
        /// or reversing piece replaces the cell being left. _currentDragDirection holds the letter
        /// of the step being taken and is copied into this one afterwards.
        /// </summary>
        private string _dragLastDirection;
        private string _currentDragDirection;

        /// <summary>
        /// Stays false until the ball's first successful step; that first step lays a Start piece
        /// instead of choosing a piece from the previous direction.
        /// </summary>
        private bool _firstTime;
        private bool isBallOnPortal;
        
        /// <summary>
        /// Switches Draw from the drag sprite to the rolling position; set by StartPath.
        /// </summary>
        private bool isPathStart;
        /// <summary>
        /// _direction holds the drag as a word (Right, Left, Up, Down) and _drag holds it as a
        /// letter. Touch stores both, and the portal handling in UpdateTouch reuses them when it
        /// records portal entries.
        /// </summary>
        private string _direction; 
        private string _drag;
        /// <summary>
        /// Set by a successful step so UpdateTouch finishes it once the sprite arrives. A blocked
        /// step leaves it false, which is what ends a slide.
        /// </summary>
        private bool isDragBall;
        /// <summary>
        /// Number appended to "assets_" to name the sprite-sheet frame: 41 for green, 40 for any
        /// other colour string.
        /// </summary>
        public int _ballIndex;
        /// <summary>
        /// Set whenever a magnet pull moves the ball. While it is set and the ball is not standing
        /// on a Magnet cell, Touch takes its magnet branch instead of a normal drag.
        /// </summary>
        private bool onMagnet;

        /// <summary>
        /// Static and shared by all balls: the first successful step after it is set adds one to
        /// GamePlay.Instance.moves and clears it. A whole slide, even one involving several balls,
        /// therefore counts as a single move.
        /// </summary>
        public static bool isIncreaseMove; 
        /// <summary>
        /// Counts the cells this ball has moved since touch was last re-enabled. The blocked sound
        /// plays only while it is zero, so a ball that slides and then stops against an obstacle
        /// stays silent.
        /// </summary>
        private int path_blockcount;

        /// <summary>
        /// Stores the starting cell and the fixed speed of 15, and builds the sprite wrapper at the
        /// origin. Position and scale are set later, in Initialize.
        /// </summary>
        public Ball(int _startRow, int _startCol,string _ballColor= "green")
        {
            this._startRow = _startRow;
            this._startCol = _startCol;
            direction = 1;
            _ballSpeed = 15f;
            _firstTime = false;
            isPathStart = false;
            if (_ballColor == "green")
            {
                _ballIndex = 41;
            }
            else
            {
                _ballIndex = 40;
            }
            isUpdate = true;
            _ballShow = new TweenAccesors.TweenTexture2D(GamePlay.Instance.sprite_sheet, Vector2(0, 0), Vector2(0, 0), 0, Color.White, "assets_"+_ballIndex);   
        }

        /// <summary>
        /// Must run after construction and before any drag: it sets radius and puts both the
        /// logical and the shown position at the centre of the start cell, scaled by the block
        /// scale.
        /// </summary>
        public void Initialize()
        {
            radius =42 * GamePlay.Instance._blockScale;
            // Cell-centre formula used throughout the class: left gap plus column times cell width
            // plus half a width, and the same for rows. With leftGap 20, imageWidth 100 and column
            // 2, X = 20 + 200 + 50 = 270.
            _ballPosition = Vector2(GamePlay.leftGap + _startCol * GamePlay.imageWidth + GamePlay.imageWidth/2, GamePlay.upperGap + _startRow * GamePlay.imageHeight + GamePlay.imageHeight/2);
            _ballShow.setPosition(_ballPosition.X, _ballPosition.Y);
            _ballShow.setScale(GamePlay.Instance._blockScale, GamePlay.Instance._blockScale);
        }

        /// <summary>
        /// Advances the rolling animation by one step when a segment is active, then updates every
        /// laid piece's BlockAnimation, whether the ball is moving or not.
        /// </summary>
        public void Update()
        {
            if (isUpdatePath)
            {
                if (islinearPath)
                {
                    UpdateLinearPath();
                }
                else
                {
                    UpdateCircularPath();
                }
                
            }
            for (int i = 0; i < _listOfBlocks.Count; i++)
            {
                _listOfBlocks[i].Update();
            }
            
        }

        /// <summary>
        /// Moves _ballPosition toward _ballFinalPosition by at most _ballSpeed pixels per call and
        /// clamps each axis so the ball lands exactly on the target. From (100,100) to (100,145),
        /// diff becomes (0,15), so Y goes to 115, then 130, then snaps to 145 because the remaining
        /// 15 is not greater than 15. The call after arrival ends the segment and loads the next
        /// entry.
        /// </summary>
        private void UpdateLinearPath()
        {
            // Exact equality is reachable because the clamps below assign the target coordinates
            // directly. A zero-length segment goes straight to the else branch, so Normalize is
            // never applied to a zero vector here.
            if (_ballPosition != _ballFinalPosition)
            {
                diff = _ballFinalPosition - _ballPosition;
                diff.Normalize();
                diff *= _ballSpeed;
                
                // Each axis is clamped separately, so on a diagonal target one axis can snap into
                // place before the other.
                if (Math.Abs(_ballFinalPosition.X - _ballPosition.X) > Math.Abs(diff.X))
                {
                    _ballPosition.X += diff.X;
                }
                else
                {
                    _ballPosition.X = _ballFinalPosition.X;
                }
                if (Math.Abs(_ballFinalPosition.Y - _ballPosition.Y) > Math.Abs(diff.Y))
                {
                    _ballPosition.Y += diff.Y;
                }
                else
                {
                    _ballPosition.Y = _ballFinalPosition.Y;
                }
            }
            else
            {
                // isUpdatePath is cleared before the next entry is loaded, so an entry that sets
                // up no segment leaves the ball still. When the list is exhausted,
                // GamePlay.pathComplete is incremented once for this ball.
                isUpdatePath = false;
                _currentCount++;
                if(_currentCount < _listOfBlocks.Count)
                {
                    UpdateVariablesAccordingToPieces(_listOfBlocks[_currentCount]._row, _listOfBlocks[_currentCount]._col);
                }
                else
                {
                    GamePlay.pathComplete++;
                }
            }
        }

        /// <summary>
        /// Takes one drag letter (R, L, U, D) and tries to move the ball one cell. UpdateTouch
        /// calls it again after every finished step, which keeps a drag sliding. Any other letter
        /// has no effect beyond clearing _direction in the normal branch.
        /// </summary>
        public void Touch(string _drag)
        {
            // Magnet branch: onMagnet is still set, but the ball is no longer on a Magnet cell. If
            // the cell ahead in the drag direction is open (None, the straight Fixed piece along
            // that axis, a Ward or a Portal), onMagnet is cleared and the drag is retried
            // normally. Otherwise the ball steps one cell back the opposite way and leaves a
            // reversing piece.
            if (onMagnet && GamePlay.virtualMatrix[_startRow,_startCol]!="Magnet")
            {
                switch (_drag)
                {
                    case "R":
                        // The bounds check and the open-cell check are nested ifs without braces.
                        // An out-of-range cell skips the retry and falls through to the step back.
                        if(_startCol+1<GamePlay.cols)
                        if(GamePlay.virtualMatrix[_startRow,_startCol+1]=="None" || GamePlay.virtualMatrix[_startRow, _startCol + 1] == "FixedH" || GamePlay.virtualMatrix[_startRow, _startCol + 1].Contains("Ward") || GamePlay.virtualMatrix[_startRow, _startCol + 1].Contains("Portal"))
                            {
                                onMagnet = false;
                                Touch(_drag);
                                return;
                            }
                        // Dragging right while blocked moves the ball left: a BackCL entry is
                        // recorded, the cell becomes StartCL and _startCol is decremented. The
                        // sprite is pinned at the old centre before _ballPosition moves, the same
                        // order the drag methods use. This branch does not set isDragBall, so the
                        // slide does not continue.
                        _listOfBlocks.Add(new BlockAnimation(_startRow, _startCol, "BackCL", "H", "Left"));
                        GamePlay.virtualMatrix[_startRow, _startCol] = "StartCL";
                        _ballShow.setPosition(_ballPosition);
                        _startCol--;
                        _ballPosition = Vector2(GamePlay.leftGap + _startCol * GamePlay.imageWidth + GamePlay.imageWidth / 2, GamePlay.upperGap + _startRow * GamePlay.imageHeight + GamePlay.imageHeight / 2);
                        GamePlay.Instance.UpdateBall(_ballShow, _ballPosition);
                        break;
                    // Mirror of the right case: a blocked left drag records BackCR, marks the cell
                    // StartCR and moves the ball one column right.
                    case "L":
                        if (_startCol - 1 >= 0)
                            if (GamePlay.virtualMatrix[_startRow, _startCol - 1] == "None" || GamePlay.virtualMatrix[_startRow, _startCol - 1] == "FixedH" || GamePlay.virtualMatrix[_startRow, _startCol - 1].Contains("Ward") || GamePlay.virtualMatrix[_startRow, _startCol - 1].Contains("Portal"))
                            {
                                onMagnet = false;
                                Touch(_drag);
                                return;
                            }
                        _listOfBlocks.Add(new BlockAnimation(_startRow, _startCol, "BackCR", "H", "Right"));
                        GamePlay.virtualMatrix[_startRow, _startCol] = "StartCR";
                        _ballShow.setPosition(_ballPosition);
                        _startCol++;
                        _ballPosition = Vector2(GamePlay.leftGap + _startCol * GamePlay.imageWidth + GamePlay.imageWidth / 2, GamePlay.upperGap + _startRow * GamePlay.imageHeight + GamePlay.imageHeight / 2);
                        GamePlay.Instance.UpdateBall(_ballShow, _ballPosition);
                        break;
                    // The vertical cases accept FixedV where the horizontal ones accept FixedH. A
                    // blocked down drag moves the ball up and a blocked up drag moves it down.
                    case "D":
                        if (_startRow + 1 < GamePlay.rows)
                            if (GamePlay.virtualMatrix[_startRow + 1, _startCol] == "None" || GamePlay.virtualMatrix[_startRow + 1, _startCol] == "FixedV" || GamePlay.virtualMatrix[_startRow + 1, _startCol].Contains("Ward") || GamePlay.virtualMatrix[_startRow + 1, _startCol].Contains("Portal"))
                            {
                                onMagnet = false;
                                Touch(_drag);
                                return;
                            }
                        _listOfBlocks.Add(new BlockAnimation(_startRow, _startCol, "BackCU", "V", "Up"));
                        GamePlay.virtualMatrix[_startRow, _startCol] = "StartCU";
                        _ballShow.setPosition(_ballPosition);
                        _startRow--;
                        _ballPosition = Vector2(GamePlay.leftGap + _startCol * GamePlay.imageWidth + GamePlay.imageWidth / 2, GamePlay.upperGap + _startRow * GamePlay.imageHeight + GamePlay.imageHeight / 2);
                        GamePlay.Instance.UpdateBall(_ballShow, _ballPosition);
                        break;
                    case "U":
                        if (_startRow - 1 >= 0)
                            if (GamePlay.virtualMatrix[_startRow - 1, _startCol] == "None" || GamePlay.virtualMatrix[_startRow - 1, _startCol] == "FixedV" || GamePlay.virtualMatrix[_startRow - 1, _startCol].Contains("Ward") || GamePlay.virtualMatrix[_startRow - 1, _startCol].Contains("Portal"))
                            {
                                onMagnet = false;
                                Touch(_drag);
                                return;
                            }
                        _listOfBlocks.Add(new BlockAnimation(_startRow, _startCol, "BackCD", "V", "Down"));
                        GamePlay.virtualMatrix[_startRow, _startCol] = "StartCD";
                        _ballShow.setPosition(_ballPosition);
                        _startRow++;
                        _ballPosition = Vector2(GamePlay.leftGap + _startCol * GamePlay.imageWidth + GamePlay.imageWidth / 2, GamePlay.upperGap + _startRow * GamePlay.imageHeight + GamePlay.imageHeight / 2);
                        GamePlay.Instance.UpdateBall(_ballShow, _ballPosition);
                        break;
                }
                
            }
            else
            {
                // Normal branch. A ball standing on a FixedV cell cannot leave sideways, and one
                // on FixedH cannot leave vertically. In that case the sprite is nudged a third of
                // a cell toward the drag and _ballPosition is reset to the cell centre. Otherwise
                // the drag is stored in _drag and _direction, and the matching direction method
                // takes the step.
                _direction = "";
                switch (_drag)
                {
                    case "R":
                        if (GamePlay.virtualMatrix[_startRow, _startCol] != "FixedV")
                        {
                            this._drag = _drag;
                            _direction = "Right";
                            RightDrag();
                            isBallOnPortal = false;
                        }
                        else
                        {
                            // Nudge example: with imageWidth 90, the sprite is placed 30 pixels
                            // right of the centre while _ballPosition stays at the centre. The
                            // true third argument is what every blocked move in this class passes
                            // to UpdateBall.
                            _ballShow.setPosition(_ballPosition + Vector2(GamePlay.imageWidth / 3, 0));
                            _ballPosition = Vector2(GamePlay.leftGap + _startCol * GamePlay.imageWidth + GamePlay.imageWidth / 2, GamePlay.upperGap + _startRow * GamePlay.imageHeight + GamePlay.imageHeight / 2);
                            GamePlay.Instance.UpdateBall(_ballShow, _ballPosition, true);
                        }
                        
                        break;
                    case "L":
                        // Same rule for a left drag: only a FixedV cell under the ball turns the
                        // step into a nudge.
                        if (GamePlay.virtualMatrix[_startRow, _startCol] != "FixedV")
                        {
                            this._drag = _drag;
                            _direction = "Left";
                            LeftDrag();
                            isBallOnPortal = false;
                        }
                        else
                        {
                            _ballShow.setPosition(_ballPosition - Vector2(GamePlay.imageWidth / 3, 0));
                            _ballPosition = Vector2(GamePlay.leftGap + _startCol * GamePlay.imageWidth + GamePlay.imageWidth / 2, GamePlay.upperGap + _startRow * GamePlay.imageHeight + GamePlay.imageHeight / 2);
                            GamePlay.Instance.UpdateBall(_ballShow, _ballPosition, true);
                        }
                            
                        break;
                    case "U":
                        // Vertical drags are refused only on FixedH cells, and the nudge moves the
                        // sprite a third of a cell height.
                        if (GamePlay.virtualMatrix[_startRow, _startCol] != "FixedH")
                        {
                            this._drag = _drag;
                            _direction = "Up";
                            UpDrag();
                            isBallOnPortal = false;
                        }
                        else
                        {
                            _ballShow.setPosition(_ballPosition - Vector2(0, GamePlay.imageHeight / 3));
                            _ballPosition = Vector2(GamePlay.leftGap + _startCol * GamePlay.imageWidth + GamePlay.imageWidth / 2, GamePlay.upperGap + _startRow * GamePlay.imageHeight + GamePlay.imageHeight / 2);
                            GamePlay.Instance.UpdateBall(_ballShow, _ballPosition, true);
                        }
                            
                        break;
                    case "D":
                        if (GamePlay.virtualMatrix[_startRow, _startCol] != "FixedH")
                        {
                            this._drag = _drag;
                            _direction = "Down";
                            DownDrag();
                            isBallOnPortal = false;
                        }
                        else
                        {
                            _ballShow.setPosition(_ballPosition + Vector2(0, GamePlay.imageHeight / 3));
                            _ballPosition = Vector2(GamePlay.leftGap + _startCol * GamePlay.imageWidth + GamePlay.imageWidth / 2, GamePlay.upperGap + _startRow * GamePlay.imageHeight + GamePlay.imageHeight / 2);
                            GamePlay.Instance.UpdateBall(_ballShow, _ballPosition, true);
                        }
                        break;
                }
            }
            
        }

        /// <summary>
        /// Finishes drag steps and restores touch input, both only while isUpdate is set. When
        /// isDragBall is set and the sprite has reached _ballPosition, it checks for a completed
        /// board, handles the special cell the ball landed on and continues the slide. Otherwise,
        /// while GamePlay.Instance.canDetectTouch is false and the sprite has arrived, it turns
        /// touch back on and advances the help list.
        /// </summary>
        public void UpdateTouch()
        {
            if (isUpdate)
            {
                if (isDragBall)
                {
                    // Position equality signals that the last step's sprite movement has finished.
                    // Until then nothing happens, and the check repeats on the next call.
                    if (_ballShow.getPosition() == _ballPosition)
                    {
                        // Counts the cells still holding None, FixedH or FixedV across the grid.
                        // The drag methods overwrite each cell as a ball leaves it, and a ball
                        // does not change the cell it stands on, so the count covers cells never
                        // left by any ball, including the cell under each ball.
                        int cntEmptyFixed = 0;
                        for (int i = 0; i < GamePlay.rows; i++)
                        {
                            for (int j = 0; j < GamePlay.cols; j++)
                            {
                                if (GamePlay.virtualMatrix[i, j] == "None" || GamePlay.virtualMatrix[i, j] == "FixedH" || GamePlay.virtualMatrix[i, j] == "FixedV")
                                {
                                    cntEmptyFixed++;
                                }
                            }

                        }
                        // A ball standing on a Ward, Magnet or Portal cell leaves no None or Fixed
                        // value under itself, so the empty count is adjusted by how many balls do.
                        int cntSpecialBall = 0;
                        for (int i = 0; i < GamePlay.Instance._balls.Count; i++)
                        {
                            if (GamePlay.virtualMatrix[GamePlay.Instance._balls[i]._startRow, GamePlay.Instance._balls[i]._startCol].Contains("Ward") || GamePlay.virtualMatrix[GamePlay.Instance._balls[i]._startRow, GamePlay.Instance._balls[i]._startCol] == "Magnet" || GamePlay.virtualMatrix[GamePlay.Instance._balls[i]._startRow, GamePlay.Instance._balls[i]._startCol].Contains("Portal"))
                            {
                                cntSpecialBall++;
                            }
                        }
                        // The adjustment maps the count onto the ball count only for the shapes
                        // listed. Example: two balls, one on a Magnet and the other on the last
                        // None cell, give cntEmptyFixed 1 and cntSpecialBall 1. The count becomes
                        // 2, equals _balls.Count and every path starts. One ball on a Portal with
                        // no open cells turns 0 into 1, which matches. Three or more special balls
                        // leave the count unchanged.
                        switch (cntSpecialBall)
                        {
                            case 0:
                                break;
                            // With a single ball on a special cell, only zero open cells counts as
                            // finished: 0 becomes 1 to match the single ball, and any other count
                            // becomes 0, which cannot match.
                            case 1:
                                if (GamePlay.Instance._balls.Count == 1)
                                {
                                    if (cntEmptyFixed == 0)
                                    {
                                        cntEmptyFixed = 1;
                                    }
                                    else
                                    {
                                        cntEmptyFixed = 0;
                                    }
                                }
                                else
                                {
                                    // With several balls and one on a special cell, 1 becomes 2
                                    // and 2 becomes 0; any other count is left as it is.
                                    if (cntEmptyFixed == 1)
                                    {
                                        cntEmptyFixed = 2;
                                    }
                                    else if (cntEmptyFixed == 2)
                                    {
                                        cntEmptyFixed = 0;
                                    }
                                }
                                break;
                            // Two balls on special cells: zero open cells becomes 2 and anything
                            // else becomes 0, so this case can only match when there are exactly
                            // two balls.
                            case 2:
                                if (cntEmptyFixed == 0)
                                {
                                    cntEmptyFixed = 2;
                                }
                                else
                                {
                                    cntEmptyFixed = 0;
                                }
                                break;
                        }
                        // Board complete: every ball stops taking drags, StartPath lays its end
                        // piece and begins rolling, and touch detection is switched off. The
                        // return skips the special-cell handling below for this step.
                        if (cntEmptyFixed == GamePlay.Instance._balls.Count)
                        {
                            for (int i = 0; i < GamePlay.Instance._balls.Count; i++)
                            {
                                GamePlay.Instance._balls[i].isUpdate = false;
                                GamePlay.Instance._balls[i].StartPath();
                            }
                            GamePlay.Instance.canDetectTouch = false;
                            isDragBall = false;
                            return;
                        }
                        // Not complete: the cell the ball landed on decides what happens next.
                        // Each branch that continues ends by calling Touch again, which is how one
                        // drag slides across several cells.
                        isDragBall = false;
                        // Portal: the entry portal and the exit portal are recorded as two
                        // consecutive list entries, and the ball is placed directly at the exit's
                        // centre without going through UpdateBall. The drag then continues from
                        // there. _portal2.X is used as the row and .Y as the column.
                        if(GamePlay.virtualMatrix[_startRow, _startCol] == "Portal1")
                        {
                            Shared.AudioManager.PlaySound("portal");
                            onMagnet = false;
                            // Both portal entries carry the drag letter and word as Touch last
                            // stored them in _drag and _direction.
                            _listOfBlocks.Add(new BlockAnimation(_startRow, _startCol, "Portal1", _drag, _direction));
                            _startRow = GamePlay.Instance._portal2.X;
                            _startCol = GamePlay.Instance._portal2.Y;
                            _listOfBlocks.Add(new BlockAnimation(_startRow, _startCol, "Portal2", _drag, _direction));
                            _ballPosition = Vector2(GamePlay.leftGap + _startCol * GamePlay.imageWidth + GamePlay.imageWidth / 2, GamePlay.upperGap + _startRow * GamePlay.imageHeight + GamePlay.imageHeight / 2);
                            _ballShow.setPosition(_ballPosition);
                            // _drag here is the stored field, because UpdateTouch has no parameter
                            // of that name. The ball therefore leaves the exit portal in the
                            // direction it entered.
                            Touch(_drag);
                            
                        }
                        else if (GamePlay.virtualMatrix[_startRow, _startCol] == "Portal2")
                        {
                            Shared.AudioManager.PlaySound("portal");
                            onMagnet = false;
                            _listOfBlocks.Add(new BlockAnimation(_startRow, _startCol, "Portal2", _drag, _direction));
                            _startRow = GamePlay.Instance._portal1.X;
                            _startCol = GamePlay.Instance._portal1.Y;
                            _listOfBlocks.Add(new BlockAnimation(_startRow, _startCol, "Portal1", _drag, _direction));
                            _ballPosition = Vector2(GamePlay.leftGap + _startCol * GamePlay.imageWidth + GamePlay.imageWidth / 2, GamePlay.upperGap + _startRow * GamePlay.imageHeight + GamePlay.imageHeight / 2);
                            _ballShow.setPosition(_ballPosition);
                            Touch(_drag);
                        }
                        else if (GamePlay.virtualMatrix[_startRow, _startCol] == "RightWard")
                        {
                            // RightWard forces the slide to the right, whatever the drag was. The
                            // ward piece is recorded with the direction Right, and Touch("R")
                            // continues the slide.
                            if (_startCol + 1 < GamePlay.cols)
                            {
                                if (WardCanGoFurther(_startRow, _startCol + 1) || GamePlay.virtualMatrix[_startRow,_startCol+1]=="FixedH")
                                {
                                    // The fast sound plays only on this branch, where the next
                                    // cell is one a ward can push into.
                                    Shared.AudioManager.PlayEffect("_fast");
                                    onMagnet = false;
                                    _listOfBlocks.Add(new BlockAnimation(_startRow, _startCol, "RightWard", _drag, "Right"));
                                    _ballPosition = Vector2(GamePlay.leftGap + _startCol * GamePlay.imageWidth + GamePlay.imageWidth / 2, GamePlay.upperGap + _startRow * GamePlay.imageHeight + GamePlay.imageHeight / 2);
                                    Touch("R");
                                }
                                else
                                {
                                    // Next cell is not open: a neighbouring free magnet gets the
                                    // first chance to pull the ball. Only if none does is the ward
                                    // piece recorded and Touch("R") called, and that call then
                                    // bumps against the blocked cell.
                                    onMagnet = false;
                                    if (!onMagnet)
                                    {
                                        if (checkForMagnet())
                                        {
                                            return;
                                        }
                                    }
                                    onMagnet = false;
                                    _listOfBlocks.Add(new BlockAnimation(_startRow, _startCol, "RightWard", _drag, "Right"));
                                    _ballPosition = Vector2(GamePlay.leftGap + _startCol * GamePlay.imageWidth + GamePlay.imageWidth / 2, GamePlay.upperGap + _startRow * GamePlay.imageHeight + GamePlay.imageHeight / 2);
                                    Touch("R");
                                }
                                
                            }
                            else
                            {
                                // At the right edge, the ward piece is still recorded and
                                // Touch("R") runs, so RightDrag reaches its out-of-range bump.
                                onMagnet = false;
                                _listOfBlocks.Add(new BlockAnimation(_startRow, _startCol, "RightWard", _drag, "Right"));
                                _ballPosition = Vector2(GamePlay.leftGap + _startCol * GamePlay.imageWidth + GamePlay.imageWidth / 2, GamePlay.upperGap + _startRow * GamePlay.imageHeight + GamePlay.imageHeight / 2);
                                Touch("R");
                            }

                        }
                        else if (GamePlay.virtualMatrix[_startRow, _startCol] == "DownWard")
                        {
                            if (_startRow + 1 < GamePlay.rows)
                            {
                                // Vertical wards reject FixedH explicitly, because
                                // WardCanGoFurther accepts it, and accept FixedV, which
                                // WardCanGoFurther does not.
                                if ((WardCanGoFurther(_startRow + 1, _startCol) && GamePlay.virtualMatrix[_startRow + 1, _startCol] != "FixedH") || GamePlay.virtualMatrix[_startRow+1,_startCol]=="FixedV")
                                {
                                    Shared.AudioManager.PlayEffect("_fast");
                                    onMagnet = false;
                                    _listOfBlocks.Add(new BlockAnimation(_startRow, _startCol, "DownWard", _drag, "Down"));
                                    _ballPosition = Vector2(GamePlay.leftGap + _startCol * GamePlay.imageWidth + GamePlay.imageWidth / 2, GamePlay.upperGap + _startRow * GamePlay.imageHeight + GamePlay.imageHeight / 2);
                                    Touch("D");
                                }
                                else
                                {
                                    onMagnet = false;
                                    if (!onMagnet)
                                    {
                                        if (checkForMagnet())
                                        {
                                            return;
                                        }
                                    }
                                    onMagnet = false;
                                    _listOfBlocks.Add(new BlockAnimation(_startRow, _startCol, "DownWard", _drag, "Down"));
                                    _ballPosition = Vector2(GamePlay.leftGap + _startCol * GamePlay.imageWidth + GamePlay.imageWidth / 2, GamePlay.upperGap + _startRow * GamePlay.imageHeight + GamePlay.imageHeight / 2);
                                    Touch("D");
                                }


                            }
                            else
                            {
                                onMagnet = false;
                                _listOfBlocks.Add(new BlockAnimation(_startRow, _startCol, "DownWard", _drag, "Down"));
                                _ballPosition = Vector2(GamePlay.leftGap + _startCol * GamePlay.imageWidth + GamePlay.imageWidth / 2, GamePlay.upperGap + _startRow * GamePlay.imageHeight + GamePlay.imageHeight / 2);
                                Touch("D");
                            }

                        }
                        else if (GamePlay.virtualMatrix[_startRow, _startCol] == "UpWard")
                        {
                            // UpWard mirrors DownWard one row up and continues with Touch("U").
                            if (_startRow - 1 >= 0)
                            {
                                if ((WardCanGoFurther(_startRow - 1, _startCol) && GamePlay.virtualMatrix[_startRow - 1, _startCol] != "FixedH") || GamePlay.virtualMatrix[_startRow - 1, _startCol] == "FixedV")
                                {
                                    Shared.AudioManager.PlayEffect("_fast");
                                    onMagnet = false;
                                    _listOfBlocks.Add(new BlockAnimation(_startRow, _startCol, "UpWard", _drag, "Up"));
                                    _ballPosition = Vector2(GamePlay.leftGap + _startCol * GamePlay.imageWidth + GamePlay.imageWidth / 2, GamePlay.upperGap + _startRow * GamePlay.imageHeight + GamePlay.imageHeight / 2);
                                    Touch("U");
                                }
                                else
                                {
                                    onMagnet = false;
                                    if (!onMagnet)
                                    {
                                        if (checkForMagnet())
                                        {
                                            return;
                                        }
                                    }
                                    onMagnet = false;
                                    _listOfBlocks.Add(new BlockAnimation(_startRow, _startCol, "UpWard", _drag, "Up"));
                                    _ballPosition = Vector2(GamePlay.leftGap + _startCol * GamePlay.imageWidth + GamePlay.imageWidth / 2, GamePlay.upperGap + _startRow * GamePlay.imageHeight + GamePlay.imageHeight / 2);
                                    Touch("U");
                                }


                            }
                            else
                            {
                                onMagnet = false;
                                _listOfBlocks.Add(new BlockAnimation(_startRow, _startCol, "UpWard", _drag, "Up"));
                                _ballPosition = Vector2(GamePlay.leftGap + _startCol * GamePlay.imageWidth + GamePlay.imageWidth / 2, GamePlay.upperGap + _startRow * GamePlay.imageHeight + GamePlay.imageHeight / 2);
                                Touch("U");
                            }

                        }
                        else if (GamePlay.virtualMatrix[_startRow, _startCol] == "LeftWard")
                        {
                            // LeftWard mirrors RightWard toward column zero and continues with
                            // Touch("L"), accepting FixedH just as the right-hand case does.
                            if (_startCol - 1 >= 0)
                            {
                                if (WardCanGoFurther(_startRow, _startCol - 1) || GamePlay.virtualMatrix[_startRow,_startCol-1]=="FixedH")
                                {
                                    Shared.AudioManager.PlayEffect("_fast");
                                    onMagnet = false;
                                    _listOfBlocks.Add(new BlockAnimation(_startRow, _startCol, "LeftWard", _drag, "Left"));
                                    _ballPosition = Vector2(GamePlay.leftGap + _startCol * GamePlay.imageWidth + GamePlay.imageWidth / 2, GamePlay.upperGap + _startRow * GamePlay.imageHeight + GamePlay.imageHeight / 2);
                                    Touch("L");
                                }
                                else
                                {
                                    onMagnet = false;
                                    if (!onMagnet)
                                    {
                                        if (checkForMagnet())
                                        {
                                            return;
                                        }
                                    }
                                    _listOfBlocks.Add(new BlockAnimation(_startRow, _startCol, "LeftWard", _drag, "Left"));
                                    _ballPosition = Vector2(GamePlay.leftGap + _startCol * GamePlay.imageWidth + GamePlay.imageWidth / 2, GamePlay.upperGap + _startRow * GamePlay.imageHeight + GamePlay.imageHeight / 2);
                                    Touch("L");
                                }


                            }
                            else
                            {
                                onMagnet = false;
                                _listOfBlocks.Add(new BlockAnimation(_startRow, _startCol, "LeftWard", _drag, "Left"));
                                _ballPosition = Vector2(GamePlay.leftGap + _startCol * GamePlay.imageWidth + GamePlay.imageWidth / 2, GamePlay.upperGap + _startRow * GamePlay.imageHeight + GamePlay.imageHeight / 2);
                                Touch("L");
                            }
                        }
                        else
                        {
                            // Plain cell: unless the ball is already flagged as held by a magnet,
                            // an adjacent free magnet pulls it in, and the slide stops with the
                            // magnet sound. Otherwise the slide continues in the same direction.
                            if (!onMagnet)
                            {
                                if (checkForMagnet())
                                {
                                    Shared.AudioManager.PlaySound("magnet");
                                    return;
                                }
                            }
                            Touch(_drag);
                        }
                    }
                }
                else if (!GamePlay.Instance.canDetectTouch)
                {
                    // Once touch is off and this ball's sprite has arrived, touch is re-enabled
                    // and this ball's blocked-sound counter is reset for the next drag. The first
                    // help entry is removed, then the next one is updated, or help drawing is
                    // turned off if none is left. The first ball to pass this check sets
                    // canDetectTouch, so the balls after it skip this branch.
                    if (_ballShow.getPosition() == _ballPosition)
                    {
                        path_blockcount = 0;
                        GamePlay.isFirstTime = true;
                        GamePlay.Instance.canDetectTouch = true;
                        if (GamePlay.Instance._listOfHelp.Count > 0)
                        {
                            GamePlay.Instance._listOfHelp.RemoveAt(0);
                            if (GamePlay.Instance._listOfHelp.Count > 0)
                            {
                                GamePlay.Instance._listOfHelp[0].Update();
                            }
                            else
                            {
                                GamePlay.Instance._DrawHelp = false;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reports whether a ward may push the ball into a cell: true for None, FixedH, any Portal
        /// value and any Ward value, and false for everything else, including FixedV and Magnet.
        /// Callers check the grid bounds first, because this method does not.
        /// </summary>
        private bool WardCanGoFurther(int _row,int _col)
        {
            if(GamePlay.virtualMatrix[_row, _col] == "None" || GamePlay.virtualMatrix[_row, _col] == "FixedH" || GamePlay.virtualMatrix[_row, _col].Contains("Portal") || GamePlay.virtualMatrix[_row, _col].Contains("Ward"))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Looks for a Magnet among the four neighbours in the fixed order down, up, left, right
        /// and takes the first one that no other ball occupies. It never pulls while the ball
        /// stands on a Fixed piece. On a hit it records a piece for the cell being left, sets
        /// onMagnet, moves the ball one cell onto the magnet through UpdateBall and returns true.
        /// Otherwise it changes nothing and returns false.
        /// </summary>
        private bool checkForMagnet()
        {
            if (_startRow + 1 < GamePlay.rows)
                if (GamePlay.virtualMatrix[_startRow + 1, _startCol] == "Magnet" && !NotOtherBallPresent(_startRow + 1, _startCol) && !GamePlay.virtualMatrix[_startRow, _startCol].Contains("Fixed"))
                {
                    // A Ward cell keeps its value and is recorded under its own name with the
                    // direction Right. Any other cell is overwritten with a piece that turns from
                    // the previous step's direction into the pull.
                    if (GamePlay.virtualMatrix[_startRow, _startCol].Contains("Ward"))
                    {
                        _listOfBlocks.Add(new BlockAnimation(_startRow, _startCol, GamePlay.virtualMatrix[_startRow, _startCol], _drag, "Right"));
                    }
                    else
                    {
                        // Worked choice for a magnet below: a last step of R (the ball came in
                        // from the left edge) gives MovableLD, left to bottom. A last step of L
                        // gives MovableDR. Any other last step, including none, gives a straight
                        // MovableV.
                        if (_dragLastDirection == "R")
                        {
                            _listOfBlocks.Add(new BlockAnimation(_startRow, _startCol, "MovableLD", "V", "Down"));
                            GamePlay.virtualMatrix[_startRow, _startCol] = "MovableLD";
                        }
                        else if (_dragLastDirection == "L")
                        {
                            _listOfBlocks.Add(new BlockAnimation(_startRow, _startCol, "MovableDR", "V", "Down"));
                            GamePlay.virtualMatrix[_startRow, _startCol] = "MovableDR";
                        }
                        else
                        {
                            _listOfBlocks.Add(new BlockAnimation(_startRow, _startCol, "MovableV", "V", "Down"));
                            GamePlay.virtualMatrix[_startRow, _startCol] = "MovableV";
                        }
                    }
                    // The pull leaves _dragLastDirection and path_blockcount unchanged, so the
                    // next step's piece is still chosen from the direction before the pull.
                    onMagnet = true;
                    _ballShow.setPosition(_ballPosition);
                    _startRow++;
                    _ballPosition = Vector2(GamePlay.leftGap + _startCol * GamePlay.imageWidth + GamePlay.imageWidth / 2, GamePlay.upperGap + _startRow * GamePlay.imageHeight + GamePlay.imageHeight / 2);
                    GamePlay.Instance.UpdateBall(_ballShow, _ballPosition);
                    return true;
                }
            // Magnet above: a last step of L gives MovableUR, R gives MovableLU, and anything else
            // gives MovableV.
            if (_startRow - 1 >= 0)
                if (GamePlay.virtualMatrix[_startRow - 1, _startCol] == "Magnet" && !NotOtherBallPresent(_startRow - 1, _startCol) && !GamePlay.virtualMatrix[_startRow, _startCol].Contains("Fixed"))
                {
                    if (GamePlay.virtualMatrix[_startRow, _startCol].Contains("Ward"))
                    {
                        _listOfBlocks.Add(new BlockAnimation(_startRow, _startCol, GamePlay.virtualMatrix[_startRow, _startCol], _drag, "Right"));
                    }
                    else
                    {
                        if (_dragLastDirection == "L")
                        {
                            _listOfBlocks.Add(new BlockAnimation(_startRow, _startCol, "MovableUR", "V", "Up"));
                            GamePlay.virtualMatrix[_startRow, _startCol] = "MovableUR";
                        }
                        else if (_dragLastDirection == "R")
                        {
                            _listOfBlocks.Add(new BlockAnimation(_startRow, _startCol, "MovableLU", "V", "Up"));
                            GamePlay.virtualMatrix[_startRow, _startCol] = "MovableLU";
                        }
                        else
                        {
                            _listOfBlocks.Add(new BlockAnimation(_startRow, _startCol, "MovableV", "V", "Up"));
                            GamePlay.virtualMatrix[_startRow, _startCol] = "MovableV";
                        }
                    }
                    onMagnet = true;
                    _ballShow.setPosition(_ballPosition);
                    _startRow--;
                    _ballPosition = Vector2(GamePlay.leftGap + _startCol * GamePlay.imageWidth + GamePlay.imageWidth / 2, GamePlay.upperGap + _startRow * GamePlay.imageHeight + GamePlay.imageHeight / 2);
                    GamePlay.Instance.UpdateBall(_ballShow, _ballPosition);
                    return true;
                }
            // Magnet to the left: a last step of D gives MovableLU, U gives MovableLD, and
            // anything else gives MovableH.
            if (_startCol - 1 >= 0)
                if (GamePlay.virtualMatrix[_startRow, _startCol - 1] == "Magnet" && !NotOtherBallPresent(_startRow, _startCol - 1) && !GamePlay.virtualMatrix[_startRow, _startCol].Contains("Fixed"))
                {
                    if (GamePlay.virtualMatrix[_startRow, _startCol].Contains("Ward"))
                    {
                        _listOfBlocks.Add(new BlockAnimation(_startRow, _startCol, GamePlay.virtualMatrix[_startRow, _startCol], _drag, "Right"));
                    }
                    else
                    {
                        if (_dragLastDirection == "D")
                        {
                            _listOfBlocks.Add(new BlockAnimation(_startRow, _startCol, "MovableLU", "H", "Left"));
                            GamePlay.virtualMatrix[_startRow, _startCol] = "MovableLU";
                        }
                        else if (_dragLastDirection == "U")
                        {
                            _listOfBlocks.Add(new BlockAnimation(_startRow, _startCol, "MovableLD", "H", "Left"));
                            GamePlay.virtualMatrix[_startRow, _startCol] = "MovableLD";
                        }
                        else
                        {
                            _listOfBlocks.Add(new BlockAnimation(_startRow, _startCol, "MovableH", "H", "Left"));
                            GamePlay.virtualMatrix[_startRow, _startCol] = "MovableH";
                        }
                    }
                    onMagnet = true;
                    _ballShow.setPosition(_ballPosition);
                    _startCol--;
                    _ballPosition = Vector2(GamePlay.leftGap + _startCol * GamePlay.imageWidth + GamePlay.imageWidth / 2, GamePlay.upperGap + _startRow * GamePlay.imageHeight + GamePlay.imageHeight / 2);
                    GamePlay.Instance.UpdateBall(_ballShow, _ballPosition);
                    return true;
                }
            // Magnet to the right: a last step of U gives MovableDR, D gives MovableUR, and
            // anything else gives MovableH.
            if (_startCol + 1 < GamePlay.cols)
                if (GamePlay.virtualMatrix[_startRow, _startCol + 1] == "Magnet" && !NotOtherBallPresent(_startRow, _startCol + 1) && !GamePlay.virtualMatrix[_startRow, _startCol].Contains("Fixed"))
                {
                    if (GamePlay.virtualMatrix[_startRow, _startCol].Contains("Ward"))
                    {
                        _listOfBlocks.Add(new BlockAnimation(_startRow, _startCol, GamePlay.virtualMatrix[_startRow, _startCol], _drag, "Right"));
                    }
                    else
                    {
                        if (_dragLastDirection == "U")
                        {
                            _listOfBlocks.Add(new BlockAnimation(_startRow, _startCol, "MovableDR", "H", "Right"));
                            GamePlay.virtualMatrix[_startRow, _startCol] = "MovableDR";
                        }
                        else if (_dragLastDirection == "D")
                        {
                            _listOfBlocks.Add(new BlockAnimation(_startRow, _startCol, "MovableUR", "H", "Right"));
                            GamePlay.virtualMatrix[_startRow, _startCol] = "MovableUR";
                        }
                        else
                        {
                            _listOfBlocks.Add(new BlockAnimation(_startRow, _startCol, "MovableH", "H", "Right"));
                            GamePlay.virtualMatrix[_startRow, _startCol] = "MovableH";
                        }
                    }
                    onMagnet = true;
                    _ballShow.setPosition(_ballPosition);
                    _startCol++;
                    _ballPosition = Vector2(GamePlay.leftGap + _startCol * GamePlay.imageWidth + GamePlay.imageWidth / 2, GamePlay.upperGap + _startRow * GamePlay.imageHeight + GamePlay.imageHeight / 2);
                    GamePlay.Instance.UpdateBall(_ballShow, _ballPosition);
                    return true;
                }
            return false;
        }

        /// <summary>
        /// Tries one step down. The cell below must be in range, hold None, a Portal, a Ward or
        /// FixedV, and be free of other balls. The cell being left then gets a piece chosen from
        /// the previous direction, the move counter may tick, and the ball is handed to UpdateBall
        /// at the new centre with isDragBall set. Every failure path nudges the sprite a third of a
        /// cell down instead.
        /// </summary>
        void DownDrag(bool _comeFromPortal = false)
        {
            int _nextRow = _startRow + 1;
            if (_nextRow < GamePlay.rows)
            {
                if (GamePlay.virtualMatrix[_nextRow, _startCol] == "None" || GamePlay.virtualMatrix[_nextRow, _startCol].Contains("Portal")  || GamePlay.virtualMatrix[_nextRow,_startCol]=="FixedV" || GamePlay.virtualMatrix[_nextRow,_startCol].Contains("Ward"))
                {
                    // NotOtherBallPresent returns true when a different ball already occupies the
                    // cell, so the negation means the cell is free.
                    if (!NotOtherBallPresent(_nextRow, _startCol))
                    {
                        _currentDragDirection = "D";
                        isDragBall = true;
                        // The first step always writes StartCD. Later steps leave Portal and Ward
                        // cells untouched, record a Magnet cell without overwriting it, and
                        // otherwise pick the piece from the previous direction.
                        if (!_firstTime)
                        {
                            GamePlay.virtualMatrix[_startRow, _startCol] = "StartCD";
                            _listOfBlocks.Add(new BlockAnimation(_startRow, _startCol, "StartCD", "V", "Down"));
                        }
                        else if (!GamePlay.virtualMatrix[_startRow, _startCol].Contains("Portal") && !GamePlay.virtualMatrix[_startRow, _startCol].Contains("Ward"))
                        {
                            if(GamePlay.virtualMatrix[_startRow, _startCol] == "Magnet")
                            {
                                _listOfBlocks.Add(new BlockAnimation(_startRow, _startCol, "Magnet", "V", "Down"));
                            }
                            else
                            {
                                // A previous R followed by down gives MovableLD (left edge to
                                // bottom) and a previous L gives MovableDR. A previous U is a
                                // reversal: it is recorded as BackCD while the grid cell becomes
                                // StartCD. A repeated D gives a straight MovableV.
                                if (_dragLastDirection == "R")
                                {
                                    _listOfBlocks.Add(new BlockAnimation(_startRow, _startCol, "MovableLD", "V", "Down"));
                                    GamePlay.virtualMatrix[_startRow, _startCol] = "MovableLD";
                                }
                                else if (_dragLastDirection == "L")
                                {
                                    _listOfBlocks.Add(new BlockAnimation(_startRow, _startCol, "MovableDR", "V", "Down"));
                                    GamePlay.virtualMatrix[_startRow, _startCol] = "MovableDR";
                                }
                                else if (_dragLastDirection == "U")
                                {
                                    _listOfBlocks.Add(new BlockAnimation(_startRow, _startCol, "BackCD", "V", "Down"));
                                    GamePlay.virtualMatrix[_startRow, _startCol] = "StartCD";
                                }
                                else
                                {
                                    _listOfBlocks.Add(new BlockAnimation(_startRow, _startCol, "MovableV", "V", "Down"));
                                    GamePlay.virtualMatrix[_startRow, _startCol] = "MovableV";
                                }
                            }
                        }
                        
                        // The first step seeds _dragLastDirection with this direction and flips
                        // _firstTime. Later steps copy _currentDragDirection, which was set to the
                        // same letter above.
                        if (!_firstTime)
                        {
                            _dragLastDirection = "D";
                            _firstTime = true;
                        }
                        else
                        {
                            _dragLastDirection = _currentDragDirection;
                        }
                        if (isIncreaseMove)
                        {
                            GamePlay.Instance.moves++;
                            isIncreaseMove = false;
                        }
                        // The sprite is pinned at the old centre and _ballPosition is moved to the
                        // new one. The two differ until they match again, which is the condition
                        // UpdateTouch waits for before continuing.
                        _ballShow.setPosition(_ballPosition);
                        _startRow++;
                        _ballPosition = Vector2(GamePlay.leftGap + _startCol * GamePlay.imageWidth + GamePlay.imageWidth / 2, GamePlay.upperGap + _startRow * GamePlay.imageHeight + GamePlay.imageHeight / 2);
                        GamePlay.Instance.UpdateBall(_ballShow, _ballPosition);
                        path_blockcount++;
                    }

                    else
                    {
                        if ((GamePlay.virtualMatrix[_startRow, _startCol].Contains("Portal") || GamePlay.virtualMatrix[_startRow,_startCol]=="None") && GamePlay.virtualMatrix[_startRow+1,_startCol]=="Magnet" && !NotOtherBallPresent(_startRow+1,_startCol))
                        {
                            if(GamePlay.virtualMatrix[_startRow, _startCol] == "None")
                            {
                                checkForMagnet();
                            }
                            else
                            {
                                _listOfBlocks.Add(new BlockAnimation(_startRow + 1, _startCol, "Magnet", "V", "Down"));
                                onMagnet = true;
                                _ballShow.setPosition(_ballPosition);
                                _startRow++;
                                _ballPosition = Vector2(GamePlay.leftGap + _startCol * GamePlay.imageWidth + GamePlay.imageWidth / 2, GamePlay.upperGap + _startRow * GamePlay.imageHeight + GamePlay.imageHeight / 2);
                                GamePlay.Instance.UpdateBall(_ballShow, _ballPosition);
                                path_blockcount++;
                            }
                        }
                        else
                        {
                            // Blocked by another ball: the sprite is pushed a third of a cell down
                            // and the logical position is reset to the current centre. The blocked
                            // sound plays only if this drag has not moved yet.
                            _ballShow.setPosition(_ballPosition + Vector2(0, GamePlay.imageHeight / 3));
                            _ballPosition = Vector2(GamePlay.leftGap + _startCol * GamePlay.imageWidth + GamePlay.imageWidth / 2, GamePlay.upperGap + _startRow * GamePlay.imageHeight + GamePlay.imageHeight / 2);
                            GamePlay.Instance.UpdateBall(_ballShow, _ballPosition, true); 
                            if (path_blockcount == 0)
                            {
                                Shared.AudioManager.PlaySound("path_block");
                            }                             
                        }
                    }
                }
                else if(GamePlay.virtualMatrix[_startRow,_startCol].Contains("Portal") || GamePlay.virtualMatrix[_startRow, _startCol] == "None")
                {
                    // The cell below is not open to a step, for example a Magnet or a laid piece.
                    // From a None cell, a free Magnet below is taken through checkForMagnet. From
                    // a Portal, the Magnet is entered directly, and its entry is recorded at the
                    // magnet's own cell.
                    if(GamePlay.virtualMatrix[_startRow+1,_startCol]=="Magnet" && !NotOtherBallPresent(_startRow + 1 , _startCol))
                    {
                        if(GamePlay.virtualMatrix[_startRow,_startCol] == "None")
                        {
                            checkForMagnet();
                        }
                        else
                        {
                            _listOfBlocks.Add(new BlockAnimation(_startRow + 1, _startCol, "Magnet", "V", "Down"));
                            onMagnet = true;
                            _ballShow.setPosition(_ballPosition);
                            _startRow++;
                            _ballPosition = Vector2(GamePlay.leftGap + _startCol * GamePlay.imageWidth + GamePlay.imageWidth / 2, GamePlay.upperGap + _startRow * GamePlay.imageHeight + GamePlay.imageHeight / 2);
                            GamePlay.Instance.UpdateBall(_ballShow, _ballPosition);
                            path_blockcount++;
                        }
                        
                    }
                    else
                    {
                        _ballShow.setPosition(_ballPosition + Vector2(0, GamePlay.imageHeight / 3));
                        _ballPosition = Vector2(GamePlay.leftGap + _startCol * GamePlay.imageWidth + GamePlay.imageWidth / 2, GamePlay.upperGap + _startRow * GamePlay.imageHeight + GamePlay.imageHeight / 2);
                        GamePlay.Instance.UpdateBall(_ballShow, _ballPosition, true);
                        if (path_blockcount == 0)
                        {
                            Shared.AudioManager.PlaySound("path_block");
                        }
                        
                    }
                }
                else
                {
                    // Any other blocked case, such as standing on a Ward, a Magnet or a laid
                    // piece, only produces the bump.
                    _ballShow.setPosition(_ballPosition + Vector2(0 , GamePlay.imageHeight / 3));
                    _ballPosition = Vector2(GamePlay.leftGap + _startCol * GamePlay.imageWidth + GamePlay.imageWidth / 2, GamePlay.upperGap + _startRow * GamePlay.imageHeight + GamePlay.imageHeight / 2);
                    GamePlay.Instance.UpdateBall(_ballShow, _ballPosition, true);
                    if (path_blockcount == 0)
                    {
                        Shared.AudioManager.PlaySound("path_block");
                    }
                }
            }
            else
            {
                // Bottom edge of the grid: the same bump a third of a cell down.
                _ballShow.setPosition(_ballPosition + Vector2(0, GamePlay.imageHeight / 3));
                _ballPosition = Vector2(GamePlay.leftGap + _startCol * GamePlay.imageWidth + GamePlay.imageWidth / 2, GamePlay.upperGap + _startRow * GamePlay.imageHeight + GamePlay.imageHeight / 2);
                GamePlay.Instance.UpdateBall(_ballShow, _ballPosition, true);
                if(path_blockcount == 0)
                {
                    Shared.AudioManager.PlaySound("path_block");
                }
            }
        }

        /// <summary>
        /// Mirror of DownDrag one row up, with the same open-cell list (None, Portal, Ward,
        /// FixedV). The first step writes StartCU.
        /// </summary>
        void UpDrag(bool _comeFromPortal = false)
        {
            int _nextRow = _startRow - 1;
            if (_nextRow >= 0)
            {
                if (GamePlay.virtualMatrix[_nextRow, _startCol] == "None" || GamePlay.virtualMatrix[_nextRow, _startCol].Contains("Portal")  || GamePlay.virtualMatrix[_nextRow, _startCol] == "FixedV" || GamePlay.virtualMatrix[_nextRow, _startCol].Contains("Ward"))
                {
                    if (!NotOtherBallPresent(_nextRow, _startCol))
                    {
                        _currentDragDirection = "U";
                        isDragBall = true;
                        if (!_firstTime)
                        {
                            _listOfBlocks.Add(new BlockAnimation(_startRow, _startCol, "StartCU", "V", "Up"));
                            GamePlay.virtualMatrix[_startRow, _startCol] = "StartCU";
                        }
                        else if (!GamePlay.virtualMatrix[_startRow, _startCol].Contains("Portal") && !GamePlay.virtualMatrix[_startRow, _startCol].Contains("Ward"))
                        {
                            if (GamePlay.virtualMatrix[_startRow, _startCol] == "Magnet")
                            {
                                _listOfBlocks.Add(new BlockAnimation(_startRow, _startCol, "Magnet", "V", "Up"));
                            }
                            else
                            {
                                // A previous L followed by up gives MovableUR (right edge to top)
                                // and a previous R gives MovableLU. A previous D is the reversal,
                                // recorded as BackCU with the cell set to StartCU.
                                if (_dragLastDirection == "L")
                                {
                                    _listOfBlocks.Add(new BlockAnimation(_startRow, _startCol, "MovableUR", "V", "Up"));
                                    GamePlay.virtualMatrix[_startRow, _startCol] = "MovableUR";
                                }
                                else if (_dragLastDirection == "R")
                                {
                                    _listOfBlocks.Add(new BlockAnimation(_startRow, _startCol, "MovableLU", "V", "Up"));
                                    GamePlay.virtualMatrix[_startRow, _startCol] = "MovableLU";
                                }
                                else if (_dragLastDirection == "D")
                                {
                                    _listOfBlocks.Add(new BlockAnimation(_startRow, _startCol, "BackCU", "V", "Up"));
                                    GamePlay.virtualMatrix[_startRow, _startCol] = "StartCU";
                                }
                                else if (_dragLastDirection != null)
                                {
                                    // Reached when the previous step was also U.
                                    // _dragLastDirection has always been set by this point,
                                    // because _firstTime only becomes true together with it.
                                    _listOfBlocks.Add(new BlockAnimation(_startRow, _startCol, "MovableV", "V", "Up"));
                                    GamePlay.virtualMatrix[_startRow, _startCol] = "MovableV";
                                }
                            }
                        }
                        
                        if (!_firstTime)
                        {
                            _dragLastDirection = "U";
                            _firstTime = true;
                        }
                        else
                        {
                            _dragLastDirection = _currentDragDirection;
                        }
                        if (isIncreaseMove)
                        {
                            GamePlay.Instance.moves++;
                            isIncreaseMove = false;
                        }
                        _ballShow.setPosition(_ballPosition);
                        _startRow--;
                        _ballPosition = Vector2(GamePlay.leftGap + _startCol * GamePlay.imageWidth + GamePlay.imageWidth / 2, GamePlay.upperGap + _startRow * GamePlay.imageHeight + GamePlay.imageHeight / 2);
                        GamePlay.Instance.UpdateBall(_ballShow, _ballPosition);
                        path_blockcount++;
                    }

                    else
                    {
                        if ((GamePlay.virtualMatrix[_startRow,_startCol].Contains("Portal") || GamePlay.virtualMatrix[_startRow, _startCol] == "None") && GamePlay.virtualMatrix[_startRow-1,_startCol]=="Magnet" && !NotOtherBallPresent(_startRow-1,_startCol))
                        {
                            if(GamePlay.virtualMatrix[_startRow,_startCol] == "None")
                            {
                                checkForMagnet();
                            }
                            else
                            {
                                _listOfBlocks.Add(new BlockAnimation(_startRow - 1, _startCol, "Magnet", "V", "Up"));
                                onMagnet = true;
                                _ballShow.setPosition(_ballPosition);
                                _startRow--;
                                _ballPosition = Vector2(GamePlay.leftGap + _startCol * GamePlay.imageWidth + GamePlay.imageWidth / 2, GamePlay.upperGap + _startRow * GamePlay.imageHeight + GamePlay.imageHeight / 2);
                                GamePlay.Instance.UpdateBall(_ballShow, _ballPosition);
                                path_blockcount++;
                            }
                        }
                        else
                        {
                            // Bumps move the sprite a third of a cell upward, the opposite sign to
                            // DownDrag.
                            _ballShow.setPosition(_ballPosition - Vector2(0, GamePlay.imageHeight / 3));
                            _ballPosition = Vector2(GamePlay.leftGap + _startCol * GamePlay.imageWidth + GamePlay.imageWidth / 2, GamePlay.upperGap + _startRow * GamePlay.imageHeight + GamePlay.imageHeight / 2);
                            GamePlay.Instance.UpdateBall(_ballShow, _ballPosition, true);
                            if (path_blockcount == 0)
                            {
                                Shared.AudioManager.PlaySound("path_block");
                            }
                        }
                    }
                }
                else if (GamePlay.virtualMatrix[_startRow, _startCol].Contains("Portal") || GamePlay.virtualMatrix[_startRow,_startCol]=="None")
                {
                    // From a None cell the pull goes through checkForMagnet. From a Portal, the
                    // Magnet above is entered directly and recorded at its own cell.
                    if (GamePlay.virtualMatrix[_startRow-1,_startCol]=="Magnet" && !NotOtherBallPresent(_startRow -1,_startCol))
                    {
                        if(GamePlay.virtualMatrix[_startRow,_startCol] == "None")
                        {
                            checkForMagnet();
                        }
                        else
                        {
                            _listOfBlocks.Add(new BlockAnimation(_startRow - 1, _startCol, "Magnet", "V", "Up"));
                            onMagnet = true;
                            _ballShow.setPosition(_ballPosition);
                            _startRow--;
                            _ballPosition = Vector2(GamePlay.leftGap + _startCol * GamePlay.imageWidth + GamePlay.imageWidth / 2, GamePlay.upperGap + _startRow * GamePlay.imageHeight + GamePlay.imageHeight / 2);
                            GamePlay.Instance.UpdateBall(_ballShow, _ballPosition);
                            path_blockcount++;
                        }
                    }
                    else
                    {
                        _ballShow.setPosition(_ballPosition - Vector2(0, GamePlay.imageHeight / 3));
                        _ballPosition = Vector2(GamePlay.leftGap + _startCol * GamePlay.imageWidth + GamePlay.imageWidth / 2, GamePlay.upperGap + _startRow * GamePlay.imageHeight + GamePlay.imageHeight / 2);
                        GamePlay.Instance.UpdateBall(_ballShow, _ballPosition, true);
                        if (path_blockcount == 0)
                        {
                            Shared.AudioManager.PlaySound("path_block");
                        }
                    }
                }
                else
                {
                    _ballShow.setPosition(_ballPosition - Vector2(0 ,GamePlay.imageHeight / 3));
                    _ballPosition = Vector2(GamePlay.leftGap + _startCol * GamePlay.imageWidth + GamePlay.imageWidth / 2, GamePlay.upperGap + _startRow * GamePlay.imageHeight + GamePlay.imageHeight / 2);
                    GamePlay.Instance.UpdateBall(_ballShow, _ballPosition, true);
                    if (path_blockcount == 0)
                    {
                        Shared.AudioManager.PlaySound("path_block");
                    }
                }
            }
            else
            {
                _ballShow.setPosition(_ballPosition - Vector2(0, GamePlay.imageHeight / 3));
                _ballPosition = Vector2(GamePlay.leftGap + _startCol * GamePlay.imageWidth + GamePlay.imageWidth / 2, GamePlay.upperGap + _startRow * GamePlay.imageHeight + GamePlay.imageHeight / 2);
                GamePlay.Instance.UpdateBall(_ballShow, _ballPosition, true);
                if (path_blockcount == 0)
                {
                    Shared.AudioManager.PlaySound("path_block");
                }
            }
        }

        /// <summary>
        /// Mirror of DownDrag along the row toward column zero. The straight piece that may be
        /// entered is FixedH. The pieces left behind are MovableLU after D, MovableLD after U,
        /// BackCL after R (with the cell set to StartCL) and MovableH otherwise.
        /// </summary>
        void LeftDrag(bool _comeFromPortal = false)
        {
            int _nextCol = _startCol - 1;
            if (_nextCol >= 0)
            {
                if (GamePlay.virtualMatrix[_startRow, _nextCol] == "None" || GamePlay.virtualMatrix[_startRow, _nextCol].Contains("Portal")  || GamePlay.virtualMatrix[_startRow, _nextCol] == "FixedH" || GamePlay.virtualMatrix[_startRow, _nextCol].Contains("Ward"))
                {
                    if (!NotOtherBallPresent(_startRow,_nextCol))
                    {
                        _currentDragDirection = "L";
                        isDragBall = true;
                        // The first step records and writes StartCL; later steps follow the piece
                        // rules below.
                        if (!_firstTime)
                        {
                            _listOfBlocks.Add(new BlockAnimation(_startRow, _startCol, "StartCL", "H", "Left"));
                            GamePlay.virtualMatrix[_startRow, _startCol] = "StartCL";
                        }
                        else if (!GamePlay.virtualMatrix[_startRow, _startCol].Contains("Portal") && !GamePlay.virtualMatrix[_startRow, _startCol].Contains("Ward"))
                        {
                            if (GamePlay.virtualMatrix[_startRow, _startCol] == "Magnet")
                            {
                                _listOfBlocks.Add(new BlockAnimation(_startRow, _startCol, "Magnet", "H", "Left"));
                            }
                            else
                            {
                                if (_dragLastDirection == "D")
                                {
                                    _listOfBlocks.Add(new BlockAnimation(_startRow, _startCol, "MovableLU", "H", "Left"));
                                    GamePlay.virtualMatrix[_startRow, _startCol] = "MovableLU";
                                }
                                else if (_dragLastDirection == "U")
                                {
                                    _listOfBlocks.Add(new BlockAnimation(_startRow, _startCol, "MovableLD", "H", "Left"));
                                    GamePlay.virtualMatrix[_startRow, _startCol] = "MovableLD";
                                }
                                else if (_dragLastDirection == "R")
                                {
                                    _listOfBlocks.Add(new BlockAnimation(_startRow, _startCol, "BackCL", "H", "Left"));
                                    GamePlay.virtualMatrix[_startRow, _startCol] = "StartCL";
                                }
                                else
                                {
                                    _listOfBlocks.Add(new BlockAnimation(_startRow, _startCol, "MovableH", "H", "Left"));
                                    GamePlay.virtualMatrix[_startRow, _startCol] = "MovableH";
                                }
                            }
                        }
                            

                        if (!_firstTime)
                        {
                            _dragLastDirection = "L";
                            _firstTime = true;
                        }
                        else
                        {
                            _dragLastDirection = _currentDragDirection;
                        }
                        if (isIncreaseMove)
                        {
                            GamePlay.Instance.moves++;
                            isIncreaseMove = false;
                        }
                        _ballShow.setPosition(_ballPosition);
                        _startCol--;
                        _ballPosition = Vector2(GamePlay.leftGap + _startCol * GamePlay.imageWidth + GamePlay.imageWidth / 2, GamePlay.upperGap + _startRow * GamePlay.imageHeight + GamePlay.imageHeight / 2);
                        GamePlay.Instance.UpdateBall(_ballShow, _ballPosition);
                        path_blockcount++;
                    }

                    else
                    {
                        if ((GamePlay.virtualMatrix[_startRow,_startCol].Contains("Portal") || GamePlay.virtualMatrix[_startRow, _startCol] == "None") && GamePlay.virtualMatrix[_startRow,_startCol-1]=="Magnet" && !NotOtherBallPresent(_startRow,_startCol-1))
                        {
                            if(GamePlay.virtualMatrix[_startRow,_startCol] == "None")
                            {
                                checkForMagnet();
                            }
                            else
                            {
                                _listOfBlocks.Add(new BlockAnimation(_startRow, _startCol - 1, "Magnet", "H", "Left"));
                                onMagnet = true;
                                _ballShow.setPosition(_ballPosition);
                                _startCol--;
                                _ballPosition = Vector2(GamePlay.leftGap + _startCol * GamePlay.imageWidth + GamePlay.imageWidth / 2, GamePlay.upperGap + _startRow * GamePlay.imageHeight + GamePlay.imageHeight / 2);
                                GamePlay.Instance.UpdateBall(_ballShow, _ballPosition);
                                path_blockcount++;
                            }
                        }
                        else
                        {
                            // Left bumps subtract a third of a cell width from the sprite's X.
                            _ballShow.setPosition(_ballPosition - Vector2(GamePlay.imageWidth / 3, 0));
                            _ballPosition = Vector2(GamePlay.leftGap + _startCol * GamePlay.imageWidth + GamePlay.imageWidth / 2, GamePlay.upperGap + _startRow * GamePlay.imageHeight + GamePlay.imageHeight / 2);
                            GamePlay.Instance.UpdateBall(_ballShow, _ballPosition, true);
                            if (path_blockcount == 0)
                            {
                                Shared.AudioManager.PlaySound("path_block");
                            }
                        }
                    }
                }
                else if (GamePlay.virtualMatrix[_startRow, _startCol].Contains("Portal") || GamePlay.virtualMatrix[_startRow, _startCol] == "None")
                {
                    // From a None cell the pull goes through checkForMagnet. From a Portal, the
                    // Magnet on the left is entered directly and recorded at its own cell.
                    if (GamePlay.virtualMatrix[_startRow,_startCol-1]=="Magnet" && !NotOtherBallPresent(_startRow,_startCol-1))
                    {
                        if(GamePlay.virtualMatrix[_startRow,_startCol] == "None")
                        {
                            checkForMagnet();
                        }
                        else
                        {
                            _listOfBlocks.Add(new BlockAnimation(_startRow, _startCol - 1, "Magnet", "H", "Left"));
                            onMagnet = true;
                            _ballShow.setPosition(_ballPosition);
                            _startCol--;
                            _ballPosition = Vector2(GamePlay.leftGap + _startCol * GamePlay.imageWidth + GamePlay.imageWidth / 2, GamePlay.upperGap + _startRow * GamePlay.imageHeight + GamePlay.imageHeight / 2);
                            GamePlay.Instance.UpdateBall(_ballShow, _ballPosition);
                            path_blockcount++;
                        }
                    }
                    else
                    {
                        _ballShow.setPosition(_ballPosition - Vector2(GamePlay.imageWidth / 3, 0));
                        _ballPosition = Vector2(GamePlay.leftGap + _startCol * GamePlay.imageWidth + GamePlay.imageWidth / 2, GamePlay.upperGap + _startRow * GamePlay.imageHeight + GamePlay.imageHeight / 2);
                        GamePlay.Instance.UpdateBall(_ballShow, _ballPosition, true);
                        if (path_blockcount == 0)
                        {
                            Shared.AudioManager.PlaySound("path_block");
                        }
                    }
                }
                else
                {
                    _ballShow.setPosition(_ballPosition - Vector2(GamePlay.imageWidth / 3, 0));
                    _ballPosition = Vector2(GamePlay.leftGap + _startCol * GamePlay.imageWidth + GamePlay.imageWidth / 2, GamePlay.upperGap + _startRow * GamePlay.imageHeight + GamePlay.imageHeight / 2);
                    GamePlay.Instance.UpdateBall(_ballShow, _ballPosition, true);
                    if (path_blockcount == 0)
                    {
                        Shared.AudioManager.PlaySound("path_block");
                    }
                }
            }
            else
            {
                _ballShow.setPosition(_ballPosition - Vector2(GamePlay.imageWidth / 3, 0));
                _ballPosition = Vector2(GamePlay.leftGap + _startCol * GamePlay.imageWidth + GamePlay.imageWidth / 2, GamePlay.upperGap + _startRow * GamePlay.imageHeight + GamePlay.imageHeight / 2);
                GamePlay.Instance.UpdateBall(_ballShow, _ballPosition, true);
                if (path_blockcount == 0)
                {
                    Shared.AudioManager.PlaySound("path_block");
                }
            }
        }
        /// <summary>
        /// Switches this ball from dragging to rolling. The current cell becomes an EndC piece
        /// named after the last step, unless it is a Portal, Ward or Magnet, and the end entry is
        /// appended so the replay finishes at this cell's centre. The entry at _currentCount is
        /// then loaded into the path variables.
        /// </summary>
        public void StartPath()
        {
            if (!isRoll)
            {
                isRoll = true;
                Shared.AudioManager.StopSounds();
                Shared.AudioManager.PlaySound("rolling");
            }
            // isPathStart is set even when another ball has already started the rolling sound, so
            // Draw switches to the rolling position for every ball.
            isPathStart = true;
            if (!GamePlay.virtualMatrix[_startRow, _startCol].Contains("Portal") && !GamePlay.virtualMatrix[_startRow, _startCol].Contains("Ward")  && !(GamePlay.virtualMatrix[_startRow,_startCol]=="Magnet"))
            {
                GamePlay.virtualMatrix[_startRow, _startCol] = "EndC" + _dragLastDirection;
            }
            // A last step of L writes EndCL and records it as horizontal. Any other value,
            // including U, D or none, takes the vertical branch.
            if (_dragLastDirection == "L" || _dragLastDirection == "R")
            {
                _listOfBlocks.Add(new BlockAnimation(_startRow, _startCol, "EndC" + _dragLastDirection, "H", _dragLastDirection));
            }
            else
            {
                _listOfBlocks.Add(new BlockAnimation(_startRow, _startCol, "EndC" + _dragLastDirection, "V", _dragLastDirection));
            }
            // _currentCount is zero for a ball that has not rolled yet, so the replay starts from
            // the first piece the ball laid, not from the end entry just added.
            UpdateVariablesAccordingToPieces(_listOfBlocks[_currentCount]._row, _listOfBlocks[_currentCount]._col);
        }
        /// <summary>
        /// Mirror of LeftDrag toward higher columns. The pieces left behind are MovableDR after U,
        /// MovableUR after D, BackCR after L (with the cell set to StartCR) and MovableH otherwise.
        /// </summary>
        void RightDrag(bool _comeFromPortal = false)
        {
            int _nextCol = _startCol + 1;
            if (_startCol + 1 < GamePlay.cols)
            {
                if (GamePlay.virtualMatrix[_startRow, _nextCol] == "None" || GamePlay.virtualMatrix[_startRow, _nextCol].Contains("Portal") || GamePlay.virtualMatrix[_startRow, _nextCol] == "FixedH" || GamePlay.virtualMatrix[_startRow, _nextCol].Contains("Ward"))
                {
                    if (!NotOtherBallPresent(_startRow, _nextCol))
                    {
                        _currentDragDirection = "R";
                        isDragBall = true;
                        // The first step records and writes StartCR.
                        if (!_firstTime)
                        {
                            _listOfBlocks.Add(new BlockAnimation(_startRow, _startCol, "StartCR", "H", "Right"));
                            GamePlay.virtualMatrix[_startRow, _startCol] = "StartCR";
                        }
                        else if (!GamePlay.virtualMatrix[_startRow, _startCol].Contains("Portal") && !GamePlay.virtualMatrix[_startRow, _startCol].Contains("Ward"))
                        {
                            if (GamePlay.virtualMatrix[_startRow, _startCol] == "Magnet")
                            {
                                _listOfBlocks.Add(new BlockAnimation(_startRow, _startCol, "Magnet", "H", "Right"));
                            }
                            else
                            {
                            if (_dragLastDirection == "U")
                                {
                                    _listOfBlocks.Add(new BlockAnimation(_startRow, _startCol, "MovableDR", "H", "Right"));
                                    GamePlay.virtualMatrix[_startRow, _startCol] = "MovableDR";
                                }
                                else if (_dragLastDirection == "D")
                                {
                                    _listOfBlocks.Add(new BlockAnimation(_startRow, _startCol, "MovableUR", "H", "Right"));
                                    GamePlay.virtualMatrix[_startRow, _startCol] = "MovableUR";
                                }
                                else if (_dragLastDirection == "L")
                                {
                                    _listOfBlocks.Add(new BlockAnimation(_startRow, _startCol, "BackCR", "H", "Right"));
                                    GamePlay.virtualMatrix[_startRow, _startCol] = "StartCR";
                                }
                                else
                                {
                                    _listOfBlocks.Add(new BlockAnimation(_startRow, _startCol, "MovableH", "H", "Right"));
                                    GamePlay.virtualMatrix[_startRow, _startCol] = "MovableH";
                                }
                            }
                                
                        }
                        if (!_firstTime)
                        {
                            _firstTime = true;
                            _dragLastDirection = "R";
                        }
                        else
                        {
                            _dragLastDirection = _currentDragDirection;
                        }
                        if (isIncreaseMove)
                        {
                            GamePlay.Instance.moves++;
                            isIncreaseMove = false;
                        }
                        // Here the column is advanced before the sprite is pinned. _ballPosition
                        // still holds the old centre at that point, so the sprite still starts
                        // from the cell being left.
                        _startCol++;
                        _ballShow.setPosition(_ballPosition);
                        _ballPosition = Vector2(GamePlay.leftGap + _startCol * GamePlay.imageWidth + GamePlay.imageWidth / 2, GamePlay.upperGap + _startRow * GamePlay.imageHeight + GamePlay.imageHeight / 2);
                        GamePlay.Instance.UpdateBall(_ballShow, _ballPosition);
                        path_blockcount++;

                    }
                    else
                    {
                        if ((GamePlay.virtualMatrix[_startRow, _startCol].Contains("Portal") || GamePlay.virtualMatrix[_startRow, _startCol] == "None") && GamePlay.virtualMatrix[_startRow, _startCol + 1] == "Magnet" && !NotOtherBallPresent(_startRow, _startCol + 1))
                        {
                            if(GamePlay.virtualMatrix[_startRow, _startCol] == "None")
                            {
                                checkForMagnet();
                            }
                            else
                            {
                                _listOfBlocks.Add(new BlockAnimation(_startRow, _startCol + 1, "Magnet", "H", "Right"));
                                onMagnet = true;
                                _ballShow.setPosition(_ballPosition);
                                _startCol++;
                                _ballPosition = Vector2(GamePlay.leftGap + _startCol * GamePlay.imageWidth + GamePlay.imageWidth / 2, GamePlay.upperGap + _startRow * GamePlay.imageHeight + GamePlay.imageHeight / 2);
                                GamePlay.Instance.UpdateBall(_ballShow, _ballPosition);
                                path_blockcount++;
                            }
                        }
                        else
                        {
                            // Right bumps add a third of a cell width to the sprite's X.
                            _ballShow.setPosition(_ballPosition + Vector2(GamePlay.imageWidth / 3, 0));
                            _ballPosition = Vector2(GamePlay.leftGap + _startCol * GamePlay.imageWidth + GamePlay.imageWidth / 2, GamePlay.upperGap + _startRow * GamePlay.imageHeight + GamePlay.imageHeight / 2);
                            GamePlay.Instance.UpdateBall(_ballShow, _ballPosition, true);
                            if (path_blockcount == 0)
                            {
                                Shared.AudioManager.PlaySound("path_block");
                            }
                        }
                    }
                }
                else if (GamePlay.virtualMatrix[_startRow, _startCol].Contains("Portal") || GamePlay.virtualMatrix[_startRow, _startCol] == "None")
                {
                    // From a None cell the pull goes through checkForMagnet. From a Portal, the
                    // Magnet on the right is entered directly and recorded at its own cell.
                    if (GamePlay.virtualMatrix[_startRow, _startCol + 1] == "Magnet" && !NotOtherBallPresent(_startRow, _startCol + 1))
                    {
                        if(GamePlay.virtualMatrix[_startRow,_startCol] == "None")
                        {
                            checkForMagnet();
                        }
                        else
                        {
                            _listOfBlocks.Add(new BlockAnimation(_startRow,_startCol +1,"Magnet","H","Right"));
                            onMagnet = true;
                            _ballShow.setPosition(_ballPosition);
                            _startCol++;
                            _ballPosition = Vector2(GamePlay.leftGap + _startCol * GamePlay.imageWidth + GamePlay.imageWidth / 2, GamePlay.upperGap + _startRow * GamePlay.imageHeight + GamePlay.imageHeight / 2);
                            GamePlay.Instance.UpdateBall(_ballShow, _ballPosition);
                            path_blockcount++;
                        }
                    }
                    else
                    {
                        _ballShow.setPosition(_ballPosition + Vector2(GamePlay.imageWidth / 3, 0));
                        _ballPosition = Vector2(GamePlay.leftGap + _startCol * GamePlay.imageWidth + GamePlay.imageWidth / 2, GamePlay.upperGap + _startRow * GamePlay.imageHeight + GamePlay.imageHeight / 2);
                        GamePlay.Instance.UpdateBall(_ballShow, _ballPosition, true);
                        if (path_blockcount == 0)
                        {
                            Shared.AudioManager.PlaySound("path_block");
                        }
                    }
                }
                else
                {
                    _ballShow.setPosition(_ballPosition + Vector2(GamePlay.imageWidth / 3, 0));
                    _ballPosition = Vector2(GamePlay.leftGap + _startCol * GamePlay.imageWidth + GamePlay.imageWidth / 2, GamePlay.upperGap + _startRow * GamePlay.imageHeight + GamePlay.imageHeight / 2);
                    GamePlay.Instance.UpdateBall(_ballShow, _ballPosition, true);
                    if (path_blockcount == 0)
                    {
                        Shared.AudioManager.PlaySound("path_block");
                    }
                }
            }
            else
            {
                _ballShow.setPosition(_ballPosition + Vector2(GamePlay.imageWidth / 3, 0));
                _ballPosition = Vector2(GamePlay.leftGap + _startCol * GamePlay.imageWidth + GamePlay.imageWidth / 2, GamePlay.upperGap + _startRow * GamePlay.imageHeight + GamePlay.imageHeight / 2);
                GamePlay.Instance.UpdateBall(_ballShow, _ballPosition, true);
                if (path_blockcount == 0)
                {
                    Shared.AudioManager.PlaySound("path_block");
                }
            }
        }
        /// <summary>
        /// Returns true when any ball not standing on this ball's own cell is at (Row, Col). This
        /// ball is always skipped by the first test. Callers negate the result to mean the cell is
        /// free.
        /// </summary>
        private bool NotOtherBallPresent(int Row, int Col)
        {
            for (int i = 0; i < GamePlay.Instance._balls.Count; i++)
            {
                // Skips every ball that shares this ball's cell, this ball included.
                if (GamePlay.Instance._balls[i]._startRow != _startRow || GamePlay.Instance._balls[i]._startCol != _startCol)
                {
                    if (GamePlay.Instance._balls[i]._startRow == Row && GamePlay.Instance._balls[i]._startCol == Col)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Loads the geometry of the list entry at _currentCount into the path variables. The row
        /// and column arguments only place the cell; the piece name and its stored direction come
        /// from the entry itself. Straight pieces target an edge midpoint or the centre, Start
        /// pieces first snap the ball to the centre, and corner pieces set up a quarter-circle arc
        /// around one cell corner.
        /// </summary>
        public void UpdateVariablesAccordingToPieces(int _row, int _col)
        {
            string _blockName = _listOfBlocks[_currentCount]._blockImage;
            // Reference points for a 100 by 100 cell whose top-left is (0,0): centre (50,50),
            // bottom midpoint (50,100), top midpoint (50,0), left midpoint (0,50), right midpoint
            // (100,50), top-right corner (100,0) and bottom-left corner (0,100).
            Vector2 _blockTopLeft = Vector2(GamePlay.leftGap + _col * GamePlay.imageWidth, GamePlay.upperGap + _row * GamePlay.imageHeight);
            Vector2 _blockCenter = _blockTopLeft + Vector2(GamePlay.imageWidth / 2, GamePlay.imageHeight / 2);
            Vector2 _Down = _blockCenter + Vector2(0, GamePlay.imageHeight / 2);
            Vector2 _Up = _blockCenter - Vector2(0, GamePlay.imageHeight / 2);
            Vector2 _Left = _blockCenter - Vector2(GamePlay.imageWidth / 2, 0);
            Vector2 _Right = _blockCenter + Vector2(GamePlay.imageWidth / 2, 0);
            Vector2 _top_right = _blockTopLeft + Vector2(GamePlay.imageWidth, 0);
            Vector2 _bottom_left = _Down - Vector2(GamePlay.imageWidth / 2, 0);
            switch (_blockName)
            {
                // Back pieces roll from wherever the ball is to the centre of their cell; a
                // reversal ends there before the next piece leads away.
                case "BackCD": case "BackCU": case "BackCR": case "BackCL":
                    islinearPath = true;
                    _ballFinalPosition = _blockCenter;
                    isUpdatePath = true;
                    break;
                // Start pieces put the ball at the cell centre before rolling to the edge it left
                // by, so the replay begins at the ball's starting point.
                case "StartCD":
                    islinearPath = true;
                    _ballPosition = _blockCenter;
                    _ballFinalPosition = _Down;
                    isUpdatePath = true;
                    break;
                case "StartCL":
                    islinearPath = true;
                    _ballPosition = _blockCenter;
                    _ballFinalPosition = _Left;
                    isUpdatePath = true;
                    break;
                // Portal entries come in pairs, entry then exit. When the previous entry is the
                // other portal, this is the exit: the ball jumps to this portal's centre with the
                // target equal to its position, so UpdateLinearPath ends the segment on its next
                // call. Otherwise it is the entry, and the ball rolls to the centre. Reading the
                // previous entry requires that a portal entry never comes first in the list.
                case "Portal1":
                    if(_listOfBlocks[_currentCount-1]._blockImage== "Portal2")
                    {
                        _ballPosition = Vector2(GamePlay.leftGap + GamePlay.Instance._portal1.Y * GamePlay.imageWidth + GamePlay.imageWidth / 2, GamePlay.upperGap + GamePlay.Instance._portal1.X * GamePlay.imageHeight + GamePlay.imageHeight / 2);
                        _ballFinalPosition = _ballPosition;
                        islinearPath = true;
                        isUpdatePath = true;
                        _ballLastDirection = _listOfBlocks[_currentCount]._ballLastDirection;
                    }
                    else
                    {
                        // The portal sound is played again here, during the replay, when the ball
                        // reaches the entry portal.
                        Shared.AudioManager.PlaySound("portal");
                        _ballFinalPosition = _blockCenter;
                        islinearPath = true;
                        isUpdatePath = true;
                        _ballLastDirection = _listOfBlocks[_currentCount]._ballLastDirection;
                    }
                        
                    break;
                // Portal2 follows the same pairing rule, jumping to _portal2's centre when the
                // previous entry was Portal1.
                case "Portal2":
                    if(_listOfBlocks[_currentCount-1]._blockImage == "Portal1")
                    {
                        _ballPosition = Vector2(GamePlay.leftGap + GamePlay.Instance._portal2.Y * GamePlay.imageWidth + GamePlay.imageWidth / 2, GamePlay.upperGap + GamePlay.Instance._portal2.X * GamePlay.imageHeight + GamePlay.imageHeight / 2);
                        _ballFinalPosition = _ballPosition;
                        islinearPath = true;
                        isUpdatePath = true;
                        _ballLastDirection = _listOfBlocks[_currentCount]._ballLastDirection;
                    }
                    else
                    {
                        Shared.AudioManager.PlaySound("portal");
                        _ballFinalPosition = _blockCenter;
                        islinearPath = true;
                        isUpdatePath = true;
                        _ballLastDirection = _listOfBlocks[_currentCount]._ballLastDirection;
                    }
                        
                    break;
                // Ward and Magnet cells roll the ball to their centre; the next entry then leads
                // out of the cell.
                case "RightWard": case "DownWard": case "UpWard": case "LeftWard": case "Magnet":
                    islinearPath = true;
                    _ballFinalPosition = _blockCenter;
                    isUpdatePath = true;
                    break;
                // StartCR and StartCU work like StartCD, ending at the right and top edge
                // midpoints.
                case "StartCR":
                    islinearPath = true;
                    _ballPosition = _blockCenter;
                    _ballFinalPosition = _Right;
                    isUpdatePath = true;
                    break;
                case "StartCU":
                    islinearPath = true;
                    _ballPosition = _blockCenter;
                    _ballFinalPosition = _Up;
                    isUpdatePath = true;
                    break;
                // Vertical straights read the direction stored on the entry and roll to the bottom
                // or top midpoint. Any other direction sets up no new segment.
                case "MovableV":
                    case "FixedV":
                        if (_listOfBlocks[_currentCount]._ballLastDirection == "Down")
                        {
                            islinearPath = true;
                            isUpdatePath = true;
                            _ballFinalPosition = _Down;
                        }
                        else if (_listOfBlocks[_currentCount]._ballLastDirection == "Up")
                        {
                            islinearPath = true;
                            isUpdatePath = true;
                            _ballFinalPosition = _Up;
                        }
                        break;
                // Cross pieces pass straight through in whichever of the four stored directions
                // applies.
                case "MovableCross":
                    case "FixedCross":
                    if (_listOfBlocks[_currentCount]._ballLastDirection == "Down")
                    {
                        islinearPath = true;
                        isUpdatePath = true;
                        _ballFinalPosition = _Down;
                    }
                    else if (_listOfBlocks[_currentCount]._ballLastDirection == "Up")
                    {
                        islinearPath = true;
                        isUpdatePath = true;
                        _ballFinalPosition = _Up;
                    }
                    else if (_listOfBlocks[_currentCount]._ballLastDirection == "Left")
                    {
                        islinearPath = true;
                        isUpdatePath = true;
                        _ballFinalPosition = _Left;
                    }
                    else if (_listOfBlocks[_currentCount]._ballLastDirection == "Right")
                    {
                        islinearPath = true;
                        isUpdatePath = true;
                        _ballFinalPosition = _Right;
                    }
                    break;
                // Arc points are pivot.X minus radius·cos θ and pivot.Y plus radius·sin θ. For
                // MovableUR leaving Right, the pivot is the top-right corner and θ runs from 0° to
                // 90°. At 0° the ball is radius to the left of the corner on the top edge, and at
                // 90° it is radius below the corner on the right edge, so it turns from the top
                // side to the right side. Leaving Up runs the same arc backwards.
                case "MovableUR": case "FixedUR":
                    if (_listOfBlocks[_currentCount]._ballLastDirection == "Right")
                    {
                        islinearPath = false;
                        _ballCenter = _top_right;
                        isUpdatePath = true;
                        _ballRotation = MathHelper.ToRadians(0);
                        maxRotation = MathHelper.ToRadians(90);
                        direction = -1;
                    }
                    else if (_listOfBlocks[_currentCount]._ballLastDirection == "Up")
                    {
                        islinearPath = false;
                        _ballCenter = _top_right;
                        isUpdatePath = true;
                        _ballRotation = MathHelper.ToRadians(90);
                        maxRotation = MathHelper.ToRadians(0);
                        direction = 1;
                    }
                    break;
                // LD pivots on the bottom-left corner. Leaving Down, θ falls from -90° (radius
                // above the corner, on the left edge) to -180° (radius right of it, on the bottom
                // edge). Leaving Left runs from 180° to 270°, the reverse.
                case "MovableLD": case "FixedLD":
                    if (_listOfBlocks[_currentCount]._ballLastDirection == "Down")
                    {
                        islinearPath = false;
                        _ballCenter = _bottom_left;
                        isUpdatePath = true;
                        _ballRotation = MathHelper.ToRadians(-90);
                        maxRotation = MathHelper.ToRadians(-180);
                        direction = 1;
                    }
                    else if (_listOfBlocks[_currentCount]._ballLastDirection == "Left")
                    {
                        islinearPath = false;
                        _ballCenter = _bottom_left;
                        isUpdatePath = true;
                        _ballRotation = MathHelper.ToRadians(180);
                        maxRotation = MathHelper.ToRadians(270);
                        direction = -1;
                    }
                    break;
                // DR pivots on the bottom-right corner. Leaving Right, θ falls from 0° (radius
                // left of the corner, on the bottom edge) to -90° (radius above it, on the right
                // edge). Leaving Down, θ rises from 270° to 360°, the reverse.
                case "MovableDR": case "FixedDR":
                    if (_listOfBlocks[_currentCount]._ballLastDirection == "Right")
                    {
                        islinearPath = false;
                        _ballCenter = _bottom_left + Vector2(GamePlay.imageWidth, 0);
                        isUpdatePath = true;
                        _ballRotation = MathHelper.ToRadians(0);
                        maxRotation = MathHelper.ToRadians(-90);
                        direction = 1;
                        _ballLastDirection = "Right";
                    }
                    else if (_listOfBlocks[_currentCount]._ballLastDirection == "Down")
                    {
                        islinearPath = false;
                        _ballCenter = _bottom_left + Vector2(GamePlay.imageWidth, 0);
                        isUpdatePath = true;
                        _ballRotation = MathHelper.ToRadians(270);
                        maxRotation = MathHelper.ToRadians(360);
                        direction = -1;
                        _ballLastDirection = "Down";
                    }
                    break;
                // LU pivots on the top-left corner. Leaving Up, θ rises from 90° (radius below the
                // corner, on the left edge) to 180° (radius right of it, on the top edge). Leaving
                // Left, θ falls from 180° back to 90°.
                case "MovableLU": case "FixedLU":
                    if (_listOfBlocks[_currentCount]._ballLastDirection == "Up")
                    {
                        islinearPath = false;
                        _ballCenter = _blockTopLeft;
                        isUpdatePath = true;
                        _ballRotation = MathHelper.ToRadians(90);
                        maxRotation = MathHelper.ToRadians(180);
                        _ballLastDirection = "Up";
                        direction = -1;
                    }
                    else if (_listOfBlocks[_currentCount]._ballLastDirection == "Left")
                    {
                        islinearPath = false;
                        _ballCenter = _blockTopLeft;
                        isUpdatePath = true;
                        _ballRotation = MathHelper.ToRadians(180);
                        maxRotation = MathHelper.ToRadians(90);
                        _ballLastDirection = "Left";
                        direction = 1;
                    }
                    break;
                // Horizontal straights roll to the right or left edge midpoint, depending on the
                // stored direction.
                case "MovableH": case "FixedH":
                    if (_listOfBlocks[_currentCount]._ballLastDirection == "Right")
                    {
                        islinearPath = true;
                        isUpdatePath = true;
                        _ballFinalPosition = _Right;
                    }
                    else if (_listOfBlocks[_currentCount]._ballLastDirection == "Left")
                    {
                        islinearPath = true;
                        isUpdatePath = true;
                        _ballFinalPosition = _Left;
                    }
                    break;
                // End pieces finish at the centre of the last cell, so the ball comes to rest
                // where the drags left it.
                case "EndCR": case "EndCU": case "EndCD": case "EndCL":
                    islinearPath = true;
                    _ballFinalPosition = _blockCenter;
                    isUpdatePath = true;
                    break;


            }
        }

        /// <summary>
        /// Advances the arc by _ballSpeed degrees per call and places the ball on the circle of
        /// radius around _ballCenter. When the angle reaches maxRotation, the next list entry is
        /// loaded. A 90° arc at 15° per step takes about six calls.
        /// </summary>
        private void UpdateCircularPath()
        {
            // With direction -1 the angle grows toward a larger maxRotation. Subtracting -1 times
            // the step adds it, so 0° goes to 15°, 30° and so on.
            if (direction == -1)
            {
                if (_ballRotation < maxRotation)
                {
                    _ballRotation -= direction * MathHelper.ToRadians(_ballSpeed);
                    // Position is recomputed from the angle instead of being stepped, so it stays
                    // on the arc. The comparison happens before the step, so the last step may
                    // land slightly past maxRotation.
                    _ballPosition = Vector2(_ballCenter.X - radius * (float)Math.Cos(_ballRotation), _ballCenter.Y + radius * (float)Math.Sin(_ballRotation));
                }
                else
                {
                    _currentCount++;
                    if (_currentCount < _listOfBlocks.Count)
                    {
                        UpdateVariablesAccordingToPieces(_listOfBlocks[_currentCount]._row, _listOfBlocks[_currentCount]._col);
                    }
                }
            }
            else
            {
                // With direction 1 the angle shrinks toward a smaller maxRotation, for example
                // 90°, 75° and on down to 0°.
                if (_ballRotation > maxRotation)
                {
                    _ballRotation -= direction * MathHelper.ToRadians(_ballSpeed);
                    _ballPosition = Vector2(_ballCenter.X - radius * (float)Math.Cos(_ballRotation), _ballCenter.Y + radius * (float)Math.Sin(_ballRotation));
                }
                else
                {
                    _currentCount++;
                    if (_currentCount < _listOfBlocks.Count)
                    {
                        UpdateVariablesAccordingToPieces(_listOfBlocks[_currentCount]._row, _listOfBlocks[_currentCount]._col);
                    }
                }
            }
        }

        /// <summary>
        /// Draws every recorded piece first, so the ball appears above them. Before rolling, the
        /// ball is drawn at the sprite's own position at 0.55 times the block scale. Once StartPath
        /// has run, it is drawn at _ballPosition at GamePlay.Instance._ballScale. Rotation is zero
        /// in both cases.
        /// </summary>
        public void Draw(SpriteBatch spriteBatch)
        {

            for (int i = 0; i < _listOfBlocks.Count; i++)
            {
                _listOfBlocks[i].Draw(spriteBatch);
            }
            if (isPathStart)
            {
                spriteBatch.Draw(_ballShow._image, _ballPosition, _ballShow.getSource(), Color.White, 0, _ballShow.getCenter(), GamePlay.Instance._ballScale, SpriteEffects.None, 0f);
            }
            else
            {
                spriteBatch.Draw(_ballShow._image, _ballShow.getPosition(), _ballShow.getSource(), Color.White, 0, _ballShow.getCenter(), 0.55f * GamePlay.Instance._blockScale, SpriteEffects.None, 0f);

            }
         
        }
    }
}
