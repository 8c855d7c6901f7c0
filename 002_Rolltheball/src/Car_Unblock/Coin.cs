/*
 * Animates coin sprites that pulse and fly to a fixed screen point, raising a shown total as each
 * lands. Initialize sets the starting total and destination and queues a staggered tween timeline
 * per coin. Update removes coins that reach the destination and adds coin_offset for each, and
 * Draw renders the rest centred.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using MonoGame.Extended.BitmapFonts;
using Shared;
using System.Collections.Generic;
using TweenAccesors;
using TweenEngine;

namespace Car_Unblock
{
    public class Coin : StaticThing
    {
        public int coinCount;
        public List<TweenTexture2D> _coins = new List<TweenTexture2D>();
        float rotate = 0f;
        int coin_offset = 0;
        bool show_coin_box = false;
        Vector2 final;
        public Coin()
        {

        }
        public void Initialize(int number_of_coins,ScreenManager screenManager,int off_set)
        {
            coin_offset = off_set;   
            show_coin_box = true;
            if (ScreenManager.updateableGameScreen == LevelPage.Instance)
                show_coin_box = false;
            // The count starts number_of_coins below TotalCoins and climbs as coins land: with 120
            // total, 20 coins and off_set 5, four arrivals take it from 100 back to 120.
            coinCount = ScreenManager._instance.TotalCoins - number_of_coins;
            if (show_coin_box)
                final = new Vector2(47, 44);
            else
                final = new Vector2(247, 40);
            _coins.Clear();
            for (int i = 0; i < number_of_coins / coin_offset; i++)
                _coins.Add(new TweenTexture2D(screenManager.coin, Vector2(screenManager.device_width / 2, screenManager.device_height / 2), Vector2(1f, 1f), 0f, Color.White));
            float delay = 0;
            for (int i = 0; i < _coins.Count; i++)
            {
                // In parallel, a value pair tweens to 1.2 over 0.5 s and then back to 1 over 1 s,
                // while the coin moves to final over 1.5 s with easeInBack.
                Timeline time = Timeline.createParallel().beginParallel()

                    .beginSequence()
                    .push(Tween.to(_coins[i], TweenTexture2D.SCALE, .5f)
                    .target(1.2f, 1.2f)
                    .ease(TweenEquations.easeNone))
                    .push(Tween.to(_coins[i], TweenTexture2D.SCALE, 1f)
                    .target(1f, 1f)
                    .ease(TweenEquations.easeNone))
                    .end()

                    .push(Tween.to(_coins[i], TweenTexture2D.POSITION, 1.5f)
                    .target(final.X, final.Y)
                    .ease(TweenEquations.easeInBack))
                    .end()
                    .Delay(delay)
                    .start(screenManager.tweenManager);


                // Each coin starts 0.2 s after the previous one, so the third coin begins at 0.4
                // s.
                delay += 0.2f;
            }
        }

        public void Update(ScreenManager screenManager)
        {
            if (_coins.Count > 0)
            {
                for (int i = 0; i < _coins.Count; i++)
                {

                    // A coin counts as arrived only when its position exactly equals final. Its
                    // tweens are killed before removal, and i-- avoids skipping the next coin.
                    if (_coins[i].getPosition() == final)
                    {
                        coinCount += coin_offset;
                        screenManager.tweenManager.killTarget(_coins[i]);
                        _coins.RemoveAt(i);
                        i--;
                    }
                }
                rotate++;
                rotate %= 360;
            }
        }
        public void Draw(SpriteBatch spriteBatch ,BitmapFont Bitmap_Font,ScreenManager screenManager )
        {
            if (_coins.Count > 0)
            {
                for (int i = 0; i < _coins.Count; i++)
                {
                    // A centre origin anchors each coin's position and scaling at the middle of
                    // its image.
                    spriteBatch.Draw(_coins[i]._image, _coins[i].getPosition(), null, _coins[i].getColor(), 0, new Vector2(_coins[i]._image.Width / 2, _coins[i]._image.Height / 2),_coins[i].getScale(), SpriteEffects.None, 0);
                }
            }
        }
    }
}
