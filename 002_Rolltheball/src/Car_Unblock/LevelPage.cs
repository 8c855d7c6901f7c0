/*
 * Presents the level-selection screen for the mode in ModeNumber as a paged grid of 4 rows by 3
 * columns, giving 12 buttons per page over 6 pages. It shows levels 1 to 65 of that mode with
 * their recorded moves, time and stars. ReInitialize must run on entry: it reads the unlocked
 * count and the mode's star total from MainPage and resets paging to page 1. Each Update first
 * advances any page fade; updateLevel then drains the touch queue, turning taps on the side arrows
 * into page changes and storing any other tap. checkTapping then matches the stored tap against
 * the grid and opens GamePlay for an unlocked level. Draw and checkTapping compute button
 * rectangles with the same formula, so the layout fields serve both.
 */
#region Using Statements
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Input.Touch;
using Shared;
#endregion

namespace Car_Unblock
{
    /// <summary>
    /// LevelPage.cs basically describes the page to select levels.
    /// It displays the moves, time and stars recorded for each level.
    /// </summary>
    internal sealed class LevelPage : GameScreen
    {
        /// <summary>
        /// Currently selected mode
        /// </summary>
        public static int ModeNumber = 0;

        /// <summary>
        /// Assigned in LoadContent and also drawn by GameSummary as its backdrop.
        /// </summary>
        public Texture2D levelBackground;
        int NumberOfRow = 4;
        int NumberOfColoumn = 3;
        int button_height = 122;
        int button_width = 124;
        /// <summary>
        /// With 12 buttons per page, 6 pages give 72 slots; DrawLevel draws only numbers up to 65,
        /// so page 6 shows levels 61 to 65.
        /// </summary>
        int noOfPages = 6;
        /// <summary>
        /// 1-based; page p starts at level (p − 1) × 12 + 1.
        /// </summary>
        int currentPage = 1;
        /// <summary>
        /// Left edge of column 0 and top of row 0 of the grid.
        /// </summary>
        float xGap = 50f;
        float yGap = 165f;
        Vector2 levelButtonPosition;

        /// <summary>
        /// Screen position of the pending grid tap; updateLevel stores it and checkTapping consumes
        /// it in the same Update.
        /// </summary>
        Vector2 tappingPosition;
        /// <summary>
        /// True while a tap awaits checkTapping; updateLevel stores no new tap until this is
        /// cleared.
        /// </summary>
        bool isTap = false;

        // Spacing in buttons.
        float rowGap;
        float colGap;

        /// <summary>
        /// No of levels unlocked
        /// </summary>
        public static int actualLevel = 0;
        /// <summary>
        /// Number of levels before the current page, i.e. (currentPage − 1) × 12; each slot index
        /// is added to it to get the slot's level.
        /// </summary>
        int initialNumber_of_page = 0;
        int gestureCounter = 0;
        int lengthOfInt;
        int temp = 0;
        int storer = 0;
        int counter = 0;
        /// <summary>
        /// To display the number of the buttons.
        /// </summary>
        string str1;
        #region Constructor
        /// <summary>
        /// Private, so the screen is reached only through Instance.
        /// </summary>
        private LevelPage()
        {            
        }
        #endregion

        #region Properties
        private static LevelPage levelPage;
        /// <summary>
        /// Creates the instance on first access and returns it thereafter.
        /// </summary>
        public static LevelPage Instance
        {
            get
            {
                if (levelPage == null) { levelPage = new LevelPage(); return levelPage; } else return levelPage;
            }
        }
        #endregion

        #region Intialize Method
        public override void ReInitialize()
        {
            // Drags are enabled as well as taps, but updateLevel acts only on taps.
            myGestureType = GestureType.Tap | GestureType.HorizontalDrag;
            // Unlocked count for the selected mode; DrawLevel raises 0 to 1 so that level 1 is
            // shown unlocked.
            actualLevel = MainPage.LevelNumber[ModeNumber];
            initialNumber_of_page = 0;
            gestureCounter = 0;
            currentPage = 1;
            counter = 0;
            isTap = false;
            isPageChange = false;
            leftToright = false;
            rightToleft = false;
            // Resetting the fade state keeps a half-finished page change from carrying over into
            // the next visit.
            transparency = 1f;
            // The mode's star total, shown against 195, which is 65 levels × 3 stars.
            modeStars = MainPage.Instance.ReturnStarsForMode(ModeNumber);
            base.ReInitialize();
        }
        #endregion

        #region Load Methods
        public override void LoadContent()
        {
            // The gaps are set here, not at declaration, so button positions are correct only
            // after LoadContent has run.
            rowGap = 0f;
            colGap = 5f;
            levelBackground = screenManager.LoadImageUsingStream("levelBackground.jpg");
            base.LoadContent();
        }
        #endregion

        #region Draw Method
        /// <summary>
        /// Page-change animation state: isPageChange spans the whole fade out and back in, the
        /// direction flags cover only the fade out, and transparency multiplies the grid colours.
        /// </summary>
        bool isPageChange = false;
        bool rightToleft = false;
        bool leftToright = false;
        float transparency = 1f;
        int modeStars = 0;
        public override void Draw(GameTime gameTime)
        {
            spriteBatch.Draw(levelBackground, Rectangle(0, 0, Device_Width, Device_Height), Color.White);
            DrawLevel();
            // The page number is centred horizontally, 52 pixels above the bottom edge.
            spriteBatch.DrawString(ArialFont, currentPage.ToString(), Vector2((Device_Width - ArialFont.MeasureString(currentPage.ToString()).X) / 2, Device_Height - 52f), Color.White);

            spriteBatch.Draw(MainPage.Instance.sprite_sheet, Vector2((Device_Width - ScreenManager._sprites["mode_" + ModeNumber]._source.Width) / 2, 70), ScreenManager._sprites["mode_" + ModeNumber]._source, Color.White);

            // A half-size star icon followed by the mode's star total at 0.7 scale, in the
            // top-right area.
            spriteBatch.Draw(MainPage.Instance.sprite_sheet, Rectangle(350,20,ScreenManager._sprites["summary_3"]._source.Width/2,ScreenManager._sprites["summary_3"]._source.Height / 2), ScreenManager._sprites["summary_3"]._source, Color.White);
            spriteBatch.DrawString(ArialFont,modeStars+" / 195", Vector2(390,25), Color.White,0f,Vector2(0f, 0f),0.7f,SpriteEffects.None,0f);
            base.Draw(gameTime);
        }
        #endregion

        #region Update Method

        public override void Update(GameTime gameTime)
        {
            // While a direction flag is set, the grid fades out by 0.1 per frame; at 0 the page
            // flips and the flags clear, then it fades back in and the change ends at 1. Starting
            // from 1, each half takes about ten updates.
            if (isPageChange)
            {
                if (rightToleft || leftToright)
                {
                    if (transparency > 0f)
                        transparency = transparency - 0.1f;
                    else
                    {
                        transparency = 0f;
                        if (rightToleft == true)
                            currentPage++;
                        else if (leftToright == true)
                            currentPage--;

                        leftToright = false;
                        rightToleft = false;
                        // Recomputes the level offset for the new page: page 3 gives (3 − 1) × 4 ×
                        // 3 = 24, so its first button is level 25.
                        initialNumber_of_page = (currentPage - 1) * NumberOfRow * NumberOfColoumn;
                    }
                }
                else
                    if (transparency < 1.0f)
                        transparency = transparency + 0.1f;
                    else
                    {
                        isPageChange = false;
                        transparency = 1f;
                    }
            }

            // Gestures are read before checkTapping, so a tap stored this frame is matched in the
            // same frame.
            updateLevel();
            checkTapping();
            base.Update(gameTime);
        }
         
        /// <summary>
        /// Tests the stored tap against all 12 button rectangles of the current page and starts
        /// GamePlay if it hits an unlocked level.
        /// </summary>
        private void checkTapping()
        {
            if (isTap)
            {
                for (int i = 0; i < NumberOfRow; i++)
                {
                    for (int j = 0; j < NumberOfColoumn; j++)
                    {
                        // Column j sits at x = 50 + 129j (50, 179, 308) and row i at y = 165 +
                        // 122i (165, 287, 409, 531).
                        levelButtonPosition.X = xGap + (button_width + colGap) * j;
                        levelButtonPosition.Y = yGap + (button_height + rowGap) * i;


                        if (screenManager.checkPoints(Rectangle(Convert.ToInt32(levelButtonPosition.X), Convert.ToInt32(levelButtonPosition.Y), button_width, button_height), tappingPosition))
                        {
                            // The slot index 3i + j + 1 runs from 1 to 12 row by row; on page 2,
                            // for example, row 1 column 2 gives 12 + 3 + 2 + 1 = 18.
                            int selectedLevel = initialNumber_of_page + (NumberOfColoumn * i + j + 1);
                            // A tap on a locked level does nothing apart from being consumed.
                            if (actualLevel >= selectedLevel)
                            {
                                Shared.AudioManager.PlayEffect("click");
                                // Converts the per-mode level to the global level number: mode 2
                                // level 5 becomes 5 + 130 = 135. GameSummary relies on this
                                // numbering to detect a mode's last level.
                                GamePlay.levelNumber = selectedLevel + 65 * ModeNumber;
                                screenManager.setCurrentScreen(GamePlay.Instance, false, false);
                            }
                            counter = 0;
                            isTap = false;
                        }
                    }
                }
                // Cleared after the scan whether or not a button was hit, so a tap between buttons
                // is dropped.
                isTap = false;
            }
        }

        /// <summary>
        /// Draws every grid button for the current page, using MainPage's saved stats for unlocked
        /// levels and a lock with zero stats for locked ones, then draws the page arrows.
        /// </summary>
        public void DrawLevel()
        {
            for (int i = 0; i < NumberOfRow; i++)
            {
                for (int j = 0; j < NumberOfColoumn; j++)
                {
                    levelButtonPosition.X = xGap + (button_width + colGap) * j;
                    levelButtonPosition.Y = yGap + (button_height + rowGap) * i;
                    // The same level formula as checkTapping.
                    temp = initialNumber_of_page + (NumberOfColoumn * i + j + 1);
                    
                    //   Display of the no of the button.
                    str1 = Convert.ToString(temp);
                    lengthOfInt = str1.Length;

                    // Slots above 65 on the last page are left empty.
                    if (temp <= 65)
                    {
                        // With no saved progress, level 1 is still drawn unlocked; this also
                        // changes the actualLevel that checkTapping reads.
                        if (actualLevel == 0)
                            actualLevel = 1;

                            if (actualLevel >= temp)
                            {
                                spriteBatch.Draw(MainPage.Instance.sprite_sheet, Rectangle(Convert.ToInt32(levelButtonPosition.X), Convert.ToInt32(levelButtonPosition.Y), button_width, button_height),
                                    ScreenManager._sprites["unlock"]._source, Color.White * transparency);

                                // Text is centred by subtracting the scaled string width from the
                                // button width, so the factor applied to MeasureString (0.7 here)
                                // must match the scale passed to DrawString.
                                spriteBatch.DrawString(ArialFont, "LEVEL " + temp, Vector2(levelButtonPosition.X + (button_width - 0.7f * ArialFont.MeasureString("LEVEL " + temp).X) / 2, levelButtonPosition.Y + 10), Color.White * transparency, 0.0f, Vector2(0.0f, 0.0f), 0.7f, SpriteEffects.None, 0f);
                                // MainPage's per-level arrays store the modes back to back, 65
                                // entries each, so index 65 × ModeNumber + temp − 1 selects this
                                // mode's entry; mode 1 level 3, for example, reads index 67.
                                spriteBatch.DrawString(ArialFont, "MOVES " + MainPage.levelMoves[65 * ModeNumber + (temp - 1)], Vector2(levelButtonPosition.X + (button_width - 0.65f * ArialFont.MeasureString("MOVES " + MainPage.levelMoves[65 * ModeNumber + (temp - 1)]).X) / 2, levelButtonPosition.Y + 40), Color.Gray * transparency, 0.0f, Vector2(0.0f, 0.0f), 0.65f, SpriteEffects.None, 0f);
                                spriteBatch.DrawString(ArialFont, "TIME: " + GamePlay.Instance.DisplayTimer(MainPage.levelTime[65 * ModeNumber + (temp - 1)]), Vector2(levelButtonPosition.X + (button_width - 0.6f * ArialFont.MeasureString("TIME: " + GamePlay.Instance.DisplayTimer(MainPage.levelTime[65 * ModeNumber + (temp - 1)])).X) / 2, levelButtonPosition.Y + 78), Color.Gray * transparency, 0.0f, Vector2(0.0f, 0.0f), 0.6f, SpriteEffects.None, 0f);
                                // The star strip shows 1, 2 or 3 filled sprites (summary_3, then
                                // summary_4, then summary_5) in place of the empty ones; any other
                                // value, such as 0, draws no strip.
                                switch (MainPage.levelStar[65 * ModeNumber + (temp - 1)])
                                {
                                    case 1: spriteBatch.Draw(MainPage.Instance.sprite_sheet, Vector2(levelButtonPosition.X + 24, levelButtonPosition.Y + 98), ScreenManager._sprites["summary_3"]._source, Color.White * transparency, 0.0f, Vector2(0.0f, 0.0f), 0.35f, SpriteEffects.None, 0f);
                                        spriteBatch.Draw(MainPage.Instance.sprite_sheet, Vector2(levelButtonPosition.X + 50, levelButtonPosition.Y + 95), ScreenManager._sprites["summary_7"]._source, Color.White * transparency, 0.0f, Vector2(0.0f, 0.0f), 1f, SpriteEffects.None, 0f);
                                        spriteBatch.Draw(MainPage.Instance.sprite_sheet, Vector2(levelButtonPosition.X + 75, levelButtonPosition.Y + 98), ScreenManager._sprites["summary_8"]._source, Color.White * transparency, 0.0f, Vector2(0.0f, 0.0f), 1f, SpriteEffects.None, 0f);
                                        break;
                                         
                                    case 2:
                                        spriteBatch.Draw(MainPage.Instance.sprite_sheet, Vector2(levelButtonPosition.X + 24, levelButtonPosition.Y + 98), ScreenManager._sprites["summary_3"]._source, Color.White * transparency, 0.0f, Vector2(0.0f, 0.0f), 0.35f, SpriteEffects.None, 0f);
                                        spriteBatch.Draw(MainPage.Instance.sprite_sheet, Vector2(levelButtonPosition.X + 50, levelButtonPosition.Y + 95), ScreenManager._sprites["summary_4"]._source, Color.White * transparency, 0.0f, Vector2(0.0f, 0.0f), 0.3f, SpriteEffects.None, 0f);
                                        spriteBatch.Draw(MainPage.Instance.sprite_sheet, Vector2(levelButtonPosition.X + 75, levelButtonPosition.Y + 98), ScreenManager._sprites["summary_8"]._source, Color.White * transparency, 0.0f, Vector2(0.0f, 0.0f), 1f, SpriteEffects.None, 0f);
                                        break;
                                    case 3:
                                        spriteBatch.Draw(MainPage.Instance.sprite_sheet, Vector2(levelButtonPosition.X + 24, levelButtonPosition.Y + 98), ScreenManager._sprites["summary_3"]._source, Color.White * transparency, 0.0f, Vector2(0.0f, 0.0f), 0.35f, SpriteEffects.None, 0f);
                                        spriteBatch.Draw(MainPage.Instance.sprite_sheet, Vector2(levelButtonPosition.X + 50, levelButtonPosition.Y + 95), ScreenManager._sprites["summary_4"]._source, Color.White * transparency, 0.0f, Vector2(0.0f, 0.0f), 0.3f, SpriteEffects.None, 0f);
                                        spriteBatch.Draw(MainPage.Instance.sprite_sheet, Vector2(levelButtonPosition.X + 75, levelButtonPosition.Y + 98), ScreenManager._sprites["summary_5"]._source, Color.White * transparency, 0.0f, Vector2(0.0f, 0.0f), 0.35f, SpriteEffects.None, 0f);
                                        break;
                                }
                            }
                            else
                            {
                                // Locked buttons show the lock sprite and fixed zero stats rather
                                // than saved values.
                                spriteBatch.Draw(MainPage.Instance.sprite_sheet, Rectangle(Convert.ToInt32(levelButtonPosition.X), Convert.ToInt32(levelButtonPosition.Y), button_width, button_height),
                                    ScreenManager._sprites["lock"]._source, Color.White * transparency);

                                spriteBatch.DrawString(ArialFont, "LEVEL " + temp, Vector2(levelButtonPosition.X + (button_width - 0.7f * ArialFont.MeasureString("LEVEL " + temp).X) / 2, levelButtonPosition.Y + 10), Color.White * transparency, 0.0f, Vector2(0.0f, 0.0f), 0.7f, SpriteEffects.None, 0f);
                                spriteBatch.DrawString(ArialFont, "MOVES " + 0, Vector2(levelButtonPosition.X + (button_width - 0.65f * ArialFont.MeasureString("MOVES " + 0).X) / 2, levelButtonPosition.Y + 40), Color.Gray * transparency, 0.0f, Vector2(0.0f, 0.0f), 0.65f, SpriteEffects.None, 0f);
                                spriteBatch.DrawString(ArialFont, "TIME:00:00" , Vector2(levelButtonPosition.X + (button_width - 0.6f * ArialFont.MeasureString("TIME:00:00" ).X) / 2, levelButtonPosition.Y + 78), Color.Gray * transparency, 0.0f, Vector2(0.0f, 0.0f), 0.6f, SpriteEffects.None, 0f);
                            }
                    }
                }
            }


            // The right arrow appears on pages 1 to 5 and the left arrow, flipped horizontally, on
            // pages 2 to 6; the arrows ignore the fade transparency.
            int page = currentPage;
            switch (page)
            {
                case 1:
                    spriteBatch.Draw(MainPage.Instance.sprite_sheet, Vector2((Device_Width - ScreenManager._sprites["gestureSignal"]._source.Width * 1), Device_Height / 2 - ScreenManager._sprites["gestureSignal"]._source.Height / 2), ScreenManager._sprites["gestureSignal"]._source, Color.White);
                    break;
                    
                default:
                    if (currentPage < noOfPages)
                    {
                        spriteBatch.Draw(MainPage.Instance.sprite_sheet, Vector2((Device_Width - ScreenManager._sprites["gestureSignal"]._source.Width * 1), Device_Height / 2 - ScreenManager._sprites["gestureSignal"]._source.Height / 2), ScreenManager._sprites["gestureSignal"]._source, Color.White);
                        spriteBatch.Draw(MainPage.Instance.sprite_sheet, Vector2(0f, Device_Height / 2 - ScreenManager._sprites["gestureSignal"]._source.Height / 2), ScreenManager._sprites["gestureSignal"]._source, Color.White, 0f, Vector2(1f, 1f), 1f, SpriteEffects.FlipHorizontally, 1f);
                    }
                    else spriteBatch.Draw(MainPage.Instance.sprite_sheet, Vector2(0f, Device_Height / 2 - ScreenManager._sprites["gestureSignal"]._source.Height / 2), ScreenManager._sprites["gestureSignal"]._source, Color.White, 0f, Vector2(1f, 1f), 1f, SpriteEffects.FlipHorizontally, 1f);
                    break;
            }
        }

        /// <summary>
        /// Drains the touch queue every frame; only taps are acted on, so other enabled gestures
        /// are read and dropped.
        /// </summary>
        public void updateLevel()
        {
            if (!TouchPanel.IsGestureAvailable)
                gestureCounter = 0;

            while (TouchPanel.IsGestureAvailable)
            {
                gesture = TouchPanel.ReadGesture();
                switch (gesture.GestureType)
                {
                    
                    case GestureType.Tap:
                        // The right-arrow rectangle, matching where DrawLevel draws it; a tap here
                        // counts only before the last page and when no page change is running.
                        if (screenManager.checkPoints(Rectangle(Device_Width - (1 * ScreenManager._sprites["gestureSignal"]._source.Width), Device_Height / 2 - ScreenManager._sprites["gestureSignal"]._source.Height / 2, ScreenManager._sprites["gestureSignal"]._source.Width, ScreenManager._sprites["gestureSignal"]._source.Height)))
                        {
                            if (currentPage < noOfPages && isPageChange == false)
                            {
                                isPageChange = true;
                                rightToleft = true;
                                leftToright = false;
                                AudioManager.PlayEffect("click");
                            }
                            
                        }
                        else if (screenManager.checkPoints(Rectangle(0, Device_Height / 2 - ScreenManager._sprites["gestureSignal"]._source.Height / 2, ScreenManager._sprites["gestureSignal"]._source.Width, ScreenManager._sprites["gestureSignal"]._source.Height)))
                        {
                            // The left-arrow area is hit-tested even on page 1, where no arrow is
                            // drawn; there this guard makes the tap do nothing, and the tap is not
                            // passed to the grid.
                            if (currentPage > 1 && isPageChange == false)
                            {
                                isPageChange = true;
                                leftToright = true;
                                rightToleft = false;
                                AudioManager.PlayEffect("click");
                            }
                        }
                        else if (isTap == false)
                        {
                            // Any other tap is kept for checkTapping; while one is already
                            // pending, further taps in the same frame are discarded.
                            isTap = true;
                            tappingPosition = gesture.Position;
                            counter = 0;
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// On page 1 this returns to the main page; on later pages it steps back one page at once,
        /// without the fade, and recomputes the level offset.
        /// </summary>
        public void onBackKey()
        {
            switch (currentPage)
            {
                case 1: screenManager.setCurrentScreen(MainPage.Instance, false, false);
                    break;
                default: leftToright = false;
                    rightToleft = false;
                    currentPage--;
                    initialNumber_of_page = (currentPage - 1) * NumberOfRow * NumberOfColoumn;
                    break;
                
            }
        }
    }
        #endregion
}
