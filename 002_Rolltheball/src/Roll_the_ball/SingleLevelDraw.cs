/*
 * Small preview of one level for a level-select button. The constructor loads the level grid from
 * the text file of the current mode and sizes tiles so the grid's rows fill an 80 pixel square;
 * Draw then paints a frame and the tiles at the position last passed to Update. Update must be
 * called before Draw, or the preview is drawn at the origin. Each level is one line of the file,
 * split with '~', '#' and ',' into its tiles and, for the Rotation and Star modes, a list of
 * marked cells.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Input.Touch;
using Microsoft.Xna.Framework.Media;
using System.IO;
using Shared;
using SplashScreen = OneTouchDraw.SplashScreen;
using MonoGame.Extended;
using MonoGame.Extended.BitmapFonts;


namespace Roll_the_ball
{
    class SingleLevelDraw : StaticThing
    {
        /// <summary>
        /// Tile sprite names by row and column; the constructor replaces this array with
        /// ReadLevel's, whose size follows the level.
        /// </summary>
        String[,] virtualMatrix = new String[8, 8];
        /// <summary>
        /// Cells marked in the Rotation file, drawn with an extra marker. Both flag grids are fixed
        /// at 8 by 8, so coordinates past 7 throw.
        /// </summary>
        bool[,] _rotationMatrix = new bool[8,8];
        bool[,] _starMatrix = new bool[8,8];
        int cols;
        int rows;
        int imageWidth;
        int imageHeight;
        /// <summary>
        /// Side of the square preview in pixels.
        /// </summary>
        static int Button_Height = 80;
        int levelNumber;
        Vector2 position;
        float _blockScale;

        public SingleLevelDraw(int _level)
        {
            levelNumber = _level;
            // ReadLevel also sets rows and cols, which the next line needs.
            virtualMatrix = ReadLevel();
            // Integer tile size: with 5 rows, 80 / 5 = 16 pixels and _blockScale = 16 / 150 ≈
            // 0.107. Tiles are square, so cols does not affect the size.
            imageWidth = Button_Height / rows;
            imageHeight = imageWidth;
            _blockScale = (float)((float)(imageWidth) / (float)150.00);
        }


        public void Update(Vector2 _position)
        {
            position = _position;
        }

        public void Draw(SpriteBatch spriteBatch)
        {
            // Frame from asset 3, centred in the 80 pixel square and scaled to 1.15 times that
            // height, so it reaches a little past the tiles.
            spriteBatch.Draw(GamePlay.Instance._assets[3], new Vector2(position.X + (Button_Height / 2), position.Y + (Button_Height / 2)), null, Color.White,
                                            0f, new Vector2(GamePlay.Instance._assets[3].Width / 2, GamePlay.Instance._assets[3].Height / 2), ((float)Button_Height) / GamePlay.Instance._assets[3].Height * 1.15f, SpriteEffects.None, 0f);

            // Draws column by column, bottom row first, so tiles of higher rows are painted over
            // lower ones where they overlap; cells named "None" are left empty.
            for (int j = 0; j < cols; j++)
            {
                for (int i = rows - 1; i >= 0; i--)
                {
                    if (virtualMatrix[i, j] != "None")
                        DrawTile(i, j, spriteBatch);
                }
            }
        }

        private void DrawTile(int i, int j, SpriteBatch spriteBatch)
        {
            String _text_name = "";

            _text_name = virtualMatrix[i, j];
            // The tile's centre is the middle of its cell, offset from position by column for x
            // and by row for y; the sprite's angle and centre come from its ScreenManager._sprites
            // entry.
            spriteBatch.Draw(GamePlay.Instance._texblocks, new Vector2(position.X + (j * imageWidth) + imageWidth / 2, position.Y + (i * imageHeight) + imageHeight / 2),
                ScreenManager._sprites[_text_name]._source, Color.White, ScreenManager._sprites[_text_name].angle,
                                ScreenManager._sprites[_text_name].center, _blockScale,
                                SpriteEffects.None, 0f);

            // Rotation cells get the asset 4 marker on top at three quarters of the tile scale.
            if (_rotationMatrix[i, j] == true)
            {
                spriteBatch.Draw(GamePlay.Instance._assets[4], new Vector2(position.X + (j * imageWidth) + imageWidth / 2, position.Y + (i * imageHeight) + imageHeight / 2),
                                                                                 null, Color.White, 0f, new Vector2(GamePlay.Instance._assets[4].Width / 2, GamePlay.Instance._assets[4].Height / 2), _blockScale*0.75f,
                                                                                        SpriteEffects.None, 0f);
            }
        }

        /// <summary>
        /// Finds the level's line in the mode file and returns its tile grid, filling the flag
        /// grids along the way.
        /// </summary>
        private string[,] ReadLevel()
        {
            String _Filename;
            String line;
            _Filename = GamePlay.Instance.modeString;
            // Clears the flag grids over GamePlay's rows and cols, which must not exceed the 8 by
            // 8 arrays.
            for (int i = 0; i < GamePlay.rows; i++)
            {
                for (int j = 0; j < GamePlay.cols; j++)
                {
                    _rotationMatrix[i, j] = false;
                    _starMatrix[i, j] = false;
                }
            }

            line = string.Empty;

                    // The file is the mode string plus ".txt" in the screen manager's XML folder.
                    using (Stream stream =
                                TitleContainer.OpenStream (SplashScreen.Instance.screenManager.xml_folder+_Filename+".txt"))
                    {
                        using (StreamReader streamReader = new StreamReader(stream))
                        {
                            int levelCounter = 0;
                            while ((line = streamReader.ReadLine()) != null)
                            {
                                levelCounter++;
                                // Lines are counted from 1, and the line wanted is the one
                                // valid_levels lists for this 1-based level number; preview 3
                                // reads the line given by valid_levels[2].
                                if (levelCounter ==GamePlay.Instance.valid_levels[levelNumber-1])
                                {
                                    String[] temp_line = line.Split('~');
                              
                                    // The second '~' field holds the grid, with rows split by '#'
                                    // and cells by ','. The column count comes from the first row
                                    // only, so a shorter later row throws.
                                    String[] temp_matrix = temp_line[1].Split('#');
                                    rows = temp_matrix.GetLength(0);

                                    cols = temp_matrix[0].Split(',').GetLength(0);
                                   

                                    String[,] matrix = new String[rows, cols];

                                    for (int j = 0; j < rows; j++)
                                    {
                                        String[] temp_tile = temp_matrix[j].Split(',');
                                        for (int k = 0; k < cols; k++)
                                        {
                                            matrix[j, k] = temp_tile[k];
                                           
                                        }
                                    }

                                    // Star and Rotation lines carry a third field of "row,column"
                                    // pairs split by '#', which mark cells in the matching flag
                                    // grid.
                                    if (_Filename == "Star")
                                    {
                                        String[] starMatrix = temp_line[2].Split('#');
                                        foreach (String _pos in starMatrix)
                                        {
                                            String[] cordinates = _pos.Split(',');
                                            _starMatrix[Convert.ToInt32(cordinates[0]), Convert.ToInt32(cordinates[1])] = true;
                                          
                                        }
                                    }
                                    else
                                        if (_Filename == "Rotation")
                                        {
                                            String[] rotationMatrix = temp_line[2].Split('#');
                                            foreach (String _pos in rotationMatrix)
                                            {
                                                String[] cordinates = _pos.Split(',');
                                                _rotationMatrix[Convert.ToInt32(cordinates[0]), Convert.ToInt32(cordinates[1])] = true;

                                            }
                                        }
                                    return matrix;
                                }
                            }
                        }
                    }
            // When no line matches, rows stays 0, so the constructor's division by rows throws
            // DivideByZeroException.
            return new String[1, 1];
            
        }

    }
}
