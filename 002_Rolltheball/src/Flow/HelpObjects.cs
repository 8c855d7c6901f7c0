/*
 * Moves a hand sprite in a loop along a list of grid cells, one 1-second linear tween per step, to
 * show the player how to drag. GamePlay creates it for level 1 and calls Update and Draw each
 * frame while help is on; each tween's completion callback sets complete.Is_Complete, which Update
 * waits for before starting the next step.
 */
using Shared;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using System;
using System.Collections.Generic;
using TweenEngine;

namespace Flow
{
    class HelpObjects : StaticThing
    {
        List<Point> _list_of_points = new List<Point>();
        TweenAccesors.TweenTexture2D _hand ;
        TweenAccesors.OnComplete complete = new TweenAccesors.OnComplete();
        int current_count;
        /// <summary>
        /// The points are copied, so later changes to the caller's list have no effect. Is_Complete
        /// starts true so the first Update starts the first step.
        /// </summary>
        public HelpObjects( List<Point> points)
        {
            for (int i = 0; i < points.Count; i++)
            {
                _list_of_points.Add(new Point(points[i].X, points[i].Y));
            }
            _hand = new TweenAccesors.TweenTexture2D(GamesSelectScreen.Instance.sprite_sheet, Vector2(0, 0), Vector2(0.5f, 0.5f), 0, Color.White, "hand_2");
            current_count = -1;
            complete.Is_Complete = true;
        }
        /// <summary>
        /// Runs legs point[i]→point[i+1]; after the last leg it wraps to leg 0→1. With six points
        /// current_count runs 0 to 4, and the step that would make it 5 resets it to 0, so the hand
        /// repeats until GamePlay drops it. Needs at least two points.
        /// </summary>
        public void Update()
        {
            if(complete.Is_Complete==true && current_count<_list_of_points.Count-1)
            {
                complete.Is_Complete = false;
                current_count += 1;
                if (current_count + 1 < _list_of_points.Count)
                {
                    Initialize();
                }
                else
                {
                    current_count = 0;
                    Initialize();
                }
            }
        }
        /// <summary>
        /// X holds the row and Y the column, so Y sets the screen x and X the screen y, each at the
        /// cell centre.
        /// </summary>
        private void Initialize()
        {
            _hand.setPosition(Vector2(GamePlay.Instance.leftGap + _list_of_points[current_count].Y * GamePlay.Instance.grid_size + GamePlay.Instance.grid_size / 2,
                GamePlay.Instance.upper_gap + _list_of_points[current_count].X * GamePlay.Instance.grid_size + GamePlay.Instance.grid_size / 2));
            Vector2 end_pos = Vector2(GamePlay.Instance.leftGap + _list_of_points[current_count+1].Y * GamePlay.Instance.grid_size + GamePlay.Instance.grid_size / 2,
                GamePlay.Instance.upper_gap + _list_of_points[current_count + 1].X * GamePlay.Instance.grid_size + GamePlay.Instance.grid_size / 2);
            Tween.to(_hand, TweenAccesors.TweenTexture2D.POSITION, 1)
              .target(end_pos.X, end_pos.Y)
              .ease(TweenEquations.easeNone)
              .setCallback(complete)
              .start(ScreenManager._instance.tweenManager);
        }
        /// <summary>
        /// The pivot (34,5) in the image, at scale 0.6, is the point that sits on the tweened
        /// position.
        /// </summary>
        public void Draw(SpriteBatch spriteBatch)
        {
            spriteBatch.Draw(_hand._image, _hand.getPosition(), _hand.getSource(), _hand.getColor() * _hand.getTransparency(), 0f, Vector2(34, 5), 0.6f, SpriteEffects.None, 0f);
        }
    }
}
