/*
 * Builds and moves a hand sprite that shows a swipe gesture. The parameterless Update picks a
 * start point on the gameplay sprite sheet from the stored direction and hands GamePlay's hand
 * tween an end point 200 pixels away. The other overload takes explicit points, uses the
 * games-select sprite sheet and passes the hand to ScreenManager. Draw renders whichever hand the
 * last Update created, so an Update must run before the first Draw.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Roll_the_ball_2;
using Shared;
using TweenAccesors;

namespace Roll_the_ball_2
{
    class HelpObjects : StaticThing
    {
        private String _direction;
        private TweenTexture2D _hand;

        public HelpObjects(String direction)
        {
            this._direction = direction;
        }

        public void Update()
        {
            // Each case places the start so that the 200-pixel slide crosses the same area. For
            // example, Right goes from (140,400) to (340,400) and Left does the reverse. A
            // direction that matches no case leaves _hand as it was.
            switch (_direction)
            {
                case "Right":
                    _hand = new TweenTexture2D(GamePlay.Instance.sprite_sheet, new Vector2(140, 400), new Vector2(1, 1), 0.0f, Color.White, "assets_16");
                    GamePlay.Instance.UpdateHand(_hand, _hand.getPosition() + new Vector2(200, 0), false);
                    break;
                case "Left":
                    _hand = new TweenTexture2D(GamePlay.Instance.sprite_sheet, new Vector2(340, 400), new Vector2(1, 1), 0.0f, Color.White, "assets_16");
                    GamePlay.Instance.UpdateHand(_hand, _hand.getPosition() - new Vector2(200, 0), false);
                    break;
                case "Down":
                    _hand = new TweenTexture2D(GamePlay.Instance.sprite_sheet, new Vector2(240, 300), new Vector2(1, 1), 0.0f, Color.White, "assets_16");
                    GamePlay.Instance.UpdateHand(_hand, _hand.getPosition() + new Vector2(0, 200), false);
                    break;
                case "Up":
                    _hand = new TweenTexture2D(GamePlay.Instance.sprite_sheet, new Vector2(240, 500), new Vector2(1, 1), 0.0f, Color.White, "assets_16");
                    GamePlay.Instance.UpdateHand(_hand, _hand.getPosition() - new Vector2(0, 200), false);
                    break;
            }
        }

        public void Update(Vector2 start, Vector2 final)
        {
            _hand = new TweenTexture2D(GamesSelectScreen.Instance.sprite_sheet, start, new Vector2(1, 1), 0.0f, Color.White, "hand");
            ScreenManager._instance.UpdateHand(_hand, final, false);
        }

        public String GetDirection()
        {
            return this._direction;
        }

        public void Draw(SpriteBatch spriteBatch)
        {
            // The tint is the hand's color scaled by its transparency, so the tween can fade the
            // hand out.
            spriteBatch.Draw(_hand._image, _hand.getPosition(), _hand.getSource(), _hand.getColor() * _hand.getTransparency(), 0, new Vector2(0, 0), 1, SpriteEffects.None, 0);
        }
    }
}
