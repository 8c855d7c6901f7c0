/*
 * Shows a help card that introduces a game mechanic for the level about to be played. ReInitialize
 * reads CastlePage.GamePlayLevel to choose a picture index and a caption, then starts a tween on
 * _tween. Draw adds that tween's X to every element, so the whole card moves as one. Update
 * watches for taps and, on the Ok button or the close area, swaps screens and calls
 * GamePlay.Instance.HelpInitialize. Initialize must run before ReInitialize, because the captions
 * come from wordsList entries that Initialize adds.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input.Touch;
using Shared;
using System;
using TweenAccesors;
using TweenEngine;

namespace Roll_the_ball_2
{
    class HelpScreen : GameScreen
    {
        private int helpIndex;
        private TweenObject _tween;
        static HelpScreen _instance;
        String helpText;

        /// <summary>
        /// Creates one shared instance on first access and returns that same instance afterwards.
        /// </summary>
        public new static HelpScreen Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new HelpScreen();
                }
                return _instance;
            }
        }

        public HelpScreen()
        {
            isServerAddAvailable = false;
            isTopAddAvailable = false;
            isBottomAddAvailable = false;
            myGestureType = GestureType.Tap;
        }

        public override void Initialize()
        {
            _tween = new TweenObject();
            _tween.Equation = TweenEquations.easeOutBack;
            _tween.Location = new Vector2(0, 0);
            // Order matters: ReInitialize and Draw read these entries by index. Index 0 is the
            // title, 1 to 7 are captions and 8 is the button label.
            wordsList.Add("How To Play");
            wordsList.Add("Slide");
            wordsList.Add("Roll Together");
            wordsList.Add("Teleport");
            wordsList.Add("Path Changer");
            wordsList.Add("Magnet");
            wordsList.Add("Only One Way");
            wordsList.Add("Reverse Ball");
            wordsList.Add("Ok");
            base.Initialize();
            
        }

        public override void LoadContent()
        {
            base.LoadContent();
        }

        public override void ReInitialize()
        {
            // Maps a level to a help picture (sprite "help_" + helpIndex) and a caption. Captions
            // don't follow helpIndex order; for example, level 6 uses picture 4 with wordsList[3],
            // "Teleport". A level with no case keeps the previous helpIndex and helpText.
            switch (CastlePage.GamePlayLevel)
            {
                case 1:
                    helpIndex = 0;
                    helpText = wordsList[1] + ".";
                    break;
                case 3:
                    helpIndex = 1;
                    helpText = "Path is Blocked";
                    break;

                case 6:
                case 21:
                    helpIndex = 4;
                    helpText = wordsList[3] + ".";
                    break;
                case 4:
                case 41:
                    helpIndex = 2;
                    helpText = wordsList[2] + ".";
                    break;
                case 8:
                case 61:
                    helpIndex = 3;
                    helpText = wordsList[4] + ".";
                    break;
                case 81:
                    helpIndex = 5;
                    helpText = wordsList[6] + ".";
                    break;
                case 101:
                    helpIndex = 6;
                    helpText = wordsList[7] + ".";
                    break;
                case 221:
                    helpIndex = 7;
                    helpText = wordsList[5] + ".";
                    break;
            }
            // Shifts the card 300 pixels to the right. The tween started next, using the
            // easeOutBack equation set in Initialize, then moves Location, and because Draw adds
            // Location.X everywhere, the card slides into place.
            _tween.SetLocation(new Vector2(300, 0));
            screenManager.UpdateTween(_tween, 0, 0.5f, 0, true);
            base.ReInitialize();
        }

        public override void Update(GameTime gameTime)
        {
            // Drains the queued gestures each frame. The break after a hit stops reading once the
            // screen has been swapped, and any remaining gestures stay queued.
            while (TouchPanel.IsGestureAvailable)
            {
                gesture = TouchPanel.ReadGesture();
                if (gesture.GestureType == GestureType.Tap)
                {
                    // The Ok button is a 260x50 strip centred horizontally at y 507. The 30x30
                    // square at (400,230) is a second way to close.
                    if (screenManager.checkPoints(new Rectangle((Device_Width - 260) / 2, 507, 260, 50)))
                    {
                        screenManager.swapScreen();
                        GamePlay.Instance.HelpInitialize();
                        break;
                    }
                    else if (screenManager.checkPoints(new Rectangle(400, 230, 30, 30)))
                    {
                        screenManager.swapScreen();
                        GamePlay.Instance.HelpInitialize();
                        break;
                    }
                }
            }
            base.Update(gameTime);
        }

        public override void Draw(GameTime gameTime)
        {
            // A 70% black overlay dims whatever is behind the card.
            spriteBatch.Draw(screenManager.blank, new Rectangle(0, 0, Device_Width, Device_Height), Color.Black * 0.7f);
            spriteBatch.Draw(GamePlay.Instance.frame_sprite_sheet, new Vector2((Device_Width - ScreenManager._sprites["help"]._source.Width) / 2 + 10 + _tween.Location.X, (Device_Height - ScreenManager._sprites["help"]._source.Height) / 2), ScreenManager._sprites["help"]._source, Color.White);
            // Text is centred by multiplying its measured width by the same scale passed to
            // DrawString (0.525 here, 0.35 and 0.55 below), so the measured width matches the
            // drawn width.
            spriteBatch.DrawString(gameFont, wordsList[0], new Vector2((Device_Width - 0.525f * gameFont.MeasureString(wordsList[0]).X) / 2 + _tween.Location.X, (Device_Height - ScreenManager._sprites["help"]._source.Height) / 2 + 10), GamePlay.Instance._font, 0, new Vector2(0, 0), 0.525f, SpriteEffects.None, 0);
            // Vertical positions are offsets from the top of the centred "help" frame: the title
            // is at +10, the picture at +100, the caption at +240 and the button label at +298.
            spriteBatch.Draw(GamePlay.Instance.sprite_sheet, new Vector2((Device_Width - ScreenManager._sprites["help_" + helpIndex]._source.Width) / 2 + _tween.Location.X, (Device_Height - ScreenManager._sprites["help"]._source.Height) / 2 + 100), ScreenManager._sprites["help_" + helpIndex]._source, Color.White);
            spriteBatch.DrawString(gameFont, helpText, new Vector2((Device_Width - 0.35f * gameFont.MeasureString(helpText).X) / 2 + _tween.Location.X, (Device_Height - ScreenManager._sprites["help"]._source.Height) / 2 + 240), GamePlay.Instance._font, 0, new Vector2(0, 0), 0.35f, SpriteEffects.None, 0);
            spriteBatch.DrawString(gameFont, wordsList[8], new Vector2((Device_Width - 0.55f * gameFont.MeasureString(wordsList[8]).X) / 2 + _tween.Location.X, (Device_Height - ScreenManager._sprites["help"]._source.Height) / 2 + 298), GamePlay.Instance._font, 0, new Vector2(0, 0), 0.55f, SpriteEffects.None, 0);
           
            base.Draw(gameTime);
        }
    }
}
