/*
 * Stands in for Supernova.Particles2D's directional pull modifier: a constant acceleration
 * (pixels per second squared) added to every particle's velocity.
 */
using Microsoft.Xna.Framework;

namespace Supernova.Particles2D.Modifiers.Movement.Gravity
{
    public class DirectionalPull : IModifier
    {
        public Vector2 Gravity { get; set; }

        public void Update(float particleAge, double totalMilliseconds, double elapsedSeconds, Particle2D particle)
        {
            particle.Velocity += Gravity * (float)elapsedSeconds;
        }
    }
}
