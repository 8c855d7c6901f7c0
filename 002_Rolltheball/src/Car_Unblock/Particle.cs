/*
 * Moves, spins and fades one particle per Update call, and draws it as a square whose side is 40
 * times Size. Each call lowers TTL by one and transparency by 0.01, so transparency reaches about
 * zero after 100 calls; neither value is clamped.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Shared;

namespace Car_Unblock
{
    public class Particle : StaticThing
    {
        public float transparency;

        public Texture2D Texture { get; set; }
        public Vector2 Position { get; set; }
        public Vector2 Velocity { get; set; }
        public float Angle { get; set; }
        public float AngularVelocity { get; set; }
        public Color Color { get; set; }
        public float Size { get; set; }
        public int TTL { get; set; }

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

        public void Update()
        {
            TTL--;
            Position += Velocity;
            Angle += AngularVelocity;
            transparency -= 0.01f;
        }

        public void Draw(SpriteBatch spriteBatch,Vector2 extraPosition)
        {
            // The side is (int)(40 * Size), for example 60 px for Size 1.5, and half of that side
            // is passed as the origin, measured from the rectangle's top-left at Position plus
            // extraPosition.
            spriteBatch.Draw(Texture, Rectangle((int)(Position + extraPosition).X, (int)(Position + extraPosition).Y, (int)(40 * Size), (int)(40 * Size)), null, Color * transparency, 0f, Vector2((int)(40 * Size) / 2, (int)(40 * Size) / 2), SpriteEffects.None, 0);
        }
    }
}
