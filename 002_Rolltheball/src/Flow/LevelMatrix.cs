/*
 * Loads an integer level grid into GamePlay.Instance: the grid's bounds set rows and cols, every
 * cell becomes "Blank", and values 1 to 9 mark fixed endpoints as "Fixed_n". Each number is paired
 * with its next occurrence in row-major order, stored as a FlowPair keyed by the number's text.
 * Every pair then gets a colour drawn at random, without repeats, from nine. alredypaired is
 * cleared on each Level call and stops the second endpoint from being paired again.
 */
using System.Collections.Generic;
using Shared;
using Microsoft.Xna.Framework;

namespace Flow
{
    public class LevelMatrix
    {
        private static LevelMatrix levelMatrix;

        public static LevelMatrix Instance
        {
            get
            {
                if (levelMatrix == null)
                {
                    levelMatrix = new LevelMatrix();
                }
                return levelMatrix;
            }
        }

        static List<int> alredypaired = new List<int>();
        public void Level(int[,] level)
        {
            alredypaired.Clear();
            copyArray(level);
        }

        static void copyArray(int[,] level_matrix)
        {
            // GetUpperBound gives the last index, so a 5 by 6 array gives rows 5 and cols 6.
            GamePlay.Instance.rows = level_matrix.GetUpperBound(0) + 1;
            GamePlay.Instance.cols = level_matrix.GetUpperBound(1) + 1;
            int r = GamePlay.Instance.rows;
            int c = GamePlay.Instance.cols;

            for (int i = 0; i < r; ++i)
            {
                for (int j = 0; j < c; ++j)
                {
                    GamePlay.Instance.game_matrix[i, j] = "Blank";
                }
            }
            for (int i = 0; i < r; ++i)
            {
                for (int j = 0; j < c; ++j)
                {
                    // Values outside 1 to 9, such as 0, leave the cell "Blank".
                    if (level_matrix[i, j] >= 1 && level_matrix[i, j] <= 9)
                    {
                        GamePlay.Instance.game_matrix[i, j] = "Fixed_" + level_matrix[i, j];
                        FindPair(i, j, level_matrix, level_matrix[i, j]);
                    }
                }
            }

            // Removing each colour once it is used keeps the pair colours distinct.
            List<Color> colors_list = new List<Color>();
            colors_list.Add(new Color(170, 224, 74,255));
            colors_list.Add(new Color(57, 196, 227,255));
            colors_list.Add(new Color(226, 91, 87,255));
            colors_list.Add(new Color(214, 96, 182,255));
            colors_list.Add(new Color(255, 185, 1,255));
            colors_list.Add(new Color(254, 135, 67,255));
            colors_list.Add(new Color(117, 174, 181,255));
            colors_list.Add(new Color(163, 116, 254,255));
            colors_list.Add(new Color(28, 226, 173,255));
            
            int random;
            foreach (var item in GamePlay.Instance._list_of_flow_pairs)
            {
                random = ScreenManager.ran.Next(0, colors_list.Count);
                item.Value.flow_color = colors_list[random];
                colors_list.RemoveAt(random);
            }
        }

        /// <summary>
        /// Scans from the top-left for another cell holding index, skipping the starting cell, and
        /// records the first one found. For [[1,0],[0,1]], the 1 at (0,0) is paired with (1,1);
        /// when the outer scan later reaches (1,1), the index is already paired and nothing
        /// happens. A number that occurs once gets no pair, and a third occurrence stays fixed but
        /// unpaired.
        /// </summary>
        static void FindPair(int row, int col, int[,] level_matrix, int index)
        {
            if (alredypaired.Contains(index))
            {
                return;
            }
            for (int i = 0; i < GamePlay.Instance.rows; ++i)
            {
                for (int j = 0; j < GamePlay.Instance.cols; ++j)
                {
                    if (level_matrix[i, j] == index)
                    {
                        if (i == row && j == col)
                        {
                            continue;
                        }
                            GamePlay.Instance.game_matrix[i, j] = "Fixed_" + index;
                            GamePlay.Instance._list_of_flow_pairs.Add(index.ToString(), new FlowPair(row, col, i, j, index));
                            alredypaired.Add(index);
                            return;
                    }
                }

            }


        }
    }
}
