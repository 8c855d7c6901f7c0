/*
 * Shows the levels as a grid of 3 rows by 2 columns (six per page) across 20 pages. Levels up to
 * the reached one are unlocked; earlier ones also get a tick. Each Update first advances a
 * page-change fade, then updateLevel reads gestures, then checkTapping acts on any tap that was
 * recorded. updateLevel never changes currentPage itself. It only sets the direction flags, and
 * the fade in Update switches the page once the grid is fully transparent and then fades back in.
 * ReInitialize must run before use, since it sets the page from CastlePage.LevelNumber.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input.Touch;
using Shared;
using System;

namespace OneTouchDraw
{
    sealed class LevelPage : GameScreen
    {
        private Vector2 levelButtonPosition;
        private Vector2 tappingPosition;
        /// <summary>
        /// Rows and columns per page; their product, 6, is the page size in every level-number
        /// formula.
        /// </summary>
        private int NumberOfRow = 3;
        private int NumberOfColoumn = 2;
        private int button_height = 200;
        private int button_width = 210;
        private bool isTap = false;
        private float rowGap;
        private float colGap;
        /// <summary>
        /// 20 pages of 6 give 120 slots; DrawLevel draws numbers only up to 119.
        /// </summary>
        private int noOfPages = 20;
        private Texture2D[] _modeString = new Texture2D[4];
        public static int ModeNumber;
        private int currentPage = 1;
        /// <summary>
        /// Top-left of the grid. With button sizes 210×200 and gaps of 20, the columns start at x =
        /// 20 and 250, and the rows at y = 145, 365 and 585.
        /// </summary>
        private float xGap = 20f;
        private float yGap = 145f;
        public static int actualLevel;
        private int initialNumber_of_page = 0;
        private static LevelPage levelPage = null;
        private int gestureCounter = 0;
        private int lengthOfInt;
        private int temp;
        private int storer;
        private string str1;
        bool isPageChange = false;
        bool rightToleft = false;
        bool leftToright = false;
        float transparency = 1f;
        int modeStars;
        private int counter = 0;

        /// <summary>
        /// The sheet that each level's picture is cut from, using the sprite entry whose key is the
        /// level number as text.
        /// </summary>
        public Texture2D levels;

        private LevelPage()
        {
            isTopAddAvailable = false;
            isBottomAddAvailable = false;
        }

        public static LevelPage Instance
        {
            get
            {
                if (levelPage == null)
                {
                    levelPage = new LevelPage();
                }
                return levelPage;
            }
        }

        public override void ReInitialize()
        {
            // Horizontal drags are accepted here, on top of taps, so pages can be swiped.
            myGestureType = GestureType.Tap | GestureType.HorizontalDrag;
            actualLevel = (CastlePage.LevelNumber);
            initialNumber_of_page = 0;
            gestureCounter = 0;
            // Opens the page holding the reached level. For actualLevel = 13: (13 − 1) / 6 + 1 =
            // 3, and the offset is 12, so the page shows levels 13–18. For 0, integer division
            // gives −1 / 6 = 0, which opens page 1.
            currentPage = ((actualLevel - 1) / (NumberOfRow * NumberOfColoumn)) + 1;
            initialNumber_of_page = ((currentPage - 1) * NumberOfRow * NumberOfColoumn);
            counter = 0;
            isTap = false;
            isPageChange = false;
            leftToright = false;
            rightToleft = false;
            transparency = 1f;
            base.ReInitialize();
        }

        public override void LoadContent()
        {
            // A gap of 20 makes the cell pitch 230 horizontally (210 + 20) and 220 vertically (200
            // + 20).
            rowGap = 20f;
            colGap = 20f;

            base.LoadContent();
        }

        public override void Draw(GameTime gameTime)
        {
            // Draws a full-screen background, then a 120-pixel top bar and a 10-pixel stripe in
            // MainPage's first two colours, then the header sprite at half scale centred at (240,
            // 60).
            spriteBatch.Draw(GamePlay.Instance.sprite_sheet, Rectangle(0, 0, 480, 800), ScreenManager._sprites["0"]._source, Color.White);
            spriteBatch.Draw(screenManager.blank, Rectangle(0, 0, 480, 120), MainPage.Instance._colorArray[0]);
            spriteBatch.Draw(screenManager.blank, Rectangle(0, 120, 480, 10), MainPage.Instance._colorArray[1]);
            spriteBatch.Draw(GamePlay.Instance.sprite_sheet, Vector2(240, 60), ScreenManager._sprites["M4"]._source, Color.White, 0, ScreenManager._sprites["M4"].center, 0.5f, SpriteEffects.None, 1);
            DrawLevel();
            base.Draw(gameTime);
        }

        public override void Update(GameTime gameTime)
        {

            // While isPageChange is set, no new swipe starts a page change, so the fade always
            // completes first.
            if (isPageChange)
            {
                if (rightToleft || leftToright)
                {
                    if (transparency > 0)
                    {
                        // Fades out by 0.1 per update, taking roughly ten updates. The page switch
                        // happens only once transparency reaches 0, so the new numbers never
                        // appear at full opacity mid-fade.
                        transparency -= 0.1f;
                    }
                    else
                    {
                        transparency = 0;
                        // Moves one page in the swipe direction and recomputes the first number on
                        // the page. Clearing both flags sends the next updates into the fade-in
                        // branch.
                        if (rightToleft)
                        {
                            currentPage = currentPage + 1;
                        }
                        else if (leftToright)
                        {
                            currentPage = currentPage - 1;
                        }
                        leftToright = false;
                        rightToleft = false;
                        initialNumber_of_page = ((currentPage - 1) * (NumberOfRow) * (NumberOfColoumn));
                    }
                }
                else
                {
                    // Fades back in by 0.1 per update. At 1 it clears isPageChange, which allows
                    // the next swipe.
                    if (transparency < 1)
                    {
                        transparency += 0.1f;
                    }
                    else
                    {
                        isPageChange = false;
                        transparency = 1;
                    }
                }
            }
            // Gestures are read before checkTapping runs, so a tap is acted on in the same frame
            // it arrives.
            updateLevel();
            checkTapping();
            base.Update(gameTime);
        }

        private void checkTapping()
        {
            if (isTap)
            {
                for (int i = 0; i < NumberOfRow; i++)
                {
                    for (int j = 0; j < NumberOfColoumn; j++)
                    {

                        levelButtonPosition.X = xGap + (button_width + colGap) * (j);
                        levelButtonPosition.Y = yGap + (button_height + rowGap) * (i);
                        if (screenManager.checkPoints(Rectangle(Convert.ToInt32(levelButtonPosition.X), Convert.ToInt32(levelButtonPosition.Y), button_width, button_height), tappingPosition))
                        {
                            // Converts a cell to a level number: offset + 2·row + column + 1. For
                            // example, page 2 (offset 6), row 1, column 0 gives 6 + 2 + 1 = 9.
                            int number = (initialNumber_of_page + ((NumberOfColoumn) * i + (j + 1)));
                            // Only unlocked levels start play. A tap on a locked cell is consumed
                            // without any action.
                            if (actualLevel >= number)
                            {
                                AudioManager.PlayEffect("click");
                                CastlePage.GamePlayLevel = number;
                                screenManager.setCurrentScreen(GamePlay.Instance, false, false);
                            }
                            counter = 0;
                            isTap = false;
                        }
                    }
                }
                // The pending tap is cleared whether or not it hit a cell, so a miss does not
                // linger into later frames.
                isTap = false;
            }
        }

        public void DrawLevel()
        {
            for (int i = 0; i < NumberOfRow; i++)
            {
                for (int j = 0; j < NumberOfColoumn; j++)
                {
                    levelButtonPosition.X = xGap + (button_width + colGap) * (j);
                    levelButtonPosition.Y = yGap + (button_height + rowGap) * (i);
                    temp = (initialNumber_of_page + ((NumberOfColoumn) * i + (j + 1)));
                    str1 = Convert.ToString(temp);
                    lengthOfInt = str1.Length;
                    // A reached level of 0 is raised to 1, which keeps level 1 unlocked.
                    if (actualLevel == 0)
                        actualLevel = 1;
                    // Only numbers up to 20·6 − 1 = 119 are drawn, so the last cell of page 20
                    // stays empty.
                    if (temp <= noOfPages * NumberOfRow * NumberOfColoumn - 1)
                    {
                        if (actualLevel >= temp)
                        {
                                // Everything drawn in a cell is multiplied by transparency, so the
                                // whole grid fades together during a page change.
                                spriteBatch.Draw(GamePlay.Instance.sprite_sheet, Rectangle((int)(levelButtonPosition.X), (int)(levelButtonPosition.Y), button_width, button_height),
                                   ScreenManager._sprites["M13"]._source, Color.White * transparency);
                            // The 160×160 picture is centred horizontally in the cell, offset (210
                            // − 160) / 2 = 25 from the left and 30 from the top.
                            spriteBatch.Draw(levels, Rectangle((int)(levelButtonPosition.X) + (button_width - 160)/2, (int)(levelButtonPosition.Y) + 30, 160, 160),
                                ScreenManager._sprites[temp + ""]._source, Color.White * transparency);

                        spriteBatch.DrawString(gameFont, Convert.ToString(temp), new Vector2(levelButtonPosition.X + 5, levelButtonPosition.Y + 5), Color.Black * transparency, 0f, new Vector2(), 0.6f, SpriteEffects.None, 0f);
                            // Levels below the reached one count as passed and get a 30-pixel tick
                            // near the top-right corner.
                            if (temp < actualLevel)
                            {
                                spriteBatch.Draw(GamePlay.Instance.sprite_sheet, Rectangle((int)(levelButtonPosition.X) + (button_width - 30 - 5), (int)(levelButtonPosition.Y) + 5, 30, 30),
                                    ScreenManager._sprites["tick"]._source, Color.White * transparency);
                            }
                        }
                        else
                        {
                                spriteBatch.Draw(GamePlay.Instance.sprite_sheet, Rectangle((int)(levelButtonPosition.X), (int)(levelButtonPosition.Y), button_width, button_height),
                                ScreenManager._sprites["M13"]._source, Color.White * transparency);

                            spriteBatch.Draw(levels, Rectangle((int)(levelButtonPosition.X) + (button_width - 160) / 2, (int)(levelButtonPosition.Y) + 30, 160, 160),
                                ScreenManager._sprites[temp + ""]._source, Color.White * transparency);

                            spriteBatch.DrawString(gameFont, Convert.ToString(temp), new Vector2(levelButtonPosition.X + 5, levelButtonPosition.Y + 5), Color.Black * transparency, 0f, new Vector2(), 0.6f, SpriteEffects.None, 0f);

                            // A locked cell is drawn like an unlocked one and then darkened with a
                            // half-strength grey card. A lock icon is then centred using its
                            // source size.
                            spriteBatch.Draw(GamePlay.Instance.sprite_sheet, Rectangle((int)(levelButtonPosition.X), (int)(levelButtonPosition.Y), button_width, button_height),
                                ScreenManager._sprites["M13"]._source, Color.Gray * 0.5f * transparency);

                            spriteBatch.Draw(GamePlay.Instance.sprite_sheet, Vector2(levelButtonPosition.X + (button_width - Shared.ScreenManager._sprites["lock"]._source.Width)/2, levelButtonPosition.Y + (button_height - ScreenManager._sprites["lock"]._source.Height)/2), Shared.ScreenManager._sprites["lock"]._source, Color.White* transparency);
                        }

                    }
                }


            }
            // On the last page a "Coming Soon" panel starting at y = 580 is drawn over the
            // third-row area.
            if (currentPage == 20)
            {
                spriteBatch.Draw(GamePlay.Instance.sprite_sheet, Rectangle(20, 580, 440, 200), ScreenManager._sprites["M13"]._source, Color.White * transparency);
                spriteBatch.Draw(GamePlay.Instance.sprite_sheet, Rectangle(20, 580, 440, 200), ScreenManager._sprites["M12"]._source, Color.White * transparency);
                spriteBatch.Draw(GamePlay.Instance.sprite_sheet, Rectangle(20, 580, 440, 200), ScreenManager._sprites["M13"]._source, Color.Gray * 0.5f * transparency);
                spriteBatch.DrawString(gameFont, "Coming Soon", new Vector2((Device_Width - gameFont.MeasureString("Coming Soon").X) / 2, 580 + (200 - gameFont.MeasureString("Coming Soon").Y) / 2), Color.White * transparency);
            }
        }

        public void updateLevel()
        {
            // gestureCounter is reset only in a frame with no queued gestures. This lets one
            // continuous drag cause at most one page change.
            if (!TouchPanel.IsGestureAvailable)
                gestureCounter = 0;
            while (TouchPanel.IsGestureAvailable)
            {
                gesture = TouchPanel.ReadGesture();
                switch (gesture.GestureType)
                {
                    case GestureType.Tap:
                        // Only the first tap is kept until checkTapping consumes it; later taps in
                        // the meantime are ignored.
                        if (!isTap)
                        {
                            isTap = true;
                            tappingPosition = gesture.Position;
                            counter = 0;
                        }
                        break;

                    case GestureType.HorizontalDrag:

                        // Delta.X < 0 (finger moving left) goes to the next page and Delta.X > 0
                        // goes to the previous one. Page 1 only allows forward, the last page only
                        // allows back, and pages in between allow both.
                        if (gestureCounter == 0)
                        {
                            if (currentPage == 1)
                            {
                                if (gesture.Delta.X < 0 && currentPage < noOfPages && !isPageChange)
                                {
                                    isPageChange = true;
                                    rightToleft = true;
                                    leftToright = false;
                                }
                            }
                            else if (currentPage < noOfPages)
                            {
                                if (gesture.Delta.X > 0)
                                {
                                    if (currentPage > 1 && !isPageChange)
                                    {
                                        isPageChange = true;
                                        leftToright = true;
                                        rightToleft = false;
                                    }
                                }
                                else if (gesture.Delta.X < 0 && currentPage < noOfPages && !isPageChange)
                                {
                                    isPageChange = true;
                                    rightToleft = true;
                                    leftToright = false;
                                }
                            }
                            else
                            {
                                // Only on the last page does a backward swipe also play the click
                                // sound.
                                if (gesture.Delta.X > 0)
                                {
                                    if (currentPage > 1 && !isPageChange)
                                    {
                                        isPageChange = true;
                                        leftToright = true;
                                        rightToleft = false;
                                        AudioManager.PlayEffect("click");
                                    }
                                }
                            }

                            // Any drag with horizontal movement locks out further drag handling
                            // until the gesture queue empties.
                            if (Math.Abs(gesture.Delta.X) > 0)
                                gestureCounter = 1;
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// On page 1 the back key leaves for the main page. On any later page it steps back one
        /// page at once, without the fade.
        /// </summary>
        public void onBackKey()
        {
            if (currentPage == 1)
            {
                screenManager.setCurrentScreen(MainPage.Instance,false,false);
            }
            else
            {
                
                // The page offset is recomputed here because DrawLevel and checkTapping both read
                // it for level numbers.
                currentPage = currentPage - 1;
                initialNumber_of_page = ((currentPage - 1) * (NumberOfRow) * (NumberOfColoumn));
            }
        }

    }
}
