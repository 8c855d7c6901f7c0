/*
 * A short-lived sprite that moves, spins and fades by a fixed step on each Update and is drawn
 * centred on its position.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input.Touch;

using Shared;

namespace Roll_the_ball
{
    public class Particle:StaticThing
    {
        public Texture2D Texture { get; set; }
        public Vector2 Position { get; set; }
        public Vector2 Velocity { get; set; }

        public float Angle { get; set; }
        public float AngularVelocity { get; set; }

        public Color Color { get; set; }
        public float Size { get; set; }

        /// <summary>
        /// Counted down by one per Update; nothing here stops at zero, so the owner decides when
        /// the particle is finished.
        /// </summary>
        public int TTL { get; set; }
        public float transparency;
        float time = 2.0f;
        
        public Particle(Texture2D texture, Vector2 position, Vector2 velocity, float angle, float angularVelocity, Color color, float size, int ttl)
        {
            Texture = texture;
            Position = position;
            Velocity = velocity;
            Angle = angle;
            AngularVelocity = angularVelocity;
            Color = color;
            Size = size;
            TTL = ttl;
            transparency = 1;
        }

        /// <summary>
        /// Applies one frame of motion. Transparency falls by 0.01 per call, so from 1 it reaches
        /// about 0 after 100 calls.
        /// </summary>
        public void Update()
        {
            TTL--;
            Position += Velocity;
            Angle += AngularVelocity;
            transparency -= 0.01f;            
        }
        public void Draw(SpriteBatch spriteBatch,Vector2 extraPosition)
        {
            // Scales the tint by transparency to fade it, and rotates about the texture centre.
            spriteBatch.Draw(Texture, Position, null, Color * transparency, Angle, new Vector2(Texture.Width / 2, Texture.Height / 2), Size,
                             SpriteEffects.None, 0);
        }
    }
}
