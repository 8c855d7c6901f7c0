/*
 * Runs one level of the connect-the-colours board. ReInitialize reads the level's line from
 * flow.txt, resets the shared game_matrix and the FlowPair dictionary, and sizes and centres the
 * grid. Each frame Update reads a single touch, maps it to a cell, picks a pair on press and
 * forwards cells to its Drag; the pairs write into game_matrix and call back CheckLevelCompleted.
 * That check either flags Blank cells, which Update pulses and Draw outlines in red, or marks the
 * level done, after which Update waits a few frames and switches to the summary screen. A
 * HelpObjects hand guides level 1.
 */
using Shared;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using static Microsoft.Xna.Framework.Input.Touch.TouchPanel;
namespace Flow
{
    class GamePlay:GameScreen
    {
        private static GamePlay _instance = null;
        /// <summary>
        /// Created on first access and reused; FlowPair and HelpObjects read the layout and the
        /// matrix through this one shared instance.
        /// </summary>
        public static GamePlay Instance
        {
            get
            {
                if(_instance==null)
                {
                    _instance = new GamePlay();
                }
                return _instance;
            }
        }
        /// <summary>
        /// Cell states shared with FlowPair: "Blank", "None", a pair's flow_index as text, or
        /// values beginning with "F", which pairs do not overwrite. Only the first rows×cols cells
        /// are used.
        /// </summary>
        public string[,] game_matrix = new string[10, 10];
        public int rows = 4;
        public int cols = 4;
        public float leftGap = 80;
        public float upper_gap = 200;
        /// <summary>
        /// Keyed by flow_index as text; TouchDetection and FlowPair.RemoveOtherFlowList index it
        /// with strings they read.
        /// </summary>
        public Dictionary<string, FlowPair> _list_of_flow_pairs = new Dictionary<string, FlowPair>();
        public float _block_scale = 0;
        private int temp_row = 0;
        private int temp_col = 0;
        private bool canDetectTouch = false;
        /// <summary>
        /// Key of the pair being dragged, or empty when none; set on press and cleared on release.
        /// </summary>
        private string selected_flow = "";
        private List<Vector2> solution_list = new List<Vector2>();
        private bool is_Level_Complete = false;
        public float grid_size = 0 ;
        private bool increase = false;
        int total_blank_spots = 0;
        public float imageWidth=0 ;
        public float upperGap;
        public float imageHeight=0 ;
        public Texture2D _texblocks;
        private Texture2D _back;
        private int delay = 0;
        private Color circle_color;
        private Texture2D circle;
        private Vector2 circle_pos;
        private HelpObjects _help =null;
        private bool _DrawHelp = false ;
        /// <summary>
        /// Set when every pair is connected but Blank cells remain; cleared on the next press.
        /// </summary>
        private bool some_blocks_left_empty;
        /// <summary>
        /// Inset of the pulsing red warning squares, driven in Update and used in Draw.
        /// </summary>
        private int gap;
        public GamePlay():base()
        {
            isBottomAddAvailable = true;
            isTopAddAvailable = false;
            isServerAddAvailable = false;
            myGestureType = Microsoft.Xna.Framework.Input.Touch.GestureType.Tap|Microsoft.Xna.Framework.Input.Touch.GestureType.DragComplete|Microsoft.Xna.Framework.Input.Touch.GestureType.FreeDrag;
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
        /// Order matters: ReadLevel, evaluated as the argument to LevelMatrix.Level, sets rows and
        /// cols, and only then are grid_size, the gaps and _block_scale derived from them and
        /// handed to each pair through SetScale.
        /// </summary>
        public override void ReInitialize()
        {
            GameSummary.can_update_bar = false;
            _list_of_flow_pairs.Clear();
            FlowPair.color_count = 0;
            some_blocks_left_empty = false;
            selected_flow = "";
            _help = null;
            for (int i = 0; i < 8; i++)
            {
                for (int j = 0; j < 8; j++)
                {
                    game_matrix[i, j] = "None";
                }
            }
            is_Level_Complete = false;
            LevelMatrix.Instance.Level(ReadLevel(CastlePage.GamePlayLevel));
            CastlePage.isGameSummaryPage = false;
            canDetectTouch = true;
            _DrawHelp = false;
            delay = 0;

            // Wider boards get smaller cells: 10→47, 9→50, 8→58, 7→65, 6→72, anything else 80.
            if (cols == 10)
            {
                grid_size = 47;
            }
            else if (cols == 9)
            {
                grid_size = 50;
            }
            else if (cols == 8)
            {
                grid_size = 58;
            }
            else if (cols == 7)
            {
                grid_size = 65;
            }
            else if (cols == 6)
            {
                grid_size = 72;
            }
            else
            {
                grid_size = 80;
            }
            // Centres the grid horizontally, and vertically within a 550-unit band starting 80
            // down: 5 rows of 80 give upper_gap = 80 + (550 − 400)/2 = 155.
            leftGap = (Device_Width - grid_size * cols) / 2;
            upper_gap = 80+(550 - grid_size * rows) / 2;
             // Scales the 132-unit block art to one cell: 80/132 ≈ 0.606.
             _block_scale= grid_size / 132f;
            imageWidth = grid_size;
            imageHeight = grid_size;
            upperGap = upper_gap;
            if(CastlePage.GamePlayLevel==1)
            {
                HelpInitialize();
            }
            foreach (KeyValuePair<string, FlowPair> kvp in _list_of_flow_pairs)
            {
                kvp.Value.SetScale();
            }
            base.ReInitialize();
        }
        /// <summary>
        /// Returns the grid for a level stored one per line in flow.txt, counted from 1, and sets
        /// rows and cols as a side effect. Rows split on '#', values on ','; the column count comes
        /// from the first row, so "1,0#0,1" gives rows 2, cols 2. gamePlayLevel must name an
        /// existing line and every value must parse as an integer, or Convert.ToInt32 throws.
        /// </summary>
        private int[,] ReadLevel(int gamePlayLevel)
        {
            int[,] temp_matrix;
            using (Stream stream =TitleContainer.OpenStream("flow.txt"))
            {
                using (StreamReader reader =
                    new StreamReader(stream))
                {
                    string level = "";
                    int count = 0;
                    while ((level = reader.ReadLine()) != null)
                    {
                        count++;
                        if(count==gamePlayLevel)
                        {
                            break;
                        }
                    }
                    string[] seprate_rows = level.Split('#');
                    rows = seprate_rows.Length;
                    cols = seprate_rows[0].Split(',').Length;
                    temp_matrix = new int[rows, cols];
                    for (int i =0;i<rows;i++)
                    {
                        string[] matrix_vals = seprate_rows[i].Split(',');
                        for (int j = 0; j < cols; j++)
                        {
                            temp_matrix[i,j] = Convert.ToInt32(matrix_vals[j]);
                        }
                    }
                }
            }
            return temp_matrix;
        }
        internal  void LoadAssetOnThread()
        {
            _texblocks = LoadAsset<Texture2D>("flow");
            _back = LoadAsset<Texture2D>("back_flow");
            circle = LoadAsset<Texture2D>("circle");
        }
        public override void Update(GameTime gameTime)
        {
            TouchDetection();
            screenManager.UpdateButtons();

            // After completion delay climbs 0→15 over 15 updates and the switch happens on the
            // next one; setting isGameSummaryPage keeps the branch from running again.
            if (is_Level_Complete && !CastlePage.isGameSummaryPage)
            {
                if(delay<15)
                {
                    delay++;
                }
                else
                {
                    delay = 0;
                    // Only finishing the newest level, the one equal to LevelNumber, advances
                    // CastlePage.LevelNumber; replaying an earlier level does not.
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
            }
            
            // Empty-cell pulse: gap starts at 0 from CheckLevelCompleted, climbs to 14, then
            // swings between 6 and 14, one step per update.
            if(some_blocks_left_empty)
            {
                if(increase)
                {
                    if (gap < 14)
                    {
                        gap += 1;
                    }
                    else
                    {
                        increase = false;
                    }
                }
                else
                {
                    if (gap > 6)
                    {
                        gap -= 1;
                    }
                    else
                    {
                        increase = true;
                    }
                }
            }

            if(_DrawHelp)
            {
                _help.Update();
            }
            base.Update(gameTime);
        }
       
        /// <summary>
        /// Only frames with exactly one touch point drive the board; other frames go straight to
        /// the gesture queue.
        /// </summary>
        private void TouchDetection()
        {
            var touch_collection = Microsoft.Xna.Framework.Input.Touch.TouchPanel.GetState();
            if (touch_collection.Count == 1)
            {
                var touch = touch_collection[0];
                var touch_state = touch.State;
                switch (touch_state)
                {
                    // With nothing selected, the first pair whose IsFlowSelected accepts the cell
                    // is picked, pulsed and remembered with its colour for the finger circle, and
                    // the empty-cell warning is cleared. The same press then goes to Drag so a
                    // path can start at once.
                    case Microsoft.Xna.Framework.Input.Touch.TouchLocationState.Pressed:
                        RowColumn(out temp_row, out temp_col, touch.Position);
                        if (selected_flow == "")
                        {
                            some_blocks_left_empty = false;
                            foreach (KeyValuePair<string, FlowPair> kvp in _list_of_flow_pairs)
                            {
                                if (kvp.Value.IsFlowSelected(temp_row, temp_col))
                                {
                                    kvp.Value.StartScaleAnim();
                                    selected_flow = kvp.Value.flow_index + "";
                                    circle_color = kvp.Value.flow_color;
                                    break;
                                }
                            }
                        }

                        if (selected_flow != "")
                        {
                            _list_of_flow_pairs[selected_flow].Drag(temp_row, temp_col);
                        }
                        break;
                    // The cell may be (-1,-1) when the finger leaves the grid; Drag ignores that.
                    case Microsoft.Xna.Framework.Input.Touch.TouchLocationState.Moved:
                        RowColumn(out temp_row, out temp_col, touch.Position);
                        if (selected_flow != "")
                        {
                            _list_of_flow_pairs[selected_flow].Drag(temp_row, temp_col);
                        }
                        break;
                    // Release drops any path that is only its starting end and ends the selection.
                    case Microsoft.Xna.Framework.Input.Touch.TouchLocationState.Released:
                        foreach (KeyValuePair<string, FlowPair> kvp in _list_of_flow_pairs)
                        {
                            kvp.Value.RemoveSingleElement();
                        }
                        selected_flow = "";
                        break;
                }
            }

            // Drains queued gestures: a tap goes to the screen buttons and stops the loop when one
            // handles it, or returns on an ad tap. A free drag dismisses the help hand, but only
            // while canDetectTouch is set, which CheckLevelCompleted clears on completion.
            while (IsGestureAvailable)

            {

                // Read the next gesture from the queue.  
                gesture = ReadGesture();
                if (gesture.GestureType == Microsoft.Xna.Framework.Input.Touch.GestureType.Tap)
                {
                    if (screenManager.TouchDetectionForButtons())
                    {
                        break;
                    }
                    if(screenManager.isClickOnAdd())
                    {
                        return;
                    }
                }
                else if (gesture.GestureType == Microsoft.Xna.Framework.Input.Touch.GestureType.FreeDrag)
                {
                   
                    if(!canDetectTouch)
                    {
                        break;
                    }
                    if(_DrawHelp)
                    {
                        _DrawHelp = false;
                        _help = null;
                    }
                }
            }
        }

        private void FindSolution()
        {
            total_blank_spots = 0;
            List<Vector2> blank_spots = new List<Vector2>();
            for (int i = 0; i < rows; i++)
            {
                for (int j = 0; j < cols; j++)
                {
                    if (game_matrix[i,j] == "Blank")
                    {
                        blank_spots.Add(new Vector2(i, j));
                        total_blank_spots += 1;
                    }
                }
            }
            while (blank_spots.Count > 0)
            {
                CheckForSolution((int)blank_spots[0].X, (int)blank_spots[0].Y);
            }
        }
        private void CheckForSolution(int row,int col)
        {

        }
        /// <summary>
        /// Both overloads return the first cell whose square holds the point, or (-1,-1) when none
        /// does, and store the world-space point in circle_pos for the finger circle. This one
        /// tests gesture.Position; the other tests the touch position it is given.
        /// </summary>
        private void RowColumn(out int row, out int col)
        {
            circle_pos = screenManager._camera.ScreenToWorld(gesture.Position);
            row = -1;
            col = -1;
            for (int i = 0; i < rows; i++)
            {
                for (int j = 0; j < cols; j++)
                {
                    if (screenManager.checkPoints(new Vector2(leftGap+j*grid_size, upper_gap + i * grid_size), (int)grid_size,  (int)grid_size))
                    {
                        row = i;
                        col = j;
                        return;
                    }
                }
            }
        }
        private void RowColumn(out int row, out int col,Vector2 touch)
        {
            circle_pos = screenManager._camera.ScreenToWorld(touch);
            row = -1;
            col = -1;
            for (int i = 0; i < rows; i++)
            {
                for (int j = 0; j < cols; j++)
                {
                    if (screenManager.checkPoints(new Rectangle((int)(leftGap + j * grid_size), (int)(upper_gap + i * grid_size), (int)grid_size, (int)grid_size),touch))
                    {
                        row = i;
                        col = j;
                        return;
                    }
                }
            }
        }
        /// <summary>
        /// Drawn back to front: header, background stretched over rows×cols cells, pairs, warning
        /// overlay, footer, help, then the finger circle.
        /// </summary>
        public override void Draw(GameTime gameTime)
        {
            screenManager.DrawTopForGamePlay(ColorUpdate(233, 226, 218, 255));
            spriteBatch.Draw(_back, new Rectangle((int)leftGap,(int)upper_gap,(int)(cols*grid_size),(int)(rows*grid_size)), Color.White);
            foreach (KeyValuePair<string, FlowPair> kvp in _list_of_flow_pairs)
            {
                kvp.Value.Draw(spriteBatch);
            }
            if(some_blocks_left_empty)
            {
                // Each red square sits inside a Blank cell with a border of 1 + gap/2: grid_size
                // 80 and gap 10 give an offset of 6 and a side of 80 − 2 − 10 = 68. The text is
                // drawn at scale 0.5, so half its measured width is used to centre it.
                int g = gap / 2;
                for (int i = 0; i < rows; i++)
                {
                    for (int j = 0; j < cols; j++)
                    {
                        if (game_matrix[i, j] == "Blank")
                        {
                            spriteBatch.Draw(screenManager.blank, new Rectangle((int)leftGap + (int)(grid_size * (j)) + 1+g, (int)upper_gap + (int)(grid_size * (i)) + 1+g, (int)(grid_size -2-2*g) , (int)(grid_size-2 -2*g)), Color.Red);
                        }
                    }
                }

                spriteBatch.DrawString(gameFont, "Fill Entire Board", new Vector2((Device_Width - 0.5f * gameFont.MeasureString("Fill Entire Board").X) / 2, 100), Color.Red, 0, new Vector2(0f, 0f), 0.5f, SpriteEffects.None, 0f);
            }
            screenManager.DrawBottomForGamePlay();
            if(_DrawHelp)
            {
                _help.Draw(spriteBatch);
                string str = "Connect all Color Tiles";
                spriteBatch.DrawString(gameFont, str, new Vector2((Device_Width - 0.4f * gameFont.MeasureString(str).X) / 2, 580), Color.Gray, 0, new Vector2(0f, 0f), 0.4f, SpriteEffects.None, 0f);
            }
            if (selected_flow != "")
            {
                // Half-transparent circle in the selected pair's colour at the touch point, 2.5
                // times the block scale.
                spriteBatch.Draw(circle, circle_pos, null, circle_color * 0.5f, 0, new Vector2(circle.Width / 2, circle.Height / 2), _block_scale * 2.5f, SpriteEffects.None, 0f);
            }
            base.Draw(gameTime);
        }

        /// <summary>
        /// True when every pair ends at its target; also true for an empty dictionary.
        /// </summary>
        public bool isAllFlowConnected()
        {
            foreach (KeyValuePair<string, FlowPair> kvp in _list_of_flow_pairs)
            {
                if (kvp.Value.Is_Flow_End_Connected()==false)
                {
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Runs after every segment a pair adds. Nothing happens until all pairs are connected;
        /// then any Blank cell starts the warning pulse instead of finishing, and a full board
        /// marks the level complete.
        /// </summary>
        public void CheckLevelCompleted()
        {
            if (isAllFlowConnected() == false)
            {
                return;
            }
            for (int i = 0; i < rows; i++)
            {
                for (int j = 0; j < cols; j++)
                {
                    if (game_matrix[i, j] == "Blank")
                    {
                        some_blocks_left_empty = true;
                        increase = true;
                        gap = 0;
                        return;
                    }
                }
            }
            is_Level_Complete = true;
            canDetectTouch = false;
        }

        /// <summary>
        /// Points are (row, column) in X and Y, as HelpObjects reads them, tracing a six-cell path
        /// for the level-1 hand.
        /// </summary>
        public void HelpInitialize()
        {
            List<Point> _list_of_points = new List<Point>();
            _list_of_points.Add(new Point(3, 1));
            _list_of_points.Add(new Point(3, 2));
            _list_of_points.Add(new Point(3, 3));
            _list_of_points.Add(new Point(2, 3));
            _list_of_points.Add(new Point(1, 3));
            _list_of_points.Add(new Point(1, 2));
            _help = new HelpObjects(_list_of_points);
            _DrawHelp = true;
        }
    }
}
