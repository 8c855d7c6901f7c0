/*
 * Sets a particle's alpha straight from its age, rising linearly from 0 to 1 when FadeIn is set
 * and falling from 1 to 0 otherwise.
 */
namespace Supernova.Particles2D.Modifiers.Alpha
{
    using Microsoft.Xna.Framework;

    /// <summary>
    /// An <see cref="IModifier"/> that controls the alpha over a particle's lifetime.
    /// </summary>
    public class AlphaAgeTransform : IModifier
    {
        public void Update(float particleAge, double totalMilliseconds, double elapsedSeconds, Particle2D particle)
        {
            // The age is the lerp amount, so it should lie in 0..1; for example, age 0.25 gives
            // alpha 0.75 when fading out.
            particle.Alpha = this.FadeIn ? MathHelper.Lerp(0, 1, particleAge) : MathHelper.Lerp(1, 0, particleAge);
        }

        /// <summary>
        /// Gets or sets whether to fade-in (true) or fade-out (false). 
        /// </summary>
        public bool FadeIn { get; set; }
    }
}
