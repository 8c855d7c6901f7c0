/*
 * Shows a pause dialog with two sliding buttons, Resume and Home, through one shared screen
 * instance. ReInitialize resets the slide state. Each Update then moves xGap, which both Draw and
 * the tap hit test read, so the buttons slide in from opposite sides, overshoot and settle
 * centred. A tap on a button starts a slide-out, and when that finishes updtion runs the button's
 * action by index: 0 calls swapScreen, 1 goes to the main page. A tap on the ad area stops gesture
 * reading for that frame.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Input.Touch;
using Shared;

namespace OneTouchDraw
{
    sealed class MessageBox : GameScreen
    {
        /// <summary>
        /// xGap is the horizontal slide offset shared by Draw and the tap hit test; at 240 both
        /// buttons sit at the screen centre.
        /// </summary>
        int xGap, clickedButton;
        /// <summary>
        /// Set once the slide-in reaches its 280 overshoot, which switches Update to the slower
        /// return to 240.
        /// </summary>
        bool moveLeft;
        public static int leftGap;
        Microsoft.Xna.Framework.Graphics.Texture2D[] Button = new Microsoft.Xna.Framework.Graphics.Texture2D[2];
        Microsoft.Xna.Framework.Graphics.Texture2D[] _texture = new Microsoft.Xna.Framework.Graphics.Texture2D[2];
        int[] button = new int[] { 5, 8, 10, 6 };
        public massageState drawMassageOn;

        //for  managing singleton instance and initialization
        private MessageBox()
        {
            // Ads may show at both top and bottom while this screen is up, and only tap gestures
            // are wanted.
            isBottomAddAvailable = true;
            isTopAddAvailable = true;
            myGestureType = GestureType.Tap;
        }

        static MessageBox massageBox;
        /// <summary>
        /// Creates the single instance on first access and returns the same one afterwards.
        /// </summary>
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

        public override void Initialize()
        {

            base.Initialize();
        }

        public override void ReInitialize()
        {
            // Resets the slide animation so each showing starts from xGap 0 with no pending
            // button.
            leftGap = Device_Width;
            buttonClicked = -1;
            xGap = 0;
            moveLeft = false;
            isclicked = false;

            base.ReInitialize();
        }
        float extraRotation;
        int buttonClicked;
        bool isclicked;
        public override void LoadContent()
        {
            base.LoadContent();
        }

        public override void SetAdRectangle()
        {
            // Reserves a 70-pixel strip across the top of the screen for the ad provider.
            screenManager.adProviderRectangle = Rectangle(0,0,Device_Width,70);
            base.SetAdRectangle();
        }
        public override void Draw(GameTime gameTime)
        {
            spriteBatch.Draw(GamePlay.Instance.sprite_sheet, Rectangle(30, 200, 420, 400), new Microsoft.Xna.Framework.Rectangle?(ScreenManager._sprites["MsgBx"]._source), Color.White);
            // Resume's x grows with xGap: with Device_Width 480, (480-312)/2 = 84, so the button
            // sits at -156 at xGap 0, at 124 at the 280 overshoot and at 84 at rest.
            spriteBatch.Draw(GamePlay.Instance.sprite_sheet, Rectangle((Device_Width - 312) / 2 - 240 + xGap, 290, 312, 80), new Microsoft.Xna.Framework.Rectangle?(ScreenManager._sprites["M3"]._source), Color.SkyBlue);
            // The text is measured at the 0.8 draw scale and centred inside the 312 by 80 button,
            // using the same xGap offset.
            spriteBatch.DrawString(gameFont, "Resume", Vector2((Device_Width - 0.8f * gameFont.MeasureString("Resume").X) / 2 - 240 + xGap , 290 + (80 - 0.8f * gameFont.MeasureString("Resume").Y) / 2), Color.White, 0.0f, Vector2(0,0), 0.8f, Microsoft.Xna.Framework.Graphics.SpriteEffects.None, 0);

            // Home mirrors Resume and moves left as xGap grows, so the two come in from opposite
            // sides and both land at x 84 (for width 480) when xGap is 240.
            spriteBatch.Draw(GamePlay.Instance.sprite_sheet, Rectangle((Device_Width - 312) / 2 + 240 -xGap, 440, 312, 80), new Microsoft.Xna.Framework.Rectangle?(ScreenManager._sprites["M3"]._source), Color.SkyBlue);
            spriteBatch.DrawString(gameFont, "Home", Vector2((Device_Width - 0.8f * gameFont.MeasureString("Home").X) / 2 + 240 -xGap, 440 + (80 - 0.8f * gameFont.MeasureString("Home").Y) / 2), Color.White, 0.0f, Vector2(0,0), 0.8f, Microsoft.Xna.Framework.Graphics.SpriteEffects.None, 0);
            
            base.Draw(gameTime);
        }

        public override void Update(GameTime gameTime)
        {
            ScreenManager.mouseState1 = Mouse.GetState();
            // Three phases, checked in order: slide-out after a tap, settling back from the
            // overshoot, then the first slide-in.
            if (isclicked)
            {
                // Slides left 30 per frame: from 240 it reaches -90 after 11 frames, and the 12th
                // frame clamps to -120 and fires the action.
                if (xGap - 30 > -120)
                {
                    xGap -= 30;
                }
                else
                {
                    xGap = -120;
                    updtion(buttonClicked);
                    // Later frames now pass -1 to updtion, which matches no case, and the tap test
                    // accepts taps again.
                    buttonClicked = -1;
                }
            }
            else if (moveLeft)
            {
                // Moves back 10 per frame from 280, through 270, 260 and 250, then clamps to 240
                // and stays there.
                if (xGap - (10) > (240))
                {
                    xGap -= 10;
                }
                else
                {
                    xGap = 240;
                    moveLeft = true;
                }
            }
            else
            {
                // Slides in 20 per frame from 0: after 13 frames xGap is 260, and the next frame
                // clamps it to 280 and starts the return.
                if (xGap + 20 < 280)
                {
                    xGap += 20;
                }
                else
                {
                    xGap = 280;
                    moveLeft = true;
                }
            }

            // Drains every queued gesture each frame.
            while (TouchPanel.IsGestureAvailable)
            {
                gesture = TouchPanel.ReadGesture();
                if (gesture.GestureType == GestureType.Tap)
                {
                    // A tap on the ad ends reading for this frame, and any gestures still queued
                    // wait for the next Update.
                    if (screenManager.isClickOnAdd())
                    {
                        break;
                    }
                    // Only one button press is taken per slide-out.
                    if (buttonClicked == -1)
                    {
                        for (int index = 0; index < 2; index++)
                        {
                            // Both rows use Resume's x formula, with y 290 and 440 to match Draw;
                            // this equals Home's drawn x only when xGap is 240.
                            if (screenManager.checkPoints(Rectangle((Device_Width - 312) / 2 - 240 + xGap, 290 + (index * 150), 312, 80)))
                            {
                                isclicked = true;
                                buttonClicked = index;
                                AudioManager.PlaySound("click");
                                break;
                            }
                        }
                    }
                }

            }
            extraRotation--;
            extraRotation %= 360;
            base.Update(gameTime);
        }

        /// <summary>
        /// Runs the chosen action. Taps here only yield 0 or 1, and a value outside 0 to 2 does
        /// nothing.
        /// </summary>
        public void updtion(int updationValue)
        {
            switch (updationValue)
            {
                case 0:
                    // When CastlePage flags the summary page, Resume calls swapScreen and then
                    // makes GameSummary current; otherwise it only calls swapScreen.
                    if (CastlePage.isGameSummaryPage == true)
                    {
                        screenManager.swapScreen();
                        screenManager.setCurrentScreen(GameSummary.Instance, true, false);

                    }
                    else
                    {
                        screenManager.swapScreen();
                    }

                    break;

                case 1:
                    screenManager.setCurrentScreen(MainPage.Instance, false, false);
                    break;

                // Calls swapScreen and restarts GamePlay through ReInitialize.
                case 2:
                    screenManager.swapScreen();
                    GamePlay.Instance.ReInitialize();
                    break;
            }

        }
    }
}
