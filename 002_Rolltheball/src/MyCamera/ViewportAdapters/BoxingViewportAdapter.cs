/*
 * Fits the virtual screen into the window at the largest scale that keeps its proportions, centred,
 * with bars where the window's proportions differ.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace MyCamera.ViewportAdapters
{
    public class BoxingViewportAdapter
    {
        private readonly GameWindow window;
        private readonly int virtualWidth, virtualHeight;

        public BoxingViewportAdapter(GameWindow window, GraphicsDevice graphicsDevice, int virtualWidth, int virtualHeight)
        {
            this.window = window;
            this.virtualWidth = virtualWidth;
            this.virtualHeight = virtualHeight;
        }

        public Matrix GetScaleMatrix()
        {
            Rectangle bounds = window.ClientBounds;
            float scale = Math.Min(bounds.Width / (float)virtualWidth, bounds.Height / (float)virtualHeight);
            return Matrix.CreateScale(scale, scale, 1f)
                * Matrix.CreateTranslation((bounds.Width - virtualWidth * scale) / 2f, (bounds.Height - virtualHeight * scale) / 2f, 0f);
        }
    }
}
