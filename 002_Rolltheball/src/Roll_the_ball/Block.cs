/*
 * A StaticThing that records the grid row and column it occupies.
 */
using Microsoft.Xna.Framework;
using Shared;


namespace Roll_the_ball
{
    class Block:StaticThing
    {
        public int row,col;
        public Block(int _row,int _col)
        {
            row = _row;
            col = _col;
        }
    }
}
