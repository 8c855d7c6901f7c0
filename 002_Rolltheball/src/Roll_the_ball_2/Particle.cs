/*
 * Models one short-lived sprite particle drawn from the gameplay sprite sheet. Each Update
 * advances it one step: position by velocity, angle by angular velocity, TTL down by one and
 * transparency down by 0.01, so it fades from 1 to 0 over 100 updates. Draw rotates and scales the
 * particle about the centre of its source rectangle and adds a caller-supplied offset to its
 * position. Nothing in this class removes a particle when its TTL reaches zero.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Shared;
namespace Roll_the_ball_2
{
    public class Particle :StaticThing
    {
         public Rectangle Texture
        {
            get;
            set;
        }

         public Vector2 Position
         {
             get;
             set;
         }

         public Vector2 Velocity
         {
             get;
             set;
         }

         public float Angle
         {
             get;
             set;
         }

         public float AngularVelocity
         {
             get;
             set;
         }

        public Color Color
        {
            get;
            set;
        }

        public float Size
        {
            get;
            set;
        }

        public int TTL
        {
            get;
            set;
        }

        public float transparency;

        public Particle(Rectangle texture, Vector2 position, Vector2 velocity,
                        float angle, float angularVelocity, Color color, float size, int ttl)
        {
            this.Texture = texture;
            this.Position = position;
            this.Velocity = velocity;
            this.Angle = angle;
            this.AngularVelocity = angularVelocity;
            this.Color = color;
            this.Size = size;
            this.TTL = ttl;
            this.transparency = 1;
        }

        public void Update()
        {
            TTL--;
            Position += Velocity;
            Angle += AngularVelocity;
            transparency -= 0.01f;
        }

        public void Draw(SpriteBatch spriteBatch, Vector2 extraPosition)
        {
            // The tint is Color multiplied by transparency, which scales every channel, alpha
            // included. The origin uses integer halves of the source size.
            spriteBatch.Draw(GamePlay.Instance.sprite_sheet, Position + extraPosition, Texture, Color * transparency,
               Angle, new Vector2(Texture.Width / 2, Texture.Height / 2), Size, SpriteEffects.None, 0.0f);
        }
    }
}
