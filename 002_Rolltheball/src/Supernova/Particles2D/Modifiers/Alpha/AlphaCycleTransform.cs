/*
 * Makes alpha pulse regardless of particle age by measuring game time since the current half-cycle
 * began. It reverses the fade direction every CycleLength milliseconds, so alpha ramps up and down
 * repeatedly.
 */
namespace Supernova.Particles2D.Modifiers.Alpha
{
    using Microsoft.Xna.Framework;

    /// <summary>
    /// An <see cref="IModifier"/> that controls the alpha over a particle's lifetime.
    /// </summary>
    public class AlphaCycleTransform : IModifier
    {
        /// <summary>
        /// Game time in milliseconds when the current fade direction began, where zero means not
        /// started. The instance holds it, so all particles sharing this modifier pulse in step.
        /// </summary>
        private float cycleInception;

        public void Update(float particleAge, double totalMilliseconds, double elapsedSeconds, Particle2D particle)
        {
            // The first call anchors the cycle to the current game time.
            if (this.cycleInception == 0)
            {
                this.cycleInception = (float)totalMilliseconds;
            }

            var timeSpentInCurrentState = (float)(totalMilliseconds - this.cycleInception);

            if (timeSpentInCurrentState >= this.CycleLength)
            {
                this.FadeIn = !this.FadeIn;
                this.cycleInception = (float)totalMilliseconds;
                timeSpentInCurrentState = 0;
            }

            // For example, with CycleLength 1000 and 250 ms into a fade-in, age is 0.25 and alpha
            // is 0.25. On a flip frame, age restarts at 0 in the new direction.
            var age = timeSpentInCurrentState / this.CycleLength;

            particle.Alpha = this.FadeIn ? MathHelper.Lerp(0, 1, age) : MathHelper.Lerp(1, 0, age);
        }

        /// <summary>
        /// Gets or sets the cycle length in milliseconds.
        /// </summary>
        public float CycleLength { get; set; }

        /// <summary>
        /// Gets or sets whether to fade-in (true) or fade-out (false). 
        /// </summary>
        public bool FadeIn { get; set; }
    }
}
