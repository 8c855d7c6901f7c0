/*
 * Models one block-puzzle piece as a grid of 0s and 1s. A piece starts unplaced, with set_row and
 * set_col at -1. When it is selected and given a board cell, Update stamps its filled cells into
 * GamePlay.Instance.board_matrix as -1 and clears the placement again. IntersectRectangle tests
 * touches against the piece. The Draw overloads render it at full strength, faded, or offset from
 * a point. AddBlocks turns each filled cell into a flying ProjectileMotion.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

using Shared;

namespace Blocks
{
    class Shape : StaticThing
    {
        public Vector2 position;
        public int row, col;
        public int[,] shape_matrix;
        public int block_size;
        public Color color;
        /// <summary>
        /// A value of -1 in both fields means the shape has no board cell yet.
        /// </summary>
        public int set_row, set_col;
        public bool is_shape_selected;
        /// <summary>
        /// Used for touch tests only while the shape is unplaced.
        /// </summary>
        public Rectangle intersect_rect;
        public Vector2 initial_position;

        public int shape_width;
        public int shape_height;

        public enum ShapeName
        {
            Shape_1X1,
            S1X2
        }

        /// <summary>
        /// Shared by all shapes and read in the constructor, so it must be set before any Shape is
        /// created.
        /// </summary>
        public static int fixed_block_size;

        public Shape(int[,] shape)
        {
            set_col = -1;
            set_row = -1;

            block_size = fixed_block_size;

            // GetUpperBound gives the last index, so adding 1 gives the count; a 2 by 3 array
            // gives row 2 and col 3.
            row = shape.GetUpperBound(0) + 1;

            col = shape.GetUpperBound(1) + 1;

            // Copying the cells means later edits to the caller's array don't change this shape.
            shape_matrix = new int[row, col];
            for (int i = 0; i < row; i++)
            {
                for (int j = 0; j < col; j++)
                {
                    shape_matrix[i, j] = shape[i, j];
                }
            }

            // These use GamePlay's block_size, not the shape's own block_size, and they set the
            // offset used by the third Draw overload.
            shape_width = col * GamePlay.Instance.block_size;
            shape_height = row * GamePlay.Instance.block_size;

            return;

        }

        public bool IntersectRectangle(ScreenManager screenManager, Vector2 touch_pos)
        {
            // An unplaced shape counts a touch anywhere inside intersect_rect. Otherwise only
            // touches on filled cells count, so the empty corner of an L shape misses.
            if (set_row == -1 && set_col == -1)
            {
                return screenManager.checkPoints(intersect_rect, touch_pos);
            }

            for (int i = 0; i < row; i++)
            {
                for (int j = 0; j < col; j++)
                {
                    if (shape_matrix[i, j] == 1)
                        if (screenManager.checkPoints(new Rectangle((int)position.X + j * block_size, (int)position.Y + i * block_size, block_size, block_size), touch_pos))
                            return true;

                }
            }

            return false;
        }

        public void Update()
        {
            if (is_shape_selected && set_row != -1 && set_col != -1)
            {
                // Resetting to -1 right after stamping means each placement writes to the board
                // only once.
                SetGameMatrix();
                set_row = -1;
                set_col = -1;
            }
        }

        /// <summary>
        /// set_row + row and set_col + col must fit within the board. For example, a 2 by 2 shape
        /// at set_row 3, set_col 4 writes only its filled cells, within rows 3 to 4 and columns 4
        /// to 5.
        /// </summary>
        private void SetGameMatrix()
        {
            for (int i = set_row; i < set_row + row; i++)
            {
                for (int j = set_col; j < set_col + col; j++)
                {
                    if (shape_matrix[i - set_row, j - set_col] == 1)
                        GamePlay.Instance.board_matrix[i, j] = -1;
                }
            }
        }

        public void Draw(SpriteBatch spriteBatch, Texture2D texture)
        {
            for (int i = 0; i < row; i++)
            {
                for (int j = 0; j < col; j++)
                {
                    if (shape_matrix[i, j] == 1)
                    {
                        spriteBatch.Draw(texture, new Rectangle((int)position.X + (j * block_size), (int)position.Y + (i * block_size), block_size, block_size), color);
                        spriteBatch.Draw(GamePlay.Instance.block_shine, new Rectangle((int)position.X + (j * block_size), (int)position.Y + (i * block_size), block_size, block_size), Color.White);
                    }
                }
            }
        }

        /// <summary>
        /// Draws at the given spot and block size, with both the block and its shine at 30%
        /// opacity.
        /// </summary>
        public void Draw(SpriteBatch spriteBatch, Texture2D texture, Vector2 position, int block_size)
        {
            for (int i = 0; i < row; i++)
            {
                for (int j = 0; j < col; j++)
                {
                    if (shape_matrix[i, j] == 1)
                    {
                        spriteBatch.Draw(texture, new Rectangle((int)position.X + (j * block_size), (int)position.Y + (i * block_size), block_size, block_size), color * 0.3f);
                        spriteBatch.Draw(GamePlay.Instance.block_shine, new Rectangle((int)position.X + (j * block_size), (int)position.Y + (i * block_size), block_size, block_size), Color.White * 0.3f);
                    }
                }
            }
        }

        /// <summary>
        /// Places the shape so its bottom-right corner sits near position, with each block inset 2
        /// pixels and shrunk by 4 to leave gaps. For a 2 by 3 shape with block_size 50, cell (0,0)
        /// is drawn at position minus (148, 98) with size 46.
        /// </summary>
        public void Draw(SpriteBatch spriteBatch, Texture2D texture, Vector2 position)
        {
            for (int i = 0; i < row; i++)
            {
                for (int j = 0; j < col; j++)
                {
                    if (shape_matrix[i, j] == 1)
                    {
                        spriteBatch.Draw(texture, new Rectangle((int)position.X + (j * GamePlay.Instance.block_size) - shape_width + 2,
                            (int)position.Y + (i * GamePlay.Instance.block_size) - shape_height + 2, GamePlay.Instance.block_size - 4, GamePlay.Instance.block_size - 4), color);
                        spriteBatch.Draw(GamePlay.Instance.block_shine, new Rectangle((int)position.X + (j * GamePlay.Instance.block_size) - shape_width + 2,
                            (int)position.Y + (i * GamePlay.Instance.block_size) - shape_height + 2, GamePlay.Instance.block_size - 4, GamePlay.Instance.block_size - 4), Color.White);
                    }
                }
            }
        }

        /// <summary>
        /// Uses set_row and set_col as the board origin, so it has to run while the placement is
        /// still set. Each projectile gets a speed from 5 to 9, an angle from 85 to 94 and a spin
        /// of 0.1.
        /// </summary>
        internal void AddBlocks()
        {
            for (int i = set_row; i < set_row + row; i++)
            {
                for (int j = set_col; j < set_col + col; j++)
                {
                    if (shape_matrix[i - set_row, j - set_col] == 1)
                    {
                        GamePlay.Instance._list_of_projectiles.Add(new ProjectileMotion(color, i, j, ScreenManager.ran.Next(5, 10), ScreenManager.ran.Next(85, 95), 0.1f));
                    }
                }
            }
        }

        /// <summary>
        /// Counts filled cells; for example, an L of three blocks in a 2 by 2 grid gives 3.
        /// </summary>
        internal int GetBoardCount()
        {
            int count = 0;
            for (int i = 0; i < row; i++)
            {
                for (int j = 0; j < col; j++)
                {
                    if (shape_matrix[i, j] == 1)
                        count++;
                }
            }
            return count;
        }
    }
}
