/*
 * Shows a rate-the-game popup as a shared overlay that slides in on a tween and offers two
 * buttons. ReInitialize places the tween at (0, -500) with an ease-out-back curve. Update accepts
 * taps only after the tween's location has settled at exactly (0, 0), and then stops that tween.
 * Draw adds the tween location to every element, so the panel, text and buttons move together, and
 * Update's tap rectangles use the same Y offset. "may be later" only closes the popup; "rate now"
 * closes it and asks FeedbackHelper for a review.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input.Touch;

using Shared;
using Shared.Helpers;
using Microsoft.Xna.Framework.Media;
using TweenEngine;
using TweenAccesors;


namespace Roll_the_ball
{
    class RatePopUp : GameScreen
    {
        static RatePopUp _instance;
        public static RatePopUp Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new RatePopUp();
                }
                return _instance;
            }
        }
        TweenAccesors.TweenObject _tween;
        public override void Initialize()
        {
            _tween = new TweenAccesors.TweenObject();
            base.Initialize();
        }
        /// <summary>
        /// False until the slide-in ends, so taps made during the animation are read and discarded.
        /// </summary>
        bool can_touch_detect;
        bool go_to_store;
        public RatePopUp()
        {
            myGestureType = GestureType.Tap;
        }
        public override void ReInitialize()
        {
            go_to_store = false;
            can_touch_detect = false;
            _tween.Location = new Vector2(0, -500);
            _tween.Equation = TweenEngine.TweenEquations.easeOutBack;
            screenManager.UpdateTweenTarget(_tween, 1, 1, 0);            
            base.ReInitialize();
        }
        public override void Update(GameTime gameTime)
        {
            // Location is compared exactly with (0, 0); once it matches, taps are accepted and the
            // tween is killed so it cannot move the panel again.
            if (!can_touch_detect && _tween.Location == new Vector2(0, 0))
            {
                can_touch_detect = true; 
                screenManager.tweenManager.killTarget(_tween);
            }
            while(TouchPanel.IsGestureAvailable)
            {
                gesture = TouchPanel.ReadGesture();
                if (gesture.GestureType == GestureType.Tap && can_touch_detect)
                {
                    // Taps count only at offset 0, so these rectangles are effectively 160 by 60
                    // at x 60 and x 265, y 500, matching the buttons in Draw.
                    if (screenManager.checkPoints(new Rectangle(60, 500 + (int)_tween.Location.Y, 160, 60)))
                    {
                        screenManager.swapScreen();
                        // break leaves any further queued gestures for the next Update.
                        break;
                    }
                    else if (screenManager.checkPoints(new Rectangle(265, 500 + (int)_tween.Location.Y, 160, 60)))
                    {
                       screenManager.swapScreen();
                       FeedbackHelper.Default.Review();
                       break;
                    }
                }
            }
            base.Update(gameTime);
        }

        public override void Draw(GameTime gameTime)
        {
            // Dims everything behind the popup with 80% black.
            spriteBatch.Draw(screenManager.blank, new Rectangle(0, 0, Device_Width, Device_Height), Color.Black * 0.8f);
            int toppadding = 0;
            // The panel is drawn at 1.25 scale around the screen centre, with its origin at the
            // texture centre.
            spriteBatch.Draw(GamePlay.Instance._assets[22],new Vector2(Device_Width/2,Device_Height/2-toppadding)+_tween.Location ,null,Color.White,0,new Vector2(GamePlay.Instance._assets[22].Width/2,GamePlay.Instance._assets[22].Height/2),1.25f,SpriteEffects.None,0);
            spriteBatch.DrawString(gameFont, "RATE US", new Vector2((Device_Width - 0.4f * gameFont.MeasureString("RATE US").X) / 2f, 190)+_tween.Location, Color.White, 0, new Vector2(0, 0), 0.4f, SpriteEffects.None, 0);
            // Text inside the panel is centred on the panel width: the panel's left edge plus half
            // of what remains after the scaled text width.
            spriteBatch.DrawString(gameFont, "Enjoying Unblock Ball?", new Vector2((Device_Width - GamePlay.Instance._assets[22].Width)/2+(GamePlay.Instance._assets[22].Width - 0.45f * gameFont.MeasureString("Enjoying Unblock Ball?").X) / 2f, (Device_Height - GamePlay.Instance._assets[22].Height) / 2 + 70-toppadding) + _tween.Location, Color.White, 0, new Vector2(0, 0), 0.45f, SpriteEffects.None, 0);
            // The message is split on '#' into lines drawn 22 pixels apart from y 360, each
            // centred the same way.
            string[] text = FeedbackHelper.Default.Message.Split('#');
            for (int i = 0; i < text.Length; i++)
            {
                spriteBatch.DrawString(gameFont, text[i], new Vector2((Device_Width - GamePlay.Instance._assets[22].Width) / 2 + (GamePlay.Instance._assets[22].Width - 0.3f * gameFont.MeasureString(text[i]).X) / 2f, 360 + i * 22-toppadding) + _tween.Location, Color.White, 0, new Vector2(0, 0), 0.3f, SpriteEffects.None, 0);
            }
            string[] popUptext = { "may be later", "rate now" };
            // Each label is drawn twice: first an orange copy at a slightly larger scale, shifted
            // one pixel left and one down, then the white text over it, which gives a shadow edge.
            spriteBatch.Draw(GamePlay.Instance._assets[21], new Rectangle(60,500+(int)_tween.Location.Y-toppadding,160,60),Color.White);
            spriteBatch.DrawString(gameFont, popUptext[0], new Vector2(60 + (160 - 0.38f * gameFont.MeasureString(popUptext[0]).X) / 2f-1, 514-toppadding+1)+_tween.Location, Color.Orange, 0, new Vector2(0, 0), 0.38f, SpriteEffects.None, 0);
            spriteBatch.DrawString(gameFont, popUptext[0], new Vector2(60 + (160 - 0.37f * gameFont.MeasureString(popUptext[0]).X) / 2f, 514-toppadding) + _tween.Location, Color.White, 0, new Vector2(0, 0), 0.37f, SpriteEffects.None, 0);
            spriteBatch.Draw(GamePlay.Instance._assets[21], new Rectangle(265, 500+(int)_tween.Location.Y-toppadding, 160, 60),Color.White);
            spriteBatch.DrawString(gameFont, popUptext[1], new Vector2(265 + (160 - 0.46f * gameFont.MeasureString(popUptext[1]).X) / 2f - 1, 512 - toppadding + 1) + _tween.Location, Color.Orange, 0, new Vector2(0, 0), 0.46f, SpriteEffects.None, 0);
            spriteBatch.DrawString(gameFont, popUptext[1], new Vector2(265 + (160 - 0.45f * gameFont.MeasureString(popUptext[1]).X) / 2f, 512-toppadding) + _tween.Location, Color.White, 0, new Vector2(0, 0), 0.45f, SpriteEffects.None, 0);
            base.Draw(gameTime);
        }                 
    }
}
