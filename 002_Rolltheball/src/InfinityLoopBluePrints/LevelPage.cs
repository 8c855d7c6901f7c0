/*
 * Shows a level-select list of ten full-width buttons per page across 40 pages, with arrow icons
 * at the bottom to page forward and back. Each button shows a level number and, when the level is
 * unlocked, its best time. Levels up to actualLevel, read from MainPage.LevelNumber, are unlocked;
 * the rest are drawn in black with lock icons. Update runs updateLevel, which records the first
 * tap position, and then checkTapping, which resolves that tap to a level button (starting
 * GamePlay at that level) or to a page arrow. Draw and the hit tests compute button rectangles
 * from the same layout fields, so changing those fields moves both together.
 */
using System;
using System.Linq;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Input.Touch;
using Android.Content.Res;
using Shared;
using Shared.Helpers;

namespace InfinityLoopBluePrints
{    
    sealed class LevelPage : GameScreen
    {
        #region Variables

        /// <summary>
        /// With one column, each page lists ten levels, so the page offset steps by 10.
        /// </summary>
        private int NumberOfRow = 10;
        private int NumberOfColoumn = 1;
        private int button_height = 50;
        private int button_width = 460;
        /// <summary>
        /// Only matters when there is more than one column.
        /// </summary>
        private int xGapBetweenButtons = 40;
        private int yGapBetweenButtons = 10;
        /// <summary>
        /// Left margin, computed in LoadContent, that centres the column; a 480-wide screen, for
        /// example, gives (480 - 460) / 2 = 10.
        /// </summary>
        private int xGap;
        /// <summary>
        /// Top of the first button row; rows sit at ygap + 60*i, so the ten rows span y 100 to 690.
        /// </summary>
        private int ygap = 100;
        /// <summary>
        /// Last page number; at ten levels per page this covers levels 1 to 400.
        /// </summary>
        private int noOfPages = 40;
        private int currentPage = 1;
        private Texture2D lockImage;
        public Texture2D unlockImage;
        private Texture2D Signal;
        private Texture2D leftSignal;
        private Vector2 levelButtonPosition;
        /// <summary>
        /// Position of the pending tap, kept from updateLevel until checkTapping consumes it.
        /// </summary>
        private Vector2 tappingPosition;
        /// <summary>
        /// True while a tap waits to be resolved; while it is set, new taps do not replace
        /// tappingPosition.
        /// </summary>
        private bool isTap;
        private float rowGap;
        private float colGap;
        /// <summary>
        /// Highest unlocked level; DrawLevel treats 0 as 1, so level 1 is always open.
        /// </summary>
        public static int actualLevel;
        /// <summary>
        /// Level number just before the first button of the current page, (currentPage - 1) * 10;
        /// page 3 gives 20 and so lists levels 21 to 30.
        /// </summary>
        private int initialNumber_of_page;
        private int gestureCounter;
        private int lengthOfInt;
        private int temp;
        private int storer;
        /// <summary>
        /// Counts buttons tested against a pending tap across Updates; see checkTapping.
        /// </summary>
        private int counter;
        private string str1;

        #endregion

        #region InitialSetup

        static LevelPage levelPage;

        /// <summary>
        /// Private constructor; the screen is reached only through Instance.
        /// </summary>
        private LevelPage()
        { }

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
         

        /// <summary>
        /// Each time the screen is shown it resets to page 1 and re-reads the unlocked level; tap
        /// and flick gestures are enabled, but only taps are acted on here.
        /// </summary>
        public override void ReInitialize()
        {
            myGestureType = GestureType.Tap | GestureType.Flick;
            actualLevel = MainPage.LevelNumber;
            initialNumber_of_page = 0;
            gestureCounter = 0;
            currentPage = 1;
            counter = 0;
            isTap = false;            
            base.ReInitialize();
        }

        public override void LoadContent()
        {
            // Needs Device_Width, so it runs here; with one column it reduces to (Device_Width -
            // 460) / 2.
            xGap = (Device_Width - (button_width * NumberOfColoumn + xGapBetweenButtons * (NumberOfColoumn - 1))) / 2;
            lockImage = LoadAsset<Texture2D>("lock");
            unlockImage = LoadAsset<Texture2D>("unlock");
            Signal = LoadAsset<Texture2D>("signal");
            base.LoadContent();
        }

        #endregion 

        #region Draw & Update

        public override void Draw(GameTime gameTime)
        {            
            spriteBatch.Draw(screenManager.blank, new Rectangle(0, 0, Device_Width, Device_Height), GamePlay.Instance.backgroundColor);
            
            spriteBatch.DrawString(ArialFont, wordsList[0], new Vector2((Device_Width - 0.70f * ArialFont.MeasureString(wordsList[0]).X) / 2f, 30), GamePlay.Instance.levelNumberColor, 0f, new Vector2(0f, 0f), 0.7f, SpriteEffects.None, 0f);          
            
            // Page label background: the unlock texture drawn as a 200x50 bar at y 720, below the
            // last row.
            spriteBatch.Draw(unlockImage, new Rectangle((GameScreen.Device_Width - 200) / 2, 720, 200,50), GamePlay.Instance.levelNumberColor);
            spriteBatch.DrawString(ArialFont, wordsList[1] + " " + currentPage, new Vector2((Device_Width-0.50f* ArialFont.MeasureString(wordsList[1] + " " + currentPage).X)/2f, 730), GamePlay.Instance.levelNumberColor, 0f, new Vector2(0f, 0f), 0.5f, SpriteEffects.None, 0f);

            DrawLevel();
            base.Draw(gameTime);
        }

        public override void Update(GameTime gameTime)
        {
            updateLevel();
            checkTapping();
            base.Update(gameTime);
        }

        public void DrawLevel()
        {
            string str = "";
            for (int i = 0; i < NumberOfRow; i++)
            {
                for (int j = 0; j < NumberOfColoumn; j++)
                {
                    levelButtonPosition.X = (xGap + (button_width + xGapBetweenButtons) * j);                   
                    levelButtonPosition.Y = (ygap + (button_height + yGapBetweenButtons) * i);
                    // Level number for this slot is the page offset plus the row index plus one;
                    // page 2, row 0 gives 11.
                    temp = initialNumber_of_page + ((NumberOfColoumn * i) + j + 1);
                    str1 = Convert.ToString(temp);
                    lengthOfInt = str1.Length;
                    // Writes the shared field during drawing so a stored 0 still unlocks level 1.
                    if (actualLevel == 0) actualLevel = 1;
                    if (actualLevel >= temp)
                    {
                        spriteBatch.Draw(unlockImage, new Rectangle(Convert.ToInt32(levelButtonPosition.X), Convert.ToInt32(levelButtonPosition.Y), button_width, button_height), GamePlay.Instance.levelNumberColor);                       
                        // Unlocked row: the wordsList[2] label sits 15 pixels in from the left,
                        // the number follows it, and the best time is right-aligned near x 450.
                        spriteBatch.DrawString(ArialFont, wordsList[2], new Vector2(levelButtonPosition.X + 15, levelButtonPosition.Y + (button_height - 0.5f * ArialFont.MeasureString(wordsList[2]).Y) / 2f), GamePlay.Instance.levelNumberColor, 0f, new Vector2(0f, 0f), 0.5f, SpriteEffects.None, 0f);
                        spriteBatch.DrawString(ArialFont, temp.ToString(), new Vector2(levelButtonPosition.X + 15 + 0.5f * ArialFont.MeasureString(wordsList[2]).X + 10, levelButtonPosition.Y + (button_height - 0.5f * ArialFont.MeasureString(temp.ToString()).Y) / 2f), GamePlay.Instance.levelNumberColor, 0f, new Vector2(0f, 0f), 0.5f, SpriteEffects.None, 0f);
                        // bestTime is zero-based, so level temp reads index temp - 1.
                        str = DisplayTimer(MainPage.bestTime[temp-1]);
                        spriteBatch.DrawString(ArialFont, str, new Vector2(460 - 0.5f * ArialFont.MeasureString(str).X - 10, levelButtonPosition.Y + (button_height - 0.5f * ArialFont.MeasureString(str).Y) / 2f), GamePlay.Instance.levelNumberColor, 0f, new Vector2(0f, 0f), 0.5f, SpriteEffects.None, 0f);
                    }
                    else
                    {
                        // Locked row: a black bar with lock icons at both ends (the right one
                        // mirrored) and a centred label.
                        spriteBatch.Draw(unlockImage, new Rectangle(Convert.ToInt32(levelButtonPosition.X), Convert.ToInt32(levelButtonPosition.Y), button_width, button_height), Color.Black);
                        spriteBatch.Draw(lockImage, new Vector2(levelButtonPosition.X, levelButtonPosition.Y + (button_height-lockImage.Height) / 2), Color.Black * 0.4f);
                        spriteBatch.Draw(lockImage, new Vector2(levelButtonPosition.X + button_width-lockImage.Width, levelButtonPosition.Y + (button_height - lockImage.Height) / 2),null, Color.Black * 0.4f,0f,new Vector2(0f,0f),1f, SpriteEffects.FlipHorizontally, 0f);
                        spriteBatch.DrawString(ArialFont, wordsList[2] + " " + temp, new Vector2(levelButtonPosition.X + (button_width - 0.5f * ArialFont.MeasureString(wordsList[2] + " " + temp).X) / 2f, levelButtonPosition.Y + (button_height - 0.5f * ArialFont.MeasureString(wordsList[2] + " "+temp).Y) / 2f), Color.Black, 0f, new Vector2(0f, 0f), 0.5f, SpriteEffects.None, 0f);                        
                    }
                }
            }
            // Arrow rules match checkTapping: page 1 shows only the forward arrow at bottom right,
            // the last page shows only the mirrored back arrow at bottom left, and pages in
            // between show both.
            if (currentPage == 1)
            {
                spriteBatch.Draw(Signal, new Rectangle(GameScreen.Device_Width - Signal.Width - 20, GameScreen.Device_Height - 80, Signal.Width, Signal.Height), GamePlay.Instance.levelNumberColor);
            }
            else
            {
                if (currentPage < noOfPages)
                {
                    spriteBatch.Draw(Signal, new Rectangle(GameScreen.Device_Width - Signal.Width - 20, GameScreen.Device_Height - 80, Signal.Width, Signal.Height), GamePlay.Instance.levelNumberColor);
                    spriteBatch.Draw(Signal, new Rectangle(20, GameScreen.Device_Height - 80, Signal.Width, Signal.Height), null, GamePlay.Instance.levelNumberColor, 0, new Vector2(0, 0), SpriteEffects.FlipHorizontally, 0);
                }
                else
                {
                    spriteBatch.Draw(Signal, new Rectangle(20, GameScreen.Device_Height - 80, Signal.Width, Signal.Height), null, GamePlay.Instance.levelNumberColor, 0, new Vector2(0, 0), SpriteEffects.FlipHorizontally, 0);
                }
            }
        }
        
        /// <summary>
        /// Formats seconds as minutes and seconds with the fraction dropped, padding minutes to two
        /// digits only below 10; 75.9 gives "01:15" and 605 gives "10:05".
        /// </summary>
        public string DisplayTimer(float timer)
        {
            int min = (int)timer / 60;
            int sec = (int)timer - min * 60;
            string s = "";
            if (min <= 9)
            {
                if (sec > 9) s = "0" + min + ":" + sec;
                else s = "0" + min + ":0" + sec;
            }
            else
            {
                if (sec > 9) s = min + ":" + sec;
                else s = min + ":0" + sec;
            }
            return s;
        }

        public void updateLevel()
        {
            // When no gesture is queued the counter resets; otherwise the whole queue is drained.
            if (!TouchPanel.IsGestureAvailable)
            {
                
                gestureCounter = 0;
            }
            else
            {
                
                while (TouchPanel.IsGestureAvailable )
                {
                   
                    gesture = TouchPanel.ReadGesture();
                    if (gesture.GestureType == GestureType.Tap)
                    {
                        // Keeps only the first tap; later taps in the queue, or any tap while one
                        // is pending, are discarded.
                        if (isTap == false)
                        {
                            isTap = true;
                            tappingPosition = gesture.Position;
                            counter = 0;
                        }
                    }
                }
            }
        }

        public void checkTapping()
        {
            if (isTap == true)
            {               
                // Taps inside the grid area, inset by xGap at the sides and by ygap at top and
                // bottom, are tested against the level buttons; any tap outside it is treated as a
                // possible arrow press.
                if (new Rectangle(Convert.ToInt32(xGap), Convert.ToInt32(ygap), Convert.ToInt32(Device_Width - 2 * xGap), Convert.ToInt32(Device_Height - 2 * ygap)).Contains(Convert.ToInt32(tappingPosition.X), Convert.ToInt32(tappingPosition.Y)))
                {
                    for (int i = 0; i < NumberOfRow; i++)
                    {
                        for (int j = 0; j < NumberOfColoumn; j++)
                        {
                            levelButtonPosition.X = (xGap + (button_width + xGapBetweenButtons) * j);
                            levelButtonPosition.Y= (ygap + (button_height + yGapBetweenButtons) * i);
                            // Rises by one per button tested; it was zeroed when the tap was
                            // recorded.
                            counter++;

                            if (new Rectangle(Convert.ToInt32(levelButtonPosition.X), Convert.ToInt32(levelButtonPosition.Y), button_width, button_height).Contains(Convert.ToInt32(tappingPosition.X), Convert.ToInt32(tappingPosition.Y)))
                            {
                                int start = initialNumber_of_page + ((NumberOfColoumn * i) + j + 1);
                                // Tapping a locked level clears the tap without playing a sound.
                                if (actualLevel >= start)
                                {
                                    AudioManager.PlaySound("click");
                                    GamePlay.levelNumber = start;
                                    // levelNumber is set before the switch so GamePlay starts on
                                    // the chosen level.
                                    screenManager.setCurrentScreen(GamePlay.Instance, false);
                                }
                                counter = 0;
                                isTap = false;
                            }
                            // A tap inside the grid area that misses every button stays pending
                            // after the first pass of ten tests; on the next Update the count
                            // passes 10 and the tap is dropped.
                            if (counter > (NumberOfRow * NumberOfColoumn))
                            {
                                counter = 0;
                                isTap = false;
                            }
                        }
                    }
                }
                else
                {
                    // Arrow hit areas mirror the Draw positions: forward at bottom right and back
                    // at bottom left, each the size of Signal and at Device_Height - 80.
                    if (currentPage == 1)
                    {
                        if (new Rectangle(GameScreen.Device_Width - Signal.Width - 20, GameScreen.Device_Height - 80, Signal.Width, Signal.Height).Contains(Convert.ToInt32(tappingPosition.X), Convert.ToInt32(tappingPosition.Y)))
                        {
                            AudioManager.PlaySound("click");                            
                            currentPage++;
                        }
                    }
                    else
                    {
                        if (currentPage < noOfPages)
                        {
                            if (new Rectangle(20, GameScreen.Device_Height - 80, Signal.Width, Signal.Height).Contains(Convert.ToInt32(tappingPosition.X), Convert.ToInt32(tappingPosition.Y)))
                            {
                                AudioManager.PlaySound("click");
                                currentPage--;
                            }
                            else if (new Rectangle(GameScreen.Device_Width - Signal.Width - 20, GameScreen.Device_Height - 80, Signal.Width, Signal.Height).Contains(Convert.ToInt32(tappingPosition.X), Convert.ToInt32(tappingPosition.Y)))
                            {
                                AudioManager.PlaySound("click");
                                currentPage++;
                            }
                        }
                        else
                        {
                            if (new Rectangle(20, GameScreen.Device_Height - 80, Signal.Width, Signal.Height).Contains(Convert.ToInt32(tappingPosition.X), Convert.ToInt32(tappingPosition.Y)))
                            {
                                AudioManager.PlaySound("click");
                                currentPage--;
                            }
                        }
                    }
                    // Recomputed after every tap outside the grid, even one that hit no arrow, and
                    // the tap is then cleared.
                    initialNumber_of_page = (currentPage - 1) * NumberOfRow * NumberOfColoumn;
                    isTap = false;
                }
            }
        }

        /// <summary>
        /// On page 1 the back key opens the MessageBox screen; on later pages it steps back one
        /// page and recomputes the page offset.
        /// </summary>
        public void onBackKey()
        {
            if (currentPage == 1)
            {
                screenManager.setCurrentScreen(MessageBox.Instance,true);
            }
            else
            {
                currentPage--;
                initialNumber_of_page = (currentPage-1) * NumberOfRow * NumberOfColoumn;
            }
        }

        #endregion
    }
}
