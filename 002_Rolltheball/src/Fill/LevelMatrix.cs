/*
 * Holds 500 fixed level grids as integer arrays and, given a level number, copies the chosen
 * grid's size and cell states onto the GamePlay singleton. Level picks an array by number through
 * a switch and passes it to the static copyArray. copyArray first writes rows and cols, then maps
 * each 98 to "Blank" and each 99 to "None" in game_matrix. Nothing is returned: callers read rows,
 * cols and game_matrix from GamePlay.Instance after calling Level. Grids grow from 1 by 3 up to 5
 * by 6 as the numbers rise. A number outside 1 to 500 leaves the board as it was.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace Fill
{
    /// <summary>
    /// Each level is an instance field holding a rectangular int[,] where 98 marks a cell copied as
    /// "Blank" and 99 one copied as "None". The arrays are built when an object is constructed,
    /// which through Instance happens on the first read.
    /// </summary>
    public class LevelMatrix
    {
        /// <summary>
        /// Stays null until Instance is first read, then keeps the object that every later read
        /// returns.
        /// </summary>
        private static LevelMatrix levelMatrix;
        /// <summary>
        /// Lazily creates the shared object on first access, so the 500 level arrays are only
        /// allocated once a caller asks for levels.
        /// </summary>
        public static LevelMatrix Instance
        {
            get
            {
                // Only the first read finds null. Every later read skips construction and returns
                // the same object, so the level arrays are not rebuilt.
                if (levelMatrix == null)
                {
                    levelMatrix = new LevelMatrix();
                }
                // Returns the cached object, whose level arrays Level reads when a number is
                // chosen.
                return levelMatrix;
            }
        }

        /// <summary>
        /// A single row of three cells: GetUpperBound(0) is 0 and GetUpperBound(1) is 2, so
        /// copyArray gives rows 1, cols 3 and writes all 3 cells as Blank.
        /// </summary>
        int[,] level1 = 
        {
             {98,98,98}
        };

        /// <summary>
        /// Two rows of three: rows 2, cols 3; the last cell of row 0 becomes None, leaving 5 Blank.
        /// </summary>
        int[,] level2 = 
        {
             {98,98,99},
             {98,98,98}
        };

        /// <summary>
        /// Loads as rows 3, cols 3, with 2 cells None down the first column and 7 Blank.
        /// </summary>
        int[,] level3 = 
        {
             {99,98,98},
             {99,98,98},
             {98,98,98}

        };

        /// <summary>
        /// Loads as rows 3, cols 4: 3 cells None and 9 Blank.
        /// </summary>
        int[,] level4 = 
        {
             {98,98,98,99},
             {98,98,98,99},
             {99,98,98,98}

        };

        /// <summary>
        /// Loads as rows 3, cols 4: 2 cells None in the bottom row and 10 Blank.
        /// </summary>
        int[,] level5 = 
        {
             {98,98,98,98},
             {98,98,98,98},
             {98,99,99,98}

        };

        /// <summary>
        /// The comma after the third row is allowed by C# and adds no row, so GetUpperBound(0)
        /// stays 2 and copyArray gives rows 3, cols 4: 1 None and 11 Blank.
        /// </summary>
        int[,] level6 = 
        {
             {98,98,99,98},
             {98,98,98,98},
             {98,98,98,98},


        };

        /// <summary>
        /// First 4 by 4 grid: rows 4, cols 4; 4 cells None and 12 Blank.
        /// </summary>
        int[,] level7 = 
        {
             {99,98,99,99},
             {98,98,98,98},
             {98,98,98,98},
             {99,98,98,98}
        };

        /// <summary>
        /// Loads as rows 4, cols 4: 3 None and 13 Blank.
        /// </summary>
        int[,] level8 = 
        {
             {98,98,98,99},
             {99,98,98,99},
             {98,98,98,98},
             {98,98,98,98}
        };

        /// <summary>
        /// Loads as rows 4, cols 4: 3 None, all in the bottom row, and 13 Blank.
        /// </summary>
        int[,] level9 = 
        {
             {98,98,98,98},
             {98,98,98,98},
             {98,98,98,98},
             {99,99,98,99}
        };


        /// <summary>
        /// Loads as rows 4, cols 4: 2 None and 14 Blank.
        /// </summary>
        int[,] level10 = 
        {
             {98,98,98,98},
             {98,98,98,99},
             {98,99,98,98},
             {98,98,98,98}
        };

        /// <summary>
        /// Loads as rows 4, cols 4: 2 None and 14 Blank.
        /// </summary>
        int[,] level11 = 
        {
             {98,98,98,99},
             {98,98,98,98},
             {99,98,98,98},
             {98,98,98,98}
        };

        /// <summary>
        /// Loads as rows 4, cols 4: a single None in the top row and 15 Blank.
        /// </summary>
        int[,] level12 = 
        {
             {98,99,98,98},
             {98,98,98,98},
             {98,98,98,98},
             {98,98,98,98}
        };

        /// <summary>
        /// First grid with five rows: GetUpperBound(0) is 4, so rows 5, cols 4; 5 None and 15
        /// Blank.
        /// </summary>
        int[,] level13 = 
        {
             {98,98,98,98},
             {99,98,98,98},
             {98,98,98,98},
             {98,98,98,99},
             {98,99,99,99}

        };

        /// <summary>
        /// Loads as rows 5, cols 4: 5 None and 15 Blank.
        /// </summary>
        int[,] level14 = 
        {
             {99,99,98,98},
             {98,98,98,98},
             {98,98,98,98},
             {98,98,98,98},
             {99,98,99,99}

        };

        /// <summary>
        /// Loads as rows 5, cols 4: 5 None packed in the top-left and 15 Blank.
        /// </summary>
        int[,] level15 = 
        {
             {99,99,99,98},
             {99,99,98,98},
             {98,98,98,98},
             {98,98,98,98},
             {98,98,98,98}

        };

        /// <summary>
        /// Loads as rows 5, cols 4: 4 None and 16 Blank.
        /// </summary>
        int[,] level16 = 
        {
             {99,99,98,99},
             {98,98,98,98},
             {98,98,99,98},
             {98,98,98,98},
             {98,98,98,98}

        };

        /// <summary>
        /// Loads as rows 5, cols 4: 4 None and 16 Blank.
        /// </summary>
        int[,] level17 = 
        {
             {99,98,98,98},
             {99,98,98,98},
             {98,98,98,98},
             {98,98,98,98},
             {98,99,99,98}
        };

        /// <summary>
        /// Loads as rows 5, cols 4: 4 None and 16 Blank.
        /// </summary>
        int[,] level18 = 
        {
             {98,98,98,98},
             {99,98,98,98},
             {98,98,98,98},
             {98,98,98,99},
             {99,98,98,99}
        };

        /// <summary>
        /// Loads as rows 5, cols 4: 4 None and 16 Blank.
        /// </summary>
        int[,] level19 = 
        {
             {99,98,99,99},
             {98,98,98,98},
             {98,98,98,98},
             {98,98,98,98},
             {98,98,98,99}
        };


        /// <summary>
        /// Loads as rows 5, cols 4: 4 None and 16 Blank.
        /// </summary>
        int[,] level20 = 
        {
             {99,98,98,99},
             {98,98,98,98},
             {99,98,98,98},
             {98,98,98,98},
             {98,98,98,99}
        };

        /// <summary>
        /// Loads as rows 5, cols 4: 4 None and 16 Blank.
        /// </summary>
        int[,] level21 = 
        {
             {98,98,98,99},
             {98,98,98,98},
             {99,98,98,98},
             {98,98,98,98},
             {99,98,98,99}
        };

        /// <summary>
        /// Loads as rows 5, cols 4: 4 None and 16 Blank.
        /// </summary>
        int[,] level22 = 
        {
             {98,98,99,99},
             {98,98,98,99},
             {98,98,98,98},
             {99,98,98,98},
             {98,98,98,98}
        };

        /// <summary>
        /// Loads as rows 5, cols 4: 4 None and 16 Blank.
        /// </summary>
        int[,] level23 = 
        {
             {98,98,98,98},
             {98,98,98,98},
             {98,99,98,98},
             {99,99,98,98},
             {99,98,98,98}
        };

        /// <summary>
        /// Loads as rows 5, cols 4: 4 None and 16 Blank.
        /// </summary>
        int[,] level24 = 
        {
             {98,98,98,98},
             {98,98,98,98},
             {98,98,99,99},
             {98,98,98,98},
             {98,98,99,99}

        };

        /// <summary>
        /// Loads as rows 5, cols 4: 4 None and 16 Blank.
        /// </summary>
        int[,] level25 = 
        {
             {99,98,98,99},
             {98,98,98,98},
             {99,98,98,98},
             {98,98,99,98},
             {98,98,98,98}

        };

        /// <summary>
        /// Loads as rows 5, cols 4: 3 None and 17 Blank.
        /// </summary>
        int[,] level26 = 
        {
             {98,98,98,98},
             {98,98,99,99},
             {98,98,98,98},
             {98,98,98,98},
             {99,98,98,98}
        };

        /// <summary>
        /// Loads as rows 5, cols 4: 3 None and 17 Blank.
        /// </summary>
        int[,] level27 = 
        {
             {98,98,98,98},
             {98,99,98,98},
             {98,99,98,98},
             {98,98,98,99},
             {98,98,98,98}
        };

        /// <summary>
        /// Loads as rows 5, cols 4: 3 None, all in the bottom row, and 17 Blank.
        /// </summary>
        int[,] level28 = 
        {
             {98,98,98,98},
             {98,98,98,98},
             {98,98,98,98},
             {98,98,98,98},
             {99,98,99,99}
        };


        /// <summary>
        /// Loads as rows 5, cols 4: 3 None and 17 Blank.
        /// </summary>
        int[,] level29 = 
        {
             {98,98,98,98},
             {99,99,98,98},
             {98,98,98,98},
             {98,98,98,98},
             {98,98,98,99}
        };

        /// <summary>
        /// Loads as rows 5, cols 4: 3 None and 17 Blank.
        /// </summary>
        int[,] level30 = 
        {
             {98,98,98,98},
             {98,98,98,98},
             {99,98,98,99},
             {98,98,98,98},
             {98,98,98,99}
        };

        /// <summary>
        /// Loads as rows 5, cols 4: 3 None and 17 Blank.
        /// </summary>
        int[,] level31 = 
        {
             {99,98,98,98},
             {98,98,99,98},
             {98,98,98,98},
             {98,98,98,98},
             {98,98,99,98}
        };

        /// <summary>
        /// Loads as rows 5, cols 4: 3 None and 17 Blank.
        /// </summary>
        int[,] level32 = 
        {
             {98,98,98,98},
             {98,98,98,98},
             {98,98,98,99},
             {98,98,98,98},
             {98,98,99,99}
        };

        /// <summary>
        /// Loads as rows 5, cols 4: 3 None and 17 Blank.
        /// </summary>
        int[,] level33 = 
        {
             {98,98,98,98},
             {99,98,98,98},
             {99,98,98,99},
             {98,98,98,98},
             {98,98,98,98}

        };

        /// <summary>
        /// Loads as rows 5, cols 4: 3 None and 17 Blank.
        /// </summary>
        int[,] level34 = 
        {
             {98,98,98,99},
             {98,98,99,99},
             {98,98,98,98},
             {98,98,98,98},
             {98,98,98,98}

        };


        /// <summary>
        /// Loads as rows 5, cols 4: 3 None and 17 Blank.
        /// </summary>
        int[,] level35 = 
        {
             {98,98,99,98},
             {98,98,98,98},
             {98,98,98,98},
             {98,98,98,98},
             {99,98,98,99}

        };


        /// <summary>
        /// Loads as rows 5, cols 4: 2 None and 18 Blank.
        /// </summary>
        int[,] level36 = 
        {
             {98,98,98,98},
             {98,98,98,98},
             {98,98,99,98},
             {99,98,98,98},
             {98,98,98,98}

        };

        /// <summary>
        /// Loads as rows 5, cols 4: 2 None and 18 Blank.
        /// </summary>
        int[,] level37 = 
        {
             {98,99,98,98},
             {98,98,98,98},
             {98,98,99,98},
             {98,98,98,98},
             {98,98,98,98}

        };

        /// <summary>
        /// Loads as rows 5, cols 4: 2 None side by side and 18 Blank.
        /// </summary>
        int[,] level38 = 
        {
             {98,98,98,98},
             {98,98,98,98},
             {98,98,98,98},
             {99,99,98,98},
             {98,98,98,98}
        };

        /// <summary>
        /// Loads as rows 5, cols 4: 2 None and 18 Blank.
        /// </summary>
        int[,] level39 = 
        {
             {98,98,98,98},
             {98,98,98,98},
             {98,99,98,98},
             {98,98,98,99},
             {98,98,98,98}
        };

        /// <summary>
        /// Loads as rows 5, cols 4: 2 None and 18 Blank.
        /// </summary>
        int[,] level40 = 
        {
             {99,98,98,98},
             {98,98,98,98},
             {98,98,98,98},
             {98,98,98,98},
             {98,99,98,98}
        };

        /// <summary>
        /// Loads as rows 5, cols 4: 2 None and 18 Blank.
        /// </summary>
        int[,] level41 = 
        {
             {98,98,98,98},
             {98,98,98,98},
             {99,98,98,98},
             {98,98,98,98},
             {98,99,98,98}
        };

        /// <summary>
        /// Loads as rows 5, cols 4: 2 None at both ends of row 1 and 18 Blank.
        /// </summary>
        int[,] level42 = 
        {
             {98,98,98,98},
             {99,98,98,99},
             {98,98,98,98},
             {98,98,98,98},
             {98,98,98,98}
        };

        /// <summary>
        /// Loads as rows 5, cols 4: 2 None and 18 Blank.
        /// </summary>
        int[,] level43 = 
        {
             {98,98,98,98},
             {98,98,98,98},
             {98,99,98,98},
             {98,98,98,99},
             {98,98,98,98}
        };

        /// <summary>
        /// Loads as rows 5, cols 4: 2 None and 18 Blank.
        /// </summary>
        int[,] level44 = 
        {
             {98,98,98,98},
             {99,99,98,98},
             {98,98,98,98},
             {98,98,98,98},
             {98,98,98,98}
        };

        /// <summary>
        /// Loads as rows 5, cols 4: a single None and 19 Blank.
        /// </summary>
        int[,] level45 = 
        {
             {98,98,98,98},
             {98,98,98,98},
             {98,98,98,98},
             {99,98,98,98},
             {98,98,98,98}
        };

        /// <summary>
        /// First 5 by 5 grid: GetUpperBound gives 4 on both dimensions, so rows 5, cols 5; 5 None
        /// and 20 Blank.
        /// </summary>
        int[,] level46 = 
        {
             {98,99,99,98,98},
             {98,98,98,98,98},
             {99,98,98,99,98},
             {98,98,98,98,98},
             {99,98,98,98,98}
        };

        /// <summary>
        /// Loads as rows 5, cols 5: 5 None and 20 Blank.
        /// </summary>
        int[,] level47 = 
        {
             {98,98,98,98,99},
             {98,98,98,98,98},
             {99,98,98,98,98},
             {99,98,98,98,98},
             {98,98,98,99,99}
        };

        /// <summary>
        /// Loads as rows 5, cols 5: 5 None and 20 Blank.
        /// </summary>
        int[,] level48 = 
        {
             {98,98,98,98,98},
             {98,98,98,98,99},
             {98,98,99,99,99},
             {98,98,98,98,98},
             {98,98,98,98,99}
        };

        /// <summary>
        /// Loads as rows 5, cols 5: 5 None and 20 Blank.
        /// </summary>
        int[,] level49 = 
        {
             {98,98,99,99,98},
             {98,98,99,99,98},
             {98,98,99,98,98},
             {98,98,98,98,98},
             {98,98,98,98,98}
        };

        /// <summary>
        /// Loads as rows 5, cols 5: 5 None and 20 Blank.
        /// </summary>
        int[,] level50 = 
        {
             {98,98,98,98,98},
             {98,98,98,98,98},
             {98,98,98,98,99},
             {99,99,99,98,98},
             {99,98,98,98,98}
        };

        /// <summary>
        /// Loads as rows 5, cols 5: 5 None and 20 Blank.
        /// </summary>
        int[,] level51 = 
        {
             {98,98,98,98,99},
             {98,98,98,98,98},
             {98,99,98,98,98},
             {99,98,98,98,98},
             {99,98,99,98,98}
        };

        /// <summary>
        /// Loads as rows 5, cols 5: 5 None and 20 Blank.
        /// </summary>
        int[,] level52 = 
        {
             {99,99,98,98,99},
             {98,98,98,98,98},
             {99,98,98,99,98},
             {98,98,98,98,98},
             {98,98,98,98,98}
        };   
     
        /// <summary>
        /// Loads as rows 5, cols 5: 5 None and 20 Blank.
        /// </summary>
        int[,] level53 = 
        {
             {99,99,98,98,98},
             {98,98,98,98,98},
             {99,98,99,98,98},
             {99,98,98,98,98},
             {98,98,98,98,98}
        };


        /// <summary>
        /// Loads as rows 5, cols 5: 5 None and 20 Blank.
        /// </summary>
        int[,] level54 = 
        {
             {98,98,99,99,98},
             {98,98,98,99,98},
             {98,98,98,98,98},
             {98,98,99,98,98},
             {98,98,98,98,99}
        };


        /// <summary>
        /// Loads as rows 5, cols 5: 5 None and 20 Blank.
        /// </summary>
        int[,] level55 = 
        {
             {98,98,98,98,99},
             {98,99,98,98,98},
             {98,98,98,98,98},
             {98,98,99,98,98},
             {98,98,98,99,99}
        };

        /// <summary>
        /// Loads as rows 5, cols 5: 5 None and 20 Blank.
        /// </summary>
        int[,] level56 = 
        {
             {98,98,98,99,99},
             {98,98,98,98,98},
             {98,98,99,98,98},
             {98,98,98,98,98},
             {99,98,98,99,98}
        };

        /// <summary>
        /// Loads as rows 5, cols 5: 5 None and 20 Blank.
        /// </summary>
        int[,] level57 = 
        {
             {98,98,99,98,98},
             {98,98,98,98,98},
             {98,98,98,98,98},
             {99,98,98,99,98},
             {99,98,98,99,98}
        };

        /// <summary>
        /// Loads as rows 5, cols 5: 5 None, four of them in the top row, and 20 Blank.
        /// </summary>
        int[,] level58 = 
        {
             {99,99,99,98,99},
             {98,98,98,98,98},
             {98,98,98,98,98},
             {98,98,99,98,98},
             {98,98,98,98,98}
        };

        /// <summary>
        /// Loads as rows 5, cols 5: 5 None and 20 Blank.
        /// </summary>
        int[,] level59 = 
        {
             {98,98,99,99,99},
             {99,98,98,98,98},
             {98,98,99,98,98},
             {98,98,98,98,98},
             {98,98,98,98,98}
        };

        /// <summary>
        /// Loads as rows 5, cols 5: 5 None and 20 Blank.
        /// </summary>
        int[,] level60 = 
        {
             {98,98,98,98,99},
             {98,98,98,98,98},
             {98,98,98,98,98},
             {99,98,98,98,98},
             {98,98,99,99,99}
        };

        /// <summary>
        /// Loads as rows 5, cols 5: 5 None and 20 Blank.
        /// </summary>
        int[,] level61 = 
        {
             {98,98,98,99,98},
             {98,98,98,98,98},
             {98,98,99,98,98},
             {98,98,98,98,98},
             {98,98,99,99,99}
        };

        /// <summary>
        /// Loads as rows 5, cols 5: 5 None and 20 Blank.
        /// </summary>
        int[,] level62 = 
        {
             {99,99,98,98,98},
             {98,98,98,98,98},
             {99,98,98,99,98},
             {98,98,98,98,98},
             {98,98,98,98,99}
        };
        /// <summary>
        /// Loads as rows 5, cols 5: 5 None and 20 Blank.
        /// </summary>
        int[,] level63 = 
        {
             {98,98,98,98,98},
             {98,98,98,98,98},
             {98,98,99,98,99},
             {99,98,98,98,99},
             {99,98,98,98,98}
        };
        /// <summary>
        /// Loads as rows 5, cols 5: 5 None and 20 Blank.
        /// </summary>
        int[,] level64 = 
        {
             {98,98,98,98,98},
             {98,98,99,98,98},
             {98,98,98,98,99},
             {98,98,98,98,98},
             {98,98,99,99,99}
        };

        /// <summary>
        /// Loads as rows 5, cols 5: 5 None and 20 Blank.
        /// </summary>
        int[,] level65 = 
        {
             {99,99,98,98,98},
             {98,98,98,98,98},
             {98,98,98,98,98},
             {99,99,98,98,98},
             {98,98,98,98,99}
        };

        /// <summary>
        /// Loads as rows 5, cols 5: 5 None and 20 Blank.
        /// </summary>
        int[,] level66 = 
        {
             {98,98,98,98,99},
             {98,98,98,99,99},
             {98,98,99,99,98},
             {98,98,98,98,98},
             {98,98,98,98,98}
        };

        /// <summary>
        /// Loads as rows 5, cols 5: 5 None and 20 Blank.
        /// </summary>
        int[,] level67 = 
        {
             {98,98,98,98,98},
             {98,98,98,98,98},
             {98,98,99,99,99},
             {98,98,99,98,98},
             {98,98,98,98,99}
        };

        /// <summary>
        /// Loads as rows 5, cols 5: 5 None and 20 Blank.
        /// </summary>
        int[,] level68 = 
        {
             {98,98,98,98,98},
             {98,99,98,98,98},
             {98,99,98,99,98},
             {98,98,98,98,98},
             {98,98,99,98,99}
        };

        /// <summary>
        /// Loads as rows 5, cols 5: 5 None and 20 Blank.
        /// </summary>
        int[,] level69 = 
        {
             {98,98,99,98,99},
             {98,98,99,98,99},
             {98,98,99,98,98},
             {98,98,98,98,98},
             {98,98,98,98,98}
        };

        /// <summary>
        /// Loads as rows 5, cols 5: 5 None and 20 Blank.
        /// </summary>
        int[,] level70 = 
        {
             {99,98,98,98,99},
             {99,98,98,98,98},
             {98,98,98,98,98},
             {98,98,98,98,98},
             {98,99,98,98,99}
        };


        /// <summary>
        /// Loads as rows 5, cols 5: 5 None, four in the bottom row, and 20 Blank.
        /// </summary>
        int[,] level71 = 
        {
             {98,98,98,98,98},
             {98,98,99,98,98},
             {98,98,98,98,98},
             {98,98,98,98,98},
             {99,99,99,98,99}
        };


        /// <summary>
        /// Loads as rows 5, cols 5: 5 None and 20 Blank.
        /// </summary>
        int[,] level72 = 
        {
             {99,99,98,98,98},
             {98,98,98,99,98},
             {99,99,98,98,98},
             {98,98,98,98,98},
             {98,98,98,98,98}
        };

        /// <summary>
        /// Loads as rows 5, cols 5: 5 None and 20 Blank.
        /// </summary>
        int[,] level73 = 
        {
             {98,98,98,98,99},
             {98,99,98,98,99},
             {98,98,98,98,98},
             {98,98,98,98,98},
             {98,98,99,99,98}
        };

        /// <summary>
        /// Loads as rows 5, cols 5: 5 None and 20 Blank.
        /// </summary>
        int[,] level74 = 
        {
             {98,98,98,98,98},
             {98,98,98,98,99},
             {98,98,99,98,98},
             {98,98,98,98,98},
             {98,98,99,99,99}
        };

        /// <summary>
        /// Loads as rows 5, cols 5: 5 None and 20 Blank.
        /// </summary>
        int[,] level75 = 
        {
             {98,98,99,98,99},
             {98,98,98,98,99},
             {98,98,98,98,98},
             {98,98,98,98,98},
             {99,98,98,99,98}
        };

        /// <summary>
        /// Loads as rows 5, cols 5: 5 None and 20 Blank.
        /// </summary>
        int[,] level76 = 
        {
             {98,98,98,98,98},
             {98,98,98,98,98},
             {98,98,98,99,98},
             {98,98,98,99,98},
             {98,98,99,99,99}
        };

        /// <summary>
        /// Loads as rows 5, cols 5: 5 None and 20 Blank.
        /// </summary>
        int[,] level77 = 
        {
             {98,98,98,98,98},
             {98,98,99,99,98},
             {98,98,98,99,98},
             {98,98,98,98,98},
             {99,98,99,98,98}
        };

        /// <summary>
        /// Loads as rows 5, cols 5: 5 None and 20 Blank.
        /// </summary>
        int[,] level78 = 
        {
             {98,99,99,98,98},
             {98,99,99,98,98},
             {98,98,98,98,98},
             {98,98,98,98,98},
             {98,98,98,98,99}

        };

        /// <summary>
        /// Loads as rows 5, cols 5: 5 None and 20 Blank.
        /// </summary>
        int[,] level79 = 
        {
             {98,98,98,98,99},
             {98,98,98,98,98},
             {98,98,98,98,98},
             {99,98,98,98,98},
             {98,98,99,99,99}
        };

        /// <summary>
        /// Loads as rows 5, cols 5: 5 None and 20 Blank.
        /// </summary>
        int[,] level80 = 
        {
             {98,98,98,98,99},
             {98,99,98,98,99},
             {98,98,98,98,99},
             {98,98,98,98,98},
             {98,99,98,98,98}
        };

        /// <summary>
        /// Loads as rows 5, cols 5: 5 None and 20 Blank.
        /// </summary>
        int[,] level81 = 
        {
             {98,98,98,98,98},
             {99,99,98,98,98},
             {98,98,98,98,98},
             {98,98,98,98,98},
             {98,98,99,99,99}
        };

        /// <summary>
        /// Loads as rows 5, cols 5: 5 None and 20 Blank.
        /// </summary>
        int[,] level82 = 
        {
             {99,99,98,98,99},
             {98,98,98,98,99},
             {99,98,98,98,98},
             {98,98,98,98,98},
             {98,98,98,98,98}
        };

        /// <summary>
        /// Loads as rows 5, cols 5: 5 None, four in the bottom row, and 20 Blank.
        /// </summary>
        int[,] level83 = 
        {
             {98,98,98,98,98},
             {98,98,98,98,98},
             {98,98,99,98,98},
             {98,98,98,98,98},
             {98,99,99,99,99}
        };

        /// <summary>
        /// Loads as rows 5, cols 5: 5 None and 20 Blank.
        /// </summary>
        int[,] level84 = 
        {
             {99,99,98,98,99},
             {98,99,98,98,98},
             {98,99,98,98,98},
             {98,98,98,98,98},
             {98,98,98,98,98}
        };

        /// <summary>
        /// Loads as rows 5, cols 5: 5 None and 20 Blank.
        /// </summary>
        int[,] level85 = 
        {
             {98,98,98,98,98},
             {98,98,98,99,98},
             {98,98,98,98,98},
             {99,99,98,98,98},
             {98,98,98,99,99}
         };


        /// <summary>
        /// Loads as rows 5, cols 5: 5 None and 20 Blank.
        /// </summary>
        int[,] level86 = 
        {
             {98,98,98,98,98},
             {98,98,98,99,98},
             {98,98,98,99,98},
             {98,98,98,99,98},
             {98,98,99,99,98}
         };

        /// <summary>
        /// Loads as rows 5, cols 5: 5 None and 20 Blank.
        /// </summary>
        int[,] level87 = 
        {
             {99,99,98,98,98},
             {98,98,98,98,98},
             {99,99,98,98,98},
             {98,98,98,98,98},
             {98,98,98,98,99}
         };

        /// <summary>
        /// Loads as rows 5, cols 5: 5 None and 20 Blank.
        /// </summary>
        int[,] level88 = 
        {
             {99,98,98,98,99},
             {99,98,98,98,98},
             {98,98,98,98,98},
             {98,99,98,98,99},
             {98,98,98,98,98}
         };

        /// <summary>
        /// Loads as rows 5, cols 5: 5 None and 20 Blank.
        /// </summary>
        int[,] level89 = 
        {
             {98,98,98,98,98},
             {98,99,98,98,98},
             {99,99,98,98,99},
             {99,98,98,98,98},
             {98,98,98,98,98}
        };
        /// <summary>
        /// Loads as rows 5, cols 5: 5 None and 20 Blank.
        /// </summary>
        int[,] level90 = 
        {
             {98,98,98,99,99},
             {99,98,98,98,98},
             {98,98,98,98,98},
             {98,98,98,98,98},
             {99,98,98,98,99}
         };
        /// <summary>
        /// Loads as rows 5, cols 5: 5 None and 20 Blank.
        /// </summary>
        int[,] level91 = 
        {
             {98,98,98,98,98},
             {98,98,98,98,98},
             {98,99,98,98,98},
             {98,99,98,98,98},
             {99,99,99,98,98}
         };
        /// <summary>
        /// Loads as rows 5, cols 5: 5 None and 20 Blank.
        /// </summary>
        int[,] level92 = 
        {
             {98,98,98,98,98},
             {98,98,98,98,98},
             {99,99,98,98,99},
             {98,98,99,98,98},
             {99,98,98,98,98}
         };
        /// <summary>
        /// Loads as rows 5, cols 5: 5 None and 20 Blank.
        /// </summary>
        int[,] level93 = 
        {
             {99,98,98,98,98},
             {99,98,99,98,98},
             {98,98,98,98,98},
             {98,98,98,98,98},
             {99,98,99,98,98}
         };

        /// <summary>
        /// The trailing comma after the fifth row adds no row, so copyArray still gives rows 5,
        /// cols 5: 5 None and 20 Blank.
        /// </summary>
        int[,] level94 = 
        {
                {98,98,98,98,98},
                {98,98,99,98,98},
                {98,98,98,98,98},
                {98,98,98,99,98},
                {99,98,98,99,99},
         };
        /// <summary>
        /// Loads as rows 5, cols 5: 5 None and 20 Blank.
        /// </summary>
        int[,] level95 =
        {
                {98,99,98,98,98},
                {98,98,98,98,98},
                {98,98,99,98,98},
                {98,99,98,98,98},
                {98,98,98,99,99}
         };
        /// <summary>
        /// Loads as rows 5, cols 5: 5 None and 20 Blank.
        /// </summary>
        int[,] level96 =
        {
                {98,98,98,98,98},
                {98,98,98,98,98},
                {98,98,98,98,98},
                {98,99,98,98,99},
                {99,99,98,98,99}
         };

        /// <summary>
        /// Loads as rows 5, cols 5: 5 None and 20 Blank.
        /// </summary>
        int[,] level97 =
        {
                {98,98,99,98,98},
                {98,98,98,99,98},
                {98,98,98,98,98},
                {98,98,99,98,98},
                {98,98,98,99,99}
          };

        /// <summary>
        /// Loads as rows 5, cols 5: 5 None and 20 Blank.
        /// </summary>
        int[,] level98 =
        {
                {98,98,98,98,99},
                {99,99,98,98,99},
                {99,98,98,98,98},
                {98,98,98,98,98},
                {98,98,98,98,98}
         };

        /// <summary>
        /// Loads as rows 5, cols 5: 5 None, four of them in the corners, and 20 Blank.
        /// </summary>
        int[,] level99 =
        {
                {98,99,98,98,99},
                {98,98,98,98,98},
                {98,98,98,99,98},
                {98,98,98,98,98},
                {99,98,98,98,99}
         };

        /// <summary>
        /// Loads as rows 5, cols 5: 5 None and 20 Blank.
        /// </summary>
        int[,] level100 =
        {
                {98,98,98,98,98},
                {98,98,98,99,98},
                {98,98,98,98,98},
                {99,98,98,98,98},
                {98,98,99,99,99}
         };

        /// <summary>
        /// From here the 5 by 5 grids carry 4 None: rows 5, cols 5, with 4 None and 21 Blank.
        /// </summary>
        int[,] level101 =
        {
                {98,98,98,98,98},
                {98,98,98,99,98},
                {98,98,98,98,98},
                {99,98,98,98,98},
                {98,98,98,99,99}
         };

        /// <summary>
        /// Loads as rows 5, cols 5: 4 None and 21 Blank.
        /// </summary>
        int[,] level102 =
        {
                {98,98,98,99,98},
                {98,98,98,98,98},
                {98,98,98,98,98},
                {98,99,98,98,98},
                {98,98,98,99,99}
         };

        /// <summary>
        /// Loads as rows 5, cols 5: 4 None and 21 Blank.
        /// </summary>
        int[,] level103 =
        {
                {98,98,98,98,98},
                {98,99,99,98,98},
                {98,98,98,98,98},
                {98,98,98,98,98},
                {99,98,99,98,98}
         };
        /// <summary>
        /// Loads as rows 5, cols 5: 4 None and 21 Blank.
        /// </summary>
        int[,] level104 =
        {
                {98,98,98,98,98},
                {98,98,98,98,98},
                {99,98,98,99,99},
                {98,98,98,98,99},
                {98,98,98,98,98}
        };
        /// <summary>
        /// Loads as rows 5, cols 5: 4 None and 21 Blank.
        /// </summary>
        int[,] level105 =
        {
                {99,98,98,98,98},
                {98,99,98,98,98},
                {98,99,99,98,98},
                {98,98,98,98,98},
                {98,98,98,98,98}

        };

        /// <summary>
        /// Loads as rows 5, cols 5: 4 None and 21 Blank.
        /// </summary>
        int[,] level106 =
        {
                {98,99,98,98,98},
                {98,98,98,98,98},
                {98,98,98,98,98},
                {98,98,98,98,98},
                {99,99,98,98,99}

        };

        /// <summary>
        /// Loads as rows 5, cols 5: 4 None and 21 Blank.
        /// </summary>
        int[,] level107 =
        {
                {99,98,98,98,98},
                {98,98,98,99,98},
                {99,98,98,98,98},
                {98,98,99,98,98},
                {98,98,98,98,98}

        };

        /// <summary>
        /// Loads as rows 5, cols 5: 4 None and 21 Blank.
        /// </summary>
        int[,] level108 =
        {
                {98,98,98,98,98},
                {99,98,98,98,98},
                {98,98,99,98,99},
                {98,98,99,98,98},
                {98,98,98,98,98}
         };

        /// <summary>
        /// Loads as rows 5, cols 5: 4 None and 21 Blank.
        /// </summary>
        int[,] level109 =
        {
                {98,98,98,98,98},
                {98,98,99,98,98},
                {98,98,98,98,99},
                {98,98,98,98,98},
                {99,98,98,98,99}

         };

        /// <summary>
        /// Loads as rows 5, cols 5: 4 None and 21 Blank.
        /// </summary>
        int[,] level110 =
        {
                {99,98,98,98,98},
                {98,98,99,98,98},
                {98,98,98,98,98},
                {98,98,98,99,98},
                {98,98,99,98,98}

        };

        /// <summary>
        /// Loads as rows 5, cols 5: 4 None and 21 Blank.
        /// </summary>
        int[,] level111 =
        {
                {98,98,98,98,99},
                {98,99,98,98,98},
                {99,98,98,98,98},
                {98,98,99,98,98},
                {98,98,98,98,98}
        };

        /// <summary>
        /// Loads as rows 5, cols 5: 4 None and 21 Blank.
        /// </summary>
        int[,] level112 =
        {
                {98,98,98,99,99},
                {98,98,98,98,98},
                {98,98,99,98,98},
                {98,98,98,98,99},
                {98,98,98,98,98}
         };

        /// <summary>
        /// Loads as rows 5, cols 5: 4 None and 21 Blank.
        /// </summary>
        int[,] level113 =
        {
                {98,98,98,99,99},
                {98,98,99,98,98},
                {98,98,99,98,98},
                {98,98,98,98,98},
                {98,98,98,98,98}
        };

        /// <summary>
        /// Loads as rows 5, cols 5: 4 None and 21 Blank.
        /// </summary>
        int[,] level114 =
        {
                {98,98,98,98,99},
                {98,98,98,98,98},
                {98,98,98,98,98},
                {98,98,99,98,98},
                {98,98,98,99,99}

        };

        /// <summary>
        /// Loads as rows 5, cols 5: 4 None and 21 Blank.
        /// </summary>
        int[,] level115 =
        {
                {98,98,99,98,98},
                {98,98,98,98,99},
                {98,99,98,98,98},
                {98,98,98,98,98},
                {98,98,99,98,98}
        };

        /// <summary>
        /// Loads as rows 5, cols 5: 4 None and 21 Blank.
        /// </summary>
        int[,] level116 =
        {
                {98,98,98,98,98},
                {98,99,98,98,98},
                {98,98,98,98,99},
                {98,98,99,99,98},
                {98,98,98,98,98}
        };
        /// <summary>
        /// Loads as rows 5, cols 5: 4 None and 21 Blank.
        /// </summary>
        int[,] level117 =
        {
                {98,99,98,98,99},
                {98,99,98,98,98},
                {98,98,98,98,98},
                {98,98,99,98,98},
                {98,98,98,98,98}
        };

        /// <summary>
        /// Loads as rows 5, cols 5: 4 None and 21 Blank.
        /// </summary>
        int[,] level118 =
        {
                {99,98,98,98,99},
                {98,98,98,98,99},
                {99,98,98,98,98},
                {98,98,98,98,98},
                {98,98,98,98,98}
        };


        /// <summary>
        /// Loads as rows 5, cols 5: 4 None and 21 Blank.
        /// </summary>
        int[,] level119 =
        {
                {98,98,98,98,98},
                {98,98,98,98,98},
                {98,98,99,98,98},
                {99,98,98,98,98},
                {98,98,98,99,99}
        };

        /// <summary>
        /// Loads as rows 5, cols 5: 4 None and 21 Blank.
        /// </summary>
        int[,] level120 =
        {
                {98,98,99,98,98},
                {98,99,98,98,98},
                {98,98,98,98,98},
                {98,98,99,98,98},
                {99,98,98,98,98}
        };

        /// <summary>
        /// Loads as rows 5, cols 5: 4 None and 21 Blank.
        /// </summary>
        int[,] level121 =
        {
                {98,98,99,99,98},
                {98,98,99,98,98},
                {98,98,98,98,98},
                {98,99,98,98,98},
                {98,98,98,98,98}
        };

        /// <summary>
        /// Loads as rows 5, cols 5: 4 None and 21 Blank.
        /// </summary>
        int[,] level122 =
        {
                {98,98,98,98,98},
                {98,98,98,98,98},
                {98,98,99,98,98},
                {98,98,98,98,99},
                {98,98,99,98,99}
        };

        /// <summary>
        /// Loads as rows 5, cols 5: 4 None and 21 Blank.
        /// </summary>
        int[,] level123 =
        {
                {98,98,98,98,99},
                {98,98,98,98,99},
                {98,98,98,98,98},
                {98,99,98,98,98},
                {98,98,98,99,98}
        };

        /// <summary>
        /// Loads as rows 5, cols 5: 4 None and 21 Blank.
        /// </summary>
        int[,] level124 =
        {
                {98,98,98,99,99},
                {98,98,98,98,98},
                {99,98,98,98,98},
                {98,98,98,98,98},
                {99,98,98,98,98}
        };

        /// <summary>
        /// Loads as rows 5, cols 5: 4 None and 21 Blank.
        /// </summary>
        int[,] level125 =
        {
                {98,98,99,98,99},
                {98,98,99,98,98},
                {98,98,99,98,98},
                {98,98,98,98,98},
                {98,98,98,98,98}
        };


        /// <summary>
        /// Loads as rows 5, cols 5: 4 None and 21 Blank.
        /// </summary>
        int[,] level126 =
        {
                {98,98,98,98,98},
                {98,98,98,99,98},
                {98,98,98,98,98},
                {98,98,99,98,98},
                {98,98,98,99,99}
        };


        /// <summary>
        /// Loads as rows 5, cols 5: 4 None and 21 Blank.
        /// </summary>
        int[,] level127 =
        {
                {98,98,98,99,98},
                {98,98,98,98,98},
                {98,98,98,98,98},
                {98,98,98,98,98},
                {99,99,99,98,98}
        };

        /// <summary>
        /// Loads as rows 5, cols 5: 4 None and 21 Blank.
        /// </summary>
        int[,] level128 =
        {
                {98,98,98,98,98},
                {98,99,98,98,98},
                {98,98,98,99,99},
                {98,98,98,99,98},
                {98,98,98,98,98}
        };

        /// <summary>
        /// Loads as rows 5, cols 5: 4 None and 21 Blank.
        /// </summary>
        int[,] level129 =
        {
                {98,98,99,98,98},
                {98,98,98,98,99},
                {98,98,99,98,98},
                {99,98,98,98,98},
                {98,98,98,98,98}
        };

        /// <summary>
        /// Loads as rows 5, cols 5: 4 None and 21 Blank.
        /// </summary>
        int[,] level130 =
        {
                {98,98,98,98,99},
                {98,98,98,99,99},
                {98,98,98,98,99},
                {98,98,98,98,98},
                {98,98,98,98,98}
        };
        /// <summary>
        /// Loads as rows 5, cols 5: 4 None and 21 Blank.
        /// </summary>
        int[,] level131 =
        {
                {99,98,98,98,98},
                {98,98,99,98,98},
                {98,98,98,98,98},
                {99,98,98,98,98},
                {98,98,98,98,99}
        };
        /// <summary>
        /// Loads as rows 5, cols 5: 4 None and 21 Blank.
        /// </summary>
        int[,] level132 =
        {
                {99,99,98,98,98},
                {98,99,98,98,98},
                {98,98,99,98,98},
                {98,98,98,98,98},
                {98,98,98,98,98}
        };
        /// <summary>
        /// Loads as rows 5, cols 5: 4 None and 21 Blank.
        /// </summary>
        int[,] level133 =
        {
                {98,98,98,98,98},
                {99,98,98,99,98},
                {98,98,99,98,98},
                {98,98,99,98,98},
                {98,98,98,98,98}

        };


        /// <summary>
        /// Loads as rows 5, cols 5: 4 None and 21 Blank.
        /// </summary>
        int[,] level134 =
        {
                {98,98,99,98,98},
                {98,98,98,98,98},
                {98,98,98,98,98},
                {98,99,99,98,98},
                {98,98,99,98,98}
        };


        /// <summary>
        /// Loads as rows 5, cols 5: 4 None and 21 Blank.
        /// </summary>
        int[,] level135 =
        {
                     {99,98,98,98,98},
                     {99,99,98,98,98},
                     {98,98,98,98,99},
                     {98,98,98,98,98},
                     {98,98,98,98,98}
        };
        /// <summary>
        /// Loads as rows 5, cols 5: 4 None and 21 Blank.
        /// </summary>
        int[,] level136 =
        {
                     {98,98,98,98,98},
                     {98,99,98,98,98},
                     {98,98,98,98,98},
                     {98,98,99,98,98},
                     {98,98,99,98,99}
        };

        /// <summary>
        /// Loads as rows 5, cols 5: 4 None and 21 Blank.
        /// </summary>
        int[,] level137 =
        {
                     {98,98,98,99,99},
                     {99,98,98,98,98},
                     {98,98,99,98,98},
                     {98,98,98,98,98},
                     {98,98,98,98,98}
         };

        /// <summary>
        /// Loads as rows 5, cols 5: 4 None and 21 Blank.
        /// </summary>
        int[,] level138 =
        {
                     {98,98,98,98,98},
                     {98,98,98,98,98},
                     {98,98,99,98,98},
                     {99,98,98,98,98},
                     {98,98,98,99,99}
        };

        /// <summary>
        /// Loads as rows 5, cols 5: 4 None and 21 Blank.
        /// </summary>
        int[,] level139 =
        {
                     {98,98,98,98,98},
                     {99,98,98,98,98},
                     {98,98,98,98,98},
                     {98,98,98,98,99},
                     {99,98,98,98,99}
        };

        /// <summary>
        /// Loads as rows 5, cols 5: 4 None and 21 Blank.
        /// </summary>
        int[,] level140 =
        {
                     {98,98,98,98,98},
                     {98,98,98,98,98},
                     {98,98,98,98,99},
                     {98,98,99,99,99},
                     {98,98,98,98,98}
        };

        /// <summary>
        /// Loads as rows 5, cols 5: 4 None and 21 Blank.
        /// </summary>
        int[,] level141 =
        {
                     {98,98,98,98,99},
                     {98,98,99,98,98},
                     {98,98,98,98,98},
                     {98,98,98,99,98},
                     {98,98,99,98,98}
        };

        /// <summary>
        /// Loads as rows 5, cols 5: 4 None and 21 Blank.
        /// </summary>
        int[,] level142 =
        {
                     {98,98,98,98,98},
                     {99,98,98,98,98},
                     {99,98,98,98,98},
                     {98,98,98,99,99},
                     {98,98,98,98,98}
        };


        /// <summary>
        /// Loads as rows 5, cols 5: 4 None and 21 Blank.
        /// </summary>
        int[,] level143 =
        {
                     {99,98,98,98,99},
                     {99,98,98,98,98},
                     {98,98,98,98,99},
                     {98,98,98,98,98},
                     {98,98,98,98,98}
        };

        /// <summary>
        /// Loads as rows 5, cols 5: 4 None and 21 Blank.
        /// </summary>
        int[,] level144 =
        {
                     {98,98,99,98,98},
                     {99,98,98,98,98},
                     {98,98,98,98,98},
                     {98,98,99,98,98},
                     {99,98,98,98,98}
        };

        /// <summary>
        /// Loads as rows 5, cols 5: 4 None and 21 Blank.
        /// </summary>
        int[,] level145 =
        {
                     {98,98,98,98,98},
                     {98,98,98,98,98},
                     {98,98,99,98,98},
                     {98,98,98,98,99},
                     {98,98,99,98,99}
        };

        /// <summary>
        /// Loads as rows 5, cols 5: 4 None and 21 Blank.
        /// </summary>
        int[,] level146 =
        {
                     {98,99,98,98,99},
                     {98,98,98,98,98},
                     {98,98,98,98,98},
                     {99,98,98,98,98},
                     {99,98,98,98,98}
        };

        /// <summary>
        /// Loads as rows 5, cols 5: 4 None and 21 Blank.
        /// </summary>
        int[,] level147 =
        {
                     {98,98,98,99,99},
                     {98,98,98,98,98},
                     {98,98,99,98,99},
                     {98,98,98,98,98},
                     {98,98,98,98,98}
        };

        /// <summary>
        /// Loads as rows 5, cols 5: 4 None and 21 Blank.
        /// </summary>
        int[,] level148 =
        {
                     {98,98,98,98,99},
                     {98,98,98,98,98},
                     {98,98,98,98,98},
                     {99,98,98,98,98},
                     {99,98,98,99,98}
         };
        /// <summary>
        /// Loads as rows 5, cols 5: 4 None and 21 Blank.
        /// </summary>
        int[,] level149 =
        {
                     {98,98,98,98,99},
                     {98,98,98,98,98},
                     {99,99,98,98,98},
                     {98,99,98,98,98},
                     {98,98,98,98,98}
         };

        /// <summary>
        /// Loads as rows 5, cols 5: 4 None, all in the bottom row, and 21 Blank.
        /// </summary>
        int[,] level150 =
        {
                     {98,98,98,98,98},
                     {98,98,98,98,98},
                     {98,98,98,98,98},
                     {98,98,98,98,98},
                     {99,98,99,99,99}
         };

        /// <summary>
        /// Loads as rows 5, cols 5: 4 None and 21 Blank.
        /// </summary>
        int[,] level151 =
        {
                     {98,98,98,98,98},
                     {98,98,98,98,99},
                     {99,98,98,98,98},
                     {98,98,99,98,98},
                     {98,98,98,98,99}
         };

        /// <summary>
        /// Loads as rows 5, cols 5: 4 None and 21 Blank.
        /// </summary>
        int[,] level152 =
        {
                     {98,98,98,98,98},
                     {98,98,99,99,98},
                     {98,98,98,98,98},
                     {98,99,98,98,99},
                     {98,98,98,98,98}

         };

        /// <summary>
        /// Loads as rows 5, cols 5: 4 None and 21 Blank.
        /// </summary>
        int[,] level153 =
        {
                     {98,98,98,98,99},
                     {98,98,98,99,99},
                     {99,98,98,98,98},
                     {98,98,98,98,98},
                     {98,98,98,98,98}

         };

        /// <summary>
        /// Loads as rows 5, cols 5: 4 None and 21 Blank.
        /// </summary>
        int[,] level154 =
        {
                     {98,98,99,98,98},
                     {98,98,98,98,98},
                     {98,98,98,98,98},
                     {98,98,99,98,98},
                     {98,98,98,99,99}

         };

        /// <summary>
        /// Loads as rows 5, cols 5: 4 None and 21 Blank.
        /// </summary>
        int[,] level155 =
        {
                     {99,98,98,98,98},
                     {98,98,99,98,98},
                     {98,98,98,98,98},
                     {98,98,98,98,98},
                     {98,98,99,98,99}

         };

        /// <summary>
        /// The comma after the last row adds no row, so copyArray gives rows 5, cols 5: 4 None and
        /// 21 Blank.
        /// </summary>
        int[,] level156 =
        {
                     {99,98,98,98,99},
                     {99,98,98,98,98},
                     {98,98,98,98,98},
                     {98,98,98,98,98},
                     {98,99,98,98,98},

         };

        /// <summary>
        /// Loads as rows 5, cols 5: 4 None and 21 Blank.
        /// </summary>
        int[,] level157 =
        {
                     {98,98,99,98,98},
                     {98,98,98,98,98},
                     {98,98,98,98,98},
                     {99,98,98,98,98},
                     {99,98,99,98,98}

         };

        /// <summary>
        /// Loads as rows 5, cols 5: 4 None and 21 Blank.
        /// </summary>
        int[,] level158 =
        {
                     {98,99,98,98,98},
                     {98,98,98,98,98},
                     {98,98,98,98,98},
                     {98,98,98,98,98},
                     {98,98,99,99,99}

         };

        /// <summary>
        /// Loads as rows 5, cols 5: 4 None and 21 Blank.
        /// </summary>
        int[,] level159 =
        {
                     {98,98,98,98,99},
                     {98,98,99,98,98},
                     {99,98,98,98,99},
                     {98,98,98,98,98},
                     {98,98,98,98,98}
         };

        /// <summary>
        /// Loads as rows 5, cols 5: 4 None and 21 Blank.
        /// </summary>
        int[,] level160 =
        {
                     {98,98,99,98,98},
                     {98,99,98,98,98},
                     {98,98,98,98,98},
                     {98,98,98,98,99},
                     {98,98,98,98,99}
         };

        /// <summary>
        /// Loads as rows 5, cols 5: 4 None and 21 Blank.
        /// </summary>
        int[,] level161 =
        {
                     {98,98,98,98,98},
                     {98,98,98,98,98},
                     {99,98,98,98,98},
                     {98,98,98,98,99},
                     {99,98,98,98,99}
         };

        /// <summary>
        /// Loads as rows 5, cols 5: 4 None and 21 Blank.
        /// </summary>
        int[,] level162 =
        {
                     {98,98,98,98,99},
                     {99,98,98,98,98},
                     {99,98,98,98,98},
                     {98,98,99,98,98},
                     {98,98,98,98,98}
         };

        /// <summary>
        /// Loads as rows 5, cols 5: 4 None and 21 Blank.
        /// </summary>
        int[,] level163 =
        {
                     {98,98,98,98,98},
                     {98,98,98,98,98},
                     {98,98,99,98,98},
                     {98,98,99,98,98},
                     {98,98,98,99,99}
         };

        /// <summary>
        /// Loads as rows 5, cols 5: 4 None and 21 Blank.
        /// </summary>
        int[,] level164 =
        {
                     {98,98,98,98,98},
                     {99,99,99,98,98},
                     {99,98,98,98,98},
                     {98,98,98,98,98},
                     {98,98,98,98,98}
         };

        /// <summary>
        /// Loads as rows 5, cols 5: 4 None and 21 Blank.
        /// </summary>
        int[,] level165 =
        {
                     {98,98,98,98,98},
                     {98,98,98,98,98},
                     {98,98,99,98,98},
                     {98,98,99,98,98},
                     {98,98,98,99,99}
         };

        /// <summary>
        /// Loads as rows 5, cols 5: 4 None and 21 Blank.
        /// </summary>
        int[,] level166 =
        {
                      {99,98,99,98,98},
                      {98,98,98,98,98},
                      {98,98,98,98,98},
                      {98,98,98,98,98},
                      {98,98,98,99,99}
         };

        /// <summary>
        /// Loads as rows 5, cols 5: 4 None and 21 Blank.
        /// </summary>
        int[,] level167 =
         {
                      {98,98,98,98,98},
                      {98,98,98,98,99},
                      {99,98,99,98,98},
                      {98,98,98,98,98},
                      {98,98,98,99,98}
         };

        /// <summary>
        /// Loads as rows 5, cols 5: 4 None and 21 Blank.
        /// </summary>
        int[,] level168 =
         {
                      {99,98,99,98,98},
                      {99,98,98,98,98},
                      {98,98,98,98,98},
                      {98,98,98,99,98},
                      {98,98,98,98,98}
         };

        /// <summary>
        /// Loads as rows 5, cols 5: 4 None and 21 Blank.
        /// </summary>
        int[,] level169 =
        {
                      {98,98,99,98,98},
                      {99,98,98,98,98},
                      {98,98,98,98,98},
                      {98,98,98,98,98},
                      {99,99,98,98,98}
        };
        /// <summary>
        /// Loads as rows 5, cols 5: 4 None and 21 Blank.
        /// </summary>
        int[,] level170 =
        {
                    {99,98,98,98,98},
                    {99,98,98,99,98},
                    {98,98,98,98,99},
                    {98,98,98,98,98},
                    {98,98,98,98,98}
        };

        /// <summary>
        /// Loads as rows 5, cols 5: 4 None and 21 Blank.
        /// </summary>
        int[,] level171 =
        {
                    {98,98,98,98,98},
                    {98,99,98,98,98},
                    {98,99,99,98,98},
                    {98,98,98,98,98},
                    {98,98,98,99,98}
        };

         /// <summary>
         /// Loads as rows 5, cols 5: 4 None and 21 Blank.
         /// </summary>
         int[,] level172 =
         {
                    {98,98,99,98,99},
                    {98,98,98,98,98},
                    {98,98,98,98,98},
                    {98,98,98,98,98},
                    {98,98,98,99,99}
         };


        /// <summary>
        /// Loads as rows 5, cols 5: 4 None and 21 Blank.
        /// </summary>
        int[,] level173 =
         {
                    {98,98,98,98,98},
                    {98,98,98,98,98},
                    {98,98,98,99,99},
                    {98,99,98,98,98},
                    {98,98,98,99,98}
        };


        /// <summary>
        /// Loads as rows 5, cols 5: 4 None and 21 Blank.
        /// </summary>
        int[,] level174 =
        {
                    {98,98,98,98,98},
                    {98,98,98,98,98},
                    {98,98,99,98,98},
                    {98,98,99,98,98},
                    {98,98,99,98,99}
        };

        /// <summary>
        /// Loads as rows 5, cols 5: 4 None and 21 Blank.
        /// </summary>
        int[,] level175 =
        {
                    {98,98,98,98,98},
                    {98,98,98,98,98},
                    {99,98,98,98,99},
                    {98,99,99,98,98},
                    {98,98,98,98,98}

        };

        /// <summary>
        /// Loads as rows 5, cols 5: 4 None and 21 Blank.
        /// </summary>
        int[,] level176 =
        {
                    {98,98,98,98,98},
                    {98,98,98,98,98},
                    {98,98,99,98,98},
                    {99,98,98,98,98},
                    {98,98,98,99,99}

        };

        /// <summary>
        /// Loads as rows 5, cols 5: 4 None and 21 Blank.
        /// </summary>
        int[,] level177 =
        {
                    {98,99,98,98,99},
                    {98,99,98,98,98},
                    {98,99,98,98,98},
                    {98,98,98,98,98},
                    {98,98,98,98,98}

        };

        /// <summary>
        /// Loads as rows 5, cols 5: 4 None and 21 Blank.
        /// </summary>
        int[,] level178 =
        {
                    {98,98,98,98,98},
                    {98,98,98,98,98},
                    {98,98,99,98,98},
                    {98,98,98,99,98},
                    {98,98,98,99,99}

        };

        /// <summary>
        /// Loads as rows 5, cols 5: 4 None and 21 Blank.
        /// </summary>
        int[,] level179 =
        {
                    {98,98,99,98,98},
                    {99,98,98,98,98},
                    {98,98,98,99,98},
                    {98,98,98,98,98},
                    {99,98,98,98,98}

        };


        /// <summary>
        /// Loads as rows 5, cols 5: 4 None and 21 Blank.
        /// </summary>
        int[,] level180 =
        {
                    {98,98,99,98,98},
                    {98,98,99,98,98},
                    {98,98,98,98,98},
                    {98,98,98,98,98},
                    {98,98,99,98,99}
        };

        /// <summary>
        /// Loads as rows 5, cols 5: 4 None and 21 Blank.
        /// </summary>
        int[,] level181 =
        {
                    {98,98,98,99,98},
                    {98,98,98,98,98},
                    {98,98,99,98,98},
                    {98,98,98,98,99},
                    {98,98,98,98,99}
        };

        /// <summary>
        /// Loads as rows 5, cols 5: 4 None and 21 Blank.
        /// </summary>
        int[,] level182 =
        {
                    {98,98,98,98,99},
                    {98,98,98,98,98},
                    {99,98,98,98,98},
                    {98,98,99,98,98},
                    {99,98,98,98,98}
        };

        /// <summary>
        /// Loads as rows 5, cols 5: 4 None and 21 Blank.
        /// </summary>
        int[,] level183 =
        {
                    {98,98,99,98,98},
                    {98,98,98,98,98},
                    {98,98,98,98,98},
                    {98,98,99,98,98},
                    {98,99,98,98,99}
        };


        /// <summary>
        /// Loads as rows 5, cols 5: 4 None and 21 Blank.
        /// </summary>
        int[,] level184 =
        {
                    {98,98,98,98,99},
                    {98,99,98,98,99},
                    {99,98,98,98,98},
                    {98,98,98,98,98},
                    {98,98,98,98,98}
        };

        /// <summary>
        /// Loads as rows 5, cols 5: 4 None and 21 Blank.
        /// </summary>
        int[,] level185 =
        {
                    {98,98,99,99,99},
                    {98,99,98,98,98},
                    {98,98,98,98,98},
                    {98,98,98,98,98},
                    {98,98,98,98,98}
        };

        /// <summary>
        /// Loads as rows 5, cols 5: 4 None and 21 Blank.
        /// </summary>
        int[,] level186 =
        {
                    {98,98,98,98,99},
                    {98,99,98,98,99},
                    {99,98,98,98,98},
                    {98,98,98,98,98},
                    {98,98,98,98,98}

        };


        /// <summary>
        /// Loads as rows 5, cols 5: 4 None and 21 Blank.
        /// </summary>
        int[,] level187 =
        {
                    {98,99,98,98,98},
                    {98,98,98,98,98},
                    {98,98,98,98,98},
                    {99,98,98,98,98},
                    {99,98,98,98,99}

        };

        /// <summary>
        /// Loads as rows 5, cols 5: 4 None and 21 Blank.
        /// </summary>
        int[,] level188 =
        {
                    {99,99,98,98,98},
                    {98,98,99,98,98},
                    {98,98,98,98,98},
                    {98,98,98,98,98},
                    {98,98,98,98,99}

        };

        /// <summary>
        /// Loads as rows 5, cols 5: 4 None and 21 Blank.
        /// </summary>
        int[,] level189 =
        {
                    {98,98,98,98,98},
                    {98,98,98,98,98},
                    {98,99,98,98,99},
                    {99,98,98,98,98},
                    {99,98,98,98,98}


        };
        /// <summary>
        /// Loads as rows 5, cols 5: 4 None and 21 Blank.
        /// </summary>
        int[,] level190 =
        {
                    {98,99,99,98,98},
                    {98,98,98,98,98},
                    {98,98,99,98,98},
                    {98,98,98,98,98},
                    {98,98,98,99,98}

        };

        /// <summary>
        /// Loads as rows 5, cols 5: 4 None and 21 Blank.
        /// </summary>
        int[,] level191 =
        {
                    {99,98,98,98,98},
                    {99,99,98,98,98},
                    {98,98,98,98,98},
                    {98,99,98,98,98},
                    {98,98,98,98,98}
        };
        /// <summary>
        /// Loads as rows 5, cols 5: 4 None and 21 Blank.
        /// </summary>
        int[,] level192 =
        {
                    {98,98,98,99,98},
                    {98,98,98,98,98},
                    {98,98,98,98,98},
                    {98,98,98,98,98},
                    {99,99,99,98,98}

        };


        /// <summary>
        /// Loads as rows 5, cols 5: 4 None and 21 Blank.
        /// </summary>
        int[,] level193 =
        {
                    {98,98,98,98,99},
                    {98,99,98,98,99},
                    {99,98,98,98,98},
                    {98,98,98,98,98},
                    {98,98,98,98,98}
        };

        /// <summary>
        /// Loads as rows 5, cols 5: 4 None and 21 Blank.
        /// </summary>
        int[,] level194 =
        {
                    {98,98,98,98,98},
                    {98,98,99,98,98},
                    {98,98,98,98,98},
                    {98,99,98,98,98},
                    {98,99,98,98,99}
        };

        /// <summary>
        /// Loads as rows 5, cols 5: 4 None and 21 Blank.
        /// </summary>
        int[,] level195 =
        {
                    {99,98,99,98,98},
                    {98,98,98,98,98},
                    {98,98,98,98,98},
                    {98,99,99,98,98},
                    {98,98,98,98,98}

        };



        /// <summary>
        /// Loads as rows 5, cols 5: 4 None and 21 Blank.
        /// </summary>
        int[,] level196 =
        {
                    {98,98,98,98,98},
                    {98,98,98,99,98},
                    {98,98,98,98,98},
                    {99,98,98,98,98},
                    {98,98,98,99,99}
        };

        /// <summary>
        /// Loads as rows 5, cols 5: 4 None and 21 Blank.
        /// </summary>
        int[,] level197 =
        {
                    {98,98,98,98,99},
                    {98,98,98,98,98},
                    {98,99,98,98,98},
                    {98,99,98,98,98},
                    {98,98,99,98,98}
        };

        /// <summary>
        /// Loads as rows 5, cols 5: 4 None and 21 Blank.
        /// </summary>
        int[,] level198 =
        {
                    {98,98,98,98,98},
                    {98,98,98,98,98},
                    {98,98,99,99,98},
                    {99,98,98,99,98},
                    {98,98,98,98,98}
        };


        /// <summary>
        /// Loads as rows 5, cols 5: 4 None and 21 Blank.
        /// </summary>
        int[,] level199 =
        {
                    {98,98,98,99,99},
                    {98,98,98,98,98},
                    {98,98,98,98,98},
                    {98,99,98,98,98},
                    {98,98,99,98,98}
        };

        /// <summary>
        /// Loads as rows 5, cols 5: 4 None and 21 Blank.
        /// </summary>
        int[,] level200 =
        {
                    {98,98,98,98,98},
                    {98,98,98,98,98},
                    {98,98,98,98,99},
                    {99,98,98,98,98},
                    {99,98,98,98,99}
        };



        /// <summary>
        /// From here the 5 by 5 grids carry 3 None: rows 5, cols 5, with 3 None and 22 Blank.
        /// </summary>
        int[,] level201 =
        {
                    {98,98,99,98,98},
                    {98,98,98,98,98},
                    {98,98,98,98,98},
                    {98,98,98,98,98},
                    {98,99,98,98,99}
        };

        /// <summary>
        /// Loads as rows 5, cols 5: 3 None and 22 Blank.
        /// </summary>
        int[,] level202 =
        {
                    {98,98,98,98,98},
                    {98,98,98,98,98},
                    {98,99,98,98,99},
                    {98,98,98,98,98},
                    {98,98,98,98,99}
        };


        /// <summary>
        /// Loads as rows 5, cols 5: 3 None and 22 Blank.
        /// </summary>
        int[,] level203 =
        {
                    {99,98,98,98,98},
                    {98,98,99,98,98},
                    {99,98,98,98,98},
                    {98,98,98,98,98},
                    {98,98,98,98,98}
        };
        /// <summary>
        /// Loads as rows 5, cols 5: 3 None and 22 Blank.
        /// </summary>
        int[,] level204 =
        {
                    {98,98,98,98,98},
                    {98,98,98,98,98},
                    {98,98,98,99,98},
                    {98,98,98,98,98},
                    {98,98,99,98,99}
        };

        /// <summary>
        /// Loads as rows 5, cols 5: 3 None and 22 Blank.
        /// </summary>
        int[,] level205 =
        {
                    {98,98,98,98,98},
                    {98,98,98,98,98},
                    {99,98,98,98,98},
                    {98,98,98,99,99},
                    {98,98,98,98,98}
        };

        /// <summary>
        /// Loads as rows 5, cols 5: 3 None and 22 Blank.
        /// </summary>
        int[,] level206 =
        {
                    {98,99,98,98,99},
                    {98,99,98,98,98},
                    {98,98,98,98,98},
                    {98,98,98,98,98},
                    {98,98,98,98,98}
        };

        /// <summary>
        /// Loads as rows 5, cols 5: 3 None and 22 Blank.
        /// </summary>
        int[,] level207 =
        {
                    {98,98,98,98,98},
                    {98,98,98,98,98},
                    {98,99,98,98,98},
                    {98,98,98,98,98},
                    {99,98,99,98,98}
        };
        /// <summary>
        /// Loads as rows 5, cols 5: 3 None and 22 Blank.
        /// </summary>
        int[,] level208 =
        {
                    {98,98,99,98,98},
                    {98,98,98,98,98},
                    {98,98,98,98,98},
                    {98,98,98,98,99},
                    {99,98,98,98,98}

        };

        /// <summary>
        /// Loads as rows 5, cols 5: 3 None and 22 Blank.
        /// </summary>
        int[,] level209 =
        {
                    {98,98,99,98,98},
                    {98,98,98,99,98},
                    {98,98,98,98,98},
                    {98,98,99,98,98},
                    {98,98,98,98,98}
        };

        /// <summary>
        /// Loads as rows 5, cols 5: 3 None and 22 Blank.
        /// </summary>
        int[,] level210 =
        {
                    {99,98,98,98,98},
                    {98,98,98,98,98},
                    {98,98,98,98,99},
                    {99,98,98,98,98},
                    {98,98,98,98,98}
        };

        /// <summary>
        /// Loads as rows 5, cols 5: 3 None and 22 Blank.
        /// </summary>
        int[,] level211 =
        {
                    {98,98,98,98,98},
                    {98,98,98,98,98},
                    {98,99,98,98,98},
                    {98,99,98,98,98},
                    {98,98,99,98,98}
        };

        /// <summary>
        /// Loads as rows 5, cols 5: 3 None and 22 Blank.
        /// </summary>
        int[,] level212 =
        {
                    {98,98,99,98,99},
                    {98,98,98,98,98},
                    {98,98,98,98,98},
                    {98,98,98,98,98},
                    {98,98,98,99,98}
        };
        /// <summary>
        /// Loads as rows 5, cols 5: 3 None and 22 Blank.
        /// </summary>
        int[,] level213 =
        {
                    {98,98,98,98,99},
                    {98,99,98,98,98},
                    {98,98,98,98,98},
                    {98,98,98,98,98},
                    {98,98,98,99,98}
        };

        /// <summary>
        /// Loads as rows 5, cols 5: 3 None and 22 Blank.
        /// </summary>
        int[,] level214 =
        {
                    {98,98,98,98,98},
                    {98,98,98,98,99},
                    {98,98,99,98,98},
                    {98,98,98,98,98},
                    {99,98,98,98,98}
        };

        /// <summary>
        /// Loads as rows 5, cols 5: 3 None and 22 Blank.
        /// </summary>
        int[,] level215 =
        {
                    {99,98,99,98,98},
                    {98,98,98,98,98},
                    {98,99,98,98,98},
                    {98,98,98,98,98},
                    {98,98,98,98,98}
        };
        /// <summary>
        /// Loads as rows 5, cols 5: 3 None and 22 Blank.
        /// </summary>
        int[,] level216 =
        {
                    {98,98,98,98,98},
                    {98,98,98,98,98},
                    {98,98,99,98,98},
                    {98,98,98,98,98},
                    {98,99,98,98,99}
        };

        /// <summary>
        /// Loads as rows 5, cols 5: 3 None and 22 Blank.
        /// </summary>
        int[,] level217 =
        {
                    {98,98,98,98,98},
                    {98,98,98,98,99},
                    {98,98,99,98,98},
                    {98,98,98,99,98},
                    {98,98,98,98,98}
        };


        /// <summary>
        /// Loads as rows 5, cols 5: 3 None and 22 Blank.
        /// </summary>
        int[,] level218 =
        {
                    {99,98,98,98,98},
                    {98,98,98,98,98},
                    {99,98,98,98,98},
                    {98,98,99,98,98},
                    {98,98,98,98,98}
        };

        /// <summary>
        /// Loads as rows 5, cols 5: 3 None and 22 Blank.
        /// </summary>
        int[,] level219 =
        {
                    {98,98,99,98,98},
                    {98,98,98,98,98},
                    {98,98,98,98,98},
                    {98,98,98,98,98},
                    {98,99,98,98,99}
        };

        /// <summary>
        /// Loads as rows 5, cols 5: 3 None and 22 Blank.
        /// </summary>
        int[,] level220 =
        {
                    {98,98,98,98,98},
                    {98,98,98,98,98},
                    {99,98,99,98,98},
                    {98,98,98,98,98},
                    {98,99,98,98,98}
        };
        /// <summary>
        /// Loads as rows 5, cols 5: 3 None and 22 Blank.
        /// </summary>
        int[,] level221 =
        {
                    {98,98,99,98,99},
                    {98,98,98,98,98},
                    {98,98,98,98,98},
                    {98,98,99,98,98},
                    {98,98,98,98,98}

        };


        /// <summary>
        /// Loads as rows 5, cols 5: 3 None and 22 Blank.
        /// </summary>
        int[,] level222 =
        {
                    {98,98,99,98,99},
                    {98,98,98,98,98},
                    {98,98,98,98,98},
                    {98,98,99,98,98},
                    {98,98,98,98,98}
        };
        /// <summary>
        /// Loads as rows 5, cols 5: 3 None and 22 Blank.
        /// </summary>
        int[,] level223 =
        {
                    {98,98,98,98,98},
                    {98,98,98,98,98},
                    {98,98,98,98,99},
                    {98,98,99,98,98},
                    {98,98,98,98,99}
        };

        /// <summary>
        /// Loads as rows 5, cols 5: 3 None and 22 Blank.
        /// </summary>
        int[,] level224 =
        {
                    {98,98,99,98,98},
                    {98,98,98,98,98},
                    {98,98,98,98,98},
                    {99,98,98,98,98},
                    {98,98,98,98,99}
        };

        /// <summary>
        /// Loads as rows 5, cols 5: 3 None and 22 Blank.
        /// </summary>
        int[,] level225 =
        {
                    {98,98,98,98,99},
                    {98,98,98,98,98},
                    {98,99,98,98,99},
                    {98,98,98,98,98},
                    {98,98,98,98,98}
        };
        /// <summary>
        /// Loads as rows 5, cols 5: 3 None and 22 Blank.
        /// </summary>
        int[,] level226 =
        {
                    {98,98,99,98,98},
                    {98,98,98,98,99},
                    {98,98,98,98,98},
                    {98,98,98,98,98},
                    {98,98,99,98,98}
        };
        /// <summary>
        /// Loads as rows 5, cols 5: 3 None and 22 Blank.
        /// </summary>
        int[,] level227 =
        {
                    {98,98,98,98,98},
                    {98,98,99,98,98},
                    {98,98,98,98,98},
                    {98,98,98,99,98},
                    {98,98,99,98,98}
        };

        /// <summary>
        /// Loads as rows 5, cols 5: 3 None and 22 Blank.
        /// </summary>
        int[,] level228 =
        {
                    {99,98,99,98,98},
                    {98,98,98,98,98},
                    {98,99,98,98,98},
                    {98,98,98,98,98},
                    {98,98,98,98,98}
        };
        /// <summary>
        /// Loads as rows 5, cols 5: 3 None and 22 Blank.
        /// </summary>
        int[,] level229 =
        {
                    {98,98,98,98,98},
                    {98,98,98,98,98},
                    {98,99,98,98,99},
                    {98,98,98,98,98},
                    {98,98,98,98,99}

        };

        /// <summary>
        /// Loads as rows 5, cols 5: 3 None and 22 Blank.
        /// </summary>
        int[,] level230 =
        {
                    {98,98,98,98,98},
                    {98,98,98,98,98},
                    {98,98,99,98,98},
                    {98,98,98,98,99},
                    {98,98,99,98,98}
        };

        /// <summary>
        /// Loads as rows 5, cols 5: 3 None and 22 Blank.
        /// </summary>
        int[,] level231 =
        {
                    {99,98,98,98,98},
                    {98,98,98,98,98},
                    {98,98,98,98,99},
                    {98,98,98,98,99},
                    {98,98,98,98,98}
        };
        /// <summary>
        /// Loads as rows 5, cols 5: 3 None and 22 Blank.
        /// </summary>
        int[,] level232 =
        {
                    {98,98,98,98,98},
                    {98,98,99,98,98},
                    {98,98,98,98,98},
                    {98,99,98,98,98},
                    {98,98,99,98,98}
        };

        /// <summary>
        /// Loads as rows 5, cols 5: 3 None and 22 Blank.
        /// </summary>
        int[,] level233 =
        {
                    {98,98,98,98,99},
                    {98,98,98,98,98},
                    {99,98,98,98,98},
                    {98,98,98,98,98},
                    {98,99,98,98,98}
        };

        /// <summary>
        /// Loads as rows 5, cols 5: 3 None and 22 Blank.
        /// </summary>
        int[,] level234 =
        {
                    {98,98,98,98,99},
                    {98,98,98,98,98},
                    {98,98,98,98,98},
                    {99,98,98,98,98},
                    {98,98,98,98,99}
        };

        /// <summary>
        /// Loads as rows 5, cols 5: 3 None and 22 Blank.
        /// </summary>
        int[,] level235 =
        {
                    {98,98,98,98,98},
                    {98,98,98,98,98},
                    {99,98,98,99,98},
                    {98,98,98,98,98},
                    {99,98,98,98,98}
        };
        /// <summary>
        /// Loads as rows 5, cols 5: 3 None and 22 Blank.
        /// </summary>
        int[,] level236 =
        {
                    {98,98,98,98,98},
                    {98,98,98,98,98},
                    {99,98,98,98,98},
                    {98,99,98,98,99},
                    {98,98,98,98,98}
        };

        /// <summary>
        /// Loads as rows 5, cols 5: 3 None and 22 Blank.
        /// </summary>
        int[,] level237 =
        {
                    {98,99,98,98,98},
                    {98,98,98,98,98},
                    {98,98,99,98,98},
                    {98,98,98,98,98},
                    {98,98,99,98,98}
        };

        /// <summary>
        /// Loads as rows 5, cols 5: 3 None and 22 Blank.
        /// </summary>
        int[,] level238 =
        {
                    {99,98,99,98,98},
                    {98,98,98,98,98},
                    {98,98,98,98,98},
                    {98,98,98,98,98},
                    {98,99,98,98,98}
        };
        /// <summary>
        /// Loads as rows 5, cols 5: 3 None and 22 Blank.
        /// </summary>
        int[,] level239 =
        {
                    {98,98,98,98,98},
                    {98,98,98,98,98},
                    {98,99,98,98,98},
                    {98,99,98,98,98},
                    {98,98,99,98,98}
        };

        /// <summary>
        /// Loads as rows 5, cols 5: 3 None and 22 Blank.
        /// </summary>
        int[,] level240 =
        {
                    {98,98,98,98,99},
                    {99,98,98,98,98},
                    {98,98,98,98,98},
                    {98,98,98,98,98},
                    {98,98,98,98,99}
        };
        /// <summary>
        /// Loads as rows 5, cols 5: 3 None and 22 Blank.
        /// </summary>
        int[,] level241 =
        {
                    {98,99,98,98,98},
                    {98,98,98,98,98},
                    {99,98,99,98,98},
                    {98,98,98,98,98},
                    {98,98,98,98,98}
        };
        /// <summary>
        /// Loads as rows 5, cols 5: 3 None and 22 Blank.
        /// </summary>
        int[,] level242 =
        {
                    {98,98,98,98,98},
                    {98,98,99,98,98},
                    {99,98,98,98,98},
                    {98,98,98,98,98},
                    {99,98,98,98,98}
        };
        /// <summary>
        /// Loads as rows 5, cols 5: 3 None and 22 Blank.
        /// </summary>
        int[,] level243 =
        {
                    {98,98,98,99,98},
                    {98,98,98,98,98},
                    {99,98,98,98,98},
                    {98,98,98,98,98},
                    {98,98,98,98,99}
        };
        /// <summary>
        /// Loads as rows 5, cols 5: 3 None and 22 Blank.
        /// </summary>
        int[,] level244 =
        {
                    {98,98,98,99,98},
                    {98,98,98,98,98},
                    {98,98,98,98,98},
                    {98,99,98,98,98},
                    {98,98,98,98,99}
        };
        /// <summary>
        /// Loads as rows 5, cols 5: 3 None and 22 Blank.
        /// </summary>
        int[,] level245 =
        {
                    {98,98,98,98,99},
                    {98,98,98,98,98},
                    {98,99,98,98,99},
                    {98,98,98,98,98},
                    {98,98,98,98,98}
        };
        /// <summary>
        /// Loads as rows 5, cols 5: 3 None and 22 Blank.
        /// </summary>
        int[,] level246 =
        {
                    {98,98,98,98,99},
                    {98,98,98,98,98},
                    {98,99,98,98,99},
                    {98,98,98,98,98},
                    {98,98,98,98,98}
        };
        /// <summary>
        /// Loads as rows 5, cols 5: 3 None and 22 Blank.
        /// </summary>
        int[,] level247 =
        {
                    {98,98,98,98,98},
                    {98,98,99,98,98},
                    {98,98,98,98,98},
                    {98,99,98,98,98},
                    {98,98,99,98,98}
        };
        /// <summary>
        /// Loads as rows 5, cols 5: 3 None and 22 Blank.
        /// </summary>
        int[,] level248 =
        {
                    {98,98,98,98,98},
                    {98,98,98,98,98},
                    {98,98,99,98,99},
                    {98,98,98,98,98},
                    {98,98,98,99,98}
        };

        /// <summary>
        /// Loads as rows 5, cols 5: 3 None and 22 Blank.
        /// </summary>
        int[,] level249 =
        {
                    {98,98,99,98,98},
                    {98,98,98,98,98},
                    {98,98,98,98,98},
                    {98,98,98,98,98},
                    {99,98,98,99,98}
        };
        /// <summary>
        /// Loads as rows 5, cols 5: 3 None and 22 Blank.
        /// </summary>
        int[,] level250 =
        {
                    {98,98,98,98,98},
                    {98,98,98,98,98},
                    {98,98,98,99,98},
                    {98,98,98,99,98},
                    {98,98,99,98,98}
        };

        /// <summary>
        /// Loads as rows 5, cols 5: 3 None and 22 Blank.
        /// </summary>
        int[,] level251 =
        {
                    {98,99,98,98,98},
                    {98,98,98,98,98},
                    {98,98,98,98,98},
                    {98,99,98,98,98},
                    {98,98,99,98,98}
        };

        /// <summary>
        /// Loads as rows 5, cols 5: 3 None and 22 Blank.
        /// </summary>
        int[,] level252 =
        {
                    {98,99,98,98,98},
                    {98,98,98,98,98},
                    {99,98,98,98,98},
                    {98,98,98,98,98},
                    {98,98,98,98,99}
        };
        /// <summary>
        /// Loads as rows 5, cols 5: 3 None and 22 Blank.
        /// </summary>
        int[,] level253 =
        {
                    {98,98,98,98,98},
                    {98,99,98,98,98},
                    {98,98,99,98,98},
                    {98,98,98,98,99},
                    {98,98,98,98,98}
        };

        /// <summary>
        /// Loads as rows 5, cols 5: 3 None and 22 Blank.
        /// </summary>
        int[,] level254 =
        {
                    {98,98,98,98,99},
                    {98,98,98,98,98},
                    {98,98,99,98,98},
                    {98,98,98,98,98},
                    {98,99,98,98,98}
        };

        /// <summary>
        /// Loads as rows 5, cols 5: 3 None and 22 Blank.
        /// </summary>
        int[,] level255 =
        {
                    {98,99,98,98,98},
                    {98,98,98,98,98},
                    {98,98,99,98,98},
                    {98,98,98,98,98},
                    {99,98,98,98,98}
        };
        /// <summary>
        /// Loads as rows 5, cols 5: 3 None and 22 Blank.
        /// </summary>
        int[,] level256 =
        {
                    {98,98,98,98,98},
                    {98,99,99,98,98},
                    {99,98,98,98,98},
                    {98,98,98,98,98},
                    {98,98,98,98,98}
        };

        /// <summary>
        /// Loads as rows 5, cols 5: 3 None and 22 Blank.
        /// </summary>
        int[,] level257 =
        {
                    {98,99,98,98,98},
                    {98,98,98,98,98},
                    {98,98,99,98,98},
                    {98,98,98,98,98},
                    {98,98,98,98,99}
        };

        /// <summary>
        /// Loads as rows 5, cols 5: 3 None and 22 Blank.
        /// </summary>
        int[,] level258 =
        {
                    {98,98,98,98,98},
                    {98,98,98,98,98},
                    {98,98,98,98,98},
                    {98,99,98,98,98},
                    {98,99,99,98,98}
        };
        /// <summary>
        /// Loads as rows 5, cols 5: 3 None and 22 Blank.
        /// </summary>
        int[,] level259 =
        {
                    {98,98,98,98,98},
                    {98,98,99,98,98},
                    {98,98,98,98,98},
                    {98,99,98,98,98},
                    {98,98,99,98,98}
        };

        /// <summary>
        /// Loads as rows 5, cols 5: 3 None and 22 Blank.
        /// </summary>
        int[,] level260 =
        {
                    {98,98,98,98,98},
                    {98,98,98,98,98},
                    {98,98,99,98,98},
                    {98,98,98,98,99},
                    {99,98,98,98,98}
        };
        /// <summary>
        /// Loads as rows 5, cols 5: 3 None and 22 Blank.
        /// </summary>
        int[,] level261 =
        {
                    {98,98,98,98,98},
                    {98,99,98,98,98},
                    {98,98,98,98,98},
                    {98,99,98,98,99},
                    {98,98,98,98,98}
        };
        /// <summary>
        /// Loads as rows 5, cols 5: 3 None and 22 Blank.
        /// </summary>
        int[,] level262 =
        {
                    {99,98,98,98,98},
                    {98,98,99,98,98},
                    {99,98,98,98,98},
                    {98,98,98,98,98},
                    {98,98,98,98,98}
        };

        /// <summary>
        /// Loads as rows 5, cols 5: 3 None and 22 Blank.
        /// </summary>
        int[,] level263 =
        {
                    {98,98,99,98,98},
                    {98,98,98,98,98},
                    {98,98,98,98,98},
                    {98,98,98,99,98},
                    {98,99,98,98,98}
        };

        /// <summary>
        /// Loads as rows 5, cols 5: 3 None and 22 Blank.
        /// </summary>
        int[,] level264 =
        {
                    {98,98,98,98,99},
                    {98,98,98,98,98},
                    {99,98,98,98,98},
                    {98,98,98,98,98},
                    {98,99,98,98,98}
        };
        /// <summary>
        /// Loads as rows 5, cols 5: 3 None and 22 Blank.
        /// </summary>
        int[,] level265 =
        {
                    {98,98,98,98,98},
                    {98,98,98,99,98},
                    {98,99,98,98,99},
                    {98,98,98,98,98},
                    {98,98,98,98,98}
        };

        /// <summary>
        /// Loads as rows 5, cols 5: 3 None and 22 Blank.
        /// </summary>
        int[,] level266 =
        {
                    {98,98,98,98,98},
                    {98,98,99,98,98},
                    {98,98,98,98,98},
                    {98,98,98,99,98},
                    {98,98,99,98,98}
        };

        /// <summary>
        /// Loads as rows 5, cols 5: 3 None and 22 Blank.
        /// </summary>
        int[,] level267 =
        {
                    {98,98,99,98,98},
                    {98,98,98,98,98},
                    {98,98,98,98,98},
                    {98,98,98,99,98},
                    {98,98,98,99,98}
        };
        /// <summary>
        /// Loads as rows 5, cols 5: 3 None and 22 Blank.
        /// </summary>
        int[,] level268 =
        {
                    {98,98,98,99,98},
                    {98,98,98,98,98},
                    {98,98,99,98,98},
                    {98,98,98,98,98},
                    {98,98,98,98,99}
        };

        /// <summary>
        /// Loads as rows 5, cols 5: 3 None and 22 Blank.
        /// </summary>
        int[,] level269 =
        {
                    {98,98,98,98,98},
                    {98,98,98,98,98},
                    {98,98,98,99,98},
                    {98,98,98,99,98},
                    {98,98,99,98,98}
        };
        /// <summary>
        /// Loads as rows 5, cols 5: 3 None and 22 Blank.
        /// </summary>
        int[,] level270 =
        {
                    {98,98,99,98,98},
                    {99,98,98,98,98},
                    {98,98,98,98,98},
                    {98,98,98,98,98},
                    {98,98,98,98,99}
        };
        /// <summary>
        /// Loads as rows 5, cols 5: 3 None and 22 Blank.
        /// </summary>
        int[,] level271 =
        {
                    {98,99,98,98,98},
                    {98,98,98,98,98},
                    {98,98,98,98,98},
                    {98,99,98,98,98},
                    {98,98,98,98,99}
        };

        /// <summary>
        /// Loads as rows 5, cols 5: 3 None and 22 Blank.
        /// </summary>
        int[,] level272 =
        {
                    {98,99,98,98,98},
                    {98,98,98,98,98},
                    {98,98,99,98,98},
                    {98,98,98,98,98},
                    {98,98,99,98,98}
        };

        /// <summary>
        /// Loads as rows 5, cols 5: 3 None and 22 Blank.
        /// </summary>
        int[,] level273 =
        {
                    {98,98,98,99,98},
                    {98,98,98,98,98},
                    {98,98,98,98,98},
                    {98,98,98,99,98},
                    {99,98,98,98,98}
        };
        /// <summary>
        /// Loads as rows 5, cols 5: 3 None and 22 Blank.
        /// </summary>
        int[,] level274 =
        {
                    {98,98,99,98,98},
                    {98,99,98,98,98},
                    {98,98,98,98,98},
                    {98,98,99,98,98},
                    {98,98,98,98,98}
        };

        /// <summary>
        /// Loads as rows 5, cols 5: 3 None and 22 Blank.
        /// </summary>
        int[,] level275 =
        {
                    {98,98,98,98,98},
                    {98,98,98,98,98},
                    {98,98,99,98,98},
                    {98,98,98,98,98},
                    {98,98,99,99,98}
        };
        /// <summary>
        /// Loads as rows 5, cols 5: 3 None and 22 Blank.
        /// </summary>
        int[,] level276 =
        {
                    {98,98,98,98,98},
                    {98,99,98,98,98},
                    {98,98,99,98,98},
                    {98,98,98,98,98},
                    {98,98,98,99,98}
        };
        /// <summary>
        /// Loads as rows 5, cols 5: 3 None and 22 Blank.
        /// </summary>
        int[,] level277 =
        {
                    {98,98,99,98,98},
                    {98,99,98,98,98},
                    {98,99,98,98,98},
                    {98,98,98,98,98},
                    {98,98,98,98,98}
        };

        /// <summary>
        /// Loads as rows 5, cols 5: 3 None and 22 Blank.
        /// </summary>
        int[,] level278 =
        {
                    {98,98,98,98,98},
                    {99,98,98,98,98},
                    {98,98,99,98,98},
                    {98,98,98,98,98},
                    {98,98,98,98,99}
        };
        /// <summary>
        /// Loads as rows 5, cols 5: 3 None and 22 Blank.
        /// </summary>
        int[,] level279 =
        {
                    {98,98,98,98,98},
                    {98,99,98,98,98},
                    {98,98,98,98,99},
                    {98,98,98,98,98},
                    {98,98,98,99,98}
        };

        /// <summary>
        /// Loads as rows 5, cols 5: 3 None and 22 Blank.
        /// </summary>
        int[,] level280 =
        {
                    {98,98,98,98,98},
                    {98,98,98,99,98},
                    {98,99,98,98,99},
                    {98,98,98,98,98},
                    {98,98,98,98,98}
        };

        /// <summary>
        /// Loads as rows 5, cols 5: 3 None and 22 Blank.
        /// </summary>
        int[,] level281 =
        {
                    {98,98,98,98,98},
                    {98,98,98,99,98},
                    {98,98,98,98,98},
                    {98,98,98,98,98},
                    {98,99,99,98,98}
        };
        /// <summary>
        /// Loads as rows 5, cols 5: 3 None and 22 Blank.
        /// </summary>
        int[,] level282 =
        {
                    {98,98,98,98,98},
                    {98,99,98,98,98},
                    {98,98,99,98,98},
                    {98,98,98,98,98},
                    {98,99,98,98,98}
        };

        /// <summary>
        /// Loads as rows 5, cols 5: 3 None and 22 Blank.
        /// </summary>
        int[,] level283 =
        {
                    {98,98,98,98,98},
                    {98,98,98,98,98},
                    {99,98,99,98,98},
                    {98,98,98,98,98},
                    {98,98,98,99,98}
        };

        /// <summary>
        /// Loads as rows 5, cols 5: 3 None and 22 Blank.
        /// </summary>
        int[,] level284 =
        {
                    {98,98,99,98,98},
                    {98,98,98,98,98},
                    {98,98,98,98,98},
                    {98,98,98,99,98},
                    {98,98,98,99,98}
        };
        /// <summary>
        /// Loads as rows 5, cols 5: 3 None and 22 Blank.
        /// </summary>
        int[,] level285 =
        {
                    {98,98,98,98,98},
                    {98,98,98,98,98},
                    {98,98,99,98,99},
                    {98,98,98,98,98},
                    {98,98,98,99,98}
        };
        /// <summary>
        /// Loads as rows 5, cols 5: 3 None and 22 Blank.
        /// </summary>
        int[,] level286 =
        {
                    {98,98,98,98,98},
                    {99,98,98,98,98},
                    {98,98,99,98,98},
                    {98,98,98,98,98},
                    {98,98,98,98,99}
        };
        /// <summary>
        /// Loads as rows 5, cols 5: 3 None and 22 Blank.
        /// </summary>
        int[,] level287 =
        {
                    {98,98,98,98,98},
                    {98,98,98,98,98},
                    {98,98,99,98,98},
                    {99,98,98,98,98},
                    {98,98,98,98,99}
        };

        /// <summary>
        /// Loads as rows 5, cols 5: 3 None and 22 Blank.
        /// </summary>
        int[,] level288 =
        {
                    {98,99,98,98,98},
                    {98,98,98,98,98},
                    {99,98,98,98,98},
                    {98,98,98,98,98},
                    {98,98,98,98,99}
        };
        /// <summary>
        /// Loads as rows 5, cols 5: 3 None and 22 Blank.
        /// </summary>
        int[,] level289 =
        {
                    {98,98,98,98,98},
                    {98,98,98,98,99},
                    {98,98,99,98,98},
                    {98,99,98,98,98},
                    {98,98,98,98,98}
        };

        /// <summary>
        /// Loads as rows 5, cols 5: 3 None and 22 Blank.
        /// </summary>
        int[,] level290 =
        {
                    {98,98,98,98,98},
                    {98,98,98,98,98},
                    {98,98,99,98,98},
                    {98,98,98,98,98},
                    {99,98,98,99,98}
        };

        /// <summary>
        /// Loads as rows 5, cols 5: 3 None and 22 Blank.
        /// </summary>
        int[,] level291 =
        {
                    {98,98,98,98,98},
                    {98,99,98,98,98},
                    {98,98,98,98,98},
                    {98,98,98,98,98},
                    {98,98,99,99,98}
        };
        /// <summary>
        /// Loads as rows 5, cols 5: 3 None and 22 Blank.
        /// </summary>
        int[,] level292 =
        {
                    {98,98,98,98,98},
                    {98,98,98,99,98},
                    {99,98,98,98,98},
                    {98,98,98,98,98},
                    {98,98,98,99,98}
        };

        /// <summary>
        /// Loads as rows 5, cols 5: 3 None and 22 Blank.
        /// </summary>
        int[,] level293 =
        {
                    {98,98,98,98,98},
                    {98,98,98,98,98},
                    {98,98,99,98,98},
                    {98,99,98,98,98},
                    {98,98,98,99,98}
        };

        /// <summary>
        /// Loads as rows 5, cols 5: 3 None and 22 Blank.
        /// </summary>
        int[,] level294 =
        {
                    {98,98,98,98,98},
                    {98,99,98,98,98},
                    {99,98,98,98,98},
                    {98,98,99,98,98},
                    {98,98,98,98,98}
        };
        /// <summary>
        /// Loads as rows 5, cols 5: 3 None and 22 Blank.
        /// </summary>
        int[,] level295 =
        {
                    {98,98,98,98,98},
                    {98,98,98,98,98},
                    {98,98,99,98,98},
                    {98,98,98,98,98},
                    {98,99,99,98,98}
        };

        /// <summary>
        /// Loads as rows 5, cols 5: 3 None and 22 Blank.
        /// </summary>
        int[,] level296 =
        {
                    {98,98,98,98,98},
                    {99,98,98,98,98},
                    {99,98,98,98,98},
                    {98,98,98,99,98},
                    {98,98,98,98,98}
        };

        /// <summary>
        /// Loads as rows 5, cols 5: 3 None and 22 Blank.
        /// </summary>
        int[,] level297 =
        {
                    {98,98,99,98,98},
                    {99,98,98,98,98},
                    {98,98,98,98,98},
                    {98,98,98,98,98},
                    {98,98,98,98,99}
        };
        /// <summary>
        /// Loads as rows 5, cols 5: 3 None and 22 Blank.
        /// </summary>
        int[,] level298 =
        {
                    {98,98,98,98,98},
                    {98,99,98,98,98},
                    {98,98,98,98,99},
                    {98,98,98,98,98},
                    {98,98,98,99,98}
        };

        /// <summary>
        /// Loads as rows 5, cols 5: 3 None and 22 Blank.
        /// </summary>
        int[,] level299 =
        {
                    {98,98,98,98,98},
                    {98,98,98,99,98},
                    {98,98,98,98,98},
                    {99,98,98,98,98},
                    {98,98,99,98,98}
        };

        /// <summary>
        /// Last 5 by 5 grid: rows 5, cols 5, with 3 None and 22 Blank.
        /// </summary>
        int[,] level300 =
        {
                    {98,98,98,99,98},
                    {98,98,98,98,98},
                    {98,98,99,98,98},
                    {98,98,98,98,98},
                    {98,98,98,98,99}
        };
        /// <summary>
        /// First grid with six columns. The blank line before the first row changes nothing, and
        /// GetUpperBound(1) is 5, so copyArray gives rows 5, cols 6 and walks 30 cells: 5 None and
        /// 25 Blank. game_matrix needs room for six columns from here on.
        /// </summary>
        int[,] level301 =
        {

                    {98,98,98,98,98,98},
                    {98,98,99,99,98,98},
                    {98,98,98,98,98,99},
                    {98,98,98,98,98,98},
                    {98,98,99,98,98,99}
        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level302 =
        {

                    {99,99,98,98,98,99},
                    {98,98,98,98,98,98},
                    {98,98,98,98,98,98},
                    {98,98,98,98,98,98},
                    {99,98,99,98,98,98}
        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level303 =
        {

                    {98,98,98,98,99,99},
                    {98,98,98,98,98,98},
                    {98,98,98,99,98,99},
                    {98,98,98,98,98,98},
                    {99,98,98,98,98,98}
        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level304 =
        {

                    {99,99,99,98,98,98},
                    {98,98,98,99,98,98},
                    {98,99,98,98,98,98},
                    {98,98,98,98,98,98},
                    {98,98,98,98,98,98}
        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level305 =
        {
                    {99,98,99,98,98,98},
                    {98,98,98,98,98,98},
                    {98,98,98,98,98,98},
                    {98,98,98,98,98,98},
                    {99,99,98,98,98,99}
        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level306 =
        {
                    {99,99,98,99,98,98},
                    {98,98,98,98,98,98},
                    {98,98,99,98,98,98},
                    {98,98,98,98,98,98},
                    {98,98,98,98,98,99}
        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level307 =
        {
                    {99,99,98,98,98,98},
                    {98,98,98,98,98,98},
                    {98,98,98,99,98,98},
                    {98,99,98,98,98,98},
                    {98,99,98,98,98,98}
        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level308 =
        {
                    {98,98,99,98,98,98},
                    {98,98,98,98,98,98},
                    {98,99,98,98,98,99},
                    {98,98,98,98,98,98},
                    {99,98,99,98,98,98}
        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level309 =
        {
                    {98,98,99,98,99,99},
                    {98,98,98,98,98,98},
                    {98,98,98,98,98,98},
                    {98,98,98,98,99,98},
                    {99,98,98,98,98,98}
        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level310 =
        {
                    {98,98,98,98,98,99},
                    {98,98,98,98,98,98},
                    {99,98,98,98,98,98},
                    {98,98,98,98,98,99},
                    {99,98,98,98,98,99}
        };

        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level311 =
        {
                    {98,99,98,98,98,98},
                    {98,98,98,98,99,98},
                    {98,98,98,98,99,99},
                    {98,98,98,98,98,98},
                    {99,98,98,98,98,98}
        };

        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level312 =
        {
                    {99,98,98,98,98,98},
                    {99,98,98,98,98,98},
                    {98,98,99,98,98,99},
                    {98,98,98,98,99,98},
                    {98,98,98,98,98,98}
        };

        /// <summary>
        /// Loads as rows 5, cols 6: one None in each row, 5 in all, and 25 Blank.
        /// </summary>
        int[,] level313 =
        {
                    {98,98,98,99,98,98},
                    {99,98,98,98,98,98},
                    {98,98,98,98,99,98},
                    {98,98,98,98,99,98},
                    {98,98,99,98,98,98}
        };

        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level314 =
        {
                    {98,98,98,98,98,98},
                    {98,98,98,99,98,98},
                    {98,99,98,98,98,98},
                    {98,99,98,98,98,98},
                    {98,98,99,98,98,99}
        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level315 =
        {
                    {98,98,98,99,98,98},
                    {98,98,99,98,98,98},
                    {98,98,98,98,99,98},
                    {98,98,98,99,99,98},
                    {98,98,98,98,98,98}
        };

        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level316 =
        {
                    {98,98,99,99,98,99},
                    {98,98,98,98,98,99},
                    {98,98,98,99,98,98},
                    {98,98,98,98,98,98},
                    {98,98,98,98,98,98}
        };



        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level317 =
        {
                    {98,98,98,98,98,98},
                    {98,98,98,98,98,98},
                    {98,99,98,98,98,98},
                    {98,98,98,98,98,99},
                    {98,98,99,98,99,99}
        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level318 =
        {
                    {98,98,98,99,98,98},
                    {98,98,98,98,98,98},
                    {98,98,99,98,99,98},
                    {99,98,98,98,98,98},
                    {98,98,98,98,98,99}
        };

        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level319 =
        {
                    {99,98,98,98,98,98},
                    {99,98,98,98,98,98},
                    {98,98,98,98,99,98},
                    {98,98,98,98,99,98},
                    {98,99,98,98,98,98}
        };


        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level320 =
        {
                    {99,98,98,98,99,99},
                    {99,98,98,98,98,98},
                    {98,99,98,98,98,98},
                    {98,98,98,98,98,98},
                    {98,98,98,98,98,98}
        };

        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level321 =
        {
                    {98,98,98,98,98,98},
                    {98,98,98,98,99,98},
                    {98,98,98,98,98,98},
                    {98,98,98,98,98,99},
                    {98,98,99,98,99,99}
        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level322 =
        {
                    {98,98,99,99,98,98},
                    {98,98,98,98,98,98},
                    {98,98,98,98,98,98},
                    {98,98,98,98,99,98},
                    {99,98,98,98,99,98}
        };

        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level323 =
        {
                    {98,98,99,99,98,98},
                    {98,98,98,98,98,98},
                    {98,98,99,98,98,98},
                    {98,98,98,98,99,98},
                    {98,99,98,98,98,98}
        };

        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level324 =
        {
                    {98,98,99,98,98,99},
                    {98,99,99,98,98,99},
                    {98,98,98,98,98,98},
                    {98,98,98,98,98,98},
                    {98,98,98,98,98,98}
        };

        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level325 =
        {
                    {98,98,98,99,99,98},
                    {98,98,98,98,98,98},
                    {98,98,98,98,98,98},
                    {98,98,98,98,98,98},
                    {99,98,98,98,99,99}
        };

        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level326 =
        {
                    {98,98,98,98,98,98},
                    {98,98,99,98,98,98},
                    {98,98,98,98,98,99},
                    {98,99,98,99,98,98},
                    {98,99,98,98,98,98}
        };

        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level327 =
        {
                    {98,98,98,98,98,98},
                    {98,98,98,99,99,98},
                    {98,98,99,99,98,98},
                    {98,98,98,98,98,98},
                    {98,99,98,98,98,98}
        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level328 =
        {
                    {99,98,98,98,98,98},
                    {99,99,98,98,98,98},
                    {98,98,98,98,99,98},
                    {98,98,98,98,99,98},
                    {98,98,98,98,98,98}
        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level329 =
        {
                    {99,98,98,99,98,98},
                    {98,98,98,98,98,98},
                    {98,98,98,98,98,98},
                    {98,98,99,98,98,99},
                    {98,98,99,98,98,98}


        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level330 =
        {
                    {99,99,98,98,98,98},
                    {98,99,98,99,98,98},
                    {98,99,98,98,98,98},
                    {98,98,98,98,98,98},
                    {98,98,98,98,98,98}

        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level331 =
        {
                    {98,98,98,98,98,99},
                    {98,98,98,98,98,98},
                    {98,98,98,98,98,98},
                    {99,98,98,98,98,99},
                    {98,98,98,98,99,99}

        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level332 =
        {
                    {99,98,98,98,99,98},
                    {98,98,98,98,98,98},
                    {98,98,98,98,98,99},
                    {98,98,98,98,98,99},
                    {98,98,98,99,98,98}
        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level333 =
        {
                    {99,98,98,98,98,98},
                    {98,98,98,98,98,98},
                    {98,98,98,98,98,99},
                    {98,98,98,98,99,98},
                    {99,99,98,98,98,98}

        };

        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level334 =
        {
                    {98,98,98,98,98,98},
                    {98,98,98,98,98,98},
                    {98,98,99,99,98,99},
                    {98,99,98,99,98,98},
                    {98,98,98,98,98,98}
        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level335 =
        {
                    {99,98,99,98,98,98},
                    {99,98,98,98,98,98},
                    {98,98,98,98,99,98},
                    {98,98,98,98,99,98},
                    {98,98,98,98,98,98}

        };

        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level336 =
        {
                    {98,98,99,99,98,99},
                    {98,98,99,98,98,99},
                    {98,98,98,98,98,98},
                    {98,98,98,98,98,98},
                    {98,98,98,98,98,98}
        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level337 =
        {
                    {98,98,98,98,98,98},
                    {98,99,98,98,98,98},
                    {98,98,98,98,98,98},
                    {98,98,99,98,98,99},
                    {98,98,98,99,98,99}
        };

        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level338 =
        {
                    {98,98,98,98,98,98},
                    {98,98,99,98,98,98},
                    {99,98,98,98,98,98},
                    {98,98,98,99,98,99},
                    {98,98,98,99,98,98}

        };

        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level339 =
        {
                    {98,98,98,98,98,98},
                    {98,99,98,98,99,98},
                    {98,98,98,98,98,98},
                    {98,98,98,98,99,99},
                    {98,98,99,98,98,98}
        };

        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level340 =
        {
                    {98,98,98,99,98,98},
                    {98,98,98,98,98,99},
                    {99,98,98,98,98,98},
                    {98,98,99,99,98,98},
                    {98,98,98,98,98,98}
        };

        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level341 =
        {
                    {98,98,99,98,98,99},
                    {99,98,98,98,98,99},
                    {98,99,98,98,98,98},
                    {98,98,98,98,98,98},
                    {98,98,98,98,98,98}
        };

        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level342 =
        {
                    {98,98,98,98,98,98},
                    {98,99,98,98,98,98},
                    {98,98,98,98,98,98},
                    {98,98,98,98,99,98},
                    {98,98,98,99,99,99}
        };

        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level343 =
        {
                    {98,99,99,98,98,98},
                    {98,98,98,98,98,98},
                    {99,99,98,98,98,98},
                    {98,98,98,98,98,98},
                    {98,98,98,98,98,99}

        };

        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level344 =
        {
                    {98,98,99,98,98,98},
                    {98,98,99,98,98,98},
                    {98,98,98,98,98,98},
                    {98,98,98,98,98,98},
                    {99,98,99,99,98,98}
        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level345 =
        {
                    {98,98,98,98,98,98},
                    {99,99,98,98,99,98},
                    {98,98,98,98,99,98},
                    {98,98,99,98,98,98},
                    {98,98,98,98,98,98}
        };

        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level346 =
        {
                    {99,98,98,98,99,99},
                    {98,98,98,98,98,98},
                    {98,98,98,99,98,99},
                    {98,98,98,98,98,98},
                    {98,98,98,98,98,98}
        };

        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level347 =
        {
                    {98,98,98,98,98,98},
                    {98,98,98,98,98,98},
                    {99,99,98,98,98,98},
                    {98,98,98,99,99,99},
                    {98,98,98,98,98,98}
        };

        /// <summary>
        /// Loads as rows 5, cols 6, with only 4 None and so 26 Blank, one fewer None than the
        /// six-column grids around it.
        /// </summary>
        int[,] level348 =
        {
                    {98,98,98,98,98,98},
                    {98,98,99,99,98,98},
                    {98,98,98,99,98,98},
                    {98,98,98,98,98,98},
                    {99,98,98,98,98,98}
        };

        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level349 =
        {
                    {98,98,98,98,98,99},
                    {99,98,98,98,98,99},
                    {99,99,98,98,98,98},
                    {98,98,98,98,98,98},
                    {98,98,98,98,98,98}
         };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level350 =
        {
                    {98,98,98,98,98,99},
                    {98,98,98,98,98,98},
                    {99,98,99,98,98,98},
                    {98,98,98,98,98,98},
                    {98,99,98,98,98,99}

         };

        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level351 =
        {
                    {98,98,98,98,98,98},
                    {98,98,98,98,99,98},
                    {98,98,98,98,99,98},
                    {98,99,98,98,98,99},
                    {98,98,98,98,98,99}

         };

        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level352 =
        {
                    {98,98,98,98,99,99},
                    {98,98,98,98,98,99},
                    {98,98,98,98,98,98},
                    {98,98,98,98,99,98},
                    {98,98,98,98,99,98}
        };

        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level353 =
        {
                    {98,98,98,98,98,98},
                    {99,99,99,98,98,98},
                    {98,98,98,98,98,98},
                    {98,98,99,98,98,98},
                    {99,98,98,98,98,98}
        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level354 =
        {
                    {98,98,99,98,98,98},
                    {98,99,98,98,98,98},
                    {98,98,98,98,98,98},
                    {99,98,98,98,99,98},
                    {99,98,98,98,98,98}


        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level355 =
        {
                     {99,99,98,98,98,98},
                     {98,98,98,98,99,99},
                     {98,98,98,98,98,98},
                     {98,98,98,98,98,98},
                     {99,98,98,98,98,98}
        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level356 =
        {
                     {98,99,98,98,98,99},
                     {98,98,98,98,99,99},
                     {98,98,98,98,98,98},
                     {98,99,98,98,98,98},
                     {98,98,98,98,98,98}
        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level357 =
        {
                     {98,98,98,98,98,99},
                     {99,99,98,98,98,98},
                     {98,98,98,99,98,98},
                     {98,99,98,98,98,98},
                     {98,98,98,98,98,98}
        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level358 =
        {
                     {98,98,98,98,98,98},
                     {98,98,98,98,98,98},
                     {98,98,99,99,98,98},
                     {98,98,98,98,98,98},
                     {98,98,99,98,99,99}
        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level359 =
        {
                     {98,98,98,98,99,98},
                     {98,99,98,98,99,98},
                     {98,98,98,98,98,98},
                     {98,98,98,99,98,98},
                     {98,98,98,99,98,98}
        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level360 =
        {
                     {98,98,98,99,98,98},
                     {98,99,98,98,98,99},
                     {98,99,98,98,98,98},
                     {98,98,98,98,98,98},
                     {99,98,98,98,98,98}
        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level361 =
        {
                     {98,98,98,98,98,98},
                     {98,98,99,98,98,98},
                     {99,98,98,98,98,99},
                     {98,98,98,98,98,98},
                     {98,98,98,98,99,99}
        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level362 =
        {
                     {98,98,99,98,98,98},
                     {98,99,98,98,98,98},
                     {98,99,98,98,98,98},
                     {98,98,98,98,98,98},
                     {98,98,99,99,98,98}
        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level363 =
        {
                     {98,98,98,98,99,99},
                     {99,98,98,98,98,98},
                     {98,98,98,99,98,98},
                     {98,98,98,98,98,98},
                     {98,98,99,98,98,98}
        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level364 =
        {
                     {98,98,98,98,99,99},
                     {98,98,99,98,98,98},
                     {98,98,99,98,98,98},
                     {98,98,98,98,98,99},
                     {98,98,98,98,98,98}
        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level365 =
        {
                     {98,98,98,98,98,98},
                     {98,98,99,98,98,98},
                     {99,98,98,98,99,98},
                     {98,98,99,98,98,98},
                     {99,98,98,98,98,98}
        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None, four of them in row 1, and 25 Blank.
        /// </summary>
        int[,] level366 =
        {
                     {98,98,98,98,98,99},
                     {99,99,99,98,98,99},
                     {98,98,98,98,98,98},
                     {98,98,98,98,98,98},
                     {98,98,98,98,98,98}
        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level367 =
        {
                     {98,98,99,98,98,98},
                     {98,98,98,98,99,98},
                     {98,98,98,98,98,98},
                     {99,99,98,98,98,98},
                     {98,98,98,98,98,99}
        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level368 =
        {
                     {99,99,98,98,98,98},
                     {98,98,98,98,98,98},
                     {98,98,98,98,98,99},
                     {98,99,98,98,98,98},
                     {98,98,99,98,98,98}
        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level369 =
        {
                     {99,98,98,99,98,98},
                     {99,99,98,98,98,98},
                     {98,98,98,98,99,98},
                     {98,98,98,98,98,98},
                     {98,98,98,98,98,98}
        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level370 =
        {
                     {98,98,98,99,98,98},
                     {98,98,98,98,98,98},
                     {98,98,98,98,98,98},
                     {98,98,98,98,98,99},
                     {99,98,99,98,98,99}
        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level371 =
        {
                     {98,99,99,98,98,98},
                     {98,99,98,98,98,98},
                     {98,98,98,98,98,98},
                     {99,98,98,98,99,98},
                     {98,98,98,98,98,98}
        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level372 =
        {
                     {99,98,98,98,98,99},
                     {99,98,98,98,98,98},
                     {98,98,98,98,99,98},
                     {98,98,98,98,98,98},
                     {98,99,98,98,98,98}
        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level373 =
        {
                     {99,99,98,98,98,98},
                     {98,98,98,98,98,98},
                     {98,98,98,98,99,98},
                     {98,98,99,98,98,98},
                     {98,98,98,99,98,98}
        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level374 =
        {
                     {99,98,98,98,98,99},
                     {98,98,98,98,98,98},
                     {99,98,98,98,98,98},
                     {99,98,98,98,98,98},
                     {99,98,98,98,98,98}
        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level375 =
        {
                     {98,98,98,98,98,98},
                     {98,98,99,98,98,98},
                     {99,98,98,98,99,99},
                     {98,98,98,98,99,98},
                     {98,98,98,98,98,98}
        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level376 =
        {
                     {98,98,98,98,99,99},
                     {98,98,98,98,98,98},
                     {98,98,99,99,98,98},
                     {99,98,98,98,98,98},
                     {98,98,98,98,98,98}
        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level377 =
        {
                     {98,98,98,98,98,98},
                     {98,99,98,98,98,98},
                     {98,98,98,99,98,98},
                     {98,98,98,98,98,98},
                     {98,98,99,98,99,99}
        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level378 =
        {
                     {98,99,98,98,98,98},
                     {98,98,98,98,99,98},
                     {98,98,99,98,98,98},
                     {98,98,98,98,98,99},
                     {98,98,98,98,98,99}
        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level379 =
        {
                     {99,98,98,98,98,98},
                     {98,98,98,98,99,98},
                     {98,98,98,98,98,98},
                     {98,98,98,98,98,98},
                     {99,99,98,99,98,98}
        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level380 =
        {
                     {98,98,99,98,98,98},
                     {99,98,99,98,99,98},
                     {98,98,98,98,98,98},
                     {98,98,98,98,98,98},
                     {98,98,99,98,98,98}
        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level381 =
        {
                     {98,98,99,99,98,98},
                     {98,98,98,98,98,99},
                     {99,98,98,99,98,98},
                     {98,98,98,98,98,98},
                     {98,98,98,98,98,98}
        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level382 =
        {
                     {98,98,98,98,98,99},
                     {98,98,98,98,98,98},
                     {98,98,98,98,99,98},
                     {98,99,98,98,98,98},
                     {98,98,99,99,98,98}
        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level383 =
        {
                     {98,98,98,98,98,98},
                     {98,98,98,98,98,98},
                     {98,98,99,98,98,98},
                     {99,98,99,98,98,98},
                     {99,98,98,99,98,98}
        };


        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level384 =
        {
                     {98,98,98,98,98,98},
                     {98,99,99,98,98,98},
                     {98,98,98,98,98,99},
                     {98,98,98,98,98,99},
                     {98,98,99,98,98,98}
        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level385 =
        {
                     {98,98,98,99,99,99},
                     {98,98,98,98,98,98},
                     {98,98,98,98,98,98},
                     {98,98,98,99,98,98},
                     {98,98,99,98,98,98}
        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level386 =
        {
                     {98,98,98,98,98,98},
                     {99,98,98,98,98,98},
                     {98,98,99,99,98,98},
                     {98,98,98,99,99,98},
                     {98,98,98,98,98,98}
        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level387 =
        {
                     {98,98,98,98,98,99},
                     {99,98,98,98,98,99},
                     {99,98,98,99,98,98},
                     {98,98,98,98,98,98},
                     {98,98,98,98,98,98}
        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level388 =
        {
                     {99,98,98,98,98,98},
                     {99,98,98,98,98,98},
                     {98,98,98,98,99,98},
                     {98,98,98,98,99,98},
                     {98,98,98,98,99,98}
        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level389 =
        {
                     {98,98,98,98,98,98},
                     {98,98,99,98,98,98},
                     {98,98,98,98,99,99},
                     {98,98,98,98,98,99},
                     {99,98,98,98,98,98}
        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level390 =
        {
                    {99,99,98,98,98,98},
                    {98,98,98,98,99,98},
                    {98,98,98,98,98,98},
                    {98,99,98,98,98,99},
                    {98,98,98,98,98,98}
        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level391 =
        {
                    {98,98,98,98,98,98},
                    {98,98,98,98,98,98},
                    {99,98,98,98,98,99},
                    {99,98,98,98,98,98},
                    {99,98,98,98,98,99}
        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level392 =
        {
                    {98,98,99,99,98,98},
                    {98,98,99,98,98,98},
                    {98,98,98,98,98,98},
                    {98,98,98,98,98,98},
                    {98,98,99,98,99,98}
        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level393 =
        {
                    {98,98,98,98,98,99},
                    {98,98,98,98,98,98},
                    {99,98,98,98,99,98},
                    {98,98,99,98,98,98},
                    {98,98,98,99,98,98}
        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level394 =
        {
                    {98,98,98,98,98,98},
                    {98,98,98,98,99,98},
                    {98,98,99,98,98,98},
                    {99,98,98,98,98,99},
                    {99,98,98,98,98,98}
        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level395 =
        {
                    {98,98,98,98,98,99},
                    {98,99,98,98,98,98},
                    {98,99,99,98,98,98},
                    {98,98,98,98,98,99},
                    {98,98,98,98,98,98}
        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level396 =
        {
                    {98,98,98,98,98,98},
                    {98,98,98,98,99,98},
                    {99,98,98,99,98,98},
                    {99,99,98,98,98,98},
                    {98,98,98,98,98,98}
        };
        /// <summary>
        /// Loads as rows 5, cols 6 with 6 None, three of them in the bottom row, and so 24 Blank.
        /// </summary>
        int[,] level397 =
        {
                    {98,99,99,98,98,98},
                    {98,99,98,98,98,98},
                    {98,98,98,98,98,98},
                    {98,98,98,98,98,98},
                    {99,99,98,98,98,99}
        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level398 =
        {
                    {99,98,98,98,98,98},
                    {98,98,98,98,98,98},
                    {98,98,98,99,98,98},
                    {98,98,98,98,99,99},
                    {98,98,98,98,98,99}
        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level399 =
        {
                    {99,99,98,98,98,99},
                    {98,98,98,98,98,98},
                    {98,98,98,98,99,98},
                    {98,98,98,98,98,98},
                    {98,99,98,98,98,98}
        };

        /// <summary>
        /// The blank line between the name and the brace changes nothing; copyArray gives rows 5,
        /// cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level400 =

        {
                    {98,98,99,98,98,98},
                    {98,98,98,98,98,98},
                    {98,98,98,98,98,98},
                    {99,98,98,98,98,98},
                    {98,98,98,99,99,99}
        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level401 =

        {
                    {98,98,98,99,98,98},
                    {98,98,98,98,98,98},
                    {98,98,98,98,98,98},
                    {98,98,98,98,98,99},
                    {98,98,99,98,99,99}
        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level402 =

        {
                    {98,98,99,99,98,98},
                    {98,98,98,98,98,98},
                    {98,98,98,98,98,98},
                    {98,98,99,98,98,98},
                    {99,98,98,98,99,98}
        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level403 =

        {
                    {98,98,99,98,98,99},
                    {98,98,98,98,98,98},
                    {98,98,98,98,98,98},
                    {98,98,99,99,98,98},
                    {98,99,98,98,98,98}
        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level404 =

        {
                    {98,98,98,98,98,98},
                    {99,99,99,98,98,98},
                    {98,98,98,98,98,99},
                    {98,98,98,98,98,98},
                    {99,98,98,98,98,98}
        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level405 =

        {
                    {98,98,98,99,98,98},
                    {98,99,99,99,98,98},
                    {98,98,98,99,98,98},
                    {98,98,98,98,98,98},
                    {98,98,98,98,98,98}
        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level406 =

        {
                    {98,98,98,98,98,98},
                    {98,98,98,98,99,98},
                    {98,98,98,98,99,98},
                    {98,98,98,98,98,98},
                    {98,98,99,98,99,99}
        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level407 =

        {
                    {98,98,99,98,98,99},
                    {98,98,98,98,98,98},
                    {98,98,98,98,98,98},
                    {98,99,98,98,98,98},
                    {98,98,99,99,98,98}
        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level408 =

        {
                    {98,98,99,98,98,98},
                    {98,98,99,99,98,98},
                    {98,98,98,99,98,98},
                    {98,98,98,98,98,98},
                    {99,98,98,98,98,98}
        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level409 =

        {
                    {98,98,98,99,99,98},
                    {98,98,98,98,98,98},
                    {99,98,98,99,98,98},
                    {98,98,98,99,98,98},
                    {98,98,98,98,98,98}
        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level410 =

        {
                    {99,99,99,98,98,98},
                    {99,98,98,98,98,99},
                    {98,98,98,98,98,98},
                    {98,98,98,98,98,98},
                    {98,98,98,98,98,98}
        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level411 =

        {
                    {98,98,98,98,98,98},
                    {98,98,98,98,98,98},
                    {98,98,98,98,98,98},
                    {98,98,99,98,98,99},
                    {98,98,98,99,99,99}
        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level412 =

        {
                    {98,99,98,98,98,98},
                    {98,98,98,98,98,98},
                    {98,98,99,99,98,98},
                    {98,98,98,98,98,98},
                    {99,98,98,99,98,98}
        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level413 =

        {
                    {98,98,99,98,98,98},
                    {98,98,98,98,98,98},
                    {98,98,98,98,98,99},
                    {99,98,98,98,99,98},
                    {99,98,98,98,98,98}
        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level414 =

        {
                    {99,98,98,98,99,98},
                    {98,98,98,98,98,98},
                    {98,99,98,98,98,99},
                    {98,98,98,99,98,98},
                    {98,98,98,98,98,98}
        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level415 =

        {
                    {98,98,98,98,98,98},
                    {98,98,99,99,98,98},
                    {99,98,98,99,98,98},
                    {98,98,98,98,98,98},
                    {98,99,98,98,98,98}
        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level416 =

        {
                    {99,98,98,98,98,98},
                    {99,98,98,99,98,98},
                    {98,99,98,98,98,99},
                    {98,98,98,98,98,98},
                    {98,98,98,98,98,98}
        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None, all in the top two rows, and 25 Blank.
        /// </summary>
        int[,] level417 =

        {
                    {99,98,98,99,98,98},
                    {99,98,98,99,98,99},
                    {98,98,98,98,98,98},
                    {98,98,98,98,98,98},
                    {98,98,98,98,98,98}
        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level418 =

        {
                    {98,98,98,98,98,98},
                    {98,99,98,98,98,98},
                    {98,98,98,99,98,98},
                    {98,98,98,98,98,98},
                    {98,98,99,98,99,99}
        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level419 =

        {
                    {98,98,98,99,98,98},
                    {98,98,98,98,98,99},
                    {98,98,99,98,98,98},
                    {98,99,98,98,98,98},
                    {98,98,98,99,98,98}
        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level420 =

        {
                    {99,98,99,98,98,99},
                    {98,98,98,98,98,98},
                    {98,98,98,98,99,98},
                    {98,98,99,98,98,98},
                    {98,98,98,98,98,98}
        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level421 =

        {
                    {98,98,98,98,98,98},
                    {98,98,99,98,98,98},
                    {98,98,98,98,98,99},
                    {98,98,98,98,98,98},
                    {99,98,98,98,99,99}
        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level422 =

        {
                    {98,98,98,98,99,98},
                    {98,98,98,98,98,98},
                    {99,98,99,98,98,99},
                    {98,98,99,98,98,98},
                    {98,98,98,98,98,98}
        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level423 =

        {
                    {98,98,98,98,98,99},
                    {98,98,98,98,98,99},
                    {98,98,99,98,98,98},
                    {98,98,98,98,98,98},
                    {98,99,98,98,98,99}
        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level424 =

        {
                    {98,98,98,99,98,98},
                    {99,98,98,98,98,98},
                    {98,98,99,98,98,98},
                    {98,98,98,98,99,98},
                    {99,98,98,98,98,98}
        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level425 =

        {
                    {98,98,98,98,98,98},
                    {98,99,98,98,98,99},
                    {98,98,98,98,98,98},
                    {98,98,98,98,98,98},
                    {98,98,98,99,99,99}
        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level426 =

        {
                    {98,98,99,99,98,98},
                    {99,98,98,99,98,98},
                    {98,98,98,98,98,98},
                    {98,98,98,98,98,98},
                    {98,98,98,98,98,99}
        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level427 =

        {
                    {99,98,98,98,98,99},
                    {99,98,98,98,98,98},
                    {98,98,98,98,99,98},
                    {98,98,98,98,98,98},
                    {98,99,98,98,98,98}
        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level428 =

        {
                    {98,98,98,98,98,98},
                    {98,99,98,98,98,98},
                    {98,98,98,98,99,99},
                    {98,98,98,98,99,99},
                    {98,98,98,98,98,98}
        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level429 =

        {
                    {98,98,98,99,98,98},
                    {98,98,98,98,98,98},
                    {99,98,98,98,98,98},
                    {98,98,98,98,98,98},
                    {98,99,98,98,99,99}
        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level430 =

        {
                    {98,98,98,98,98,98},
                    {99,98,98,98,98,98},
                    {99,98,99,99,98,98},
                    {98,98,98,98,98,98},
                    {98,98,98,98,98,99}
        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level431 =

        {
                    {98,98,99,98,98,98},
                    {98,98,98,98,98,99},
                    {98,98,98,98,98,98},
                    {98,98,98,98,98,98},
                    {98,98,98,99,99,99}
        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level432 =

        {
                    {99,98,98,98,98,99},
                    {98,98,98,98,98,99},
                    {99,98,98,98,98,98},
                    {98,98,98,98,98,98},
                    {98,98,98,98,98,99}
        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level433 =

        {
                    {98,98,98,98,98,99},
                    {98,98,98,98,98,99},
                    {99,98,98,98,98,99},
                    {98,98,98,98,99,98},
                    {98,98,98,98,98,98}
        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level434 =

        {
                    {98,98,98,99,98,98},
                    {98,99,98,98,98,98},
                    {98,98,98,98,98,98},
                    {98,98,99,98,98,98},
                    {98,99,99,98,98,98}
        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level435 =

        {
                    {99,99,98,98,98,99},
                    {98,98,98,98,98,98},
                    {98,98,98,98,98,99},
                    {98,99,98,98,98,98},
                    {98,98,98,98,98,98}
        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level436 =

        {
                    {98,98,99,98,98,98},
                    {98,99,98,98,98,98},
                    {98,98,98,99,98,98},
                    {98,99,98,98,98,98},
                    {98,98,98,98,98,99}
        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level437 =

        {
                    {98,98,99,98,98,98},
                    {98,98,98,98,98,99},
                    {98,98,98,98,98,98},
                    {98,98,98,98,98,98},
                    {98,98,98,99,99,99}
        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level438 =

        {
                    {99,98,98,98,98,98},
                    {98,98,98,98,98,98},
                    {98,99,98,99,98,98},
                    {98,98,98,98,98,98},
                    {99,98,98,98,99,98}
        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level439 =

        {
                    {99,98,98,98,98,99},
                    {98,98,98,98,98,98},
                    {99,98,98,99,99,98},
                    {98,98,98,98,98,98},
                    {98,98,98,98,98,98}
        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level440 =

        {
                    {98,98,98,98,98,98},
                    {98,98,98,98,99,98},
                    {98,98,98,98,99,98},
                    {98,99,98,98,99,98},
                    {98,98,99,98,98,98}
        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level441 =

        {
                    {98,98,98,98,98,98},
                    {98,98,99,99,98,98},
                    {99,99,98,99,98,98},
                    {98,98,98,98,98,98},
                    {98,98,98,98,98,98}
        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level442 =

        {
                    {98,98,98,98,98,98},
                    {98,98,99,98,98,98},
                    {98,98,98,98,98,98},
                    {98,99,98,98,98,99},
                    {98,98,98,99,98,99}
        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level443 =

        {
                    {99,98,98,98,98,98},
                    {99,98,98,98,98,98},
                    {99,98,98,98,98,99},
                    {98,98,98,98,98,98},
                    {98,98,98,98,98,99}
        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level444 =

        {
                    {99,98,98,98,98,98},
                    {98,98,99,98,98,98},
                    {98,99,98,98,98,98},
                    {98,98,98,98,98,98},
                    {99,98,99,98,98,98}
        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level445 =

        {
                    {98,99,99,98,98,98},
                    {98,98,98,98,98,98},
                    {98,98,98,98,98,99},
                    {99,98,98,99,98,98},
                    {98,98,98,98,98,98}
        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level446 =

        {
                    {99,98,98,99,98,98},
                    {99,98,99,98,98,98},
                    {98,98,98,98,99,98},
                    {98,98,98,98,98,98},
                    {98,98,98,98,98,98}
        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level447 =

        {
                    {98,98,98,98,98,98},
                    {98,98,98,98,98,99},
                    {98,99,98,98,98,98},
                    {98,98,98,98,98,98},
                    {98,98,99,99,99,98}
        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level448 =

        {
                    {99,98,98,98,99,98},
                    {98,98,98,98,98,98},
                    {98,98,98,98,98,98},
                    {98,98,98,98,98,98},
                    {98,98,98,99,99,99}
        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level449 =

        {
                    {98,98,99,98,98,98},
                    {98,98,98,98,99,98},
                    {98,98,98,98,98,98},
                    {98,98,98,98,98,99},
                    {99,98,98,99,98,98}
        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level450 =

        {
                    {98,98,98,98,98,98},
                    {98,99,98,98,98,98},
                    {98,98,98,98,99,99},
                    {98,98,99,98,98,99},
                    {98,98,98,98,98,98}
        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level451 =

        {
                    {98,98,99,98,98,98},
                    {98,98,98,98,98,98},
                    {98,98,98,98,98,98},
                    {99,98,98,98,98,98},
                    {98,98,98,99,99,99}
        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level452 =

        {
                    {98,98,98,99,98,98},
                    {98,98,98,98,98,98},
                    {98,98,99,98,99,98},
                    {98,98,98,99,99,98},
                    {98,98,98,98,98,98}
        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level453 =

        {
                    {98,99,99,98,98,98},
                    {98,98,98,98,98,98},
                    {98,98,98,98,98,98},
                    {98,98,98,98,98,98},
                    {99,99,98,98,98,99}
        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level454 =

        {
                    {98,98,98,98,99,99},
                    {98,98,98,98,99,98},
                    {98,98,98,98,99,98},
                    {99,98,98,98,98,98},
                    {98,98,98,98,98,98}
        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level455 =

        {
                    {98,98,98,98,98,98},
                    {98,99,98,98,98,99},
                    {98,98,98,98,98,98},
                    {98,98,99,98,98,98},
                    {98,98,98,98,99,99}
        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level456 =

        {
                    {98,98,98,98,98,99},
                    {98,98,98,98,98,98},
                    {98,98,99,99,98,98},
                    {99,98,98,99,98,98},
                    {98,98,98,98,98,98}
        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level457 =

        {
                    {99,98,98,98,98,98},
                    {98,98,98,98,98,98},
                    {98,98,98,98,98,98},
                    {98,98,98,98,99,98},
                    {98,98,98,99,99,99}
        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level458 =

        {
                    {99,98,99,98,98,98},
                    {98,98,98,98,99,98},
                    {98,98,98,99,98,98},
                    {98,98,98,98,98,98},
                    {98,98,99,98,98,98}
        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level459 =

        {
                    {98,98,98,98,99,99},
                    {98,98,98,98,98,98},
                    {98,98,99,99,98,99},
                    {98,98,98,98,98,98},
                    {98,98,98,98,98,98}
        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level460 =

        {
                    {98,98,98,98,98,99},
                    {98,98,99,98,98,99},
                    {99,98,98,98,98,98},
                    {99,98,98,98,98,98},
                    {98,98,98,98,98,98}
        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level461 =

        {
                    {98,98,98,98,99,98},
                    {98,99,98,98,98,98},
                    {98,98,98,98,98,98},
                    {98,98,98,98,98,98},
                    {98,98,98,99,99,99}
        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level462 =

        {
                    {99,98,98,98,98,98},
                    {99,98,99,98,98,98},
                    {98,98,98,98,98,98},
                    {98,98,98,98,98,98},
                    {99,98,98,98,99,98}
        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level463 =

        {
                    {98,98,98,98,98,98},
                    {98,99,98,98,99,98},
                    {98,99,98,98,99,98},
                    {99,98,98,98,98,98},
                    {98,98,98,98,98,98}
        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None, four in a 2 by 2 block, and 25 Blank.
        /// </summary>
        int[,] level464 =

        {
                    {98,98,98,98,98,98},
                    {99,99,98,98,98,98},
                    {99,99,98,98,98,98},
                    {98,98,98,98,99,98},
                    {98,98,98,98,98,98}
        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level465 =

        {
                    {98,99,98,98,98,99},
                    {98,98,98,98,98,98},
                    {98,98,98,98,98,98},
                    {98,98,98,98,98,99},
                    {98,98,98,98,99,99}
        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level466 =

        {
                    {98,98,98,98,98,98},
                    {98,98,99,98,98,98},
                    {99,98,99,98,98,99},
                    {98,98,98,98,98,98},
                    {98,98,98,98,99,98}
        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level467 =

        {
                    {98,98,98,98,98,98},
                    {98,98,98,98,98,98},
                    {98,98,98,98,98,98},
                    {98,98,99,98,98,99},
                    {99,98,99,98,98,99}
        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level468 =

        {
                    {98,98,98,99,99,98},
                    {98,98,98,98,98,98},
                    {98,98,98,98,98,99},
                    {98,98,98,98,98,98},
                    {99,98,98,98,99,98}
        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level469 =

        {
                    {99,98,98,99,99,98},
                    {98,98,98,98,98,98},
                    {98,98,98,98,98,98},
                    {98,98,98,98,99,98},
                    {98,98,99,98,98,98}
        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level470 =

        {
                    {98,98,98,98,98,98},
                    {98,98,98,98,98,98},
                    {98,98,99,99,98,98},
                    {98,99,99,98,98,99},
                    {98,98,98,98,98,98}
        };

        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level471 =

        {
                    {98,99,99,98,98,99},
                    {98,98,98,98,98,98},
                    {98,98,99,99,98,98},
                    {98,98,98,98,98,98},
                    {98,98,98,98,98,98}
        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level472 =

        {
                    {98,98,99,98,98,98},
                    {98,99,98,98,98,98},
                    {98,98,98,98,98,98},
                    {98,98,98,98,98,98},
                    {98,98,98,99,99,99}
        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level473 =

        {
                    {98,99,98,98,98,99},
                    {98,98,98,98,98,99},
                    {98,98,98,98,98,98},
                    {98,98,98,98,98,98},
                    {98,98,99,99,98,98}
        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level474 =

        {
                    {99,98,98,98,98,98},
                    {99,98,99,98,98,99},
                    {98,98,98,98,98,98},
                    {98,98,98,98,98,98},
                    {99,98,98,98,98,98}
        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None, four in a 2 by 2 block, and 25 Blank.
        /// </summary>
        int[,] level475 =

        {
                    {98,98,98,98,98,98},
                    {98,98,99,99,98,98},
                    {98,98,99,99,98,98},
                    {99,98,98,98,98,98},
                    {98,98,98,98,98,98}
        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level476 =

        {
                    {98,98,98,98,98,98},
                    {98,98,98,98,98,98},
                    {98,98,98,98,98,98},
                    {99,98,98,98,98,99},
                    {98,98,98,99,99,99}
        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level477 =

        {
                    {98,98,98,98,98,98},
                    {98,98,98,99,99,98},
                    {98,98,99,98,99,98},
                    {98,98,98,98,98,98},
                    {98,98,98,99,98,98}
        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level478 =

        {
                    {99,99,98,98,98,98},
                    {98,98,98,98,98,98},
                    {98,98,98,99,98,98},
                    {98,98,98,98,98,99},
                    {99,98,98,98,98,98}
        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level479 =

        {
                    {98,98,99,98,99,99},
                    {98,98,98,98,98,98},
                    {98,98,98,98,98,98},
                    {98,98,98,98,99,98},
                    {98,98,99,98,98,98}
        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level480 =

        {
                    {98,98,98,98,98,98},
                    {98,99,98,98,98,98},
                    {98,98,98,99,98,98},
                    {98,98,98,98,98,98},
                    {98,98,99,98,99,99}
        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level481 =

        {
                    {99,99,98,98,98,98},
                    {98,98,98,98,99,98},
                    {98,98,98,98,98,98},
                    {99,98,98,98,98,98},
                    {98,98,99,98,98,98}
        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level482 =

        {
                    {98,98,98,98,98,98},
                    {98,98,98,98,98,99},
                    {98,98,98,98,99,99},
                    {98,98,98,98,98,98},
                    {99,99,98,98,98,98}
        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level483 =

        {
                    {98,98,98,99,98,99},
                    {98,99,98,98,98,98},
                    {98,98,98,98,98,98},
                    {98,98,99,99,98,98},
                    {98,98,98,98,98,98}
        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level484 =

        {
                    {98,98,98,98,98,98},
                    {98,98,98,98,98,98},
                    {98,98,99,98,98,98},
                    {99,98,98,98,98,98},
                    {98,98,98,99,99,99}
        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level485 =

        {
                    {98,98,98,98,98,98},
                    {98,99,98,98,98,98},
                    {98,98,98,98,98,98},
                    {99,98,98,98,98,99},
                    {99,99,98,98,98,98}
        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level486 =

        {
                    {98,98,98,98,98,98},
                    {98,98,98,98,98,98},
                    {98,99,98,98,98,99},
                    {99,98,98,99,98,98},
                    {99,98,98,98,98,98}
        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level487 =

        {
                    {99,98,98,98,98,99},
                    {99,98,98,98,98,98},
                    {98,99,98,98,99,98},
                    {98,98,98,98,98,98},
                    {98,98,98,98,98,98}
        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level488 =

        {
                    {98,98,98,99,98,98},
                    {98,98,98,98,98,98},
                    {98,98,98,98,98,98},
                    {98,98,98,98,98,99},
                    {98,98,99,98,99,99}
        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level489 =

        {
                    {99,98,98,98,98,98},
                    {99,98,98,98,98,98},
                    {98,99,98,98,98,98},
                    {98,98,98,98,98,99},
                    {98,98,98,98,98,99}
        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level490 =

        {
                    {98,98,98,98,98,98},
                    {98,98,99,99,99,98},
                    {98,98,98,98,98,98},
                    {98,99,98,98,98,98},
                    {98,99,98,98,98,98}
        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level491 =

        {
                    {99,98,99,98,98,99},
                    {98,98,98,98,98,99},
                    {98,98,98,98,98,98},
                    {98,98,98,98,99,98},
                    {98,98,98,98,98,98}
        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level492 =

        {
                    {98,98,98,98,98,98},
                    {98,98,98,98,98,98},
                    {98,99,98,98,98,98},
                    {98,98,98,98,98,99},
                    {98,98,99,98,99,99}
        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level493 =

        {
                    {98,99,99,98,98,99},
                    {98,98,98,98,98,98},
                    {98,98,98,98,98,98},
                    {98,98,98,98,98,98},
                    {98,98,99,99,98,98}
        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level494 =

        {
                    {98,99,99,99,98,98},
                    {98,98,99,98,98,98},
                    {98,98,99,98,98,98},
                    {98,98,98,98,98,98},
                    {98,98,98,98,98,98}
        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level495 =

        {
                    {98,98,98,99,98,98},
                    {99,98,98,98,98,98},
                    {98,98,98,98,98,98},
                    {98,98,98,98,98,99},
                    {98,98,98,98,99,99}
        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level496 =

        {
                    {98,98,99,98,98,98},
                    {98,98,98,98,98,98},
                    {99,98,98,99,98,98},
                    {98,99,98,98,98,98},
                    {98,98,98,99,98,98}
        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level497 =

        {
                    {99,98,98,98,98,98},
                    {99,98,98,98,98,99},
                    {98,98,98,98,99,98},
                    {98,98,98,98,98,98},
                    {98,98,98,98,98,99}
        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level498 =

        {
                    {98,98,98,98,98,98},
                    {98,99,98,98,99,98},
                    {98,99,99,98,98,98},
                    {98,98,98,98,98,99},
                    {98,98,98,98,98,98}
        };
        /// <summary>
        /// Loads as rows 5, cols 6: 5 None and 25 Blank.
        /// </summary>
        int[,] level499 =

        {
                    {98,98,98,98,98,98},
                    {98,98,98,98,98,98},
                    {98,98,98,98,98,99},
                    {98,98,98,98,98,99},
                    {98,98,99,98,99,99}
        };
        /// <summary>
        /// Last grid the switch can reach: rows 5, cols 6, with 5 None and 25 Blank.
        /// </summary>
        int[,] level500 =

        {
                    {98,98,98,98,98,99},
                    {98,98,98,98,98,98},
                    {98,98,99,98,98,98},
                    {98,98,98,98,98,98},
                    {98,98,99,99,99,98}
        };

        private void copyArray()
        {
         
        }
        /// <summary>
        /// Static, so it reaches the board only through GamePlay.Instance and gets the level from
        /// its argument. It writes the grid's size first and then the cell states, one string per
        /// cell, into GamePlay.Instance.game_matrix. game_matrix must already exist with at least
        /// rows by cols entries or the indexing throws. Cells outside the new size keep whatever a
        /// larger earlier level left there.
        /// </summary>
        private static void copyArray(int[,] level_matrix)
        {
            // GetUpperBound returns the last index, so adding 1 gives the length of that
            // dimension: for level2, GetUpperBound(0) is 1, so rows becomes 2. rows and cols are
            // set before any cell is written, so they match the grid being copied even if the loop
            // below throws.
            GamePlay.Instance.rows = level_matrix.GetUpperBound(0) + 1;
            // Same rule on the second dimension: for level2, GetUpperBound(1) is 2, so cols
            // becomes 3. A 1 by 3 level like level1 gives rows 1, cols 3.
            GamePlay.Instance.cols = level_matrix.GetUpperBound(1) + 1;
            // The loop bounds are read back from the values just stored, so the walk covers
            // exactly rows by cols cells, 30 for the 5 by 6 grids.
            int row = GamePlay.Instance.rows;
            int cols = GamePlay.Instance.cols;
            // Outer index i runs over rows and inner index j over columns, matching the [row,
            // column] order of both arrays.
            for (int i = 0; i < row; i++)
            {
                for (int j = 0; j < cols; j++)
                {
                    // 98 maps to "Blank". Only 98 and 99 are tested, so a cell holding any other
                    // number is skipped and game_matrix keeps its earlier string at that position.
                    if (level_matrix[i, j] == 98)
                    {
                        // Overwrites whatever the previous level left in this cell, so replaying
                        // or switching levels resets each covered cell.
                        GamePlay.Instance.game_matrix[i, j] = "Blank";
                    }
                    else if (level_matrix[i, j] == 99)
                    {
                        // 99 maps to "None". In level2 only position [0, 2] takes this branch, and
                        // the other five cells become "Blank".
                        GamePlay.Instance.game_matrix[i, j] = "None";
                    }
                }
            }
        }
        /// <summary>
        /// Picks the level array by number and loads it onto the board through copyArray; it
        /// returns nothing. The switch has no default, so 0, negative numbers and anything above
        /// 500 match no case and leave rows, cols and game_matrix as they were. Because the arrays
        /// are instance fields, this must be called on an object, normally Instance, while
        /// copyArray itself is static.
        /// </summary>
        public void Level(int levelNo)
        {
            // Each case passes the array whose name carries the same number. A new level needs
            // both a new field and a new case here, or its number falls through unhandled.
            switch (levelNo)
            {
                // Smallest accepted number: loads the 1 by 3 grid, so rows 1 and cols 3 until
                // another level is loaded.
                case 1:
                    copyArray(level1);
                    break;
                case 2:
                    copyArray(level2);
                    break;
                case 3:
                    copyArray(level3);
                    break;
                case 4:
                    copyArray(level4);
                    break;
                case 5:
                    copyArray(level5);
                    break;
                case 6:
                    copyArray(level6);
                    break;
                case 7:
                    copyArray(level7);
                    break;
                case 8:
                    copyArray(level8);
                    break;
                case 9:
                    copyArray(level9);
                    break;
                case 10:
                    copyArray(level10);
                    break;
                case 11:
                    copyArray(level11);
                    break;
                case 12:
                    copyArray(level12);
                    break;
                // First case with five rows; from here game_matrix needs at least five rows.
                case 13:
                    copyArray(level13);
                    break;
                case 14:
                    copyArray(level14);
                    break;
                case 15:
                    copyArray(level15);
                    break;
                case 16:
                    copyArray(level16);
                    break;
                case 17:
                    copyArray(level17);
                    break;
                case 18:
                    copyArray(level18);
                    break;
                case 19:
                    copyArray(level19);
                    break;
                case 20:
                    copyArray(level20);
                    break;
                case 21:
                    copyArray(level21);
                    break;
                case 22:
                    copyArray(level22);
                    break;
                case 23:
                    copyArray(level23);
                    break;
                case 24:
                    copyArray(level24);
                    break;
                case 25:
                    copyArray(level25);
                    break;
                case 26:
                    copyArray(level26);
                    break;
                case 27:
                    copyArray(level27);
                    break;
                case 28:
                    copyArray(level28);
                    break;
                case 29:
                    copyArray(level29);
                    break;
                case 30:
                    copyArray(level30);
                    break;
                case 31:
                    copyArray(level31);
                    break;
                case 32:
                    copyArray(level32);
                    break;
                case 33:
                    copyArray(level33);
                    break;
                case 34:
                    copyArray(level34);
                    break;
                case 35:
                    copyArray(level35);
                    break;
                case 36:
                    copyArray(level36);
                    break;
                case 37:
                    copyArray(level37);
                    break;
                case 38:
                    copyArray(level38);
                    break;
                case 39:
                    copyArray(level39);
                    break;
                case 40:
                    copyArray(level40);
                    break;
                case 41:
                    copyArray(level41);
                    break;
                case 42:
                    copyArray(level42);
                    break;
                case 43:
                    copyArray(level43);
                    break;
                case 44:
                    copyArray(level44);
                    break;
                case 45:
                    copyArray(level45);
                    break;
                // First 5 by 5 case; rows and cols both become 5.
                case 46:
                    copyArray(level46);
                    break;
                case 47:
                    copyArray(level47);
                    break;
                case 48:
                    copyArray(level48);
                    break;
                case 49:
                    copyArray(level49);
                    break;
                case 50:
                    copyArray(level50);
                    break;
                case 51:
                    copyArray(level51);
                    break;
                case 52:
                    copyArray(level52);
                    break;
                case 53:
                    copyArray(level53);
                    break;
                case 54:
                    copyArray(level54);
                    break;
                case 55:
                    copyArray(level55);
                    break;
                case 56:
                    copyArray(level56);
                    break;
                case 57:
                    copyArray(level57);
                    break;
                case 58:
                    copyArray(level58);
                    break;
                case 59:
                    copyArray(level59);
                    break;
                case 60:
                    copyArray(level60);
                    break;
                case 61:
                    copyArray(level61);
                    break;
                case 62:
                    copyArray(level62);
                    break;
                case 63:
                    copyArray(level63);
                    break;
                case 64:
                    copyArray(level64);
                    break;
                case 65:
                    copyArray(level65);
                    break;
                case 66:
                    copyArray(level66);
                    break;
                case 67:
                    copyArray(level67);
                    break;
                case 68:
                    copyArray(level68);
                    break;
                case 69:
                    copyArray(level69);
                    break;
                case 70:
                    copyArray(level70);
                    break;
                case 71:
                    copyArray(level71);
                    break;
                case 72:
                    copyArray(level72);
                    break;
                case 73:
                    copyArray(level73);
                    break;
                case 74:
                    copyArray(level74);
                    break;
                case 75:
                    copyArray(level75);
                    break;
                case 76:
                    copyArray(level76);
                    break;
                case 77:
                    copyArray(level77);
                    break;
                case 78:
                    copyArray(level78);
                    break;
                case 79:
                    copyArray(level79);
                    break;
                case 80:
                    copyArray(level80);
                    break;
                case 81:
                    copyArray(level81);
                    break;
                case 82:
                    copyArray(level82);
                    break;
                case 83:
                    copyArray(level83);
                    break;
                case 84:
                    copyArray(level84);
                    break;
                case 85:
                    copyArray(level85);
                    break;
                case 86:
                    copyArray(level86);
                    break;
                case 87:
                    copyArray(level87);
                    break;
                case 88:
                    copyArray(level88);
                    break;
                case 89:
                    copyArray(level89);
                    break;
                case 90:
                    copyArray(level90);
                    break;
                case 91:
                    copyArray(level91);
                    break;
                case 92:
                    copyArray(level92);
                    break;
                case 93:
                    copyArray(level93);
                    break;
                case 94:
                    copyArray(level94);
                    break;
                case 95:
                    copyArray(level95);
                    break;
                case 96:
                    copyArray(level96);
                    break;
                case 97:
                    copyArray(level97);
                    break;
                case 98:
                    copyArray(level98);
                    break;
                case 99:
                    copyArray(level99);
                    break;
                case 100:
                    copyArray(level100);
                    break;
                case 101:
                    copyArray(level101);
                    break;
                case 102:
                    copyArray(level102);
                    break;
                case 103:
                    copyArray(level103);
                    break;
                case 104:
                    copyArray(level104);
                    break;
                case 105:
                    copyArray(level105);
                    break;
                case 106:
                    copyArray(level106);
                    break;
                case 107:
                    copyArray(level107);
                    break;
                case 108:
                    copyArray(level108);
                    break;
                case 109:
                    copyArray(level109);
                    break;
                case 110:
                    copyArray(level110);
                    break;
                case 111:
                    copyArray(level111);
                    break;
                case 112:
                    copyArray(level112);
                    break;
                case 113:
                    copyArray(level113);
                    break;
                case 114:
                    copyArray(level114);
                    break;
                case 115:
                    copyArray(level115);
                    break;
                case 116:
                    copyArray(level116);
                    break;
                case 117:
                    copyArray(level117);
                    break;
                case 118:
                    copyArray(level118);
                    break;
                case 119:
                    copyArray(level119);
                    break;
                case 120:
                    copyArray(level120);
                    break;
                case 121:
                    copyArray(level121);
                    break;
                case 122:
                    copyArray(level122);
                    break;
                case 123:
                    copyArray(level123);
                    break;
                case 124:
                    copyArray(level124);
                    break;
                case 125:
                    copyArray(level125);
                    break;
                case 126:
                    copyArray(level126);
                    break;
                case 127:
                    copyArray(level127);
                    break;
                case 128:
                    copyArray(level128);
                    break;
                case 129:
                    copyArray(level129);
                    break;
                case 130:
                    copyArray(level130);
                    break;
                case 131:
                    copyArray(level131);
                    break;
                case 132:
                    copyArray(level132);
                    break;
                case 133:
                    copyArray(level133);
                    break;
                case 134:
                    copyArray(level134);
                    break;
                case 135:
                    copyArray(level135);
                    break;
                case 136:
                    copyArray(level136);
                    break;
                case 137:
                    copyArray(level137);
                    break;
                case 138:
                    copyArray(level138);
                    break;
                case 139:
                    copyArray(level139);
                    break;
                case 140:
                    copyArray(level140);
                    break;
                case 141:
                    copyArray(level141);
                    break;
                case 142:
                    copyArray(level142);
                    break;
                case 143:
                    copyArray(level143);
                    break;
                case 144:
                    copyArray(level144);
                    break;
                case 145:
                    copyArray(level145);
                    break;
                case 146:
                    copyArray(level146);
                    break;
                case 147:
                    copyArray(level147);
                    break;
                case 148:
                    copyArray(level148);
                    break;
                case 149:
                    copyArray(level149);
                    break;
                case 150:
                    copyArray(level150);
                    break;
                case 151:
                    copyArray(level151);
                    break;
                case 152:
                    copyArray(level152);
                    break;
                case 153:
                    copyArray(level153);
                    break;
                case 154:
                    copyArray(level154);
                    break;
                case 155:
                    copyArray(level155);
                    break;
                case 156:
                    copyArray(level156);
                    break;
                case 157:
                    copyArray(level157);
                    break;
                case 158:
                    copyArray(level158);
                    break;
                case 159:
                    copyArray(level159);
                    break;
                case 160:
                    copyArray(level160);
                    break;
                case 161:
                    copyArray(level161);
                    break;
                case 162:
                    copyArray(level162);
                    break;
                case 163:
                    copyArray(level163);
                    break;
                case 164:
                    copyArray(level164);
                    break;
                case 165:
                    copyArray(level165);
                    break;
                case 166:
                    copyArray(level166);
                    break;
                case 167:
                    copyArray(level167);
                    break;
                case 168:
                    copyArray(level168);
                    break;
                case 169:
                    copyArray(level169);
                    break;
                case 170:
                    copyArray(level170);
                    break;
                case 171:
                    copyArray(level171);
                    break;
                case 172:
                    copyArray(level172);
                    break;
                case 173:
                    copyArray(level173);
                    break;
                case 174:
                    copyArray(level174);
                    break;
                case 175:
                    copyArray(level175);
                    break;
                case 176:
                    copyArray(level176);
                    break;
                case 177:
                    copyArray(level177);
                    break;
                case 178:
                    copyArray(level178);
                    break;
                case 179:
                    copyArray(level179);
                    break;
                case 180:
                    copyArray(level180);
                    break;
                case 181:
                    copyArray(level181);
                    break;
                case 182:
                    copyArray(level182);
                    break;
                case 183:
                    copyArray(level183);
                    break;
                case 184:
                    copyArray(level184);
                    break;
                case 185:
                    copyArray(level185);
                    break;
                case 186:
                    copyArray(level186);
                    break;
                case 187:
                    copyArray(level187);
                    break;
                case 188:
                    copyArray(level188);
                    break;
                case 189:
                    copyArray(level189);
                    break;
                case 190:
                    copyArray(level190);
                    break;
                case 191:
                    copyArray(level191);
                    break;
                case 192:
                    copyArray(level192);
                    break;
                case 193:
                    copyArray(level193);
                    break;
                case 194:
                    copyArray(level194);
                    break;
                case 195:
                    copyArray(level195);
                    break;
                case 196:
                    copyArray(level196);
                    break;
                case 197:
                    copyArray(level197);
                    break;
                case 198:
                    copyArray(level198);
                    break;
                case 199:
                    copyArray(level199);
                    break;
                case 200:
                    copyArray(level200);
                    break;
                case 201:
                    copyArray(level201);
                    break;
                case 202:
                    copyArray(level202);
                    break;
                case 203:
                    copyArray(level203);
                    break;
                case 204:
                    copyArray(level204);
                    break;
                case 205:
                    copyArray(level205);
                    break;
                case 206:
                    copyArray(level206);
                    break;
                case 207:
                    copyArray(level207);
                    break;
                case 208:
                    copyArray(level208);
                    break;
                case 209:
                    copyArray(level209);
                    break;
                case 210:
                    copyArray(level210);
                    break;
                case 211:
                    copyArray(level211);
                    break;
                case 212:
                    copyArray(level212);
                    break;
                case 213:
                    copyArray(level213);
                    break;
                case 214:
                    copyArray(level214);
                    break;
                case 215:
                    copyArray(level215);
                    break;
                case 216:
                    copyArray(level216);
                    break;
                case 217:
                    copyArray(level217);
                    break;
                case 218:
                    copyArray(level218);
                    break;
                case 219:
                    copyArray(level219);
                    break;
                case 220:
                    copyArray(level220);
                    break;
                case 221:
                    copyArray(level221);
                    break;
                case 222:
                    copyArray(level222);
                    break;
                case 223:
                    copyArray(level223);
                    break;
                case 224:
                    copyArray(level224);
                    break;
                case 225:
                    copyArray(level225);
                    break;
                case 226:
                    copyArray(level226);
                    break;
                case 227:
                    copyArray(level227);
                    break;
                case 228:
                    copyArray(level228);
                    break;
                case 229:
                    copyArray(level229);
                    break;
                case 230:
                    copyArray(level230);
                    break;
                case 231:
                    copyArray(level231);
                    break;
                case 232:
                    copyArray(level232);
                    break;
                case 233:
                    copyArray(level233);
                    break;
                case 234:
                    copyArray(level234);
                    break;
                case 235:
                    copyArray(level235);
                    break;
                case 236:
                    copyArray(level236);
                    break;
                case 237:
                    copyArray(level237);
                    break;
                case 238:
                    copyArray(level238);
                    break;
                case 239:
                    copyArray(level239);
                    break;
                case 240:
                    copyArray(level240);
                    break;
                case 241:
                    copyArray(level241);
                    break;
                case 242:
                    copyArray(level242);
                    break;
                case 243:
                    copyArray(level243);
                    break;
                case 244:
                    copyArray(level244);
                    break;
                case 245:
                    copyArray(level245);
                    break;
                case 246:
                    copyArray(level246);
                    break;
                case 247:
                    copyArray(level247);
                    break;
                case 248:
                    copyArray(level248);
                    break;
                case 249:
                    copyArray(level249);
                    break;
                case 250:
                    copyArray(level250);
                    break;
                case 251:
                    copyArray(level251);
                    break;
                case 252:
                    copyArray(level252);
                    break;
                case 253:
                    copyArray(level253);
                    break;
                case 254:
                    copyArray(level254);
                    break;
                case 255:
                    copyArray(level255);
                    break;
                case 256:
                    copyArray(level256);
                    break;
                case 257:
                    copyArray(level257);
                    break;
                case 258:
                    copyArray(level258);
                    break;
                case 259:
                    copyArray(level259);
                    break;
                case 260:
                    copyArray(level260);
                    break;
                case 261:
                    copyArray(level261);
                    break;
                case 262:
                    copyArray(level262);
                    break;
                case 263:
                    copyArray(level263);
                    break;
                case 264:
                    copyArray(level264);
                    break;
                case 265:
                    copyArray(level265);
                    break;
                case 266:
                    copyArray(level266);
                    break;
                case 267:
                    copyArray(level267);
                    break;
                case 268:
                    copyArray(level268);
                    break;
                case 269:
                    copyArray(level269);
                    break;
                case 270:
                    copyArray(level270);
                    break;
                case 271:
                    copyArray(level271);
                    break;
                case 272:
                    copyArray(level272);
                    break;
                case 273:
                    copyArray(level273);
                    break;
                case 274:
                    copyArray(level274);
                    break;
                case 275:
                    copyArray(level275);
                    break;
                case 276:
                    copyArray(level276);
                    break;
                case 277:
                    copyArray(level277);
                    break;
                case 278:
                    copyArray(level278);
                    break;
                case 279:
                    copyArray(level279);
                    break;
                case 280:
                    copyArray(level280);
                    break;
                case 281:
                    copyArray(level281);
                    break;
                case 282:
                    copyArray(level282);
                    break;
                case 283:
                    copyArray(level283);
                    break;
                case 284:
                    copyArray(level284);
                    break;
                case 285:
                    copyArray(level285);
                    break;
                case 286:
                    copyArray(level286);
                    break;
                case 287:
                    copyArray(level287);
                    break;
                case 288:
                    copyArray(level288);
                    break;
                case 289:
                    copyArray(level289);
                    break;
                case 290:
                    copyArray(level290);
                    break;
                case 291:
                    copyArray(level291);
                    break;
                case 292:
                    copyArray(level292);
                    break;
                case 293:
                    copyArray(level293);
                    break;
                case 294:
                    copyArray(level294);
                    break;
                case 295:
                    copyArray(level295);
                    break;
                case 296:
                    copyArray(level296);
                    break;
                case 297:
                    copyArray(level297);
                    break;
                case 298:
                    copyArray(level298);
                    break;
                case 299:
                    copyArray(level299);
                    break;
                case 300:
                    copyArray(level300);
                    break;
                // First case with six columns; from here game_matrix needs at least six columns.
                case 301:
                    copyArray(level301);
                    break;
                case 302:
                    copyArray(level302);
                    break;
                case 303:
                    copyArray(level303);
                    break;

                case 304:
                    copyArray(level304);
                    break;
                case 305:
                    copyArray(level305);
                    break;
                case 306:
                    copyArray(level306);
                    break;
                case 307:
                    copyArray(level307);
                    break;
                case 308:
                    copyArray(level308);
                    break;
                case 309:
                    copyArray(level309);
                    break;
                case 310:
                    copyArray(level310);
                    break;
                case 311:
                    copyArray(level311);
                    break;
                case 312:
                    copyArray(level312);
                    break;
                case 313:
                    copyArray(level313);
                    break;
                case 314:
                    copyArray(level314);
                    break;
                case 315:
                    copyArray(level315);
                    break;
                case 316:
                    copyArray(level316);
                    break;
                case 317:
                    copyArray(level317);
                    break;
                case 318:
                    copyArray(level318);
                    break;
                case 319:
                    copyArray(level319);
                    break;
                case 320:
                    copyArray(level320);
                    break;
                case 321:
                    copyArray(level321);
                    break;
                case 322:
                    copyArray(level322);
                    break;
                case 323:
                    copyArray(level323);
                    break;
                case 324:
                    copyArray(level324);
                    break;
                case 325:
                    copyArray(level325);
                    break;
                case 326:
                    copyArray(level326);
                    break;
                case 327:
                    copyArray(level327);
                    break;
                case 328:
                    copyArray(level328);
                    break;
                case 329:
                    copyArray(level329);
                    break;
                case 330:
                    copyArray(level330);
                    break;
                case 331:
                    copyArray(level331);
                    break;
                case 332:
                    copyArray(level332);
                    break;
                case 333:
                    copyArray(level333);
                    break;
                case 334:
                    copyArray(level334);
                    break;
                case 335:
                    copyArray(level335);
                    break;
                case 336:
                    copyArray(level336);
                    break;
                case 337:
                    copyArray(level337);
                    break;
                case 338:
                    copyArray(level338);
                    break;
                case 339:
                    copyArray(level339);
                    break;
                case 340:
                    copyArray(level340);
                    break;
                case 341:
                    copyArray(level341);
                    break;
                case 342:
                    copyArray(level342);
                    break;
                case 343:
                    copyArray(level343);
                    break;
                case 344:
                    copyArray(level344);
                    break;
                case 345:
                    copyArray(level345);
                    break;
                case 346:
                    copyArray(level346);
                    break;
                case 347:
                    copyArray(level347);
                    break;
                case 348:
                    copyArray(level348);
                    break;
                case 349:
                    copyArray(level349);
                    break;
                case 350:
                    copyArray(level350);
                    break;
                case 351:
                    copyArray(level351);
                    break;
                case 352:
                    copyArray(level352);
                    break;
                case 353:
                    copyArray(level353);
                    break;
                case 354:
                    copyArray(level354);
                    break;
                case 355:
                    copyArray(level355);
                    break;
                case 356:
                    copyArray(level356);
                    break;
                case 357:
                    copyArray(level357);
                    break;
                case 358:
                    copyArray(level358);
                    break;
                case 359:
                    copyArray(level359);
                    break;
                case 360:
                    copyArray(level360);
                    break;
                case 361:
                    copyArray(level361);
                    break;
                case 362:
                    copyArray(level362);
                    break;
                case 363:
                    copyArray(level363);
                    break;
                case 364:
                    copyArray(level364);
                    break;
                case 365:
                    copyArray(level365);
                    break;
                case 366:
                    copyArray(level366);
                    break;
                case 367:
                    copyArray(level367);
                    break;
                case 368:
                    copyArray(level368);
                    break;
                case 369:
                    copyArray(level369);
                    break;
                case 370:
                    copyArray(level370);
                    break;
                case 371:
                    copyArray(level371);
                    break;
                case 372:
                    copyArray(level372);
                    break;
                case 373:
                    copyArray(level373);
                    break;
                case 374:
                    copyArray(level374);
                    break;
                case 375:
                    copyArray(level375);
                    break;
                case 376:
                    copyArray(level376);
                    break;
                case 377:
                    copyArray(level377);
                    break;
                case 378:
                    copyArray(level378);
                    break;
                case 379:
                    copyArray(level379);
                    break;
                case 380:
                    copyArray(level380);
                    break;
                case 381:
                    copyArray(level381);
                    break;
                case 382:
                    copyArray(level382);
                    break;
                case 383:
                    copyArray(level383);
                    break;
                case 384:
                    copyArray(level384);
                    break;
                case 385:
                    copyArray(level385);
                    break;
                case 386:
                    copyArray(level386);
                    break;
                case 387:
                    copyArray(level387);
                    break;
                case 388:
                    copyArray(level388);
                    break;
                case 389:
                    copyArray(level389);
                    break;
                case 390:
                    copyArray(level390);
                    break;
                case 391:
                    copyArray(level391);
                    break;
                case 392:
                    copyArray(level392);
                    break;
                case 393:
                    copyArray(level393);
                    break;
                case 394:
                    copyArray(level394);
                    break;
                case 395:
                    copyArray(level395);
                    break;
                case 396:
                    copyArray(level396);
                    break;
                case 397:
                    copyArray(level397);
                    break;
                case 398:
                    copyArray(level398);
                    break;
                case 399:
                    copyArray(level399);
                    break;
                case 400:
                    copyArray(level400);
                    break;
                case 401:
                    copyArray(level401);
                    break;
                case 402:
                    copyArray(level402);
                    break;
                case 403:
                    copyArray(level403);
                    break;
                case 404:
                    copyArray(level404);
                    break;
                case 405:
                    copyArray(level405);
                    break;
                case 406:
                    copyArray(level406);
                    break;
                case 407:
                    copyArray(level407);
                    break;
                case 408:
                    copyArray(level408);
                    break;
                case 409:
                    copyArray(level409);
                    break;
                case 410:
                    copyArray(level410);
                    break;
                case 411:
                    copyArray(level411);
                    break;
                case 412:
                    copyArray(level412);
                    break;
                case 413:
                    copyArray(level413);
                    break;
                case 414:
                    copyArray(level414);
                    break;
                case 415:
                    copyArray(level415);
                    break;
                case 416:
                    copyArray(level416);
                    break;
                case 417:
                    copyArray(level417);
                    break;
                case 418:
                    copyArray(level418);
                    break;
                case 419:
                    copyArray(level419);
                    break;
                case 420:
                    copyArray(level420);
                    break;
                case 421:
                    copyArray(level421);
                    break;
                case 422:
                    copyArray(level422);
                    break;
                case 423:
                    copyArray(level423);
                    break;
                case 424:
                    copyArray(level424);
                    break;
                case 425:
                    copyArray(level425);
                    break;
                case 426:
                    copyArray(level426);
                    break;
                case 427:
                    copyArray(level427);
                    break;
                case 428:
                    copyArray(level428);
                    break;
                case 429:
                    copyArray(level429);
                    break;
                case 430:
                    copyArray(level430);
                    break;
                case 431:
                    copyArray(level431);
                    break;
                case 432:
                    copyArray(level432);
                    break;
                case 433:
                    copyArray(level433);
                    break;
                case 434:
                    copyArray(level434);
                    break;
                case 435:
                    copyArray(level435);
                    break;
                case 436:
                    copyArray(level436);
                    break;
                case 437:
                    copyArray(level437);
                    break;
                case 438:
                    copyArray(level438);
                    break;
                case 439:
                    copyArray(level439);
                    break;
                case 440:
                    copyArray(level440);
                    break;
                case 441:
                    copyArray(level441);
                    break;
                case 442:
                    copyArray(level442);
                    break;
                case 443:
                    copyArray(level443);
                    break;
                case 444:
                    copyArray(level444);
                    break;
                case 445:
                    copyArray(level445);
                    break;
                case 446:
                    copyArray(level446);
                    break;
                case 447:
                    copyArray(level447);
                    break;
                case 448:
                    copyArray(level448);
                    break;
                case 449:
                    copyArray(level449);
                    break;
                case 450:
                    copyArray(level450);
                    break;
                case 451:
                    copyArray(level451);
                    break;
                case 452:
                    copyArray(level452);
                    break;
                case 453:
                    copyArray(level453);
                    break;
                case 454:
                    copyArray(level454);
                    break;
                case 455:
                    copyArray(level455);
                    break;
                case 456:
                    copyArray(level456);
                    break;
                case 457:
                    copyArray(level457);
                    break;
                case 458:
                    copyArray(level458);
                    break;
                case 459:
                    copyArray(level459);
                    break;
                case 460:
                    copyArray(level460);
                    break;
                case 461:
                    copyArray(level461);
                    break;
                case 462:
                    copyArray(level462);
                    break;
                case 463:
                    copyArray(level463);
                    break;
                case 464:
                    copyArray(level464);
                    break;
                case 465:
                    copyArray(level465);
                    break;
                case 466:
                    copyArray(level466);
                    break;
                case 467:
                    copyArray(level467);
                    break;
                case 468:
                    copyArray(level468);
                    break;
                case 469:
                    copyArray(level469);
                    break;
                case 470:
                    copyArray(level470);
                    break;
                case 471:
                    copyArray(level471);
                    break;
                case 472:
                    copyArray(level472);
                    break;
                case 473:
                    copyArray(level473);
                    break;
                case 474:
                    copyArray(level474);
                    break;
                case 475:
                    copyArray(level475);
                    break;
                case 476:
                    copyArray(level476);
                    break;
                case 477:
                    copyArray(level477);
                    break;
                case 478:
                    copyArray(level478);
                    break;
                case 479:
                    copyArray(level479);
                    break;
                case 480:
                    copyArray(level480);
                    break;
                case 481:
                    copyArray(level481);
                    break;
                case 482:
                    copyArray(level482);
                    break;
                case 483:
                    copyArray(level483);
                    break;
                case 484:
                    copyArray(level484);
                    break;
                case 485:
                    copyArray(level485);
                    break;
                case 486:
                    copyArray(level486);
                    break;
                case 487:
                    copyArray(level487);
                    break;
                case 488:
                    copyArray(level488);
                    break;
                case 489:
                    copyArray(level489);
                    break;
                case 490:
                    copyArray(level490);
                    break;
                case 491:
                    copyArray(level491);
                    break;
                case 492:
                    copyArray(level492);
                    break;
                case 493:
                    copyArray(level493);
                    break;
                case 494:
                    copyArray(level494);
                    break;
                case 495:
                    copyArray(level495);
                    break;
                case 496:
                    copyArray(level496);
                    break;
                case 497:
                    copyArray(level497);
                    break;
                case 498:
                    copyArray(level498);
                    break;
                case 499:
                    copyArray(level499);
                    break;
                // Largest accepted number; 501 or more reaches no case and changes nothing.
                case 500:
                    copyArray(level500);
                    break;

            }
        }
    }
}
