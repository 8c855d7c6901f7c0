/*
 * Keeps a stream of decorative particles rising from a horizontal band. Each Update advances a
 * frame counter and adds one randomly styled particle every eleventh call while fewer than 20
 * exist. It then updates every particle and drops those whose TTL has reached zero. Draw renders
 * the survivors in list order. The caller's texture and color lists must each hold at least one
 * entry, or spawning fails.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Shared;
using Supernova;
using System;
using System.Collections.Generic;
using System.Linq;
using Particle = Roll_the_ball.Particle;
namespace Bubbles
{
    public class ParticleEngine : StaticThing
    {
        private Random random;
        public Vector2 EmitterLocation { get; set; }
        private List<Particle> particles;
        private List<Texture2D> textures;
        /// <summary>
        /// Spawn counter that runs 0 to 10, so a new particle appears on every eleventh Update.
        /// </summary>
        int delay = 0;
        List<Color> colors;
        public ParticleEngine(List<Texture2D> textures, Vector2 location,List<Color> _color)
        {
            EmitterLocation = location;
            this.textures = textures;
            colors = _color;
            this.particles = new List<Particle>();
            random = new Random();
        }

        public void Update()
        {
            if(delay < 10)
            {
                delay += 1;
            }
            else
            {
                delay = 0;
                if(particles.Count < 20)
                {
                    particles.Add(GenerateNewParticle());
                }
            }
            for (int particle=0;particle<particles.Count; particle++)
            {
                particles[particle].Update();
                if (particles[particle].TTL <= 0)
                {
                    particles.RemoveAt(particle);
                    // Stepping the index back after RemoveAt stops the loop from skipping the
                    // particle that shifted into this slot.
                    particle--;
                }
            }
        }
        private Particle GenerateNewParticle()
        {
            Texture2D texture = textures[random.Next(textures.Count)];
            // X is a random whole pixel from 0 to 479 at the emitter's height, and the emitter's
            // own X is ignored.
            Vector2 position =  new Vector2(random.Next(0,480),EmitterLocation.Y);
            // Horizontal drift lies between -1 and 1, and vertical speed is a whole number from -1
            // to -4, so particles move upward.
            Vector2 velocity = new Vector2
                (
                1f*(float)(random.NextDouble()*2-1),
                -random.Next(1,5)
                );
            float rotation = 0;
            float angularVelocity = 0.1f*(float)(random.NextDouble()*2-1);
            Color color = colors[random.Next(0, colors.Count)]; 
            // Scale is 0.015 times 1..11, so it ranges from 0.015 to 0.165.
            float size = (float)(0.015f*random.Next(1,12));
            // Lifetime varies from 260 to 284, which staggers removals.
            int ttl = 260 + random.Next(25);
            return new Particle(texture,position,velocity,rotation,angularVelocity,color,size,ttl);
        }
        public void Draw (SpriteBatch spriteBatch)
        {
            for (int particle = 0; particle < particles.Count; particle++)
            {
                particles[particle].Draw(spriteBatch, Vector2(0, 0));
            }
        }

    }
}
