/*
 * Loads a level layout of named tile strings into GamePlay's shared grid. Level hands the matrix
 * to copyArray, which sets GamePlay.rows and cols from its dimensions and resets lowerRow. It then
 * copies every cell into GamePlay.virtualMatrix and records the Start and End cells.
 * UpdateRotationMatrix separately marks listed cells of level 1 in _rotationMatrix.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input.Touch;
using System;
using System.Linq;

using System.Xml.Serialization;

namespace Roll_the_ball
{
    public class LevelMatrix
    {



        public static void Level(int levelNo, string[,] _matrix)
        {

            copyArray(_matrix);
        }
        /// <summary>
        /// Parses "row,col" pairs split by '#', so "1,3#2,2" sets cells (1,3) and (2,2).
        /// </summary>
        private static void UpdateRotationMatrix(int levelNo)
        {
            if (levelNo == 1)
            {
                foreach (string item in "1,3#2,2".Split('#'))
                {
                    string[] values = item.Split(',');
                    GamePlay.Instance._rotationMatrix[Convert.ToInt32(values[0]), Convert.ToInt32(values[1])] = true;
                }
            }
        }
        /// <summary>
        /// A 4x4 sample layout with one Start cell and one End cell.
        /// </summary>
        static string[,] _level =
        {
                { "StartCR", "MovableH",   "MovableLD", "MovableNone" },

                { "MovableNone", "MovableNone",   "None", "MovableV" },

                { "MovableNone", "MovableNone",    "MovableH",  "None" },

                { "MovableNone", "MovableNone",    "MovableUR",  "EndCR" },

            };
        public LevelMatrix()
        {

        }

        private static void copyArray(string[,] realArray)
        {


            int _row = realArray.GetLength(0);
            int _column = realArray.GetLength(1);

            GamePlay.rows = _row;
            GamePlay.cols = _column;
            GamePlay.Instance.lowerRow = 0;
            for (int i = 0; i < GamePlay.rows; i++)
            {
                for (int j = 0; j < GamePlay.cols; j++)
                {

                }
            }
            for (int i = 0; i < GamePlay.rows; i++)
            {
                for (int j = 0; j < GamePlay.cols; j++)
                {

                    GamePlay.virtualMatrix[i, j] = realArray[i, j];
                    // Checked with Contains, so names such as "StartCR" match; if several cells
                    // match, the last one scanned wins.
                    if (realArray[i, j].Contains("Start"))
                    {
                        GamePlay.Instance._startRow = i;
                        GamePlay.Instance._startCol = j;

                    }
                    else if (realArray[i, j].Contains("End"))
                    {
                        GamePlay.Instance._endRow = i;
                        GamePlay.Instance._endCol = j;
                    }
                }

            }
        }
    }
}
