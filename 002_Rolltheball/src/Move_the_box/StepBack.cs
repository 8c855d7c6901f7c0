/*
 * Takes a snapshot of the board for undoing a move. The constructor copies virtualMatrix cell by
 * cell into its own array, so later moves on the board leave the snapshot unchanged.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

using Move_the_box;

using Shared;



namespace Move_the_box
{
    class StepBack
    {
        /// <summary>
        /// The array is fixed at 8 by 7, so BreakTheBlock.rows and cols must not exceed those sizes
        /// when a snapshot is taken.
        /// </summary>
        public int[,] matrix = new int[8, 7];

        public StepBack()
        {
            string mtrixA = "", mtrixB = "";

            for (int i = 0; i < BreakTheBlock.rows; i++)
            {
                for (int j = 0; j < BreakTheBlock.cols; j++)
                {
                    matrix[i, j] = BreakTheBlock.virtualMatrix[i, j];
                }
            }

            for (int i = 0; i < BreakTheBlock.rows; i++)
            {
                for (int j = 0; j < BreakTheBlock.cols; j++)
                {
                    mtrixA += BreakTheBlock.virtualMatrix[i, j] + ",";
                    mtrixB += matrix[i, j] + ",";
                }
            }
        }
    }
}
