/*
 * Runs the ball shop screen, a two-page, three-by-three grid of balls that the player swipes
 * between, buys with coins and selects. Each Update first turns a finished page-slide tween into
 * currentPage and initialNumber_of_page. It then calls updateLevel to read this frame's gestures,
 * and then checkTapping to hit-test a recorded tap against the grid. Ownership is kept in
 * MainPage._new_info_list under "ball_" plus a zero-based index, and that same index picks the
 * price, the sprite and MainPage.selected_ball. Buying goes through a confirm dialog; while its
 * flag is set, taps go to its two buttons instead of the grid.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input.Touch;
using System;
using Shared;
using TweenAccesors;
using TweenEngine;


namespace Roll_the_ball
{
    /// <summary>
    /// A single shared instance is reached through Instance, and ReInitialize puts its paging state
    /// back to page 1.
    /// </summary>
    class ItemBuyScreen : Shared.GameScreen
    {

        /// <summary>
        /// Scratch position reused for every grid cell in checkTapping and DrawItems; it carries
        /// nothing between frames.
        /// </summary>
        private Vector2 levelButtonPosition;

        /// <summary>
        /// Where the pending tap landed; read only by checkTapping while isTap is set.
        /// </summary>
        private Vector2 tappingPosition;


        private int temp;
        private string str1;
        private int lengthOfInt;


        private static ItemBuyScreen _instance;


        /// <summary>
        /// True while a page slide runs; it blocks further drags until Update sees the tween
        /// resting on a multiple of Device_Width.
        /// </summary>
        bool isTweenUpdate;
        int currentPage;
        /// <summary>
        /// Count of cells on the pages before the current one, added to a cell's grid position to
        /// get its ball number: 0 on page 1, 9 on page 2.
        /// </summary>
        int initialNumber_of_page;
        int NumberOfRow = 3;
        int NumberOfColoumn = 3;
        /// <summary>
        /// Cell layout: column k starts at xGap + (button_width + xGapBetweenButtons) * k and row i
        /// at ygap + (button_height + yGapBetweenButtons) * i, so row 1, column 2 sits at (18 + 153
        /// * 2, 135 + 190) = (324, 325).
        /// </summary>
        int button_height = 180;
        int button_width = 133;
        /// <summary>
        /// Number of pages laid side by side, the number of page dots drawn, and the limit beyond
        /// which no leftward drag is accepted.
        /// </summary>
        int noOfPages = 2;
        int xGapBetweenButtons = 20;
        int yGapBetweenButtons = 10;


        private int xGap = 18;
        private int ygap = 135;

        /// <summary>
        /// Only Location.X is read here: 0 shows page 1, -Device_Width shows page 2.
        /// </summary>
        TweenObject _tween = new TweenObject();

        /// <summary>
        /// Set by a tap that hits neither the dialog nor the back button, and cleared by any drag
        /// and at the end of checkTapping.
        /// </summary>
        bool isTap;

        /// <summary>
        /// Counts cells tested since the last hit; going past 9 drops the pending tap.
        /// </summary>
        int counter;

        /// <summary>
        /// Angle in degrees, advanced by 5 each Update and wrapped at 360; it spins asset 19 under
        /// the selected ball and in the dialog.
        /// </summary>
        float rotation = 0f;

        /// <summary>
        /// Created on first access and then returned on every later call.
        /// </summary>
        public static ItemBuyScreen Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new ItemBuyScreen();
                }
                return _instance;
            }
        }

        /// <summary>
        /// Only taps and horizontal drags are enabled, so the switch in updateLevel needs just
        /// those two cases.
        /// </summary>
        public ItemBuyScreen()
        {
            // Gesture Types to specify which gesture we are looking for. 
            // Using ‘|’ operator, we can include multiple gesture types like this.
            myGestureType = GestureType.Tap 
                | GestureType.HorizontalDrag ;
        }
        public override void ReInitialize()
        {
            // Any tween still driving _tween is stopped before it is snapped back to page 1, so an
            // unfinished slide can't keep moving it after the reset.
            screenManager.tweenManager.killTarget(_tween);
            _tween.Location = new Vector2(0f, 0f);
            _tween.Equation = TweenEquations.easeNone;
            currentPage = 1;
            initialNumber_of_page = 0;
            base.ReInitialize();
        }
        /// <summary>
        /// Drains every pending gesture. A drag starts at most one page slide, and a tap either
        /// goes to the dialog, goes to the back button, or is stored for checkTapping.
        /// </summary>
        public void updateLevel(GameTime gameTime)
        {


            // Go through each and every gesture available this frame until this
            //loop is terminated by ‘break’ statement in the body
            //Basically, we are reading everything user did this frame.
            while (TouchPanel.IsGestureAvailable)
            {
                // Save the gesture read in ‘gesture’ variable
                gesture = TouchPanel.ReadGesture();
           

                //switch case on gesture type saved in the variable ‘gesture’
                switch (gesture.GestureType)
                {
                    case GestureType.HorizontalDrag:

                        // A drag cancels any stored tap, so a swipe that began as a tap doesn't
                        // also select a ball.
                        isTap = false;

                        // Drags are ignored while a slide runs, so one swipe moves at most one
                        // page.
                        if (!isTweenUpdate)
                        {
                            switch (currentPage)
                            {
                                // Page 1 can only move forward: a leftward drag (negative Delta.X)
                                // asks for a -Device_Width slide, which Update later reads as page
                                // 2.
                                case 1:

                                    if (gesture.Delta.X < 0)
                                    {
                                        _tween.Equation = TweenEquations.easeOutBack;
                                        screenManager.UpdateTween(_tween, 0, 0.5f, -Device_Width);
                                        isTweenUpdate = true;

                                    }

                                    break;
                                
                                default:

                                    // Pages before the last can slide either way; on the last page
                                    // only a rightward drag, back toward earlier pages, is taken.
                                    if (currentPage < noOfPages)
                                    {
                                        if (gesture.Delta.X > 0)
                                        {
                                            _tween.Equation = TweenEquations.easeOutBack;
                                            screenManager.UpdateTween(_tween, 0, 0.5f, Device_Width);
                                            isTweenUpdate = true;

                                        }
                                        else if (gesture.Delta.X < 0)
                                        {
                                            _tween.Equation = TweenEquations.easeOutBack;
                                            screenManager.UpdateTween(_tween, 0, 0.5f, -Device_Width);
                                            isTweenUpdate = true;
                                        }
                                    }
                                    else
                                    {
                                        if (gesture.Delta.X > 0)
                                        {
                                            _tween.Equation = TweenEquations.easeOutBack;
                                            screenManager.UpdateTween(_tween, 0, 0.5f, Device_Width);
                                            isTweenUpdate = true;

                                        }
                                    }
                                    
                                    break;
                            }
                        }

                        break;

                    case GestureType.Tap:

                        // While the dialog is open every tap is handled here and isTap stays
                        // unset, so the grid underneath never reacts.
                        if (is_confirm_dialog)
                        {
                            for (int c = 0; c < 2; c++)
                            {
                                // These rectangles match the buttons drawn in DrawConfirmDialog: c
                                // = 0 at x 130 cancels and c = 1 at x 270 buys.
                                if (screenManager.checkPoints(new Rectangle(130 + c * 140, 470, 85, 85)))
                                {
                                    if (c == 0) is_confirm_dialog = false;
                                    else
                                    {
                                        // Coins are checked again at confirm time. On success the
                                        // ball is recorded as owned under "ball_" plus its index,
                                        // and its price is taken off the total.
                                        if(screenManager.TotalCoins >= price_per_ball[ball_to_purchase])
                                        {
                                            GamePlay.Instance._coin_sound.PlaySound();
                                            is_confirm_dialog = false;
                                            MainPage.Instance.AddNewInfo("ball_"+ball_to_purchase, "");
                                            screenManager.UpdateCoins(-price_per_ball[ball_to_purchase]);
                                        }
                                        else
                                        {
                                            is_confirm_dialog = false;
                                            screenManager.NotEnoughCoins();
                                        }
                                    }
                                    break;
                                }
                            }
                       
                        }
                        else if (screenManager.checkPoints(new Rectangle(15, 723, 70, 70)))
                        {
                            AudioManager.PlaySound("click");
                            screenManager.setCurrentScreen(MainPage.Instance, false, false);
                        }
                        else if (!isTap)
                        {
                            isTap = true;
                            tappingPosition = gesture.Position;
                        }


                        break;
                }
            }


        }
        /// <summary>
        /// Price of each ball by zero-based index, the same index used for the "ball_" sprite and
        /// ownership keys; for example, ball 14 costs 70.
        /// </summary>
        int[] price_per_ball = new int[] { 30, 30, 30, 30, 30, 35, 40, 45, 45, 45, 50, 50, 60, 60, 70, 70, 90, 100, 75, 75, 75, 75, 75, 75, 75, 75, 75 };
        /// <summary>
        /// Tests the stored tap against the grid without the tween offset, because the page is
        /// carried by initialNumber_of_page. A tap in row 1, column 2 on page 2 gives 9 + 3 * 1 + 2
        /// + 1 = 15, which is ball 14. If the ball is owned it becomes selected. If it isn't, the
        /// confirm dialog opens when the coins are enough, and otherwise NotEnoughCoins is called.
        /// </summary>
        public void checkTapping()
        {
            if (isTap)
            {
                for (int i = 0; i < NumberOfRow; i++)
                {
                    for (int j = 0; j < NumberOfColoumn; j++)
                    {
                        levelButtonPosition.X = (xGap + (((button_width) + xGapBetweenButtons) * j));
                        levelButtonPosition.Y = ygap + (((button_height) + (yGapBetweenButtons)) * i);
            
                        counter++;
                        if (screenManager.checkPoints(new Rectangle(Convert.ToInt32(levelButtonPosition.X), Convert.ToInt32(levelButtonPosition.Y), button_width, button_height), tappingPosition))
                        {
                            // index is one-based, hence the index - 1 in every use below.
                            int index = initialNumber_of_page + (((NumberOfColoumn * (i)) + j) + 1);
                            // A cell whose one-based index reaches the price table's length is
                            // ignored.
                            if (index < price_per_ball.Length)
                            {
                                if (MainPage._new_info_list.ContainsKey("ball_" + (index - 1).ToString()))
                                {
                                    // Tapping the ball that is already selected does nothing, not
                                    // even the click sound.
                                    if (MainPage.selected_ball != index - 1)
                                    {
                                        AudioManager.PlaySound("click");
                                        MainPage.selected_ball = index - 1;
                                        // The new selection is also passed to
                                        // MainPage.Instance.UpdateInfo together with 6.
                                        MainPage.Instance.UpdateInfo(6, MainPage.selected_ball.ToString());
                                    }
                                }
                                else
                                {
                                    // This first coin check only decides whether the dialog opens;
                                    // the buy button checks again.
                                    if (screenManager.TotalCoins >= price_per_ball[index - 1])
                                    {
                                        AudioManager.PlaySound("click");
                                        is_confirm_dialog = true;
                                        ball_to_purchase = index - 1;
                                    }
                                    else screenManager.NotEnoughCoins();
                                }
                            }
                            counter = 0;
                            isTap = false;
                            // The break ends only the column loop. Later rows are still tested,
                            // but cells don't overlap, so no second hit can occur.
                            break;

                        }
                

                        if (counter > NumberOfRow * NumberOfColoumn)
                        {
                            counter = 0;
                            isTap = false;

                        }
                    }

                }
                // Whether or not a cell was hit, the tap is consumed here and is never retested in
                // the next frame.
                isTap = false;
            }
        }
        /// <summary>
        /// Zero-based ball the dialog is about. It is set when the dialog opens and read by the buy
        /// button and by DrawConfirmDialog.
        /// </summary>
        int ball_to_purchase;
        bool is_confirm_dialog = false;
        /// <summary>
        /// A finished slide is settled before input is read, so taps in this frame use the page the
        /// player now sees.
        /// </summary>
        public override void Update(GameTime gameTime)
        {
            if (isTweenUpdate)
            {
                 // The slide counts as finished only when Location.X is an exact multiple of
                 // Device_Width; until then the old page stays current.
                 if (_tween.Location.X % Device_Width == 0)
                 {
                    // The quotient is 0 or negative for these pages: -Device_Width gives -1, so
                    // page 2 with an offset of 9.
                    int index = (int)(_tween.Location.X / Device_Width);
                    switch (index)
                    {
                        case -1:
                            isTweenUpdate = false;
                            currentPage = 2;
                            initialNumber_of_page = (currentPage - 1) * NumberOfRow * NumberOfColoumn;
                            break;
                        case -2:
                            isTweenUpdate = false;
                            currentPage = 3;
                            initialNumber_of_page = (currentPage - 1) * NumberOfRow * NumberOfColoumn;
                            break;

                        case -3:
                            isTweenUpdate = false;
                            currentPage = 4;
                            initialNumber_of_page = (currentPage - 1) * NumberOfRow * NumberOfColoumn;
                            break;
                        case -4:
                            isTweenUpdate = false;
                            currentPage = 5;
                            initialNumber_of_page = (currentPage - 1) * NumberOfRow * NumberOfColoumn;
                            break;
                        case -5:
                            isTweenUpdate = false;
                            currentPage = 6;
                            initialNumber_of_page = (currentPage - 1) * NumberOfRow * NumberOfColoumn;
                            break;
                        case -6:
                            isTweenUpdate = false;
                            currentPage = 7;
                            initialNumber_of_page = (currentPage - 1) * NumberOfRow * NumberOfColoumn;
                            break;
                        case -7:
                            isTweenUpdate = false;
                            currentPage = 8;
                            initialNumber_of_page = (currentPage - 1) * NumberOfRow * NumberOfColoumn;
                            break;
                        case -8:
                            isTweenUpdate = false;
                            currentPage = 9;
                            initialNumber_of_page = (currentPage - 1) * NumberOfRow * NumberOfColoumn;
                            break;

                        case 0:
                            isTweenUpdate = false;
                            currentPage = 1;
                            initialNumber_of_page = (currentPage - 1) * NumberOfRow * NumberOfColoumn;
                            break;

                        // Any other multiple follows the same rule, page = |index| + 1.
                        default:
                            isTweenUpdate = false;
                            currentPage = Math.Abs(index) + 1;
                            initialNumber_of_page = (currentPage - 1) * NumberOfRow * NumberOfColoumn;
                            break;
                    }
                }
            }

            // Advanced every frame, even when no dialog or selection is shown.
            rotation += 5f;
            rotation %= 360;
            // updateLevel must run before checkTapping so a tap read in this frame is tested in
            // this frame.
            updateLevel(gameTime);
            checkTapping();
            base.Update(gameTime);
        }

        /// <summary>
        /// Drawn back to front: background, both item pages, the top and bottom bars, the title,
        /// the coin total, the back button and the page dots. The dialog comes last so that its dim
        /// layer covers everything else.
        /// </summary>
        public override void Draw(GameTime gameTime)
        {

            spriteBatch.Draw(GamePlay.Instance._assets[6], new Vector2((Device_Width - GamePlay.Instance._assets[6].Width) / 2, (Device_Height - GamePlay.Instance._assets[6].Height) / 2), null, Color.White);
      
            DrawItems();

            spriteBatch.Draw(GamePlay.Instance._assets[7], new Vector2(Device_Width / 2, 50), null, Color.White, 0f, new Vector2(GamePlay.Instance._assets[7].Width / 2, GamePlay.Instance._assets[7].Height / 2), 0.67f, SpriteEffects.FlipVertically, 0);


            spriteBatch.Draw(GamePlay.Instance._assets[7], new Vector2(Device_Width / 2, 780), null, Color.White, 0f, new Vector2(GamePlay.Instance._assets[7].Width / 2, GamePlay.Instance._assets[7].Height / 2), 0.67f, SpriteEffects.None, 0);
            str1 = "Purchase Ball";
            spriteBatch.DrawString(gameFont, str1, new Vector2((Device_Width - 0.7f * gameFont.MeasureString(str1).X) / 2, 170 - 140), GamePlay.Instance._fontColor, 0f, new Vector2(0, 0), 0.7f, SpriteEffects.None, 0.0f);

            spriteBatch.Draw(GamePlay.Instance._assets[11], new Vector2(261 + 70, 870 - 140), Color.White);
        
        
        
            spriteBatch.Draw(GamePlay.Instance._assets[8], new Vector2(314 + 70, 926 - 141), null, Color.White, 0f, new Vector2(GamePlay.Instance._assets[17].Width / 2, GamePlay.Instance._assets[17].Height / 2), 0.65f, SpriteEffects.None, 0);
            spriteBatch.DrawString(gameFont, screenManager.TotalCoins.ToString(), new Vector2(302 + 70, 884 - 140), GamePlay.Instance._fontColor, 0f, new Vector2(0, 0), 0.3f, SpriteEffects.None, 0.0f);

            spriteBatch.Draw(MainPage.Instance._images, new Rectangle(15, 723, 70, 70), new Rectangle(ScreenManager._sprites["game_btn_back"]._source.X, ScreenManager._sprites["game_btn_back"]._source.Y, ScreenManager._sprites["game_btn_back"]._source.Width, ScreenManager._sprites["game_btn_back"]._source.Height), Color.White);


            // One dot per page, with the highlight drawn over the dot whose one-based number
            // equals currentPage.
            for (int i = 0; i < noOfPages; i++)
            {
                spriteBatch.Draw(GamePlay.Instance._assets[16], new Vector2(220 + i * 38, 880 - 140), Color.White);

                if (i + 1 == currentPage)
                {
                    spriteBatch.Draw(GamePlay.Instance._assets[18], new Vector2(220 + i * 38, 880 - 140), Color.White);
                }
            }

            if (is_confirm_dialog)
            DrawConfirmDialog();
            base.Draw(gameTime);

        }
        /// <summary>
        /// Dims the whole screen to 75% black, then draws the panel, the text, the spinning asset,
        /// the ball being bought, the two buttons at the rectangles updateLevel tests, and the
        /// price.
        /// </summary>
        private void DrawConfirmDialog()
        {
            spriteBatch.Draw(screenManager.blank, new Rectangle(0, 0, Device_Width, Device_Height), Color.Black * 0.75f);
            spriteBatch.Draw(GamePlay.Instance._assets[22], new Vector2((Device_Width - GamePlay.Instance._assets[22].Width) / 2, (Device_Height - GamePlay.Instance._assets[22].Height) / 2), Color.White);
            spriteBatch.DrawString(gameFont, "Confirm Purchase", new Vector2((Device_Width - 0.35f * gameFont.MeasureString("Confirm Purchase").X) / 2, 230), GamePlay.Instance._fontColor, 0f, new Vector2(0, 0), 0.35f, SpriteEffects.None, 0.0f);
            spriteBatch.DrawString(gameFont, "Are you sure to purchase\n        this Ball?", new Vector2((Device_Width - 0.35f * gameFont.MeasureString("Are you sure to purchase\n       this Ball?").X) / 2, 290), GamePlay.Instance._fontColor, 0f, new Vector2(0, 0), 0.35f, SpriteEffects.None, 0.0f);
        
            spriteBatch.Draw(GamePlay.Instance._assets[19], new Vector2(Device_Width / 2, Device_Height / 2 + 10), null, Color.White, MathHelper.ToRadians(rotation), new Vector2(GamePlay.Instance._assets[19].Width / 2, GamePlay.Instance._assets[19].Height / 2), 0.7f, SpriteEffects.None, 0);

            spriteBatch.Draw(GamePlay.Instance._assets[5], new Vector2(Device_Width / 2, Device_Height / 2 + 10), new Rectangle(ScreenManager._sprites["ball_" + ball_to_purchase]._source.X, ScreenManager._sprites["ball_" + ball_to_purchase]._source.Y, ScreenManager._sprites["ball_" + ball_to_purchase]._source.Width, ScreenManager._sprites["ball_" + ball_to_purchase]._source.Height), Color.White, ScreenManager._sprites["ball_" + ball_to_purchase].angle, ScreenManager._sprites["ball_" + ball_to_purchase].center, 0.85f, SpriteEffects.None, 0);

            for (int i = 0; i < 2; i++)
            {
                spriteBatch.Draw(GamePlay.Instance._assets[23 + i], new Rectangle(130 + i * 140, 470, 85, 85), Color.White);
            }

            spriteBatch.DrawString(gameFont, price_per_ball[ball_to_purchase].ToString(), new Vector2(305, 524), Color.Black, 0f, new Vector2(0, 0), 0.25f, SpriteEffects.None, 0.0f);

        }
        /// <summary>
        /// Draws both pages at once, with page j shifted by j * Device_Width plus the tween's X. At
        /// X = -Device_Width, page 2 sits on screen and page 1 lies off to the left. temp_index
        /// counts cells in row-major order across pages, so the first cell of page 2 is ball 9, the
        /// same number checkTapping computes.
        /// </summary>
        public void DrawItems()
        {
            Texture2D image = GamePlay.Instance._assets[20];

            int temp_index = 0;
            for (int j = 0; j < noOfPages; j++)
            {
                for (int i = 0; i < NumberOfRow; i++)
                {
                    for (int k = 0; k < NumberOfColoumn; k++)
                    {
                        levelButtonPosition.X = (j * Device_Width) + (xGap + (((button_width) + xGapBetweenButtons) * k)) + _tween.Location.X;
                        levelButtonPosition.Y = ygap + (((button_height) + (yGapBetweenButtons)) * i);

                        temp = (j * NumberOfRow * NumberOfColoumn) + ((((NumberOfColoumn) * (i)) + k) + 1);
                        str1 = Convert.ToString(temp);
                        lengthOfInt = str1.Length;

                        spriteBatch.Draw(image, levelButtonPosition, Color.White);

                        // With 2 pages of 9 cells, temp_index reaches at most 17, so every cell
                        // gets its ball.
                        if (temp_index <= 20)
                        {
                            // An owned ball shows SELECTED and the spinning asset if it is
                            // current, and SELECT otherwise; an unowned ball shows the coin icon
                            // and its price.
                            if (MainPage._new_info_list.ContainsKey("ball_" + temp_index))
                            {
                                if (MainPage.selected_ball == temp_index)
                                {
                                    spriteBatch.DrawString(gameFont, "SELECTED", levelButtonPosition + new Vector2((button_width - 0.25f * gameFont.MeasureString("SELECTED").X) / 2, 134), Color.White, 0f, new Vector2(0, 0), 0.25f, SpriteEffects.None, 0.0f);

                                    spriteBatch.Draw(GamePlay.Instance._assets[19], levelButtonPosition + new Vector2((button_width / 2), 67), null, Color.White, MathHelper.ToRadians(rotation), new Vector2(GamePlay.Instance._assets[19].Width / 2, GamePlay.Instance._assets[19].Height / 2), 0.55f, SpriteEffects.None, 0);

                                }
                                else
                                {
                                    spriteBatch.DrawString(gameFont, "SELECT", levelButtonPosition + new Vector2((button_width - 0.25f * gameFont.MeasureString("SELECT").X) / 2, 134), Color.White, 0f, new Vector2(0, 0), 0.25f, SpriteEffects.None, 0.0f);

                                }
                            }
                            else
                            {
                                spriteBatch.Draw(GamePlay.Instance._assets[8], levelButtonPosition + new Vector2(40, 145), null, Color.White, 0f, new Vector2(GamePlay.Instance._assets[8].Width / 2, GamePlay.Instance._assets[8].Height / 2), 0.625f, SpriteEffects.None, 0);

                                spriteBatch.DrawString(gameFont, price_per_ball[temp_index].ToString(), levelButtonPosition + new Vector2(65, 129), Color.White, 0f, new Vector2(0, 0), 0.4f, SpriteEffects.None, 0.0f);

                            }

                            // The ball sprite is drawn last on each cell, so it sits over the
                            // spinning asset.
                            spriteBatch.Draw(GamePlay.Instance._assets[5], levelButtonPosition +
                                new Vector2((button_width) / 2, 67),
                                new Rectangle(ScreenManager._sprites["ball_" + temp_index]._source.X,
                                ScreenManager._sprites["ball_" + temp_index]._source.Y,
                                ScreenManager._sprites["ball_" + temp_index]._source.Width,
                                ScreenManager._sprites["ball_" + temp_index]._source.Height),
                                Color.White,
                                ScreenManager._sprites["ball_" + temp_index].angle,
                                ScreenManager._sprites["ball_" + temp_index].center,
                                0.55f, SpriteEffects.None, 0f);

                            temp_index += 1;
                        }

                    }
                }
            }

        }

    }
}
