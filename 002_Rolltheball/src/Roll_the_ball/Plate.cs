/*
 * Represents a board cell holding a stack of tile names, with the last one added on top. Creating
 * a plate marks its cell in GamePlay.virtualMatrix as "None". GetTopElement pops the top name into
 * that cell, while CreateOverLapTile and RemoveTopElement push and pop without touching the
 * matrix; SaveState's undo uses those two to restore stacks.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input.Touch;
using Shared;
using static Shared.GameScreen;

namespace Roll_the_ball
{
    class Plate:StaticThing
    {
        public int row,col;
        List<string> over_lapped_tiles = new List<string>();

        /// <summary>
        /// Copies the given names, so later changes to the caller's list do not affect this stack.
        /// </summary>
        public Plate(int _row,int _col,List<string> _tiles = null)
        {
            row = _row;
            col = _col;
            if(_tiles!=null)
            {
                for(int i=0;i<_tiles.Count;i++)
                {
                    over_lapped_tiles.Add(_tiles[i]);
                }
            }
            GamePlay.virtualMatrix[_row,_col]="None";            
        }

        public void CreateOverLapTile(string tileIndex)
        {
            over_lapped_tiles.Add(tileIndex);
        }
        public int overLapped_count()
        {
            return over_lapped_tiles.Count;
        }
        /// <summary>
        /// Pops the top tile and writes it into the cell, so the board now holds it. On an empty
        /// stack, the index -1 makes the list throw ArgumentOutOfRangeException.
        /// </summary>
        public string GetTopElement()
        {            
            string returnString = over_lapped_tiles[over_lapped_tiles.Count - 1];
            GamePlay.virtualMatrix[row, col] = returnString;
            over_lapped_tiles.RemoveAt(over_lapped_tiles.Count - 1);
            return returnString;
        }
        /// <summary>
        /// Pops without updating virtualMatrix, so callers set the cell themselves; it also throws
        /// on an empty stack.
        /// </summary>
        public void RemoveTopElement()
        {
            over_lapped_tiles.RemoveAt(over_lapped_tiles.Count - 1);
        }
        public  void Draw(SpriteBatch spriteBatch)
        {
            // Draws the plate to fill its cell, then every stacked tile centred on it at 0.2 below
            // the block scale. Tiles are drawn bottom first, so the top tile ends up in front.
            spriteBatch.Draw(GamePlay.Instance._texblocks, new Rectangle(GamePlay.leftGap + col * GamePlay.imageWidth, GamePlay.upperGap + row * GamePlay.imageHeight, GamePlay.imageWidth, GamePlay.imageHeight), new Rectangle?(ScreenManager._sprites["Plate"]._source), Color.White);
            for(int i=0;i<over_lapped_tiles.Count;i++)
            {
                string _textureName = "";
                _textureName = over_lapped_tiles[i];
                spriteBatch.Draw(GamePlay.Instance._texblocks, new Vector2(GamePlay.leftGap + col * GamePlay.imageWidth + GamePlay.imageWidth / 2, GamePlay.upperGap + row * GamePlay.imageHeight + GamePlay.imageHeight / 2),
                                 new Rectangle?(ScreenManager._sprites[_textureName]._source), Color.White, ScreenManager._sprites[_textureName].angle, ScreenManager._sprites[_textureName].center,
                                 GamePlay.Instance._blockScale-0.2f, SpriteEffects.None, 0);
            }
            // A count label, 20 pixels in from the right and 30 up from the bottom of the cell, is
            // drawn only when something is stacked.
            if(over_lapped_tiles.Count>0)
            {
                spriteBatch.DrawString(gameFont, "" + over_lapped_tiles.Count, new Vector2(GamePlay.leftGap + col * GamePlay.imageWidth+GamePlay.imageWidth - 20, GamePlay.upperGap + row * GamePlay.imageHeight + GamePlay.imageHeight - 30), Color.White, 0, new Vector2(0, 0), 0.3f, SpriteEffects.None, 0);
            }
        }
    }
}
