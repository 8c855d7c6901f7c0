/*
 * Runs a particle burst. The constructor creates 40 Particle objects around one position, Update
 * advances each one and drops those whose TTL has run out, and Draw renders the ones that remain.
 * When Update is given the burst's index in GamePlay.Instance.bursts, the burst removes itself
 * from that list once it has no particles left.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Graphics;
using System.Runtime.CompilerServices;
using Shared;


namespace Roll_the_ball
{
    public class BurstAnimation : StaticThing
    {
        public Vector2 position;
        public List<Particle> _listOfStars;
        public Color color;
        public float scale;
        float bubbleScale;
        private int maxTTL = 50;
        int maxDelay;
        int delay;
        int ListNumber;
        int texture_index;
        public BurstAnimation(Vector2 position, Color _color, int maxTTL, int Delay, float scale = 0.01f,int _texture=17)
        {
            this.position = position;
            _listOfStars = new List<Particle>();
            this.maxTTL = maxTTL;
            color = _color;
            this.scale = scale;
            maxDelay = Delay;
            texture_index = _texture;
            while (_listOfStars.Count < 40)
            {
                _listOfStars.Add(GenerateNewParticle());
            }
        }
        public void Update(int remove=-1)
        {
            for (int particles = 0; particles < _listOfStars.Count; particles++)
            {
                _listOfStars[particles].Update();
                if (_listOfStars[particles].TTL <= 0)
                {
                    _listOfStars.RemoveAt(particles);
                    // Stepping the index back after RemoveAt keeps the particle that shifted into
                    // this slot from being skipped.
                    particles--;
                }
            }
            // remove must be this burst's current index in GamePlay.Instance.bursts; the default
            // -1 leaves removal to the caller.
            if(remove != -1 && _listOfStars.Count == 0)
            {
                GamePlay.Instance.bursts.RemoveAt(remove);
            }
        }
        private Particle GenerateNewParticle()
        {
            // The offset is random in [-4,4) horizontally and [-14,14) vertically; for example,
            // NextDouble 0.75 gives 4*(1.5-1) = 2.
            Vector2 position = 
                Vector2(4 * (float)(MainPage.ran.NextDouble() * 2 - 1), 14 * (float)(MainPage.ran.NextDouble() * 2 - 1));
            float angle = 0;
            float angularVelocity = 0;
            
            // The particle scale is scale times 0 to 19, so with the default 0.01 it ranges from 0
            // to 0.19; size is drawn from 10 up to maxTTL-1.
            float ss = scale * GamePlay.ran.Next(20);
            int size = MainPage.ran.Next(10, maxTTL);
            return new Particle(GamePlay.Instance._assets[texture_index], this.position, position, angle, angularVelocity, color, ss, size);
        }
        public void Draw(SpriteBatch spriteBatch)
        {
            for (int a = 0; a < _listOfStars.Count; a++)
            {
                _listOfStars[a].Draw(spriteBatch, Vector2(0,0));
            }
        }

        public Microsoft.Xna.Framework.Color ReturnColor(int index)
        {
            return Microsoft.Xna.Framework.Color.White;
        }
    }
}
