/*
 * Flies one coloured block out of a board cell along a thrown arc and removes it once it falls off
 * screen. The constructor places it at the centre of its cell, and valuesformation gives it a
 * random launch direction. Each Update then spins it and moves it one step through
 * projectile_loop, and Draw renders it at the current position. Instances live in
 * GamePlay.Instance._list_of_projectiles and remove themselves from it.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

using Blocks;

using Shared;

using System;
using System.Collections.Generic;

namespace Blocks
{
    class ProjectileMotion : StaticThing
    {
        Vector2 position;

        const double g = 50;
        int vel;
        int power = 10;
        float angle, rotation, rotationSpeed;
        float x, y;

        public float currX, currY;

        double theta1; //angle must be in radians
        float velocity_x, velocity_y;

        bool isRotate;
        float _rotateAngle;
        bool isStar;

        Color color;

        public ProjectileMotion(Color _color, int _row, int _col, int velocity, float angle, float inRotationSpeed, int delay = 0)
        {
            color = _color;
            vel = velocity;
            this.angle = angle;
            // Gives the cell centre in pixels. For example, with left_gap 10, block_size 40 and
            // _col 3, X is 10 + 120 + 20 = 150.
            x = GamePlay.Instance.left_gap + _col * GamePlay.Instance.block_size + GamePlay.Instance.block_size / 2;
            y = GamePlay.Instance.upper_gap + _row * GamePlay.Instance.block_size + GamePlay.Instance.block_size / 2;
            valuesformation((int)x, (int)y);
            
            rotationSpeed = inRotationSpeed;

            isRotate = false;
            isStar = false;
            _rotateAngle = 0;
        }

        public void Update()
        {
            if (!isStar)
                rotation += rotationSpeed;

            projectile_loop();
        }

        /// <summary>
        /// Computes a closed-form arc for a time value: x = vel·cos(theta1)·t and y =
        /// vel·sin(theta1)·t − g·t²/2. Each value is rounded by Convert.ToInt16, which throws if a
        /// result leaves the Int16 range.
        /// </summary>
        public int getX(double time)
        {
            return Convert.ToInt16(vel * Math.Cos(theta1) * time);
        }
        public int getY(double time)
        {
            return Convert.ToInt16(vel * Math.Sin(theta1) * time) - Convert.ToInt16(g * Math.Pow(time, 2) / 2);
        }
        public void Draw(SpriteBatch spriteBatch)
        {
            // Both sprites use the texture centre as their origin, so rotation turns them about
            // their middle. The scale makes the texture span exactly block_size pixels.
            spriteBatch.Draw(GamePlay.Instance.block, position, null, color, rotation, new Vector2(GamePlay.Instance.block.Width / 2, GamePlay.Instance.block.Height / 2),
                            GamePlay.Instance.block_size * 1.0f / GamePlay.Instance.block.Width, SpriteEffects.None, 0);

            spriteBatch.Draw(GamePlay.Instance.block_shine, position, null, Color.White, rotation, new Vector2(GamePlay.Instance.block.Width / 2, GamePlay.Instance.block.Height / 2),
                GamePlay.Instance.block_size * 1.0f / GamePlay.Instance.block.Width, SpriteEffects.None, 0);
        }

        public void valuesformation(int x, int y)
        {
            currX = x;
            currY = y;
            // Replaces the constructor's angle with a random whole number of degrees from 0 to
            // 179, so the block starts upward or sideways. For 90 degrees, theta1 is π/2, giving
            // velocity_x ≈ 0 and velocity_y = 10.
            angle = ScreenManager.ran.Next(180);
            theta1 = (Math.PI) * angle / 180;
            float velX = (float)Math.Cos(theta1);
            float velY = (float)Math.Sin(theta1);
            velocity_x = (velX) * power;
            velocity_y = velY * power;
        }

        public void projectile_loop()
        {
            position.X = (int)(currX + velocity_x);
            // Subtracting velocity_y moves the block up while it is positive, because screen Y
            // grows downward.
            position.Y = (int)(currY - velocity_y);
            currX = position.X;
            currY = position.Y;
            // The 1.5 drop per step bends the path. Starting at velocity_y 10, the block rises 10,
            // 8.5, 7, 5.5, 4, 2.5 and 1 pixels, then turns downward on the eighth step.
            velocity_y -= (float)(1.5);
            // Once Y reaches 850 the block leaves the list and is no longer updated or drawn.
            if (position.Y >= 850)
            {
                GamePlay.Instance._list_of_projectiles.Remove(this);
            }
        }
    }
}
