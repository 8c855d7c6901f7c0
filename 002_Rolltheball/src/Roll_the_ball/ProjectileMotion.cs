/*
 * Animates a tile flung from a board cell. It starts at the cell's centre with a random launch
 * direction and a fixed speed. Each Update adds the velocity, pulls the vertical speed down, and
 * removes the object from GamePlay.listOfProjectileStone once it falls to y 850. The cell's rotate
 * and star flags are copied at construction, so the overlay drawn on the flying piece matches the
 * cell it left.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input.Touch;
using Shared;

namespace Roll_the_ball
{
    class ProjectileMotion:StaticThing
    {
        private string tex;
        private Vector2 position;
        /// <summary>
        /// Gravity used only by the closed-form getY, not by the per-frame loop.
        /// </summary>
        private const double g = 50;
        private int vel;
        private float angle;
        /// <summary>
        /// Launch speed in pixels per frame for the velocity set in valuesformation.
        /// </summary>
        private int power = 10;
        private float rotation;
        private float rotationSpeed;
        private float x,y;
        public float currX, currY;
        private double theta1;

        private float velocity_x = 0.0f;
        private float velocity_y = 0.0f;

        bool isRotate;
        float _rotateAngle;
        bool isStar;

        public ProjectileMotion(string inTexture,int _row,int _col, int velocity, float angle, float inRotationSpeed,int delay = 0)
        {
            tex = inTexture;
            vel = velocity;
            this.angle = angle;
            // Cell centre in screen pixels, from the board offsets and the cell size.
            this.x = GamePlay.leftGap + _col * GamePlay.imageWidth + GamePlay.imageWidth / 2;
            this.y = GamePlay.upperGap + _row * GamePlay.imageHeight + GamePlay.imageHeight / 2;
            // Replaces the angle passed in with a random one chosen in valuesformation.
            valuesformation((int)x, (int)y);
            this.rotationSpeed = inRotationSpeed;
            isRotate = GamePlay.Instance._rotationMatrix[_row, _col];
            isStar = GamePlay.Instance._starMatrix[_row, _col];
            _rotateAngle = GamePlay.Instance._rotationValueMatrix[_row, _col];
        }

        public void Update()
        {
            // Star pieces keep a fixed rotation, while others spin by rotationSpeed each frame.
            if (!isStar)
            {
                rotation += rotationSpeed;
            }
            projectile_loop();
        }

        /// <summary>
        /// getX and getY give the closed-form displacement after time: x = vel·cos(angle)·t and y =
        /// vel·sin(angle)·t − g·t²/2. Each term is rounded with Convert.ToInt16, which throws
        /// OverflowException outside the Int16 range.
        /// </summary>
        public int getX(double time)
        {
            return Convert.ToInt16(vel * Math.Cos(angle) * time);
        }

        public int getY(double time)
        {
            return Convert.ToInt16(vel * Math.Sin(angle) * time) - Convert.ToInt16((g * Math.Pow(time, 2)) / 2);
        }
        
        public void Draw(SpriteBatch spriteBatch)
        {            
            spriteBatch.Draw(GamePlay.Instance._texblocks, position, new Rectangle?(ScreenManager._sprites[tex]._source), Color.White, ScreenManager._sprites[tex].angle + rotation, ScreenManager._sprites[tex].center, GamePlay.Instance._blockScale, SpriteEffects.None, 0);
            if(isRotate)
            {
                // The rotate marker turns by the cell's stored angle in degrees plus the piece's
                // own spin.
                spriteBatch.Draw(GamePlay.Instance._assets[4], position, null, Color.White, MathHelper.ToRadians(_rotateAngle) + rotation, new Vector2(GamePlay.Instance._assets[4].Width / 2, GamePlay.Instance._assets[4].Height / 2), GamePlay.Instance._blockScale * 0.65f, SpriteEffects.None, 0);
            }
            if (isStar)
            {
                // The star is shifted by a per-texture offset and drawn at 0.3 of the block scale.
                spriteBatch.Draw(LevelPage.Instance._levelPage, position + GamePlay.Instance._listOfStarPositions[tex], new Rectangle?(ScreenManager._sprites["star" + ((int)0)]._source), Color.White, ScreenManager._sprites["star" + ((int)0)].angle+rotation, ScreenManager._sprites["star" + ((int)0)].center, 0.3f * GamePlay.Instance._blockScale, SpriteEffects.None, 0);
            }
        }
        public void valuesformation(int x, int y)
        {
            currX = x;
            currY = y;
            // Random.Next(180) gives whole degrees from 0 to 179, which are converted to radians.
            // The velocity is that unit vector times power, so 90 degrees gives about (0, 10).
            angle = GamePlay.ran.Next(180);
            theta1 = (Math.PI * angle) / (180);

            float unit_vectroX = (float)Math.Cos(theta1);
            float unit_vectroY = (float)Math.Sin(theta1);

            velocity_x = (float)(unit_vectroX * power);
            velocity_y = (float)(unit_vectroY * power);
        }

        /// <summary>
        /// Screen Y grows downwards, so the upward speed is subtracted, and it then drops by 1.5
        /// each frame. From 90 degrees the piece rises 10, 8.5, 7, 5.5, 4, 2.5 and 1 pixels, then
        /// starts falling on the eighth frame. Positions are truncated to whole pixels at each
        /// step.
        /// </summary>
        public void projectile_loop()
        {
            position.X = (int)(currX + velocity_x);
            position.Y = (int)(currY - velocity_y);

            currX = position.X;
            currY = position.Y;

            velocity_y = (float)(velocity_y -  (1.5));
            if (position.Y >= 850)
            {
                // Removal happens inside Update, so the list shrinks while its owner is updating
                // it.
                GamePlay.Instance.listOfProjectileStone.Remove(this);
            }          
        }
    }
}
