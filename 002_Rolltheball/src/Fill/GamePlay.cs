/*
 * Runs one level of a path-drawing puzzle: the player drags a single unbroken path across the
 * grid, and the level is complete once every cell marked "Blank" is covered. ReInitialize resets
 * the grid, asks the level loader to fill it, then sizes and centres the board from rows and cols.
 * Each Update reads one touch and turns its position into a cell with RowColumn. AddRowColToList
 * then extends or rewinds _list_of_points and checks for completion after each added cell. After
 * completion it waits 15 updates, records progress when the highest unlocked level was played, and
 * opens the summary screen.
 */
using System;
using System.Collections.Generic;

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Input.Touch;
using Shared;
using Microsoft.Xna.Framework.Graphics;
using MonoGame.Extended;

using Roll_the_ball_2;

using static Shared.CastlePage;

using static Shared.GamesSelectScreen;

namespace Fill
{
    class GamePlay : GameScreen
    {
        /// <summary>
        /// Created on first access and reused after that, so per-level state stays until
        /// ReInitialize resets it.
        /// </summary>
        private static GamePlay _instance;
        public static GamePlay Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new GamePlay();
                }
                return _instance;
            }
        }

        /// <summary>
        /// Cell states indexed [row, col], compared as strings. The array is sized for the largest
        /// 8 by 8 board, but only the first rows by cols entries are read; ReInitialize sets every
        /// entry to "None" before the level is loaded.
        /// </summary>
        public string[,] game_matrix = new string[8, 8];

        /// <summary>
        /// Scratch copy for isLevelComplete, so that marking path cells never changes game_matrix.
        /// </summary>
        string[,] test_matrix = new string[8, 8];
        public int rows = 4;
        public int cols = 4;
        /// <summary>
        /// Cell found by the last RowColumn call. AddRowColToList and its helpers read it from here
        /// instead of taking it as an argument. -1 means no cell was hit.
        /// </summary>
        int temp_row, temp_col;
        int leftGap = 80;
        int upper_gap = 200;

        /// <summary>
        /// Cleared once the level is complete, so later touches cannot change the finished path.
        /// </summary>
        bool canDetectTouch;
        bool is_Level_Complete;

        /// <summary>
        /// The path in drag order. X holds the row and Y the column, and consecutive entries are
        /// always orthogonal neighbours.
        /// </summary>
        List<Vector2> _list_of_points = new List<Vector2>();

        /// <summary>
        /// Direction letter of each step that CheckForAdjacent accepted.
        /// </summary>
        List<string> _list_of_direction = new List<string>();

        int grid_size;

        string[] _buttons = { "", "", "", "" };

        int total_blank_spots;
        List<Vector2> solution_list = new List<Vector2>();

        /// <summary>
        /// Tap is the only gesture requested; dragging is read from the raw touch state in Update
        /// instead.
        /// </summary>
        public GamePlay()
        {
            isBottomAddAvailable = true;
            isTopAddAvailable = false;
            isServerAddAvailable = false;
            myGestureType = GestureType.Tap;
        }

        Texture2D line;
        public override void LoadContent()
        {
            line = LoadAsset<Texture2D>("line");
            base.LoadContent();
        }

        public override void Initialize()
        {
            base.Initialize();
        }

        public override void ReInitialize()
        {
            GameSummary.can_update_bar = false;
            _list_of_points.Clear();
            // Resets all 64 entries, not only the previous level's area, so leftovers from a
            // larger board cannot show on a smaller one.
            for (int i = 0; i < 8; ++i)
            {
                for (int j = 0; j < 8; ++j)
                {
                    game_matrix[i, j] = "None";
                }
            }
            is_Level_Complete = false;
            // Loads the current level. The sizes below are computed after this call, from the rows
            // and cols in effect at that point.
            LevelMatrix.Instance.Level(CastlePage.GamePlayLevel);
            isGameSummaryPage = false;
            canDetectTouch = true;
            _DrawHelp = false;

            if (cols > 5)
            {
                grid_size = 72;
            }
            else
            {
                grid_size = 80;
            }

            delay = 0;

            // Centres the board, where each cell is grid_size wide with a 2-pixel gap between
            // cells. For 4 rows of 80 pixels the board is 4*80 + 2*3 = 326 high, so upper_gap = 80
            // + (550 - 326) / 2 = 192; leftGap is centred the same way against Device_Width.
            leftGap = (Device_Width - (grid_size * cols + 2 * (cols - 1))) / 2;
            upper_gap = 80 + (550 - (grid_size * rows + 2 * (rows - 1))) / 2;

            screenManager.can_load_reward_video = true;

            // Next(0, 10) returns 0 to 9, one case for each colour used to paint covered path
            // cells.
            int random_bg = ran.Next(0, 10);
            switch (random_bg)
            {
                case 0:
                    over_tile_color = Color.LightPink;
                    break;
                case 1:
                    over_tile_color = Color.DeepSkyBlue;
                    break;
                case 2:
                    over_tile_color = Color.LightGreen;
                    break;
                case 3:
                    over_tile_color = Color.LightBlue;
                    break;
                case 4:
                    over_tile_color = Color.Black;
                    break;
                case 5:
                    over_tile_color = Color.Brown;
                    break;
                case 6:
                    over_tile_color = Color.IndianRed;
                    break;
                case 7:
                    over_tile_color = Color.Orange;
                    break;
                case 8:
                    over_tile_color = Color.SkyBlue;
                    break;
                case 9:
                    over_tile_color = Color.Violet;
                    break;
                default:
                    over_tile_color = Color.DeepSkyBlue;
                    break;
            }
            // Restarts the sound cycle, so the first cell added in each level plays sound "1".
            sound_number = 0;

            // Must run after leftGap and upper_gap are set, because the hint positions are derived
            // from them.
            HelpInitialize();

            // An interstitial is requested on every level number divisible by 3.
            if (CastlePage.GamePlayLevel % 3 == 0)
            {
                screenManager.requestInterstitial = true;
            }

            // Spans exactly the drawn cells and gaps; Update ignores touches outside it.
            board_rect = Rectangle(leftGap, upper_gap, cols * grid_size + 2 * (cols - 1), rows * grid_size + 2 * (rows - 1));

            base.ReInitialize();
        }





        int sound_number;
        /// <summary>
        /// Plays sounds "1" through "6" and then "0", wrapping every seven calls.
        /// </summary>
        void PlaySound()
        {
            sound_number++;
            sound_number %= 7;
            AudioManager.PlaySound(sound_number.ToString());
        }

        public override void Update(GameTime gameTime)
        {

            TouchCollection touchCollection = TouchPanel.GetState();
            // Only single-finger input is handled; with two or more touches the path does not
            // change.
            if (touchCollection.Count == 1)
            {
                TouchLocation touch_location = touchCollection[0];
                switch (touch_location.State)
                {
                    // Pressed and Moved behave the same: any touch hides the level-1 hint, and a
                    // touch over a "Blank" cell is offered to the path.
                    case TouchLocationState.Moved:
                        if (canDetectTouch)
                        {
                            if (_DrawHelp)
                            {
                                _DrawHelp = false;
                                _listOfHelp.Clear();
                            }
                            if (screenManager.checkPoints(board_rect, touch_location.Position))
                            {
                                RowColumn(out temp_row, out temp_col, touch_location.Position);
                                if (temp_row != -1 && temp_col != -1 && game_matrix[temp_row, temp_col] == "Blank")
                                {
                                    AddRowColToList();
                                }
                            }
                        }
                        break;
                    case TouchLocationState.Pressed:
                        if (canDetectTouch)
                        {
                            if (_DrawHelp)
                            {
                                _DrawHelp = false;
                                _listOfHelp.Clear();
                            }
                            if (screenManager.checkPoints(board_rect, touch_location.Position))
                            {
                                RowColumn(out temp_row, out temp_col, touch_location.Position);
                                if (temp_row != -1 && temp_col != -1 && game_matrix[temp_row, temp_col] == "Blank")
                                {
                                    AddRowColToList();
                                }
                            }
                        }
                        break;
                    // While play is active, lifting the finger discards the whole path, so the
                    // board has to be covered in one drag.
                    case TouchLocationState.Released:
                        if (canDetectTouch)
                        {
                            _list_of_points.Clear();
                        }
                        break;
                    case TouchLocationState.Invalid:
                        break;
                    default:
                        break;
                }
            }
            // Drains queued gestures and stops as soon as TouchDetectionForButtons reports that a
            // tap was consumed.
            while (TouchPanel.IsGestureAvailable)
            {
                gesture = TouchPanel.ReadGesture();
                if (gesture.GestureType == GestureType.Tap)
                {
                    if (screenManager.TouchDetectionForButtons())
                        break;
                }
            }
            screenManager.UpdateButtons();

            if (is_Level_Complete && isGameSummaryPage == false)
            {
                // delay counts Update calls, so the finished path stays on screen for 15 updates
                // before the summary opens.
                if (delay >= 15)
                {
                    delay = 0;
                    // Progress only advances when the finished level is the highest unlocked one;
                    // replaying an earlier level leaves LevelNumber unchanged.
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
                else
                {
                    delay++;
                }
            }

            base.Update(gameTime);
        }

        void FindSolution()
        {
            total_blank_spots = 0;
            List<Vector2> blank_spot_list = new List<Vector2>();
            for (int i = 0; i < rows; ++i)
            {
                for (int j = 0; j < cols; ++j)
                {
                    if (game_matrix[i, j] == "Blank")
                    {
                        blank_spot_list.Add(Vector2(i, j));
                        ++total_blank_spots;
                    }
                }
            }
            while (blank_spot_list.Count > 0)
            {
                CheckForSolution((int)blank_spot_list[0].X, (int)blank_spot_list[0].Y);
            }
        }

        void CheckForSolution(int row, int col)
        {

        }

        /// <summary>
        /// With an empty path, any blank cell starts it. Otherwise the cell is added only when it
        /// is not already on the path and is next to the last cell. Touching a cell that is already
        /// on the path rewinds the path to that cell instead (see NotInList).
        /// </summary>
        void AddRowColToList()
        {
            if (_list_of_points.Count != 0)
            {
                if (!NotInList(temp_row, temp_col) && CheckForAdjacent(temp_row, temp_col))
                {
                    CheckForCompletionAfterAddingRowCol();
                }
            }
            else
            {
                CheckForCompletionAfterAddingRowCol();
            }
        }

        /// <summary>
        /// Adds the cell held in temp_row and temp_col, so those fields must be current when this
        /// runs.
        /// </summary>
        private void CheckForCompletionAfterAddingRowCol()
        {
            PlaySound();
            _list_of_points.Add(Vector2(temp_row, temp_col));
            if (isLevelComplete())
            {
                canDetectTouch = false;
                is_Level_Complete = true;
            }
        }

        /// <summary>
        /// Marks the path cells "Fill" on a copy of the active area, then returns false if any
        /// "Blank" cell remains; cells in any other state never block completion.
        /// </summary>
        bool isLevelComplete()
        {
            for (int i = 0; i < rows; ++i)
            {
                for (int j = 0; j < cols; ++j)
                {
                    test_matrix[i, j] = game_matrix[i, j];
                }
            }
            for (int i = 0; i < _list_of_points.Count; ++i)
            {
                test_matrix[(int)_list_of_points[i].X, (int)_list_of_points[i].Y] = "Fill";
            }
            for (int i = 0; i < rows; ++i)
            {
                for (int j = 0; j < cols; ++j)
                {
                    if (test_matrix[i, j] == "Blank")
                    {
                        return false;
                    }
                }
            }
            return true;
        }
        
        /// <summary>
        /// Returns true when the cell is already on the path and also removes every later point.
        /// With path A, B, C, D, touching B leaves A, B, which lets the player back up by dragging
        /// over the path.
        /// </summary>
        private bool NotInList(int temp_row, int temp_col)
        {
            for (int i = 0; i < _list_of_points.Count; ++i)
            {
                if (_list_of_points[i].X == temp_row && _list_of_points[i].Y == temp_col)
                {
                    if (i < _list_of_points.Count - 1)
                    {
                        while (_list_of_points.Count > (i + 1))
                        {
                            _list_of_points.RemoveAt(_list_of_points.Count - 1);
                        }
                    }
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Accepts only the four orthogonal neighbours of the path's last point and records the
        /// direction of the step, so from (1,1) the cell (1,2) gives "R". Diagonal or farther cells
        /// return false. The path must not be empty.
        /// </summary>
        bool CheckForAdjacent(int temp_row, int temp_col)
        {
            int last_row = (int)_list_of_points[_list_of_points.Count - 1].X;
            int last_col = (int)_list_of_points[_list_of_points.Count - 1].Y;
            if (last_col + 1 < cols && last_row == temp_row && last_col + 1 == temp_col)
            {
                _list_of_direction.Add("R");
                return true;
            }
            else if (last_col - 1 >= 0 && last_row == temp_row && last_col - 1 == temp_col)
            {
                _list_of_direction.Add("L");
                return true;
            }
            else if (last_row + 1 < rows && last_col == temp_col && last_row + 1 == temp_row)
            {
                _list_of_direction.Add("D");
                return true;
            }
            else if (last_row - 1 >= 0 && last_col == temp_col && last_row - 1 == temp_row)
            {
                _list_of_direction.Add("U");
                return true;
            }

            return false;
        }

        /// <summary>
        /// Returns the first cell that passes screenManager's own hit test, or -1 in both outputs
        /// when none does.
        /// </summary>
        void RowColumn(out int row, out int col)
        {
            row = col = -1;
            for (int i = 0; i < rows; ++i)
            {
                for (int j = 0; j < cols; ++j)
                {
                    if (screenManager.checkPoints(Rectangle(leftGap + j * (grid_size + 2), upper_gap + i * (grid_size + 2), grid_size, grid_size)))
                    {
                        row = i;
                        col = j;
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Scans cells row by row; each cell starts at x = leftGap + col*(grid_size+2) and y =
        /// upper_gap + row*(grid_size+2). The 2-pixel gaps belong to no cell, so a touch there
        /// gives -1, -1. With 80-pixel cells, x = leftGap + 100 falls in column 1, which spans
        /// leftGap + 82 to leftGap + 162.
        /// </summary>
        void RowColumn(out int row, out int col, Vector2 touch_pos)
        {
            row = col = -1;
            for (int i = 0; i < rows; ++i)
            {
                for (int j = 0; j < cols; ++j)
                {
                    if (screenManager.checkPoints(Rectangle(leftGap + j * (grid_size + 2), upper_gap + i * (grid_size + 2), grid_size, grid_size), touch_pos))
                    {
                        row = i;
                        col = j;
                        return;
                    }
                }
            }

        }
        Vector2 diff;
        float angle;

        Color over_tile_color;
        public override void Draw(GameTime gameTime)
        {
            screenManager.DrawTopForGamePlay();


            for (int i = 0; i < rows; ++i)
            {
                for (int j = 0; j < cols; ++j)
                {
                    // Uncovered blank cells are grey; path cells are drawn over them in the
                    // level's random colour.
                    if (game_matrix[i, j] == "Blank")
                    {
                        spriteBatch.Draw(screenManager.blank, Rectangle(leftGap + j * (grid_size + 2), upper_gap + i * (grid_size + 2), grid_size , grid_size ), Color.LightGray);
                    }
                }
            }
            for (int i = 0; i < _list_of_points.Count; ++i)
            {
                spriteBatch.Draw(screenManager.blank, Rectangle(leftGap + (int)_list_of_points[i].Y * (grid_size + 2), upper_gap + (int)_list_of_points[i].X * (grid_size + 2), grid_size, grid_size), over_tile_color);
            }
            // Joins each point to the next with a line, then marks each point's centre with a
            // small sprite. The centre is (grid_size+2)/2 into the cell, which is 41 pixels for
            // 80-pixel cells.
            for (int i = 0; i < _list_of_points.Count; ++i)
            {
                if (i + 1 < _list_of_points.Count)
                {
                    DrawLine((int)_list_of_points[i].X, (int)_list_of_points[i].Y, (int)_list_of_points[i + 1].X, (int)_list_of_points[i + 1].Y);
                }
                spriteBatch.Draw(GamesSelectScreen.Instance.sprite_sheet, Vector2(leftGap + (int)_list_of_points[i].Y * (grid_size + 2) + (grid_size + 2) / 2, upper_gap + (int)_list_of_points[i].X * (grid_size +  2) + (grid_size + 2) / 2), new Rectangle?(ScreenManager._sprites["game_button_back"]._source), Color.White, 0, ScreenManager._sprites["game_button_back"].center, 0.1f, SpriteEffects.None, 0f);
            }

            screenManager.DrawBottomForGamePlay();

            // Level-1 hint with its caption, scaled to 0.4 and centred horizontally at y = 500.
            if (_DrawHelp)
            {
                _listOfHelp[0].Draw(spriteBatch);
                string text = "Connect all squares without repeat";
                spriteBatch.DrawString(gameFont, text, Vector2((Device_Width - (0.4f * gameFont.MeasureString(text).X)) / 2, 500), Color.Gray, 0, Vector2(0, 0), 0.4f, SpriteEffects.None, 0);
            }

            base.Draw(gameTime);
        }



        /// <summary>
        /// Draws one segment from the centre of the start cell toward the end cell. The source
        /// strip is one cell pitch long (grid_size+2) and 4 pixels thick, with origin (2, 2), so it
        /// reaches the neighbour's centre only because path points are always adjacent.
        /// </summary>
        private void DrawLine(int start_row, int start_col, int end_row, int end_col)
        {
            diff = Vector2(leftGap + end_col * (grid_size + 2) + (grid_size + 2) / 2, upper_gap + end_row * (grid_size + 2) + (grid_size + 2) / 2) - Vector2(leftGap + start_col * (grid_size + 2) + (grid_size + 2) / 2, upper_gap + start_row * (grid_size + 2) + (grid_size + 2) / 2);
            angle = MathHelper.ToDegrees(diff.ToAngle()) - 90;
            spriteBatch.Draw(line, Vector2(leftGap + start_col * (grid_size + 2) + (grid_size + 2) / 2, upper_gap + start_row * (grid_size + 2) + (grid_size + 2) / 2), new Rectangle?(Rectangle(0, 0, grid_size + 2, 4)), Color.White, MathHelper.ToRadians(angle), Vector2(2, 2), 1, SpriteEffects.None, 0);
        }

        bool _DrawHelp = false;
        /// <summary>
        /// Number of Update calls since the level was completed.
        /// </summary>
        int delay;

        public List<HelpObjects> _listOfHelp = new List<HelpObjects>();
        /// <summary>
        /// Only level 1 gets a hint. Its two points are the centre of the top-left cell and a point
        /// two cells to the right in the same row. These positions use grid_size without the
        /// 2-pixel gap, so with 80-pixel cells they sit at leftGap + 40 and leftGap + 200. rowC and
        /// rowR hold x values; colC and colR hold y values.
        /// </summary>
        public void HelpInitialize()
        {
            _listOfHelp.Clear();
            if (CastlePage.GamePlayLevel == 1)
            {
                _DrawHelp = true;
                _listOfHelp.Add(new HelpObjects("Right"));
            }

            if (_listOfHelp.Count > 0)
            {
                    int rowC = leftGap + (0) * (grid_size + 0) + (grid_size + 0) / 2; int colC = upper_gap + (0) * (grid_size + 0) + (grid_size + 0) / 2;
                var pointCenter = Vector2(rowC, colC);

                    int rowR = leftGap + (2) * (grid_size + 0) + (grid_size + 0) / 2; int colR = upper_gap + (0) * (grid_size + 0) + (grid_size + 0) / 2;
                var pointRight = Vector2(rowR, colR);

                _listOfHelp[0].Update(pointCenter, pointRight);
            }
        }
        Rectangle board_rect;
    }
}
