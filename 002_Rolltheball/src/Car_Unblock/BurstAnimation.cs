/*
 * Creates a one-shot burst of 100 particles at a fixed position and lets them run out. Each Update
 * advances every particle and drops those whose transparency has reached zero or below, and Draw
 * renders whatever remains. No particles are added after construction, so the burst empties itself
 * over time.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Shared;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Car_Unblock
{
    public class BurstAnimation : StaticThing 
    {
        public Vector2 position;
        List<Particle> _listOfStars;
        public Color color;
        public float scale;
        int maxDelay;     

        /// <summary>
        /// The constructor always replaces this initial value with its maxTTL argument.
        /// </summary>
        int maxTTL = 50;

        public BurstAnimation(Vector2 position, Color _color, int maxTTL,int Delay, float scale = 1)
        {
            this.position = position;
            _listOfStars = new List<Particle>();
            this.maxTTL = maxTTL;
            this.color = _color;
            this.scale = scale;
            this.maxDelay = Delay;
            // This runs after position, color and maxTTL are set because GenerateNewParticle reads
            // those fields.
            while (_listOfStars.Count < 100)
            {
                _listOfStars.Add(GenerateNewParticle());
            }
        }

        public void Update(int index)
        {

            for (int p = 0; p < _listOfStars.Count; p++)
            {
                _listOfStars[p].Update();
                if (_listOfStars[p].transparency <= 0)
                {
                    // Decrementing p after RemoveAt keeps the particle that slid into this slot
                    // from being skipped.
                    _listOfStars.RemoveAt(p);
                    p--;
                }
            }
        }

        Particle GenerateNewParticle()
        {
            // Each component of pos lies in [-2, 2), and rotationRate below lies in [-0.1, 0.1).
            Vector2 pos = new Vector2(2 * ((float)(MainPage.ran.NextDouble() * 2 - 1)), 2 * ((float)(MainPage.ran.NextDouble() * 2 - 1)));
            float rotation = 0;
            float rotationRate = 0.1f * (float)(MainPage.ran.NextDouble() * 2 - 1);

            // Next(1, 3) yields 1 or 2, so scale is 0.1 or 0.2.
            float scale = 0.1f * MainPage.ran.Next(1, 3);
            // With maxTTL 50, timeToLive ranges from 10 to 59.
            int timeToLive = 10 + MainPage.ran.Next(maxTTL);

            return new Particle(ScreenManager._instance.blank, position, pos,
                rotation, rotationRate, color,
                scale, timeToLive);
        }

        public void Draw(SpriteBatch spriteBatch)
        {

            for (int p = 0; p < _listOfStars.Count; p++)
            {
                _listOfStars[p].Draw(spriteBatch,new Vector2(0,0));
            }
        }

        public Color ReturnColor(int index)
        {
            
                return Color.White;
          

        }



    }
}
