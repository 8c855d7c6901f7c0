/*
 * Tracks one coloured connection on the board: its two fixed end cells, the chain of
 * LineBetweenTwoBlocks segments the player has drawn from one end, and the cell that chain must
 * reach to be complete. GamePlay calls IsFlowSelected on a press to pick the pair, then passes
 * each touched cell to Drag, which starts, extends, trims or restarts the chain and, through
 * RemoveOtherFlowList, cuts into another pair's chain. Each accepted cell is written into the
 * shared GamePlay.game_matrix as this pair's index text, and every append ends in
 * GamePlay.CheckLevelCompleted. Draw renders the chain first and the two end sprites over it.
 */
using Shared;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using System;
using System.Collections.Generic;
using TweenEngine;

namespace Flow
{
    class FlowPair : StaticThing
    {
        int first_row;
        int first_col;
        int second_row;
        int second_col;
        public Color flow_color;
        /// <summary>
        /// Counts constructed pairs across all instances; GamePlay.ReInitialize resets it to 0
        /// before a level is loaded.
        /// </summary>
        public static int color_count = 0;
        /// <summary>
        /// The drawn path in order: element 0 is the end cell the drag began on, and the last
        /// element is the current tip.
        /// </summary>
        List<LineBetweenTwoBlocks> _list_of_line = new List<LineBetweenTwoBlocks>();
        /// <summary>
        /// Direction from the previous tip to the newest cell (R, L, D or U), set by
        /// CheckForAdjacent and copied into the next segment; it is empty for a path's first
        /// segment.
        /// </summary>
        string in_direction;
        /// <summary>
        /// Also the text written into game_matrix for cells this path claims; TouchDetection stores
        /// flow_index + "" as the key it later uses in GamePlay._list_of_flow_pairs, so the
        /// dictionary key must match it.
        /// </summary>
        public int flow_index;
        /// <summary>
        /// The end opposite the one the drag started from; the path is complete when its last
        /// segment sits here.
        /// </summary>
        int final_row;
        int final_col;
        int sound_index = 1;
        /// <summary>
        /// Only Location.X is read, as the end-sprite scale in Draw.
        /// </summary>
        TweenAccesors.TweenObject scale_anim = new TweenAccesors.TweenObject();
        public FlowPair(int f_r,int f_c,int s_r,int s_c,int _flow_index)
        {
            first_row = f_r;
            first_col = f_c;
            second_row = s_r;
            second_col = s_c;
            color_count += 1;
            flow_index = _flow_index;
            sound_index = 1;
        }
        public void Update()
        {

        }
        public void SetListOfLine()
        {

        }
        /// <summary>
        /// Sets the resting end-sprite scale, so it must run after GamePlay has computed
        /// _block_scale for the level, as ReInitialize does.
        /// </summary>
        public void SetScale()
        {
            scale_anim.Location = Vector2(GamePlay.Instance._block_scale, 0);

        }
        /// <summary>
        /// Pulses the end sprites when the pair is picked. Running tweens on scale_anim are killed
        /// and the scale reset first, so a quick re-selection restarts the pulse instead of
        /// stacking it. Three 0.1 s linear steps follow: down 0.05, up to 0.05 above rest, then
        /// back; with _block_scale 80/132 ≈ 0.606 that gives 0.556, 0.656, 0.606 over 0.3 s.
        /// </summary>
        public void StartScaleAnim()
        {
            ScreenManager._instance.tweenManager.killTarget(scale_anim);
            scale_anim.Location = Vector2(GamePlay.Instance._block_scale, 0);
            Timeline.createSequence()
                .beginSequence()
                .push(Tween.to(scale_anim, 0, 0.1f)
                .target(GamePlay.Instance._block_scale - 0.05f, GamePlay.Instance._block_scale - 0.05f)
                .ease(TweenEquations.easeNone))
                .push(Tween.to(scale_anim, 0, 0.1f)
                .target(GamePlay.Instance._block_scale + 0.05f, GamePlay.Instance._block_scale + 0.05f)
                .ease(TweenEquations.easeNone))
                .push(Tween.to(scale_anim, 0, 0.1f)
                .target(GamePlay.Instance._block_scale, GamePlay.Instance._block_scale)
                .ease(TweenEquations.easeNone))
                .end()
                .start(ScreenManager._instance.tweenManager);
        }
        /// <summary>
        /// With no path yet, only touching one of the two ends picks this pair. Once a path exists,
        /// touching the far end or any cell on the path picks it (the starting end is element 0),
        /// so the player can resume, trim or restart from there.
        /// </summary>
        public bool IsFlowSelected(int temp_row, int temp_col)
        {
            if (_list_of_line.Count == 0)
            {
                if ((temp_row == first_row && temp_col == first_col) || (temp_row == second_row && temp_col == second_col))
                {
                    return true;
                }
            }
            else
            {
                if (temp_row == final_row && temp_col == final_col)
                {
                    return true;
                }
                for (int i = 0; i < _list_of_line.Count; i++)
                {
                    if (temp_row == _list_of_line[i].row && temp_col == _list_of_line[i].col)
                    {
                        return true;
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// Called by GamePlay with the cell under the finger on each press and move while this pair
        /// is selected; (-1,-1) means the finger is outside the grid and is ignored.
        /// </summary>
        public void Drag(int temp_row, int temp_col)
        {
          
            if (temp_row == -1 && temp_col == -1)
            {
                
            }
            else
            {
                // Starting a path: the touched end becomes segment 0 and the other end becomes the
                // target; touching any other cell does nothing.
                if (_list_of_line.Count == 0)
                {
                    if (temp_row == first_row && temp_col == first_col)
                    {
                        final_row = second_row;
                        final_col = second_col;
                        in_direction = "";
                        CheckForCompletionAfterAddingRowCol(temp_row, temp_col);
                    }
                    else if (temp_row == second_row && temp_col == second_col)
                    {
                        final_row = first_row;
                        final_col = first_col;
                        in_direction = "";
                        CheckForCompletionAfterAddingRowCol(temp_row, temp_col);
                    }
                }
                else
                {
                    // Path already ends at its target: only NotInList runs, so touching a path
                    // cell trims back to it while new cells are ignored.
                    if (_list_of_line[_list_of_line.Count - 1].row == final_row && _list_of_line[_list_of_line.Count - 1].col == final_col)
                    {

                        NotInList(temp_row, temp_col);
                    }
                    else
                    {
                        // Accepts a blank cell, a cell this pair already holds, or either end of
                        // this pair; any other cell belongs to another pair.
                        if (GamePlay.Instance.game_matrix[temp_row, temp_col] == "Blank"
                                        || GamePlay.Instance.game_matrix[temp_row, temp_col] == flow_index + ""
                                        || (temp_row == second_row && temp_col == second_col)
                                        || (temp_row == first_row && temp_col == first_col))
                        {
                            AddRowColToList(temp_row, temp_col);
                            // The target was touched but did not become the tip, so it was not
                            // next to the tip. The old path is blanked and dropped and a new one
                            // starts from the touched end, aiming for the other end. Example: path
                            // (0,0)→(0,1)→(0,2) with target (3,3); pressing (3,3) clears it and
                            // starts a path at (3,3) aiming for (0,0).
                            if (temp_row == final_row && temp_col == final_col)
                            {
                                if (_list_of_line[_list_of_line.Count - 1].row != final_row || _list_of_line[_list_of_line.Count - 1].col != final_col)
                                {
                                    for (int i = 0; i < _list_of_line.Count; i++)
                                    {
                                        // Cells whose value begins with "F" are left untouched
                                        // here, as at every other write in this class; other path
                                        // cells go back to Blank.
                                        if (GamePlay.Instance.game_matrix[_list_of_line[i].row, _list_of_line[i].col][0] + "" != "F")
                                        {
                                            GamePlay.Instance.game_matrix[_list_of_line[i].row, _list_of_line[i].col] = "Blank";
                                        }
                                    }
                                    _list_of_line.Clear();
                                    if (temp_row == first_row && temp_col == first_col)
                                    {
                                        final_row = second_row;
                                        final_col = second_col;
                                        in_direction = "";
                                        CheckForCompletionAfterAddingRowCol(temp_row, temp_col);
                                    }
                                    else if (temp_row == second_row && temp_col == second_col)
                                    {
                                        final_row = first_row;
                                        final_col = first_col;
                                        in_direction = "";
                                        CheckForCompletionAfterAddingRowCol(temp_row, temp_col);
                                    }
                                }
                            }
                        }
                        else
                        {
                            RemoveOtherFlowList(temp_row, temp_col);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// A cell already on the path trims the path back to it instead of being added; a new cell
        /// is added only if it is an orthogonal neighbour of the tip. CheckForAdjacent must run
        /// before the append because it sets in_direction, which the new segment takes.
        /// </summary>
        private void AddRowColToList(int temp_row, int temp_col)
        {
            if(NotInList(temp_row, temp_col)==true)
            {
                return;
            }
            if(CheckForAdjacent(temp_row,temp_col)==true)
            {
                CheckForCompletionAfterAddingRowCol(temp_row, temp_col);
            }
        }
        /// <summary>
        /// The cell's game_matrix value is used as the key of the pair that owns it; values
        /// starting with "F" are not cut. In that pair's path the touched cell and everything after
        /// it are removed and blanked, its new tip loses piece_name so it draws as an end cap, and
        /// this pair then tries to claim the cell. Example: other path [A,B,C,D], C touched: D and
        /// C go, leaving [A,B].
        /// </summary>
        private void RemoveOtherFlowList(int temp_row, int temp_col)
        {
            string index = GamePlay.Instance.game_matrix[temp_row, temp_col];
            if(index[0]+""=="F")
            {
                return;
            }
            for (int i = 0; i < GamePlay.Instance._list_of_flow_pairs[index]._list_of_line.Count; i++)
            {
                if (GamePlay.Instance._list_of_flow_pairs[index]._list_of_line[i].row == temp_row && GamePlay.Instance._list_of_flow_pairs[index]._list_of_line[i].col == temp_col)
                {
                    if(i < GamePlay.Instance._list_of_flow_pairs[index]._list_of_line.Count)
                    {
                            // Removing from the tail keeps the indexes below i valid; the loop
                            // stops when the owner's path has exactly i segments.
                            while (GamePlay.Instance._list_of_flow_pairs[index]._list_of_line.Count > i)
                            {
                                if(GamePlay.Instance.game_matrix[GamePlay.Instance._list_of_flow_pairs[index]._list_of_line[GamePlay.Instance._list_of_flow_pairs[index]._list_of_line.Count - 1].row, GamePlay.Instance._list_of_flow_pairs[index]._list_of_line[GamePlay.Instance._list_of_flow_pairs[index]._list_of_line.Count - 1].col][0] + ""!="F")
                                {
                                    GamePlay.Instance.game_matrix[GamePlay.Instance._list_of_flow_pairs[index]._list_of_line[GamePlay.Instance._list_of_flow_pairs[index]._list_of_line.Count - 1].row, GamePlay.Instance._list_of_flow_pairs[index]._list_of_line[GamePlay.Instance._list_of_flow_pairs[index]._list_of_line.Count - 1].col] = "Blank";
                                }
                                GamePlay.Instance._list_of_flow_pairs[index]._list_of_line.RemoveAt(GamePlay.Instance._list_of_flow_pairs[index]._list_of_line.Count - 1);
                            }
                            if (GamePlay.Instance._list_of_flow_pairs[index]._list_of_line.Count > 0)
                            {
                                // A null piece_name makes DrawLines draw this segment as an end
                                // cap from its in_direction.
                                GamePlay.Instance._list_of_flow_pairs[index]._list_of_line[GamePlay.Instance._list_of_flow_pairs[index]._list_of_line.Count - 1].piece_name = null;
                            }
                            
                    }
                    
                }
            }
            AddRowColToList(temp_row, temp_col);
        }
        /// <summary>
        /// Called for every pair on touch release: a path that is only its starting end is
        /// discarded, so a bare tap on an end leaves no path. game_matrix is not changed.
        /// </summary>
        public void RemoveSingleElement()
        {
            if (_list_of_line.Count == 1)
            {
                _list_of_line.RemoveAt(0);
            }
        }
        /// <summary>
        /// Returns true when the cell is already on the path, false otherwise. If it is on the path
        /// but not the tip, later segments are removed from the tail, non-"F" cells go back to
        /// Blank, the new tip's piece_name is cleared and the undraw sound plays. Example: path
        /// [A,B,C,D], B touched: D and C go, leaving [A,B]; touching D changes nothing but still
        /// returns true.
        /// </summary>
        private bool NotInList(int temp_row, int temp_col)
        {
            for (int i = 0; i < _list_of_line.Count; i++)
            {
                if (_list_of_line[i].row == temp_row && _list_of_line[i].col == temp_col)
                {
                    if (i < _list_of_line.Count - 1)
                    {
                        while (_list_of_line.Count > i + 1)
                        {
                            if (GamePlay.Instance.game_matrix[_list_of_line[_list_of_line.Count - 1].row, _list_of_line[_list_of_line.Count - 1].col][0] + "" != "F")
                            {
                                GamePlay.Instance.game_matrix[_list_of_line[_list_of_line.Count - 1].row, _list_of_line[_list_of_line.Count - 1].col] = "Blank";
                            }
                            _list_of_line.RemoveAt(_list_of_line.Count - 1);
                        }
                        if (_list_of_line.Count > 0)
                        {
                            _list_of_line[_list_of_line.Count - 1].piece_name = null;

                        }
                        AudioManager.PlaySound("undraw");
                    }
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Accepts only the four orthogonal neighbours of the tip; diagonal or distant cells return
        /// false and change nothing. On success the direction from tip to cell goes into
        /// in_direction for the coming segment and into the tip's out_direction, and SetPiece runs
        /// on the tip. Rows grow downward: tip (2,3) with cell (3,3) gives D, with (2,4) gives R.
        /// </summary>
        private bool CheckForAdjacent(int temp_row, int temp_col)
        {
            int row = _list_of_line[_list_of_line.Count - 1].row;
            int col = _list_of_line[_list_of_line.Count - 1].col;
            if ((col + 1 < GamePlay.Instance.cols) && (row == temp_row) && (col + 1 == temp_col))
            {
                in_direction = "R";
                _list_of_line[_list_of_line.Count - 1].out_direction = in_direction;
                _list_of_line[_list_of_line.Count - 1].SetPiece();
                return true;
            }
            else if ((col - 1 >= 0) && (row == temp_row) && (col - 1 == temp_col))
            {
                in_direction = "L";
                _list_of_line[_list_of_line.Count - 1].out_direction = in_direction;
                _list_of_line[_list_of_line.Count - 1].SetPiece();
                return true;
            }
            else if ((row + 1 < GamePlay.Instance.rows) && (col == temp_col) && (row + 1 == temp_row))
            {
                in_direction = "D";
                _list_of_line[_list_of_line.Count - 1].out_direction = in_direction;
                _list_of_line[_list_of_line.Count - 1].SetPiece();
                return true;
            }
            else if ((row - 1 >= 0) && (col == temp_col) && (row - 1 == temp_row))
            {
                in_direction = "U";
                _list_of_line[_list_of_line.Count - 1].out_direction = in_direction;
                _list_of_line[_list_of_line.Count - 1].SetPiece();
                return true;
            }
            return false;
        }
        /// <summary>
        /// The only place segments are appended. Reaching the target plays close_loop; otherwise
        /// sound_index steps 1→2…20 and then wraps to 1, so successive cells play draw2 to draw20,
        /// then draw1, draw2 and on. The level check runs after the append so Is_Flow_End_Connected
        /// sees the new tip.
        /// </summary>
        private void CheckForCompletionAfterAddingRowCol(int temp_row, int temp_col)
        {
            if (temp_row == final_row && temp_col == final_col)
            {
                AudioManager.PlaySound("close_loop");
            }
            else
            {
                if (sound_index < 20)
                {
                    sound_index += 1;
                }
                else
                {
                    sound_index = 1;
                }
                AudioManager.PlaySound("draw" + sound_index);
            }
            if(GamePlay.Instance.game_matrix[temp_row,temp_col][0]+""!="F")
            {
                GamePlay.Instance.game_matrix[temp_row, temp_col] = flow_index + "";
            }
            
            _list_of_line.Add(new LineBetweenTwoBlocks(temp_row, temp_col, in_direction));
            GamePlay.Instance.CheckLevelCompleted();
        }
        /// <summary>
        /// True only for a non-empty path whose last segment is the target; before any drag the
        /// path is empty, so it is false.
        /// </summary>
        public bool Is_Flow_End_Connected()
        {
            if (_list_of_line.Count > 0 && _list_of_line[_list_of_line.Count - 1].row == final_row && _list_of_line[_list_of_line.Count - 1].col == final_col)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Each end sprite is centred in its cell: x = leftGap + col·grid_size + grid_size/2, so
        /// leftGap 80, grid_size 80 and col 2 give 280. Its scale follows scale_anim, so it pulses
        /// after StartScaleAnim.
        /// </summary>
        public void Draw(SpriteBatch spriteBatch)
        {
            DrawLines(spriteBatch);

            string initial_block_name = "";
            initial_block_name = "HoleBegin";
            spriteBatch.Draw(GamePlay.Instance._texblocks, Vector2(GamePlay.Instance.leftGap + first_col * GamePlay.Instance.grid_size+ GamePlay.Instance.grid_size/2, GamePlay.Instance.upper_gap + first_row * GamePlay.Instance.grid_size+ GamePlay.Instance.grid_size / 2), ScreenManager._sprites[initial_block_name]._source, flow_color, 0, ScreenManager._sprites[initial_block_name].center, scale_anim.Location.X, SpriteEffects.None, 0f);
            spriteBatch.Draw(GamePlay.Instance._texblocks, Vector2(GamePlay.Instance.leftGap + second_col * GamePlay.Instance.grid_size + GamePlay.Instance.grid_size / 2, GamePlay.Instance.upper_gap + second_row * GamePlay.Instance.grid_size + GamePlay.Instance.grid_size / 2), ScreenManager._sprites[initial_block_name]._source, flow_color, 0, ScreenManager._sprites[initial_block_name].center, scale_anim.Location.X, SpriteEffects.None, 0f);
        }
        /// <summary>
        /// A segment with a piece_name draws that sprite centred in its cell at _block_scale,
        /// whichever first letter the name has. A segment whose piece_name is null, as a trimmed
        /// tail's is, draws the EndC sprite for its in_direction, and draws nothing if in_direction
        /// is empty, as on a first segment.
        /// </summary>
        private void DrawLines(SpriteBatch spriteBatch)
        {
            Texture2D _tex = GamePlay.Instance._texblocks;
            float _leftGap = GamePlay.Instance.leftGap;
            float _grid_size = GamePlay.Instance.grid_size;
            float _upper_gap = GamePlay.Instance.upper_gap ;
            float _block_scale = GamePlay.Instance._block_scale;
            for (int i = 0; i < _list_of_line.Count; i++)
            {
                if (_list_of_line[i].piece_name != null)
                {
                    if (_list_of_line[i].piece_name[0] + "" == "S")
                    {
                        spriteBatch.Draw(_tex, Vector2(_leftGap + _list_of_line[i].col * _grid_size + _grid_size / 2, _upper_gap + _list_of_line[i].row * _grid_size + _grid_size / 2), ScreenManager._sprites[_list_of_line[i].piece_name]._source, flow_color, 0, ScreenManager._sprites[_list_of_line[i].piece_name].center, _block_scale, SpriteEffects.None, 0f);
                    }
                    else if (_list_of_line[i].piece_name[0] + "" == "E")
                    {
                        spriteBatch.Draw(_tex, Vector2(_leftGap + _list_of_line[i].col * _grid_size + _grid_size / 2, _upper_gap + _list_of_line[i].row * _grid_size + _grid_size / 2), ScreenManager._sprites[_list_of_line[i].piece_name]._source, flow_color, 0, ScreenManager._sprites[_list_of_line[i].piece_name].center, _block_scale, SpriteEffects.None, 0f);
                    }
                    else
                    {
                        spriteBatch.Draw(_tex, Vector2(_leftGap + _list_of_line[i].col * _grid_size + _grid_size / 2, _upper_gap + _list_of_line[i].row * _grid_size + _grid_size / 2), ScreenManager._sprites[_list_of_line[i].piece_name]._source, flow_color, 0, ScreenManager._sprites[_list_of_line[i].piece_name].center, _block_scale, SpriteEffects.None, 0f);
                    }
                }
                else 
                {
                    if(_list_of_line[i].in_direction!="")
                    {
                        spriteBatch.Draw(_tex, Vector2(_leftGap + _list_of_line[i].col * _grid_size + _grid_size / 2, _upper_gap + _list_of_line[i].row * _grid_size + _grid_size / 2), ScreenManager._sprites["EndC"+_list_of_line[i].in_direction]._source, flow_color, 0, ScreenManager._sprites["EndC"+_list_of_line[i].in_direction].center, _block_scale, SpriteEffects.None, 0f);
                    }
                   
                }
            }
        }
    }
}
