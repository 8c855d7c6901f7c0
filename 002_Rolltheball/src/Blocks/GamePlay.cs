/*
 * Runs one level of a block-fitting puzzle. A level line is parsed into a board grid and a set of
 * shapes, the shapes wait in a tray strip along the bottom, and the player drags each one onto
 * empty board cells. ReInitialize must run before Update and Draw, because it sets rows, cols, the
 * gaps and every shape's tray position. During a drag, TouchDetection fills _list_of_points with
 * the cells the shape would cover, and TouchReleased commits them to board_matrix and calls
 * GameStatus. Once no empty cell is left, Update waits for the projectiles to finish and then
 * opens the summary screen.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Input.Touch;
using Microsoft.Xna.Framework.Media;
using System.IO;

namespace Blocks
{
    class GamePlay : Shared.GameScreen
    {
        public Texture2D block, block_shine;
        Texture2D tile;
        static GamePlay _instance;

        /// <summary>
        /// Created on first access and reused afterward, so state such as current_shapes carries
        /// over between levels until ReInitialize clears it.
        /// </summary>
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
        /// Shapes still in play, in tray order. Their indexes are shared with _hints and
        /// current_shape_selected, and the list is emptied when the level completes.
        /// </summary>
        public  List<Shape> current_shapes = new List<Shape>();

        bool is_shape_selected;
        /// <summary>
        /// Index into current_shapes of the dragged shape, or -1 when none is dragged. Draw indexes
        /// with it whenever _list_of_points is non-empty.
        /// </summary>
        int current_shape_selected;
        /// <summary>
        /// current_shape_selected_position is the drag point in world coordinates.
        /// checkfor_position is that point shifted by the shape's size and half a block, and it
        /// picks the board cell where the shape's top-left lands.
        /// </summary>
        Vector2 current_shape_selected_position, checkfor_position;

        /// <summary>
        /// Preview cells for the current drag, stored as Vector2(row, col), so X is the row and Y
        /// the column. The list is non-empty only while the shape fits where it is held.
        /// </summary>
        List<Vector2> _list_of_points = new List<Vector2>();
        public int block_size, left_gap, upper_gap;

        /// <summary>
        /// back_matrix keeps the raw level values, and every nonzero cell is drawn as a tile.
        /// board_matrix holds -1 for each cell of value 1 still to be filled, 1 once a shape covers
        /// it, and 0 elsewhere.
        /// </summary>
        public int[,] back_matrix;
        public int[,] board_matrix;

        public int rows, cols;

        public Random ran = new Random();
        bool is_level_complete;
        /// <summary>
        /// Counts frames after the level completes and the projectiles are gone. The summary screen
        /// opens once it reaches 25.
        /// </summary>
        int delay;


        /// <summary>
        /// Animations drawn above everything else. Update holds the summary screen back until this
        /// list is empty.
        /// </summary>
        internal List<ProjectileMotion> _list_of_projectiles = new List<ProjectileMotion>();

        bool show_hint;
        /// <summary>
        /// Hint anchors read by GetHint, one per shape in list order, with X as the row and Y as
        /// the column.
        /// </summary>
        List<Point> _hints = new List<Point>();

        public GamePlay()
        {
            isBottomAddAvailable = true;
            isTopAddAvailable = false;
            isServerAddAvailable = false;
            myGestureType = GestureType.Tap;
        }

        public override void LoadContent()
        {
            base.LoadContent();
        }

        public override void Initialize()
        {
            base.Initialize();

        }

        /// <summary>
        /// Rebuilds the whole level from Shared.CastlePage.GamePlayLevel. The order of steps
        /// matters: the gaps need rows and cols from LoadLevel, and the tray layout needs the
        /// filled shape list.
        /// </summary>
        public override void ReInitialize()
        {
  
            delay = 0;
            is_level_complete = false;

            show_hint = false;

            // Board cells are drawn at 40 pixels. Shapes in the tray use the smaller
            // Shape.fixed_block_size that LoadLevel sets.
            block_size = 40;

            current_shape_selected = -1;
            current_shapes.Clear();

            _list_of_points.Clear();
            _list_of_projectiles.Clear();
            _hints.Clear();

            Shared.CastlePage.isGameSummaryPage = false;

            LoadLevel(Shared.CastlePage.GamePlayLevel);

            // Centers the board horizontally, and vertically within the band from y=80 to y=500
            // above the tray. For example, Device_Width 480 and 8 columns give (480-320)/2 = 80,
            // and 6 rows give 80 + (420-240)/2 = 170.
            left_gap = (Device_Width - cols * (block_size)) / 2;
            upper_gap = 80 + ( 420 - rows * block_size) / 2;

            // Nine colors. Each shape takes one at random and that color is removed, so no two
            // shapes share a color.
            List<Color> colors = new List<Color>();

            colors.Add(new Color(237, 67, 248));
            colors.Add(new Color(8, 220, 251));
            colors.Add(new Color(249, 89, 77));
            colors.Add(new Color(255, 162, 0));
            colors.Add(new Color(38, 127, 250));
            colors.Add(new Color(163, 230, 8));
            colors.Add(new Color(70, 244, 159));
            colors.Add(new Color(233, 208, 48));
            colors.Add(Color.Chocolate);

            for (int i = 0; i < current_shapes.Count; i++)
            {
                int index = Shared.ScreenManager.ran.Next(0, colors.Count);
                current_shapes[i].color = colors[index];
                colors.RemoveAt(index);
            }


            // The tray strip from y=500 to y=600 is split into equal slots, one per shape, with
            // each shape centered in its slot. For example, width 480 and 4 shapes give gap 120,
            // and shape 1 with 3 columns at block size 15 starts at x = 120 + (120-45)/2 = 157.5.
            float gap = Device_Width * 1.0f / current_shapes.Count;
            float start = 0;
            for (int i = 0; i < current_shapes.Count; i++)
            {
               start = gap * i;

                current_shapes[i].initial_position = new Vector2(
                    start + (gap - current_shapes[i].col * current_shapes[i].block_size) / 2,
                   500 + (100 - current_shapes[i].row * current_shapes[i].block_size) / 2);

                current_shapes[i].position = current_shapes[i].initial_position;

                // The whole slot is stored as intersect_rect, not just the shape's own bounds.
                current_shapes[i].intersect_rect = new Rectangle((int)start, 500, (int)gap, 100);
            }

            Shared.AudioManager.PlaySound("new_level");

            base.ReInitialize();
        }

        /// <summary>
        /// Reads Block_Solution.txt, where each line is a level number followed by '~'-separated
        /// 'row,col' pairs. It appends the pairs from the first matching line to _hints and adds
        /// nothing if no line matches.
        /// </summary>
        void GetHint(int level_number)
        {

            using (Stream stream = TitleContainer.OpenStream("Block_Solution.txt"))
            {
                using (StreamReader streamReader = new StreamReader(stream))
                {
                    string current_line = "";
                    while ((current_line = streamReader.ReadLine()) != null)
                    {
                        string[] all_info = current_line.Split('~');
                        if (Convert.ToInt32(all_info[0]) == level_number)
                        {
                            for (int i = 1; i < all_info.Length; i++)
                            {
                                string[] row_col = all_info[i].Split(',');

                                _hints.Add(new Point(Convert.ToInt32(row_col[0]), Convert.ToInt32(row_col[1])));

                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Level N is line N of Block_Levels.txt, counting from 1. The line is split on '#': the
        /// first part is the board and each further part is one shape.
        /// </summary>
        private void LoadLevel(int level_number)
        {
            using (Stream stream = TitleContainer.OpenStream("Block_Levels.txt"))
            {
                using (StreamReader streamReader = new StreamReader(stream))
                {
                    string current_line = "";

                    int counter = 0;

                    while ((current_line = streamReader.ReadLine()) != null)
                    {
                        counter++;

                        if (counter == level_number)
                        {
                            break;
                        }
                    }

                    string[] all_shapes = current_line.Split('#');

                    CreateLevelMatrix(all_shapes[0]);

                    // Tray block size shrinks as the shape count grows: 9 shapes give 9, 7 or 8
                    // give 11, 6 give 13, and any other count gives 15.
                    if (all_shapes.Length - 1 == 9)
                    {
                        Shape.fixed_block_size = 9;
                    }
                    else if (all_shapes.Length - 1 == 7 || all_shapes.Length - 1 == 8)
                    {
                        Shape.fixed_block_size = 11;
                    }
                    else if (all_shapes.Length - 1 == 6)
                    {
                        Shape.fixed_block_size = 13;
                    }
                    else
                    {
                        Shape.fixed_block_size = 15;
                    }

                    for (int i = 1; i < all_shapes.Length; i++)
                    {
                        CreateShapes(all_shapes[i]);
                    }
                }
            }
        }

        /// <summary>
        /// Parses one shape as '~'-separated rows of ','-separated integers, taking the column
        /// count from the first row. For example, '1,1~0,1' gives the 2x2 matrix {{1,1},{0,1}}.
        /// </summary>
        private void CreateShapes(string shape_string)
        {
            string[] rows = shape_string.Split('~');

            int shape_row = rows.Length;
            int shape_col = (rows[0].Split(',')).Length;

            int[,] shape_matrix = new int[shape_row, shape_col];

            for (int i = 0; i < shape_row; i++)
            {
                string[] rc = rows[i].Split(',');
                for (int j = 0; j < shape_col; j++)
                {
                    shape_matrix[i, j] = Convert.ToInt32(rc[j]);
                }
            }

            current_shapes.Add(new Shape(shape_matrix));
        }

        /// <summary>
        /// Uses the same row and cell format as the shapes. It allocates both matrices and marks
        /// every 1 on the board with -1 in board_matrix as a cell to fill, leaving all other cells
        /// at 0.
        /// </summary>
        private void CreateLevelMatrix(string level_string)
        {
            string[] rows = level_string.Split('~');

            this.rows = rows.Length;
            cols = (rows[0].Split(',')).Length;

            board_matrix = new int[this.rows, cols];
            back_matrix = new int[this.rows, cols];

            for (int i = 0; i < this.rows; i++)
            {
                string[] rc = rows[i].Split(',');
                for (int j = 0; j < cols; j++)
                {
                    back_matrix[i, j] = Convert.ToInt32(rc[j]);

                    if (back_matrix[i, j] == 1)
                    {
                        board_matrix[i, j] = -1;
                    }
                }
            }
        }

        /// <summary>
        /// Loads the block and tile textures that Draw uses.
        /// </summary>
        internal void LoadAssetOnThread()
        {
            block = LoadAsset<Texture2D>("elements1");
            block_shine = LoadAsset<Texture2D>("blocks_shine");
            tile = LoadAsset<Texture2D>("tile");
        }

        /// <summary>
        /// Input is ignored after completion, but shapes and projectiles keep updating so their
        /// animations play out.
        /// </summary>
        public override void Update(GameTime gameTime)
        {
            screenManager.UpdateButtons();

            if (!is_level_complete)
            {
                TouchDetection();
            }

            for (int i = 0; i < current_shapes.Count; i++)
            {
                current_shapes[i].Update();
            }

            for (int i = 0; i < _list_of_projectiles.Count; i++)
            {
                _list_of_projectiles[i].Update();
            }

            // The transition starts only once the level is complete and every projectile has
            // finished, and isGameSummaryPage then blocks a second one. Because delay climbs from
            // 0 to 25 first, the switch happens on the 26th qualifying frame.
            if (is_level_complete && _list_of_projectiles.Count == 0 && !Shared.CastlePage.isGameSummaryPage)
            {
                if (delay < 25)
                {
                    delay++;
                }
                else
                {
                    delay = 0;

                    // LevelNumber advances only when the level just played equals it. Finishing a
                    // level with any other number leaves progress unchanged.
                    if (Shared.CastlePage.GamePlayLevel == Shared.CastlePage.LevelNumber)
                    {
                        Shared.GameSummary.can_update_bar = true;
                        Shared.CastlePage.LevelNumber += 1;
                        Shared.CastlePage.UpdateMainLevel();
                        Shared.GamesSelectScreen.Instance.UpdateLevel(3);
                    }

                    Shared.CastlePage.isGameSummaryPage = true;
                    screenManager.setCurrentScreen(Shared.GameSummary.Instance, true, false);
                }
            }

            base.Update(gameTime);
        }

        /// <summary>
        /// Loads levels 1 to 400 in turn and stops at the first whose board needs a different
        /// number of cells than its shapes supply. GamePlayLevel is left at that level, or at 400.
        /// </summary>
        void CheckAllLevels()
        {

            int i = 0;

            while (i < 400)
            {
                i++;
                Shared.CastlePage.GamePlayLevel = i;
                ReInitialize();

                if (!CheckLevelCorrectNess(i))
                    break;


            }
        }

        /// <summary>
        /// Counts the board cells of value 1 and subtracts each shape's GetBoardCount. The level
        /// passes only when the result is exactly zero.
        /// </summary>
        bool CheckLevelCorrectNess(int level)
        {


            int level_blocks = 0;

            for (int i = 0; i < rows; i++)
            {
                for (int j = 0; j < cols; j++)
                {
                    if (back_matrix[i, j] == 1)
                    {
                        level_blocks++;
                    }
                }
            }

            for (int i = 0; i < current_shapes.Count; i++)
            {
                level_blocks -= current_shapes[i].GetBoardCount();
            }

            if (level_blocks == 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Only a single touch is handled. With two or more fingers down, the drag state stays
        /// unchanged until one remains.
        /// </summary>
        void TouchDetection()
        {
            TouchCollection touches = TouchPanel.GetState();
            if (touches.Count == 1)
            {
                // Get the first touch
                TouchLocation touchLocation = touches[0];

                if (touchLocation.State == TouchLocationState.Pressed)
                {
                    if (!is_shape_selected)
                    {
                        // The first shape whose tray slot contains the press is selected. The
                        // press point is converted to world space through the camera.
                        for (int i = 0; i < current_shapes.Count; i++)
                        {
                            if (current_shapes[i].IntersectRectangle(screenManager, touchLocation.Position))
                            {
                                current_shapes[i].is_shape_selected = true;
                                is_shape_selected = true;
                                current_shape_selected = i;
                                current_shape_selected_position = screenManager._camera.ScreenToWorld(touchLocation.Position);
                                break;
                            }
                        }
                    }
                }
                else if (touchLocation.State == TouchLocationState.Moved)
                {
                    if (is_shape_selected)
                    {
                        current_shape_selected_position =
                        screenManager._camera.ScreenToWorld(touchLocation.Position);

                        // Backs off from the finger by the shape's width and height and then adds
                        // half a block. For example, finger (300,400), a shape of 80x120 and block
                        // 40 give (300-80+20, 400-120+20) = (240,300).
                        checkfor_position = current_shape_selected_position - new Vector2(
                                            current_shapes[current_shape_selected].shape_width,
                                            current_shapes[current_shape_selected].shape_height) +
                                            new Vector2(block_size / 2, block_size / 2);

                        // Outside the board rectangle the preview is cleared. Inside it, the cell
                        // containing checkfor_position becomes the anchor for the shape's
                        // top-left.
                        if (screenManager.checkPointsDirect(new Rectangle(left_gap, upper_gap, cols * block_size, rows * block_size), checkfor_position))
                        {
                            for (int i = 0; i < this.rows; i++)
                            {
                                for (int j = 0; j < cols; j++)
                                {
                                    if (screenManager.checkPointsDirect(new Rectangle(left_gap+ j * block_size, upper_gap + i * block_size, block_size, block_size), checkfor_position))
                                    {
                                        // When the shape fits, the preview is rebuilt from its
                                        // filled cells and the method returns, ending the scan.
                                        // checkAvailableSpace has already ensured every such cell
                                        // is -1, so all filled cells are added.
                                        if (checkAvailableSpace(i, j))
                                        {
                                            _list_of_points.Clear();

                                            for (int k = i; k < i + current_shapes[current_shape_selected].row; k++)
                                            {
                                                for (int l = j; l < j + current_shapes[current_shape_selected].col; l++)
                                                {
                                                    if (current_shapes[current_shape_selected].shape_matrix[k - i, l - j] == 1)
                                                    {
                                                        if (board_matrix[k, l] == -1)
                                                        {
                                                            _list_of_points.Add(new Vector2(k, l));
                                                        }
                                                    }
                                                }
                                            }
                                            return;
                                        }
                                        else
                                        {
                                            _list_of_points.Clear();
                                        }
                                    }
                                }
                            }

                        }
                        else
                        {
                            _list_of_points.Clear();
                        }
                    }

                }
                else if (touchLocation.State == TouchLocationState.Released)
                {
                    TouchReleased();
                }
            }

            // Pending gestures are drained each frame. A tap that hits a button or the ad area
            // stops the draining, leaving any later gestures for the next frame.
            while (TouchPanel.IsGestureAvailable)
            {
                gesture = TouchPanel.ReadGesture();

                if (gesture.GestureType == GestureType.Tap)
                {
                    if (screenManager.TouchDetectionForButtons() || screenManager.isClickOnAdd())
                    {
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Commits the drop when a valid preview exists. Otherwise it returns the dragged shape to
        /// its tray slot.
        /// </summary>
        void TouchReleased()
        {
            if (_list_of_points.Count > 0)
            {
                // The drop corner is the smallest row and column among the preview cells. This
                // equals the anchor when the shape has a filled cell in both its first row and its
                // first column; for example, cells (2,3), (2,4) and (3,3) give row 2, col 3.
                int col = cols - 1;
                for (int i = 0; i < _list_of_points.Count; i++)
                {
                    if (col > (int)_list_of_points[i].Y)
                    {
                        col = (int)_list_of_points[i].Y;
                    }
                }

                int row = rows - 1;
                for (int i = 0; i < _list_of_points.Count; i++)
                {
                    if (row > (int)_list_of_points[i].X)
                    {
                        row = (int)_list_of_points[i].X;
                    }
                }

                // The shape switches to the board block size and moves to the anchor cell's
                // corner. For example, row 2, col 3 with block 40 gives (left_gap+120,
                // upper_gap+80).
                current_shapes[current_shape_selected].position = new Vector2(left_gap + col*block_size, upper_gap + row * block_size);
                current_shapes[current_shape_selected].block_size = block_size;
                current_shapes[current_shape_selected].is_shape_selected = false;

                current_shapes[current_shape_selected].set_row = row;
                current_shapes[current_shape_selected].set_col = col;

                for (int i = 0; i < _list_of_points.Count; i++)
                {
                    board_matrix[(int)_list_of_points[i].X, (int)_list_of_points[i].Y] = 1;
                }

                Shared.AudioManager.PlaySound("block");

                _list_of_points.Clear();
                current_shape_selected = -1;
                is_shape_selected = false;

                // Completion is checked only here, because a successful drop is the only place
                // board cells change to 1.
                GameStatus();
            }
            else
            {
                
                // With no preview, a selected shape is put back at its tray position and tray
                // block size.
                if (current_shape_selected != -1)
                {
                    current_shapes[current_shape_selected].position = current_shapes[current_shape_selected].initial_position;
                    current_shapes[current_shape_selected].block_size = Shape.fixed_block_size;
                    current_shapes[current_shape_selected].is_shape_selected = false;
                    Shared.AudioManager.PlaySound("block2");
                }

                current_shape_selected = -1;
                is_shape_selected = false;
            }
        }

        /// <summary>
        /// Returns at the first cell still -1. When none are left, the level is marked complete,
        /// each shape's AddBlocks runs, and the shape list is emptied, so no shapes are drawn
        /// afterward.
        /// </summary>
        void GameStatus()
        {
            for (int i = 0; i < rows; i++)
            {
                for (int j = 0; j < cols; j++)
                {
                    if (board_matrix[i, j] == -1)
                    {
                        return;
                    }
                }
            }

            is_level_complete = true;

            // Builds the level number followed by each shape's placed row,col, in the same '~' and
            // ',' layout as the solution file.
            string level_summary = Shared.CastlePage.LevelNumber+"";

            for (int i = 0; i < current_shapes.Count; i++)
            {
                level_summary += "~" + current_shapes[i].set_row + "," + current_shapes[i].set_col;
            }

            for (int i = 0; i < current_shapes.Count; i++)
            {
                current_shapes[i].AddBlocks();
            }

            current_shapes.Clear();
        }


        /// <summary>
        /// The shape's full bounding box, anchored at (row,col), must lie inside the board even
        /// where its cells are 0, and each filled cell must land on a -1 cell. A board cell of 0 or
        /// 1 rejects the spot; for example, a 3-column shape at col 6 on an 8-column board fails
        /// because col 8 is out of range.
        /// </summary>
        bool checkAvailableSpace(int row, int col)
        {
            for (int i = row; i < row + current_shapes[current_shape_selected].row; i++)
            {
                for (int j = col; j < col + current_shapes[current_shape_selected].col; j++)
                {
                    if ((i >= 0 && i < this.rows) && (j >= 0 && j < cols))
                    {
                        if (current_shapes[current_shape_selected].shape_matrix[i - row, j - col] == 1)
                        {
                            if (board_matrix[i, j] != -1)
                            {
                                return false;
                            }
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Draw order sets layering: board tiles, hints, preview, tray strip, resting shapes, then
        /// the dragged shape above them, with the bottom bar and projectiles on top.
        /// </summary>
        public override void Draw(GameTime gameTime)
        {      
            screenManager.DrawTopForGamePlay();

            for (int i = 0; i < rows; i++)
            {
                for (int j = 0; j < cols; j++)
                {
                    if (back_matrix[i, j] != 0)
                    {
                        // Alternating shades by the parity of i+j give the board a checkerboard
                        // look.
                        if ((i + j) % 2 == 0)
                        {
                            spriteBatch.Draw(tile, new Rectangle(left_gap + j * block_size, upper_gap + i * block_size, block_size, block_size),ColorUpdate(190,210,209,255));
                        }
                        else
                        {
                            spriteBatch.Draw(tile, new Rectangle(left_gap + j * block_size, upper_gap + i * block_size, block_size, block_size), ColorUpdate(199,219,220,255));
                        }
                    }
                }
            }

            if(show_hint)
            {
                for (int i = 0; i < current_shapes.Count; i++)
                {
                    // Hint shapes are drawn at board size, with _hints[i] paired to
                    // current_shapes[i].
                    current_shapes[i].Draw(spriteBatch, block, new Vector2(left_gap + _hints[i].Y * block_size, upper_gap + _hints[i].X * block_size), block_size);

                }
            }

            for (int i = 0; i < _list_of_points.Count; i++)
            {
                // Preview cells are tinted with the dragged shape's color at 60% opacity.
                spriteBatch.Draw(tile, new Rectangle(left_gap + (int)_list_of_points[i].Y * block_size, upper_gap + (int)_list_of_points[i].X * block_size, block_size, block_size), current_shapes[current_shape_selected].color * 0.6f);
            }

            spriteBatch.Draw(screenManager.blank, new Rectangle(0, 500, Device_Width, 100), Color.LightGray);

            for (int i = 0; i < current_shapes.Count; i++)
            {
                if (i != current_shape_selected)
                {
                    current_shapes[i].Draw(spriteBatch, block);
                }

            }

            for (int i = 0; i < current_shapes.Count; i++)
            {
                if (i == current_shape_selected)
                {
                    current_shapes[i].Draw(spriteBatch, block, current_shape_selected_position);
                }
            }

            screenManager.DrawBottomForGamePlay();

            for (int i = 0; i < _list_of_projectiles.Count; i++)
            {
                _list_of_projectiles[i].Draw(spriteBatch);
            }

            base.Draw(gameTime);
        }
    }
}
