/*
 * Animates a star that waits a set number of frames, then spins and shrinks into place, counting
 * itself into GameSummary.starNumber and playing a sound when it settles. Movement advances the
 * state on each call, and Draw renders it, hidden until the delay has passed.
 */
#region Using Statements
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Shared;
#endregion

namespace OneTouchDraw
{
    class Star : StaticThing
    {
        /// <summary>
        /// Holds the star's centre on screen, because Draw uses the texture's centre as its origin.
        /// </summary>
        public Vector2 current;
        Color myColor;
        Texture2D myTexture;
        public float scaling;
        float rotation;//In radians
        int delay, maxDelay;
        public bool canBeNull;

        /// <summary>
        /// This is to create a new star iteem
        /// </summary>
        /// <param name="inInitial">the position that is going to be drawn at</param>
        /// <param name="texture">The texture to draw from</param>
        /// <param name="inColor">The color to draw with</param>
        public Star(Vector2 inInitial, Texture2D texture, Color inColor, int maxDelay)
        {
            current = new Vector2(inInitial.X, inInitial.Y);
            // Starts at -220 degrees so that the 20-degree steps in Movement turn it back near 0
            // as it shrinks.
            rotation -= MathHelper.ToRadians(220);
            scaling = 2;
            this.maxDelay = maxDelay;
            myTexture = texture;
            myColor = inColor;
        }
         
        public void Movement()
        {
            // For the first maxDelay calls the star only counts the delay and stays hidden.
            if (delay < maxDelay)
            {
                ++delay;
                return;
            }
            // Starting from 2, each step shrinks the star by 0.1 and turns it 20 degrees, so it
            // takes about ten steps to reach 1.
            if (scaling > 1)
            {
                scaling -= 0.1f;
                rotation += MathHelper.ToRadians(20);
            }
            else
            {
                // Settles at 73/85 of the texture size with no rotation, and canBeNull tells the
                // owner it has finished. scaling stays below 1 from here, so any further call
                // repeats this branch and counts again.
                scaling = (73.0f / 85.0f);
                canBeNull = true;
                rotation = 0;
                GameSummary.starNumber++;
                AudioManager.PlayEffect("star");
            }
        }
        
        public void Draw(SpriteBatch spriteBatch)
        {
            if (delay >= maxDelay)
            {
                spriteBatch.Draw(
                                myTexture,
                                current,
                                null,
                                myColor,
                                rotation,
                                Vector2(myTexture.Width / 2,myTexture.Height / 2),
                                scaling,
                                SpriteEffects.None,
                                0);
            }
        }
    }
}
