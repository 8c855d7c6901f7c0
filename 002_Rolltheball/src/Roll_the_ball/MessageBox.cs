/*
 * Shows a modal overlay that is either a quit confirmation or an animated pause menu, as one
 * shared instance reached through Instance. ReInitialize picks the mode from
 * ScreenManager.fadedGameScreen, resets the per-button state and starts the panel and button
 * tweens; Draw and Update then branch on the same isExitDialogue flag. In the pause menu, a tap on
 * Menu, Retry or Continue only records clickedButton and starts tweens on every sprite. The
 * matching screen change happens in a later Update, once the panel's X position reads exactly 740.
 * UpdateScale is a separate press-feedback counter that can also be driven for the summary screen
 * with screenNumber 1.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using System.Timers;
using Microsoft.Xna.Framework.Input.Touch;
using Shared.Helpers;
using TweenEngine;
using Microsoft.Xna.Framework.Media;
using Shared;
using massageState = OneTouchDraw.massageState;

namespace Roll_the_ball
{
    sealed class MessageBox:GameScreen
    {
        /// <summary>
        /// Static, and reset to the full device width on every ReInitialize.
        /// </summary>
        public static int leftGap;
        Texture2D[] Button = new Texture2D[2];
        TweenAccesors.TweenObject _tweenObject;
        TweenAccesors.TweenTexture2D[] _tweenAnimations = new TweenAccesors.TweenTexture2D[5];
         
        /// <summary>
        /// Backing field for the lazily created single instance; the constructor is private, so
        /// Instance is the only way to get one.
        /// </summary>
        private static MessageBox massageBox;
        /// <summary>
        /// Index of the pause-menu button chosen by a tap: -1 means none yet, 1 is menu, 2 is retry
        /// and 3 is continue. Index 0, the sound button, is handled at once and never stored here.
        /// </summary>
        private int clickedButton;
        bool isStart;
        public Color _temp = new Color(194, 158, 85);
        int[] button = { 5, 8, 10, 6 };
        /// <summary>
        /// Per-button press-feedback step from 0 to 4, advanced by UpdateScale while the matching
        /// isClick entry is true and wound back down afterwards.
        /// </summary>
        public int[] _scale = new int[3];
        public bool[] isClick = new bool[3];  
        public bool isButtonClicked;
        public Color _textColor = Color.White;
        public massageState drawMassageOn;
        
        
        bool isExitDialogue;
        /// <summary>
        /// Private so the screen exists once; it enables the bottom and server ad slots but not the
        /// top one, and it listens only for taps.
        /// </summary>
        private MessageBox()
        {
            isTopAddAvailable = false;
            isBottomAddAvailable = true;
            isServerAddAvailable = true;
            myGestureType = GestureType.Tap;
        }

        public static MessageBox Instance
        {
            get
            {
                if (massageBox == null)
                {
                    massageBox = new MessageBox();
                }
                return massageBox;
            }
        }

        /// <summary>
        /// Builds the panel sprite and the four button sprites. ReInitialize later replaces entries
        /// 1 to 4 with new objects at other positions.
        /// </summary>
        public override void Initialize()
        {
            _tweenObject = new TweenAccesors.TweenObject();
            _tweenAnimations[0] = new TweenAccesors.TweenTexture2D(GamePlay.Instance._assets[22], new Vector2(500,400), new Vector2(1.25f,1.25f), 0, Color.White);
            // Entry 0 is the current sound button image name taken from MainPage, so the first
            // button reflects the sound setting at the time it is built.
            string[] imageName = new string[] { MainPage.Instance._soundString, "game_btn_menu", "game_btn_retry", "game_btn_continue" };
            for (int i = 0; i < 4; i++)
            {
                _tweenAnimations[i + 1] = new TweenAccesors.TweenTexture2D(MainPage.Instance._images, new Vector2(110 + ScreenManager._sprites[imageName[i]]._source.Width / 2, 405 + i * 100 + ScreenManager._sprites[imageName[i]]._source.Height / 2), new Vector2(0, 0), 0, Color.White, imageName[i]);
            }
            base.Initialize();
        }
        public override void ReInitialize()
        {
            AudioManager.PlaySound("popup");
            // The quit dialog is chosen only when the screen faded behind this one is MainPage;
            // from any other screen the pause menu is shown.
            if (ScreenManager.fadedGameScreen == MainPage.Instance)
            {
                isExitDialogue = true;
            }
            else
            {
                isExitDialogue = false;
            }
            // Clears press feedback so that a button left mid-animation by the last showing starts
            // again from 0.
            for (int i = 0; i < isClick.Length; i++)
            {
                isClick[i] = false;
                _scale[i] = 0;
            }
            isButtonClicked = false;
            leftGap = Device_Width;
            isStart = true;
            // -1 re-enables taps on the pause buttons; Update ignores taps on them while any other
            // value is held.
            clickedButton = -1;
            // The panel is reset to full scale at (500, 400) before being handed to UpdateBall
            // with the target (240, 400), so every showing starts from the same spot.
            _tweenAnimations[0].setScale(1f, 1f);
            _tweenAnimations[0].setPosition(500, 400);
            screenManager.UpdateBall(_tweenAnimations[0], new Vector2(240, 400), false, true);
            string[] imageName = new string[] { MainPage.Instance._soundString, "game_btn_menu", "game_btn_retry", "game_btn_continue" };
            float delay = 0.5f;
            // Staggers the grow tweens: buttons 1 to 4 start after 0.5, 0.6, 0.7 and 0.8, and all
            // grow to 0.6 scale, so the continue button is scheduled last. Each button's centre is
            // at x 240 and y 270 + i*70 plus half its sprite height; for retry, that is 410 plus
            // half its height.
            for (int i = 0; i < 4; i++)
            {
                _tweenAnimations[i + 1] = new TweenAccesors.TweenTexture2D(MainPage.Instance._images, new Vector2(240, 270 + i * 70 + ScreenManager._sprites[imageName[i]]._source.Height / 2), new Vector2(0, 0), 0, Color.White, imageName[i]);
                screenManager.UpdateBlock(_tweenAnimations[i + 1], new Vector2(0.6f, 0.6f), "H", delay, 0.25f);
                delay += 0.1f;
            }
            base.ReInitialize();
        }

        public override void LoadContent()
        {
            base.LoadContent();
        }
        public override void SetAdRectangle()
        {
            screenManager.adProviderRectangle = new Rectangle(0, 0, Device_Width, 80);            
            base.SetAdRectangle();
        }
        public override void Draw(GameTime gameTime)
        {          
           
            // Dims the screen behind the dialog with 70% black.
            spriteBatch.Draw(screenManager.blank, new Rectangle(0, 0, Device_Width, Device_Height), Color.Black * 0.7f);
            if(isExitDialogue)
            {
               
                spriteBatch.Draw(GamePlay.Instance._assets[22],new Vector2((Device_Width - GamePlay.Instance._assets[22].Width) / 2, (Device_Height - GamePlay.Instance._assets[22].Height) / 2),null,Color.White);
                // Each line is centred by taking its scaled width (MeasureString times the draw
                // scale) away from the device width and halving the rest.
                spriteBatch.DrawString(gameFont, "Quit Rolling Ball?", new Vector2((Device_Width - 0.4f * gameFont.MeasureString("Quit Rolling Ball?").X) / 2f, 227), GamePlay.Instance._fontColor, 0, new Vector2(0, 0), 0.4f, SpriteEffects.None, 0);
                spriteBatch.DrawString(gameFont, "Go to Home Page?", new Vector2((Device_Width - 0.3f * gameFont.MeasureString("Go to Home Page?").X) / 2f, 320), GamePlay.Instance._fontColor, 0, new Vector2(0, 0), 0.3f, SpriteEffects.None, 0);
                // The Yes and No backgrounds sit at y 380 and 460; Update tests taps against the
                // same rectangles, so these numbers must change together.
                spriteBatch.Draw(GamePlay.Instance._assets[21], new Vector2((Device_Width - GamePlay.Instance._assets[21].Width) / 2, 380), null, Color.White);
                spriteBatch.DrawString(gameFont, "Yes", new Vector2((Device_Width - 0.5f * gameFont.MeasureString("Yes").X) / 2f, 385), GamePlay.Instance._fontColor, 0, new Vector2(0, 0), 0.5f, SpriteEffects.None, 0);
                spriteBatch.Draw(GamePlay.Instance._assets[21], new Vector2((Device_Width - GamePlay.Instance._assets[21].Width) / 2, 460), null, Color.White);
                spriteBatch.DrawString(gameFont, "No", new Vector2((Device_Width - 0.5f * gameFont.MeasureString("No").X) / 2f, 465), GamePlay.Instance._fontColor, 0, new Vector2(0, 0), 0.5f, SpriteEffects.None, 0);     
            }
            else
            {
                _tweenAnimations[0].DrawWithoutSource( spriteBatch);
                for (int i = 1; i < _tweenAnimations.Length; i++)
                {
                    _tweenAnimations[i].Draw(spriteBatch);
                }
                // The title follows the panel's current X, 78 pixels to its left, so it moves with
                // the panel tween.
                spriteBatch.DrawString(gameFont, "Game Paused", new Vector2(_tweenAnimations[0].getPosition().X-78, 235), GamePlay.Instance._fontColor, 0, new Vector2(0, 0), 0.4f, SpriteEffects.None, 0);
            }
            base.Draw(gameTime);
            
        }
        /// <summary>
        /// Meant to be called once per frame while a press animates. A flagged button climbs one
        /// step per call up to 4, then its flag clears and it falls one step per call; from 0 it
        /// reads 1, 2, 3, 4, 3, 2, 1, 0. When the clicked button reaches 0, the press ends:
        /// isButtonClicked clears and an elastic tween starting from (0, 0) begins. With
        /// screenNumber 0 it runs on this screen's manager; with 1 it runs on GamePlay's tween
        /// object through GameSummary's manager, using GameSummary's clicked index.
        /// </summary>
        public void UpdateScale(int screenNumber = 0)
        {
            // Does nothing unless a press is in progress.
            if (isButtonClicked)
            {
                for (int i = 0; i < isClick.Length; i++)
                {
                    if (isClick[i] == true)
                    {
                        if (_scale[i] + 1 < 4)
                        {
                            _scale[i]++;
                        }
                        else
                        {
                            _scale[i] = 4;
                            isClick[i] = false;
                        }
                    }
                    else
                    {
                        if (_scale[i] - 1 > 0)
                        {
                            _scale[i]--;
                        }
                        else
                        {
                            _scale[i] = 0;
                            if (screenNumber == 0)
                            {
                                if (i == clickedButton)
                                {
                                    isButtonClicked = false;
                                    _tweenObject = new TweenAccesors.TweenObject();
                                    _tweenObject.Equation = TweenEngine.TweenEquations.easeInOutElastic;
                                    _tweenObject.Location = new Vector2(0, 0);
                                    screenManager.UpdateTween(_tweenObject, 0, 1, 600);
                                    isStart = false;
                                }
                            }
                            else if (screenNumber == 1)
                            {
                                if (i == GameSummary.Instance.buttonClicked)
                                {
                                    isButtonClicked = false;
                                    GamePlay.Instance._tweenObject = new TweenAccesors.TweenObject();
                                    GamePlay.Instance._tweenObject.Equation = TweenEngine.TweenEquations.easeInOutElastic;
                                    GamePlay.Instance._tweenObject.Location = new Vector2(0, 0);
                                    GameSummary.Instance.screenManager.UpdateTween(GamePlay.Instance._tweenObject, 0, 1, 600);
                                }
                            }
                        }
                    }
                }
            }
        }
        int delay;
        public override void Update(GameTime gameTime)
        {
            // The chosen action runs only after the panel's X is exactly 740. Menu swaps this
            // overlay away and makes MainPage current, Retry swaps it away and restarts GamePlay,
            // and Continue only swaps it away.
            if (isButtonClicked && _tweenAnimations[0].getPosition().X == 740)
            {
                delay = 0; 
                switch (clickedButton)
                {
                    case 1:
                      screenManager.swapScreen();
                      screenManager.setCurrentScreen(MainPage.Instance);
                      break;
                    case 2:
                      {
                          screenManager.swapScreen();
                          GamePlay.Instance.ReInitialize();
                          break;
                      }
                    case 3:
                      {
                          screenManager.swapScreen();
                          break;
                      }
                }
                // Cleared so that the action fires only once per tap.
                isButtonClicked = false;
            }
            while (TouchPanel.IsGestureAvailable)
            {
                gesture = TouchPanel.ReadGesture();
                if (gesture.GestureType == GestureType.Tap)
                {
                    // A tap on the ad area ends the whole Update at once, leaving later gestures
                    // queued and skipping base.Update for this frame.
                    if (screenManager.isClickOnAdd())
                        return;

                    if(isExitDialogue)
                    {
                        // Yes sends the Android task to the background instead of closing the
                        // activity.
                        if(screenManager.checkPoints(new Vector2((Device_Width - GamePlay.Instance._assets[21].Width) / 2,380), GamePlay.Instance._assets[21].Width, GamePlay.Instance._assets[21].Height))
                        {
                            ((Android.App.Activity)Microsoft.Xna.Framework.Game.Activity).MoveTaskToBack(true);     
                            return;
                        }
                        // No swaps this dialog away, back to the screen beneath.
                        if (screenManager.checkPoints(new Vector2((Device_Width - GamePlay.Instance._assets[21].Width) / 2, 460), GamePlay.Instance._assets[21].Width, GamePlay.Instance._assets[21].Height))
                        {
                            screenManager.swapScreen();                            
                            return;
                        }
                    }
                    else if (clickedButton == -1 && (_tweenAnimations[4].getScale() == new Vector2(0.6f, 0.6f)))
                    {
                        // Buttons are accepted only when no choice is pending and the last button
                        // has finished growing to 0.6 scale. Every button uses the sound sprite's
                        // size at 0.6 scale and a rectangle at x 112, y 288 + i*70; the menu
                        // button, for example, is at y 358.
                        int SpriteWidth = (int)(ScreenManager._sprites["btn-sound-on"]._source.Width * 0.6f);
                        int SpriteHeight = (int)(ScreenManager._sprites["btn-sound-on"]._source.Height * 0.6f);
                        for (int i = 0; i < 4; i++)
                        {
                            if (screenManager.checkPoints(new Rectangle(112, 288 + i * 70, SpriteWidth, SpriteHeight)))
                            {
                                 // The sound button toggles sound through MainPage and swaps its
                                 // own image at once; it does not close the menu.
                                 if(i==0)
                                 {                                     
                                     MainPage.Instance.UpdteButtons(3,-1);
                                     _tweenAnimations[1].SetImagename(MainPage.Instance._soundString);                            
                                 }
                                 else
                                 {                            
                                      // Other buttons record the choice and start UpdateTween on
                                      // every sprite, the panel included; the screen change itself
                                      // waits for the check at the top of Update.
                                      isButtonClicked = true;
                                      clickedButton = i;
                                      for (int j = 0; j < _tweenAnimations.Length; j++)
                                          screenManager.UpdateTween(_tweenAnimations[j],1, 0.2f, 500, false);
                                 }                            
                            }
                        }
                    }    
                }
            }
            base.Update(gameTime);
        }
        /// <summary>
        /// Maps a code to a screen change: 0 closes this overlay, 1 closes it and restarts
        /// GamePlay, and 2 makes MainPage current without closing it first. Any other value does
        /// nothing.
        /// </summary>
        public void updtion(int updationValue)
        {
            switch (updationValue)
            {
                case 0:
                    {
                        screenManager.swapScreen();
                        break;
                    }
                case 1:
                    {
                        screenManager.swapScreen();
                        GamePlay.Instance.ReInitialize();
                        break;
                    }
                case 2:
                    {
                        screenManager.setCurrentScreen(MainPage.Instance);
                        break;
                    }
            }
        }
    }
}
