/*
 * Shows the pause menu as a full-screen image with five stacked buttons, and carries out the
 * chosen action through updtion. OptionsScreen also calls updtion for its music and sound toggles.
 * Update stops reading taps when isClickOnAdd reports a hit on the ad strip that SetAdRectangle
 * places across the top. Otherwise it tests five rows, 70 px apart from y = 300. The music and
 * sound rows draw a sprite picked from screenManager.settingArray on each Draw, so they show the
 * setting's current value.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Input.Touch;
using Shared;
using massageState = OneTouchDraw.massageState;

namespace Car_Unblock
{
    sealed class MessagePopUp : GameScreen
    {
        const int massageBox_Width = 435;
        const int massageBox_Height = 371;
        int button_Width = 200;
        int button_Height = 60;

        int massageBoxBorderLine = 30;
        int Buttons_InnerGap = 15;
        int offsetForInnerText = 6;

        MouseState mousState;
        int Outer_gap;
        int numberOfButton;

        float innerTextsScaling = 0.98f;
        float upparTextScaling = 0.8f;
        public int buttonMB;

        bool OcolorBox;
        public static int buttonchang;

        public massageState drawMassageOn;
        public Texture2D massageBoxImage;
        private static MessagePopUp massageBox;
        /// <summary>
        /// The constructor runs after the field initializers, so its values replace the ones
        /// declared above, such as a button width of 280 and an inner gap of 25.
        /// </summary>
        private MessagePopUp()
        {
            myGestureType = GestureType.Tap;
            isTopAddAvailable = true;
            isBottomAddAvailable = true;
            button_Width = 280;
            button_Height = 60;

            massageBoxBorderLine = 30;
            Buttons_InnerGap = 25;
            offsetForInnerText = 0;
            
            innerTextsScaling = 0.8f;
            upparTextScaling = 0.8f;
        }

        public static MessagePopUp Instance
        {
            get
            {
                if (massageBox == null)
                {
                    massageBox = new MessagePopUp();
                }
                return massageBox;

            }
        }

        public override void ReInitialize()
        {
            // Centres the button block vertically in the 371 px box. With three buttons, for
            // example: (371 - (3 * (60 + 25) + 2 * 30)) / 2 = 28.
            Outer_gap = ((massageBox_Height) - ((numberOfButton * (button_Height + Buttons_InnerGap)) + 2 * massageBoxBorderLine)) / 2;
            base.ReInitialize();
        }

        public override void LoadContent()
        {
            massageBoxImage = screenManager.LoadImageUsingStream("pauseMenu.jpg");
            base.LoadContent();
        }

        public override void Draw(GameTime gameTime)
        {
            spriteBatch.Draw(massageBoxImage,Rectangle(0,0,Device_Width,Device_Height),Color.White);
            spriteBatch.Draw(MainPage.Instance.sprite_sheet, Vector2((Device_Width - ScreenManager._sprites["btnResume"]._source.Width) / 2, 300), ScreenManager._sprites["btnResume"]._source, Color.White);
            spriteBatch.Draw(MainPage.Instance.sprite_sheet, Vector2((Device_Width - ScreenManager._sprites["btnStageselect"]._source.Width) / 2, 300+70), ScreenManager._sprites["btnStageselect"]._source, Color.White);
            spriteBatch.Draw(MainPage.Instance.sprite_sheet, Vector2((Device_Width - ScreenManager._sprites["menu_9"]._source.Width) / 2, 300 + 70 * 2), ScreenManager._sprites["menu_9"]._source, Color.White);
            // The music row sprite is menu_10 plus the setting at index 1, and the sound row is
            // menu_12 plus the setting at index 0, so a value of 0 or 1 picks one of two images.
            spriteBatch.Draw(MainPage.Instance.sprite_sheet, Vector2((Device_Width-ScreenManager._sprites["menu_"+(10+screenManager.settingArray[1])]._source.Width)/2, 300 + 70 * 3), ScreenManager._sprites["menu_" + (10 + screenManager.settingArray[1])]._source, Color.White);
            spriteBatch.Draw(MainPage.Instance.sprite_sheet, Vector2((Device_Width - ScreenManager._sprites["menu_" + (12 + screenManager.settingArray[0])]._source.Width) / 2, 300 + 70 * 4), ScreenManager._sprites["menu_" + (12 + screenManager.settingArray[0])]._source, Color.White);
            base.Draw(gameTime);
        }
        public override void SetAdRectangle()
        {
            screenManager.adProviderRectangle = Rectangle(0, 0, Device_Width, 50);
            base.SetAdRectangle();
        }
        public override void Update(GameTime gameTime)
        {
            while (TouchPanel.IsGestureAvailable)
            {
                gesture = TouchPanel.ReadGesture();

                if (gesture.GestureType == GestureType.Tap)
                {
                    if (screenManager.isClickOnAdd())
                    {
                        break;
                    }
                    // Every row is tested with the btnResume sprite's width and height, centred at
                    // 300 + i * 70, so row i maps to updtion(i). The break leaves only the for
                    // loop.
                    for (int i = 0; i < 5; i++)
                    {
                        if (screenManager.checkPoints(Rectangle((Device_Width-ScreenManager._sprites["btnResume"]._source.Width)/2, 300 + (i * 70), ScreenManager._sprites["btnResume"]._source.Width, ScreenManager._sprites["btnResume"]._source.Height)))
                        {
                            AudioManager.PlayEffect("click");
                            updtion(i);
                            break;
                        }
                    }
                }

            }

            base.Update(gameTime);
        }

        public void updtion(int updationValue)
        {
            // Control the value on the basis of massageBox
            switch (updationValue)
            {
                case 0:
                    {
                        // game summary --> first resume button
                        bool levelSummaryCheck = GamePlay.isGameSummaryPage;
                        // From the game summary, resume calls swapScreen and then makes
                        // GameSummary current; from a pause it only calls swapScreen.
                        if (levelSummaryCheck)
                        {
                            if (levelSummaryCheck == true)
                            {
                                screenManager.swapScreen();
                                screenManager.setCurrentScreen(GameSummary.Instance, true, false);
                            }
                        }
                        else
                        {
                            // pause ---> first resume button
                            screenManager.swapScreen();
                        }
                    }
                    break;

                case 1:
                    // game summary -->  second= forward , pause --> second=stage select
                    {
                        // swapScreen runs before the level screen is set, in both the summary and
                        // pause cases.
                        screenManager.swapScreen();
                        screenManager.setCurrentScreen(LevelPage.Instance, false, false);
                        
                    }
                    break;
                case 2:
                    // pause menu screen ---> third value = main menu
                    {
                        screenManager.setCurrentScreen(MainPage.Instance, false, false);
                    }
                    break;
                case 3:
                    // pause menu screen --> 4th value = music button
                    {
                        // Cases 3 and 4 hand off to MusicUpdate and SoundUpdate without changing
                        // screen, so the popup stays up. Any value outside 0 to 4 does nothing.
                        screenManager.MusicUpdate();
                    }
                    break;
                case 4:
                    {

                        screenManager.SoundUpdate();
                    }
                    break;
            }
        }
    }
}
