/*
 * Stands in for the Spine runtime: only what the compiled code names. ScreenManager creates a
 * SkeletonRenderer on the graphics device and sets PremultipliedAlpha; InfinityLoopBluePrints.MainPage
 * declares fields and callbacks of the other types and calls none of their members.
 */
using Microsoft.Xna.Framework.Graphics;

namespace Spine
{
    public class SkeletonRenderer
    {
        public SkeletonRenderer(GraphicsDevice device)
        {
        }

        public bool PremultipliedAlpha { get; set; }
    }

    public class Skeleton { }

    public class AnimationState { }

    public class TrackEntry { }
}
