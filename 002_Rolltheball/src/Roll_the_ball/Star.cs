/*
 * Draws a star that appears after a per-instance delay counted in update calls, then settles at
 * its final scale. Once it settles, a ring behind it plays. UpdateForGame drives this sequence
 * with tweens on the screen manager's tweenManager. Movement runs the same steps through
 * GamePlay.UpdateStar, then creates a burst and plays the star sound. Both paths share the delay,
 * isUpdate and isAnimation fields, so a caller should use one of them. Nothing moves until Start
 * is called, and Reset puts everything back to the hidden start state.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Shared;
using TweenAccesors;
using TweenEngine;

namespace Roll_the_ball
{
    class Star : StaticThing
    {
        /// <summary>
        /// Set once the star has settled at its final scale; after that the delay countdown stops
        /// for good.
        /// </summary>
        bool isAnimation;
        int delay;
        private TweenTexture2D _star;
        private TweenTexture2D _backAnimation;
        int maxDelay;
        bool isUpdate;
        int _starNum;
        private Vector2 _FinalScale;
        private BurstAnimation bursts;

        public Star(Vector2 inInitial, float rotation, int _delay, Vector2 _finalScale, int _starNumber)
        {
            maxDelay = _delay;
            _FinalScale = _finalScale;
            // The star starts at scale zero, so it stays invisible until its delay runs out.
            _star = new TweenTexture2D(GamePlay.Instance._assets [(int)asset_pack.ASSET_SHOT], inInitial, new Vector2(0, 0), rotation, Color.White);
            // The ring sits at the star's own position and starts at the final scale.
            _backAnimation = new TweenTexture2D(GamePlay.Instance._assets [(int)asset_pack.ASSET_SHOT], _star.getPosition(), _FinalScale, 0, Color.White);
            isUpdate = false;
            _starNum = _starNumber;
        }

        public void Reset()
        {
            isAnimation = false;
            isUpdate = false;
            delay = 0;
            // Scale zero hides the star. Zero transparency hides the ring until it plays again.
            _star.setScale(0, 0);
            _backAnimation.setScale(_FinalScale.X, _FinalScale.Y);
            _backAnimation.setTransparency(0f); 

        }

        public Vector2 getScale()
        {
            return _star.getScale();
        }

        public void Start()
        {
            isUpdate = true;
        }

        public void Shrink(ScreenManager _screenManager)
        {
            // Both Shrink and Evolve run a 0.5 tween on the star's scale with no delay. Shrink
            // targets 0 and Evolve targets 0.53.
            Tween.to(_star, (int)TweenTexture2D.texture_accessor.SCALE, 0.5f).target(0,0).ease(TweenEquations.easeNone).Delay(0).start(_screenManager.tweenManager);
        }

        public void Evolve(ScreenManager _screenManager)
        {
            Tween.to(_star, (int)TweenTexture2D.texture_accessor.SCALE, 0.5f).target(0.53f,0.53f).ease(TweenEquations.easeNone).Delay(0).start(_screenManager.tweenManager);
        }

        public void UpdateForGame(ScreenManager _screenManager)
        {
            if (isUpdate && !isAnimation)
            {
                // With maxDelay 10, delay counts from 1 to 10 over ten calls. On the tenth call
                // the star jumps to scale 1 and rotation 360, then tweens to its final scale and
                // rotation 0 in parallel.
                if(delay < maxDelay)
                {
                    delay++;
                    if(delay == maxDelay)
                    {
                        _star.setScale(1, 1);
                        _star.setRotation(360);
                        Timeline.createParallel().beginParallel().push(Tween.to(_star, (int)TweenTexture2D.texture_accessor.SCALE, 0.25f).target(_FinalScale.X, _FinalScale.Y).ease(TweenEquations.easeNone)).push(Tween.to(_star, (int)TweenTexture2D.texture_accessor.ROTATION, 0.25f).target(0).ease(TweenEquations.easeNone)).end().Delay(0).start(_screenManager.tweenManager);
                    }
                }else if(_star.getScale() == _FinalScale)
                {
                    // Vector2 equality is exact, so the ring starts only after the scale tween
                    // lands exactly on _FinalScale.
                    delay = 0;
                    isAnimation = true;
                    _backAnimation.setScale(_FinalScale.X, _FinalScale.Y);
                    _backAnimation.setTransparency(1);
                    // The ring grows from the final scale to 1 while fading to transparency 0,
                    // both over 0.5.
                    Timeline.createParallel().beginParallel().push(Tween.to(_backAnimation, (int)TweenTexture2D.texture_accessor.SCALE, 0.5f).target(1,1).ease(TweenEquations.easeNone)).push(Tween.to(_backAnimation, (int)TweenTexture2D.texture_accessor.TRANSPARENCY, 0.5f).target(0,0).ease(TweenEquations.easeNone)).end().Delay(0).start(_screenManager.tweenManager);
                }
            }
        }

        public void Movement()
        {
            if (isUpdate)
            {
                if (isAnimation)
                {
                    bursts.Update(-1);
                }
                else if (delay < maxDelay)
                {
                    delay++;
                    if (delay == maxDelay)
                    {
                        // The false and true flags passed to UpdateStar separate the star call
                        // from the ring call.
                        GamePlay.Instance.UpdateStar(_star, _FinalScale, false);
                    }
                }
                else if (_star.getScale() == _FinalScale)
                {
                    delay = 0;
                    isAnimation = true;
                    GamePlay.Instance.UpdateStar(_backAnimation, new Vector2(2.5f,2.5f), true);
                    // Created only when the star settles. Draw checks it for null because it does
                    // not exist before then.
                    bursts = new BurstAnimation(_star.getPosition(), Color.White, 50, 1, 0.01f, (int)asset_pack.ASSET_MENU_UNITY_BLUE_STAR);
                    GamePlay.Instance._star_sound.PlaySound();
                }
            }
        }
        
        public void Draw(SpriteBatch spriteBatch, Vector2 _extra)
        {
            if (isAnimation)
            {
                // The origin is half of the star image. Both textures come from the same asset, so
                // the ring is drawn centred on the same point.
                spriteBatch.Draw(_backAnimation._image, _backAnimation.getPosition() + _extra, null, _backAnimation.getColor(), _backAnimation.getRotation(), new Vector2((_star._image.Width / 2), (_star._image.Height / 2)), _backAnimation.getScale(), SpriteEffects.None, 0);
                if(bursts != null)
                {
                    bursts.Draw(spriteBatch);
                }
            }
            // The star is drawn last so it sits on top of the ring and the burst.
            spriteBatch.Draw(_star._image, _star.getPosition() + _extra, null, _star.getColor(), _star.getRotation(), new Vector2((_star._image.Width / 2), (_star._image.Height / 2)), _star.getScale(), SpriteEffects.None, 0);
        }
    }
}
