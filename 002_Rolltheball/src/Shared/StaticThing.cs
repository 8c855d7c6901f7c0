/*
 * Base of the drawable objects and screens: small helpers that build the XNA values they draw with.
 */
using Microsoft.Xna.Framework;

namespace Shared
{
    public class StaticThing
    {
        public Vector2 Vector2(float x, float y)
        {
            return new Vector2(x, y);
        }

        public Rectangle Rectangle(int x, int y, int width, int height)
        {
            return new Rectangle(x, y, width, height);
        }
    }
}
