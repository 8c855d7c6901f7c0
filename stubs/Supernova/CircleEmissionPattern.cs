/*
 * Stands in for Supernova.Particles2D's circle emission pattern: particles start at uniformly random
 * points inside a circle of the given radius around the emit position.
 */
using System;
using Microsoft.Xna.Framework;

namespace Supernova.Particles2D.Patterns
{
    public class CircleEmissionPattern
    {
        readonly float radius;

        public CircleEmissionPattern(float radius)
        {
            this.radius = radius;
        }

        public Vector2 NextPosition(Random random, Vector2 centre)
        {
            float angle = (float)random.NextDouble() * MathHelper.TwoPi;
            float r = radius * MathF.Sqrt((float)random.NextDouble());
            return centre + new Vector2(MathF.Cos(angle), MathF.Sin(angle)) * r;
        }
    }
}
