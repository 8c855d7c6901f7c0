/*
 * Animates one result star. Movement grows its scale by 0.05 per call until the next step would
 * reach endScale, then snaps to endScale and updates GameSummary. Going from 0.5 to 1.0, for
 * example, takes about ten calls.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Shared;

namespace Car_Unblock
{
    class Star : StaticThing
    {
        Color myColor;
        public Vector2 current;
        Rectangle myTexture;
        public float scaling;

        float endScale;
        public bool canBeNull;
        public Star(Vector2 inInitial, float scale, Rectangle texture, float endScale, Color inColor)
        {
            current = new Vector2(inInitial.X, inInitial.Y);
            scaling = scale;
            myTexture = texture;
            this.endScale = endScale;
            myColor = inColor;
        }

        public void Movement()
        {
            if (scaling + 0.05f < endScale)
            {
                scaling = scaling + 0.05f;
            }
            else
            {
                scaling = endScale;
                canBeNull = true;
                // starNumber stops at 4, and the entry marked is starNumber - 2, so starNumber
                // must be at least 1 before the first star finishes. Clearing movingStar drops
                // GameSummary's reference to this star.
                if (GameSummary.Instance.starNumber<4)
                GameSummary.Instance.starNumber+=1;
                GameSummary.StarShowTime[GameSummary.Instance.starNumber-2] = true;
                GameSummary.Instance.movingStar = null;
            }

        }
        public void Draw(SpriteBatch spriteBatch)
        {
            // Drawn from the shared sprite sheet with its origin at the region's centre, so
            // current is the star's centre and the star grows around that point.
            spriteBatch.Draw(MainPage.Instance.sprite_sheet, current, myTexture, myColor, 0, Vector2(myTexture.Width / 2, myTexture.Height / 2), scaling, SpriteEffects.None, 0);
        }
    }
}
