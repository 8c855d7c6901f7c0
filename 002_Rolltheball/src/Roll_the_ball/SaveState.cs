/*
 * Stores one undo step for the board in GamePlay's matrices. One constructor records a move
 * between two cells: the tile names, rotate flags and star flags at both cells, plus whether it
 * was a combine and whether it came from a plate. The other constructor records one cell's tile
 * and rotation angle. Undo writes the captured values back according to those flags.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input.Touch;
using Shared;

namespace Roll_the_ball
{
    public class SaveState
    {
        private int undo_row, undo_col, present_row, present_col;
        private string present_value;
        private string undo_value;
        private bool undo_rotatevalue, present_roate_value,isRotate,isCombine,fromPlate;
        private float undo_rotate_value;
        bool undo_star_value, present_star_value;

        /// <summary>
        /// Values are captured at construction, so the record reflects the board at that moment.
        /// </summary>
        public SaveState(int _undo_row,int _undo_col,int _present_row,int _present_col,bool is_combine = false,bool _fromPlate = false)
        {
            fromPlate = _fromPlate;
            isCombine = is_combine;
            undo_row = _undo_row;
            undo_col = _undo_col;
            present_row = _present_row;
            present_col = _present_col;
            present_value = GamePlay.virtualMatrix[_present_row,_present_col];
            undo_value = GamePlay.virtualMatrix[_undo_row, _undo_col];
            present_roate_value = GamePlay.Instance._rotationMatrix[_present_row,_present_col];
            undo_rotatevalue = GamePlay.Instance._rotationMatrix[_undo_row, _undo_col];            
            isRotate = false;

            present_star_value = GamePlay.Instance._starMatrix[_present_row, _present_col];
            undo_star_value = GamePlay.Instance._starMatrix[_undo_row, _undo_col];
        }

        /// <summary>
        /// The rotate record leaves the undo-cell fields at their defaults; Undo's rotate branch
        /// reads only the present cell.
        /// </summary>
        public SaveState(int _row,int _col)
        {
            present_row = _row;
            present_col = _col;
            present_value = GamePlay.virtualMatrix[_row, _col];
            undo_rotate_value = GamePlay.Instance._rotationValueMatrix[_row, _col];
            isRotate = true;
            isCombine = false;
        }
        public void Undo()
        {
            if (!isCombine)
            {
                if (isRotate)
                {
                    // Restores the tile name and the stored angle of the one rotated cell.
                    GamePlay.virtualMatrix[present_row, present_col] = present_value;
                    GamePlay.Instance._rotationValueMatrix[present_row, present_col] = undo_rotate_value;
                }
                else
                {
                    // Writes each cell's captured values into the other cell. For a record made
                    // just after the two cells' contents were exchanged, this exchanges them back,
                    // rotate and star flags included.
                    GamePlay.virtualMatrix[undo_row, undo_col] = present_value;                    
                    GamePlay.virtualMatrix[present_row, present_col] = undo_value;
                    GamePlay.Instance._rotationMatrix[undo_row, undo_col] = present_roate_value;
                    GamePlay.Instance._rotationMatrix[present_row, present_col] = undo_rotatevalue;

                    GamePlay.Instance._starMatrix[undo_row, undo_col] = present_star_value;
                    GamePlay.Instance._starMatrix[present_row, present_col] = undo_star_value;
                }
            }
            else
            {
                // Undoes a combine that took a tile off a plate: the destination is cleared, and
                // the tile name goes back onto the plate at the undo cell, whose cell is set to
                // "None" again.
                if (fromPlate)
                {                    
                    GamePlay.virtualMatrix[present_row, present_col] = "None";
                    for (int i = 0; i < GamePlay.Instance._listOfPlates.Count; i++)
                    {
                        if (undo_row == GamePlay.Instance._listOfPlates[i].row && undo_col == GamePlay.Instance._listOfPlates[i].col)
                        {
                            GamePlay.virtualMatrix[undo_row, undo_col] = "None";
                            GamePlay.Instance._listOfPlates[i].CreateOverLapTile(present_value);
                        }
                    }
                }
                else
                {                    
                    // Undoes a combine onto another cell: the tile returns to the undo cell. If a
                    // plate sits at the present cell, that plate loses its top entry and the cell
                    // is set to "None"; otherwise the present cell is left as it is.
                    GamePlay.virtualMatrix[undo_row, undo_col] = present_value;
                    for (int i = 0; i < GamePlay.Instance._listOfPlates.Count; i++)
                    {
                        if (present_row == GamePlay.Instance._listOfPlates[i].row && present_col == GamePlay.Instance._listOfPlates[i].col)
                        {
                            GamePlay.virtualMatrix[present_row, present_col] = "None";
                            GamePlay.Instance._listOfPlates[i].RemoveTopElement();                            
                        }
                    }
                }
            }
        }
    }
}
