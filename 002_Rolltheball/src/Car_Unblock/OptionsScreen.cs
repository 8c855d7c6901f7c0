/*
 * Shows the options menu with music and sound toggles and a back button. The toggles go through
 * MessagePopUp.updtion, so this screen and the pause popup change the settings the same way. Draw
 * and Update place the rows at y 300, 370 and 440, and the toggle sprites are chosen from
 * ScreenManager._instance.settingArray each time they are drawn.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input.Touch;
using Shared;

namespace Car_Unblock
{
    class OptionsScreen : GameScreen
    {
        // Singleton class
        Texture2D _background;
        private static OptionsScreen screen;

        public static OptionsScreen Instance
        {
            get
            {
                if (screen == null)
                {
                    screen = new OptionsScreen();
                }
                return screen;
            }
        }
        /// <summary>
        /// Turns on both ad areas; SetAdRectangle places the tappable ad area in a 50 px strip
        /// across the top.
        /// </summary>
        public OptionsScreen()
        {
            myGestureType = GestureType.Tap;
            isTopAddAvailable = true;
            isBottomAddAvailable = true;
        }
        public override void SetAdRectangle()
        {
            screenManager.adProviderRectangle = Rectangle(0, 0, Device_Width, 50);
            base.SetAdRectangle();
        }
        public override void LoadContent()
        {
            _background = screenManager.LoadImageUsingStream("optionsMenu.jpg");
            base.LoadContent();
        }

        public override void Update(GameTime gameTime)
        {
            while (TouchPanel.IsGestureAvailable)
            {
                gesture = TouchPanel.ReadGesture();
                if (gesture.GestureType == GestureType.Tap)
                {

                    // check for collision with add
                    if (screenManager.isClickOnAdd())
                    {
                        break;
                    }

                    // Music row: calls updtion(3), which plays no click of its own, unlike the
                    // popup's tap loop.
                    if (screenManager.checkPoints(Rectangle((Device_Width-ScreenManager._sprites["menu_" +(10+ ScreenManager._instance.settingArray[1])]._source.Width)/2, 300, ScreenManager._sprites["menu_" + (10 + ScreenManager._instance.settingArray[1])]._source.Width, ScreenManager._sprites["menu_" + (10 + ScreenManager._instance.settingArray[1])]._source.Height)))
                    {
                        MessagePopUp.Instance.updtion(3);
                        break;
                    }
                    if (screenManager.checkPoints(Rectangle((Device_Width - ScreenManager._sprites["menu_" + (10 + ScreenManager._instance.settingArray[0])]._source.Width) / 2, 370,ScreenManager._sprites["menu_" + (10 + ScreenManager._instance.settingArray[0])]._source.Width, ScreenManager._sprites["menu_" + (10 + ScreenManager._instance.settingArray[1])]._source.Height)))
                    {
                        // Sound row at y 370, handled by updtion(4).
                        MessagePopUp.Instance.updtion(4);
                        break;
                    }
                    if (screenManager.checkPoints(Rectangle((Device_Width - ScreenManager._sprites["menu_9"]._source.Width) / 2, 440, ScreenManager._sprites["menu_9"]._source.Width, ScreenManager._sprites["menu_9"]._source.Height)))
                    {
                        // The back row returns via swapScreen instead of setting a fixed screen.
                        AudioManager.PlayEffect("click");
                        screenManager.swapScreen();
                        break;
                    }

                }
            }
            base.Update(gameTime);
        }

        public override void Draw(GameTime gameTime)
        {
            spriteBatch.Draw(_background, Rectangle(0, 0, Device_Width, Device_Height), Color.White);
            spriteBatch.Draw(MainPage.Instance.sprite_sheet, Vector2((Device_Width - ScreenManager._sprites["menu_" + (10 + ScreenManager._instance.settingArray[1])]._source.Width) / 2, 300), ScreenManager._sprites["menu_" + (10 + ScreenManager._instance.settingArray[1])]._source, Color.White);
            spriteBatch.Draw(MainPage.Instance.sprite_sheet, Vector2((Device_Width - ScreenManager._sprites["menu_" + (10 + ScreenManager._instance.settingArray[0])]._source.Width) / 2, 300 + 70), ScreenManager._sprites["menu_" + (12 + ScreenManager._instance.settingArray[0])]._source, Color.White);
            spriteBatch.Draw(MainPage.Instance.sprite_sheet, Vector2((Device_Width - ScreenManager._sprites["menu_9"]._source.Width) / 2, 300 + 70 * 2), ScreenManager._sprites["menu_9"]._source, Color.White);
          
            base.Draw(gameTime);
        }
    }
}
