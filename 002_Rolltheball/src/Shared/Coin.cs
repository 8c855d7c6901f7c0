/*
 * Animates a batch of coin sprites that fly from the screen centre to the coin counter at (346,
 * 41), while the counter counts up to the new total. Initialize must run first: it builds one
 * sprite per off_set coins and starts staggered tweens on the screen manager's tween manager.
 * Update removes each sprite that has reached the counter and adds off_set to coinCount. Draw dims
 * the screen and draws the counter and the coins for as long as any sprite is left.
 */
using System.Collections.Generic;
using TweenEngine;
using TweenAccesors;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Input.Touch;
using Microsoft.Xna.Framework.Media;

namespace Shared
{
    public class Coin : StaticThing
    {
        /// <summary>
        /// Value shown on the counter. It starts below TotalCoins and rises as coins land.
        /// </summary>
        public int coinCount; 
        private float rotate;
        private int coin_offset;
        private bool show_coin_box;
         /// <summary>
         /// Target point, equal to where Draw places the counter coin.
         /// </summary>
         private Vector2 final ;

         public List<TweenTexture2D> _coins = new List<TweenTexture2D>();
        public Coin(){
        }
        /// <summary>
        /// off_set must be nonzero, because it divides the coin count.
        /// </summary>
        public void Initialize(int number_of_coins, ScreenManager screenManager,int off_set)
        {
            this.coin_offset = off_set;
            this.show_coin_box = true;
            // Starts the counter below the total by the amount being awarded. For example, with
            // TotalCoins 120, 20 coins and off_set 5, four sprites are made and the counter goes
            // 100, 105, 110, 115, 120.
            coinCount = screenManager.TotalCoins - number_of_coins;
            final = Vector2(346, 41);
            _coins.Clear();
            for (int i = 0; i < number_of_coins / coin_offset; i++)
            {
                _coins.Add(new TweenTexture2D(screenManager.coin, Vector2(screenManager.device_width / 2, screenManager.device_height / 2), Vector2(0.5f, 0.5f), 0f, Color.White));
            }
            float delay = 0f;
            for(int i=0;i<_coins.Count;i++){
                // Scale runs 0.5 to 0.6 in 0.5 s, then to 0.4 in 1 s, alongside a 1.5 s easeInBack
                // move, so both end together. Each coin starts 0.2 s after the one before it.
                Timeline.createParallel()
                     .beginParallel()
                     .beginSequence()
                         .push(Tween.to(_coins[i], TweenTexture2D.SCALE, 0.50f).target(0.6f, 0.6f).ease(TweenEquations.easeNone))
                         .push(Tween.to(_coins[i], TweenTexture2D.SCALE, 1.00f).target(0.4f, 0.4f).ease(TweenEquations.easeNone))
                     .end()
                     .push(Tween.to(_coins[i], TweenTexture2D.POSITION, 1.5f).target(final.X, final.Y).ease(TweenEquations.easeInBack))
                     .end()
                     .Delay(delay).start(screenManager.tweenManager);
                delay += 0.2f;
            }
        }
        public void Update(ScreenManager screenManager)
        {
            if (_coins.Count > 0)
            {
                for (int i = 0; i < _coins.Count; i++)
                {
                    // Compared exactly against final, so a coin counts only when its position
                    // equals the target.
                    if (_coins[i].getPosition() == final){
                        coinCount += coin_offset;
                       // Stops any tweens still acting on the sprite before removing it. The i--
                       // keeps the next element from being skipped after RemoveAt.
                       screenManager.tweenManager.killTarget(_coins[i]);
                        _coins.RemoveAt(i);
                        i--;
                    }
                }
                // Advances only while coins remain and wraps to stay below 360.
                rotate += 1f;
                rotate %= 360f;
            }
        }
        public void Draw(SpriteBatch spriteBatch, SpriteFont Bitmap_Font,ScreenManager screenManager)
        {
            if (_coins.Count > 0)
            {
                // Darkens the whole screen to 30% brightness while coins are flying.
                spriteBatch.Draw(screenManager.blank, Rectangle(0, 0, screenManager.device_width, screenManager.device_height), Color.Black * 0.7f);
                spriteBatch.Draw(screenManager.coin_back, Vector2(400, 40), null, Color.Gray, 0, Vector2(133f, 40f), 0.4f, SpriteEffects.None, 0);
                spriteBatch.Draw(screenManager.coin, Vector2(346, 41), null, Color.White, 0, Vector2(43,53),0.4f, SpriteEffects.None, 0);
                spriteBatch.Draw(screenManager.add_button, Vector2(438, 40), null, Color.White, 0, Vector2(28,30), 0.5f, SpriteEffects.None, 0);
                // Centred using the width of TotalCoins, not coinCount, so the text does not shift
                // as the count changes.
                spriteBatch.DrawString(Bitmap_Font, coinCount + "", Vector2(350 + (80f - 0.45f * Bitmap_Font.MeasureString(screenManager.TotalCoins + "").X) / 2, 25), Color.White, 0f, Vector2(0f, 0f), 0.45f, SpriteEffects.None, 0f);
            
                for (int i = 0; i < _coins.Count; i++)
                {
                // Each coin is drawn around its image centre with its tweened position, colour and
                // scale.
                spriteBatch.Draw(_coins[i]._image, _coins[i].getPosition(), null, _coins[i].getColor(), (float)0, Vector2(_coins[i]._image.Width / 2, _coins[i]._image.Height / 2), _coins[i].getScale(),SpriteEffects.None, 0f);
                }
            }
        }
    }
}
