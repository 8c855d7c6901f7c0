/*
 * Stands in for the Supernova.Particles2D library: a particle effect built by ParticleEffect2DFactory.
 * Emit spawns a burst on the emission pattern; Update ages each particle over the lifetime, applies the
 * modifiers, moves it (speeds in pixels per second) and retires it at age 1; Draw draws the live ones.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Supernova.Particles2D.Modifiers;
using Supernova.Particles2D.Patterns;

namespace Supernova.Particles2D
{
    public class Particle2D
    {
        public Vector2 Position, Velocity;
        public float Size, Alpha = 1f;
        public Color Color = Color.White;
        public Texture2D Texture;
        public float Inception;
    }

    public class ParticleEffect2DFactory
    {
        readonly ParticleEffect2D effect = new ParticleEffect2D();

        // maxParticles caps the live particles; lifetime is each particle's life in milliseconds.
        public static ParticleEffect2DFactory Initialize(int maxParticles, int lifetime)
        {
            var f = new ParticleEffect2DFactory();
            f.effect.MaxParticles = maxParticles;
            f.effect.Lifetime = lifetime;
            return f;
        }

        public ParticleEffect2DFactory SetMaxParticleSpeed(float speed) { effect.MaxSpeed = speed; return this; }
        public ParticleEffect2DFactory SetScaleRange(Point range) { effect.ScaleRange = range; return this; }
        public ParticleEffect2DFactory SetEmitAmount(int amount) { effect.EmitAmount = amount; return this; }
        public ParticleEffect2DFactory SetEmissionPattern(CircleEmissionPattern pattern) { effect.Pattern = pattern; return this; }
        public ParticleEffect2DFactory AddTexture(Texture2D texture) { effect.Textures.Add(texture); return this; }
        public ParticleEffect2DFactory AddModifier(IModifier modifier) { effect.Modifiers.Add(modifier); return this; }
        public ParticleEffect2D Create() { return effect; }
    }

    public class ParticleEffect2D
    {
        static readonly Random random = new Random();
        internal int MaxParticles, EmitAmount = 1;
        internal float Lifetime = 1000f, MaxSpeed;
        internal Point ScaleRange = new Point(1, 1);
        internal CircleEmissionPattern Pattern = new CircleEmissionPattern(0f);
        internal readonly List<Texture2D> Textures = new List<Texture2D>();
        internal readonly List<IModifier> Modifiers = new List<IModifier>();
        readonly List<Particle2D> particles = new List<Particle2D>();

        public int ActiveParticleCount { get { return particles.Count; } }

        public void Emit(float totalMilliseconds, Vector2 position, bool randomColor)
        {
            for (int i = 0; i < EmitAmount && particles.Count < MaxParticles; i++)
            {
                float direction = (float)random.NextDouble() * MathHelper.TwoPi;
                float speed = (float)random.NextDouble() * MaxSpeed;
                particles.Add(new Particle2D
                {
                    Position = Pattern.NextPosition(random, position),
                    Velocity = new Vector2(MathF.Cos(direction), MathF.Sin(direction)) * speed,
                    Size = random.Next(ScaleRange.X, ScaleRange.Y + 1),
                    Color = randomColor ? new Color(random.Next(256), random.Next(256), random.Next(256)) : Color.White,
                    Texture = Textures.Count > 0 ? Textures[random.Next(Textures.Count)] : null,
                    Inception = totalMilliseconds
                });
            }
        }

        public void Update(float totalMilliseconds, float elapsedSeconds)
        {
            particles.RemoveAll(p => (totalMilliseconds - p.Inception) / Lifetime >= 1f);
            foreach (var p in particles)
            {
                float age = (totalMilliseconds - p.Inception) / Lifetime;
                foreach (var m in Modifiers)
                    m.Update(age, totalMilliseconds, elapsedSeconds, p);
                p.Position += p.Velocity * elapsedSeconds;
            }
        }

        public void Draw(SpriteBatch spriteBatch)
        {
            Draw(spriteBatch, Vector2.Zero);
        }

        public void Draw(SpriteBatch spriteBatch, Vector2 offset)
        {
            foreach (var p in particles)
            {
                if (p.Texture == null) continue;
                var scale = new Vector2(p.Size / p.Texture.Width, p.Size / p.Texture.Height);
                var origin = new Vector2(p.Texture.Width / 2f, p.Texture.Height / 2f);
                spriteBatch.Draw(p.Texture, p.Position + offset, null, p.Color * p.Alpha, 0f, origin, scale, SpriteEffects.None, 0f);
            }
        }
    }
}

namespace Supernova.Particles2D.Modifiers
{
    // particleAge runs 0..1 over the particle's lifetime.
    public interface IModifier
    {
        void Update(float particleAge, double totalMilliseconds, double elapsedSeconds, Particle2D particle);
    }
}
