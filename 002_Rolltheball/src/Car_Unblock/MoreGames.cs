/*
 * Lists five promotional banners on a cream background and passes a store id and name to
 * OpenLinkUWP when a banner is tapped. Draw and Update lay out the same rows, 120 px apart from y
 * = 150, so each tap rectangle matches the dark backing drawn behind a banner.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Input.Touch;
using Shared;

namespace Car_Unblock
{
    class MoreGames : GameScreen
    {
        private static MoreGames _instance;
        public static MoreGames Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new MoreGames();
                }
                return _instance;
            }
        }

        Texture2D banner;
        public MoreGames()
        {
            myGestureType = GestureType.Tap;
        }


        public override void LoadContent()
        {
            // Load banner image
            banner = LoadAsset<Texture2D>("Car_Unblock\\promotional_banner");
            base.LoadContent();
        }

        public override void Draw(GameTime gameTime)
        {
            spriteBatch.Draw(screenManager.blank, Rectangle(0, 0, Device_Width, Device_Height), ColorUpdate(245, 240, 228,255));
            spriteBatch.DrawString(gameFont, wordsList[0], Vector2((Device_Width - gameFont.MeasureString(wordsList[0]).X) / 2, 30), Color.Black);
            // banner_number picks a strip in the banner image, each strip 80 px tall. The fifth
            // row uses slot 5 (source y = 400), skipping slot 4.
            int[] banner_number = { 0, 1, 2, 3, 5 };
            string[] gameName = { "Toy Blast", "Toon Blast","Roll the ball : Slide Puzzle", "Roll the ball 2 : Slide Puzzle" ,"Candy Story : Match Adventure" };
            for (int i = 0; i < 5; i++)
            {
                spriteBatch.DrawString(gameFont, gameName[i], Vector2((Device_Width-420)/2, 150 + (i * 120)-26),Color.Black,0,Vector2(0,0),0.5f,SpriteEffects.None,0);
                // Write a black in between shadow
                spriteBatch.Draw(screenManager.blank, Rectangle((Device_Width-424)/2, 150 + (i * 120) - 2, 424, 74),Color.Black*0.7f);
                // Draw the banner
                spriteBatch.Draw(banner, Rectangle((Device_Width-420)/2, 150 + (i * 120), 420, 70), Rectangle(0,banner_number[i] * 80, 480, 80),Color.White);
            }
            base.Draw(gameTime);
        }

        public override void Update(GameTime gameTime)
        {
            while (TouchPanel.IsGestureAvailable)
            {
                gesture = TouchPanel.ReadGesture();
                if (gesture.GestureType == GestureType.Tap)
                {
                    string[] gameLink = { "STORE_PRODUCT_ID_1", "STORE_PRODUCT_ID_2", "STORE_PRODUCT_ID_3", "STORE_PRODUCT_ID_4", "STORE_PRODUCT_ID_5" };
                    string[] game_name = { "Toy Blast", "Toon Blast" ,"Roll the ball : Slide Puzzle", "Roll the ball 2 : Slide Puzzle" ,"Candy Story : Match Adventure"  };

                    // Rows are 120 px apart and 74 px tall, so the rectangles never overlap and at
                    // most one link opens per tap, even without a break.
                    for (int i = 0; i < 5; i++)
                    {
                        if(screenManager.checkPoints( Rectangle((Device_Width-424)/2, 150 + i * 120 - 2, 424, 74)))
                        {
                            OpenLinkUWP(gameLink[i], game_name[i]);
                        }
                    }
                }
            }
            
            base.Update(gameTime);
        }

        async void OpenLinkUWP(string Url, string game_name)
        {
        }
    }
}
