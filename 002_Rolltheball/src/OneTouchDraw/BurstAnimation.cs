/*
 * Plays a short burst of particles at one point. The constructor creates 30 particles, each with a
 * random velocity, spin, size, lifetime and source rectangle taken from the given list. Each
 * Update advances every particle and drops those whose TTL has run out. Once the last one is gone,
 * the burst removes the entry at the caller's index from GamePlay's shared particle list. Draw
 * renders the particles that remain, shifted by the extra offset.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Content;
using System.Collections.Generic;
using Shared;
using Microsoft.Xna.Framework.Input;

namespace OneTouchDraw
{
    public class BurstAnimation : StaticThing
    {
        public Vector2 position;
        List<Particle> _listOfStars;
        List<Rectangle> tex = new List<Rectangle>();
        public Color color;
        int listIndex;
        public float scale;
        int maxTTL;
        float bubbleScale;
        

        //Constructor
        public BurstAnimation(Vector2 position, Color _color, List<Rectangle> _tex, float scale = 0.1f,int maxttl = 50)
        {
            this.position = position;
            _listOfStars = new List<Particle>();
            maxTTL = maxttl;
            tex = _tex;
            color = _color;
            this.scale = scale;

            // GenerateNewParticle reads position, scale, maxTTL, tex and color, so every field
            // must be assigned before this loop runs.
            while (_listOfStars.Count < 30)
            {
                _listOfStars.Add(GenerateNewParticle());
            }
        }

        public void Update(int index)
        {
            if (scale == 0 && bubbleScale < 0.8f)
                bubbleScale += 0.1f;

            for (int i = 0; i < _listOfStars.Count; i++)
            {
                _listOfStars[i].Update();
                if (_listOfStars[i].TTL <= 0)
                {
                    _listOfStars.RemoveAt(i);
                    // Steps back so the element that shifted into slot i after RemoveAt is not
                    // skipped.
                    i--;
                }
                // This check sits inside the loop, so a burst that is already empty before Update
                // never reaches it.
                if(_listOfStars.Count == 0 && GamePlay.Instance.listOfParticles.Count != 0)
                {
                    GamePlay.Instance.listOfParticles. RemoveAt(index);
                }
            }
        }

        Particle GenerateNewParticle()
        {
            // Each component is uniform in [-2, 2), so particles spread in every direction.
            Vector2 velocity = new Vector2(2f * (float)(MainPage.ran.NextDouble() * 2f - 1f), 2 * (float)(MainPage.ran.NextDouble() * 2 - 1));  //standard velocty
  
            float angle = 0;
            float angularVelocity = 0.1f * (float)(MainPage.ran.NextDouble() * 2 - 1);
            // Next(1, 6) yields 1 to 5, so with the default scale 0.1 the size is 0.1 to 0.5; the
            // 0.05 added at construction makes it 0.15 to 0.55.
            float size = scale * MainPage.ran.Next(1, 6);
            // Next(maxTTL) yields 0 to maxTTL-1, so the default 50 gives lifetimes of 5 to 54
            // updates.
            int ttl = 5 + MainPage.ran.Next(maxTTL);
            return new Particle(tex[MainPage.ran.Next(0, tex.Count)], position, velocity, angle, angularVelocity, color, size + 0.05f  , ttl);
        }

        /// <summary>
        /// Draws all existing particles
        /// </summary>
        public void Draw(SpriteBatch spriteBatch, Vector2 extra)
        {
            for (int i = 0; i < _listOfStars.Count; i++)
            {
                _listOfStars[i].Draw(spriteBatch, extra);
            }
        }

        public Color ReturnColor(int index)
        {
            return Color.White;
        }
    }
}
