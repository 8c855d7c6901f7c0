/*
 * The camera over the 480x800 virtual screen. It never moves or turns: its view is the zoom and the
 * viewport adapter's fit of the virtual screen into the window.
 */
using Microsoft.Xna.Framework;
using MyCamera.ViewportAdapters;

namespace MyCamera
{
    public class Camera2D
    {
        private readonly BoxingViewportAdapter viewportAdapter;

        public float Zoom { get; set; } = 1f;

        public Camera2D(BoxingViewportAdapter viewportAdapter)
        {
            this.viewportAdapter = viewportAdapter;
        }

        public Matrix GetViewMatrix(Vector2 parallaxFactor)
        {
            return Matrix.CreateScale(Zoom, Zoom, 1f) * viewportAdapter.GetScaleMatrix();
        }

        /// <summary>Turns a window position (a touch) into a position on the virtual screen.</summary>
        public Vector2 ScreenToWorld(Vector2 screenPosition)
        {
            return Vector2.Transform(screenPosition, Matrix.Invert(GetViewMatrix(Vector2.One)));
        }
    }
}
