/*
 * Loads a level layout into the board's shared state. The row and column counts come from the
 * given array, and the layout is copied into both virtualMatrix and deleteMatrix. The per-cell
 * move and animation indices are reset to zero.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

using Move_the_box;

using Shared;



namespace Move_the_box
{
    public class LevelMatrix
    {
        public static void Level(int levelNo, int[,] _matrix)
        {
            copyArray(_matrix);
        }
        static void copyArray(int[,] realArray)
        {
            int rowLength = realArray.GetLength(0);
            int colLength = realArray.GetLength(1);
            BreakTheBlock.rows = rowLength;
            BreakTheBlock.cols = colLength;
            BreakTheBlock.Instance.lowerRow = 0;

            // The target arrays must be at least as large as the layout, or the copy throws
            // IndexOutOfRangeException.
            for (int i = 0; i < BreakTheBlock.rows; i++)
            {
                for (int j = 0; j < BreakTheBlock.cols; j++)
                {
                    BreakTheBlock.virtualMatrix[i, j] = realArray[i, j];
                    BreakTheBlock.Instance.deleteMatrix[i, j] = realArray[i, j];
                    BreakTheBlock.Instance.moveIndexMatrix[i, j] = 0;
                    BreakTheBlock.Instance._currentIndex[i, j] = 0;
                }
            }
        }
    }

}
