/*
 * A scrolling level-select grid of 10 rows by 5 columns, so 50 levels for the castle chosen in
 * select_castle. A cell's global level is select_castle * 50 + its 1-based index. Levels below
 * actualLevel are drawn green, the one equal to it sky blue with a "new" badge, and higher ones
 * grey. Each Update first eases any over-scroll back into range. It then hit-tests the tap stored
 * on the previous frame in checkTapping, and only after that reads new gestures in updateLevel. A
 * tap is therefore resolved one frame after it arrives, against the scroll offset as it stands
 * then.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Input.Touch;
using Microsoft.Xna.Framework.Media;
using System.Runtime.CompilerServices;
using TweenEngine;
using TweenAccesors;

namespace Shared
{
    internal class LevelPage : GameScreen
    {
        #region Initialization
        /// <summary>
        /// Together with NumberOfColoumn this fixes 50 cells per page, the same 50 used as the
        /// per-castle level stride in the level arithmetic.
        /// </summary>
        int NumberOfRow = 10;
        int NumberOfColoumn = 5;
        float rowGap;
        float colGap;
        int button_height = 80;
        int button_width = 80;
        int noOfPages = 1;
        int currentPage = 1;
        /// <summary>
        /// Left margin and top of the grid: columns start at x = 20, 110, 200, 290 and 380 (80 px
        /// button plus 10 px gap), and rows start at y = 130 plus 90 per row.
        /// </summary>
        float xGap = 20;
        float yGap = 130;
        /// <summary>
        /// Static and read from CastlePage.LevelNumber on each ReInitialize; DrawLevel raises 0 to
        /// 1 so the first level is always playable.
        /// </summary>
        public static int actualLevel;

        int initialNumber_of_page;
        int gestureCounter;
        int lengthOfInt;
        int temp;
        string str1;
        int storer;
        int counter;
        /// <summary>
        /// Holds one pending tap between updateLevel, which records it, and checkTapping on the
        /// next frame, which consumes it.
        /// </summary>
        bool isTap;

        private Vector2 tappingPosition;
        private Vector2 levelButtonPosition;

        private static LevelPage _instance;

        public static LevelPage Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new LevelPage();
                }
                return _instance;
            }
        }

        public LevelPage()
        {
            isBottomAddAvailable = true;
            isTopAddAvailable = false;
            isServerAddAvailable = false;
            // Both gesture kinds are handled in updateLevel: taps for the back button and cells,
            // vertical drags for scrolling.
            myGestureType = GestureType.Tap | GestureType.VerticalDrag;
        }
        #endregion
        public override void LoadContent()
        {
            base.LoadContent();
        }
        public override void Initialize()
        {
            clicked_button = new CustomButton("", 0f);
            base.Initialize();
        }
        /// <summary>
        /// gesture_y is the vertical scroll offset added to every row; its resting range is
        /// down_boundary to 0.
        /// </summary>
        float gesture_y, down_boundary;
        public int select_castle;
        public override void ReInitialize()
        {
            // The grid is 10 * 90 = 900 px tall starting at y = 130, so the last row ends at 1020.
            // Scrolled by -330 it ends at 690, just above the footer band at y = 720.
            down_boundary = -330;
            rowGap = 10;
            colGap = 10;
            actualLevel = CastlePage.LevelNumber;
            initialNumber_of_page = 0;
            gestureCounter = 0;
            Text_Scaling = 0.4f;
            gesture_y = 0;
            // Level offset of the current page; with currentPage fixed at 1 this is 0, so cells
            // are numbered 1 to 50.
            initialNumber_of_page = ((currentPage - 1) * NumberOfRow * NumberOfColoumn);
            counter = 0;
            isTap = false;
            // -1 means no cell or back button is animating; 900 marks the back button, a value no
            // grid cell (1 to 50) can have.
            clicked_button_number = -1;
            base.ReInitialize();
        }

        public int calculateLevel;

        public override void Update(GameTime gameTime)
        {
            // Springs the list back 5 px per frame after a drag past either end; e.g. an offset of
            // 30 returns to 0 in 6 frames.
            if (gesture_y < down_boundary)
            {
                if (gesture_y + 5 < down_boundary)
                    gesture_y += 5;
                else
                    gesture_y = down_boundary;
            }
            if (gesture_y > 0)
            {
                if (gesture_y - 5 > 0)
                    gesture_y -= 5;
                else
                    gesture_y = 0;
            }
            checkTapping();
            updateLevel();
            if (clicked_button_number != -1)
                clicked_button.Update();
            base.Update(gameTime);
        }
        public void updateLevel()
        {

            if (TouchPanel.IsGestureAvailable == false)
                gestureCounter = 0;
            while (TouchPanel.IsGestureAvailable)
            {

                gesture = TouchPanel.ReadGesture();
                switch (gesture.GestureType)
                {
                    case GestureType.Tap:
                        // The back button is tested before the grid; break here leaves only the
                        // switch, so later gestures in the queue are still read.
                        if (screenManager.checkPoints(new Rectangle(20, 30, 70, 54)))
                        {
                            screenManager.Click();
                            clicked_button_number = 900;
                            clicked_button.SetImage("back_button", 0.707f);
                            clicked_button.Click(9, false, true);
                            break;
                        }
                        // Only the first tap of a frame is kept, because checkTapping clears isTap
                        // once per Update.
                        if (!isTap)
                        {
                            isTap = true;
                            tappingPosition = gesture.Position;
                            counter = 0;
                        }
                        break;
                    case GestureType.VerticalDrag:
                        gesture_y += gesture.Delta.Y;
                        // Dragging may overshoot each end by at most 30 px, and the spring-back in
                        // Update then pulls it back.
                        if (gesture_y > 30)
                            gesture_y = 30;
                        if (gesture_y < down_boundary - 30)
                            gesture_y = down_boundary - 30;
                        break;
                }
            }
        }

        public override void Draw(GameTime gameTime)
        {
            spriteBatch.Draw(screenManager.blank, new Rectangle(0, 0, Device_Width, Device_Height), ColorUpdate(248, 249, 205, 255));

            DrawLevel();


            spriteBatch.Draw(screenManager.blank, new Rectangle(0, 0, Device_Width, 100), ColorUpdate(92, 201, 229, 255));
            String name = CastlePage.Instance.package_names[select_castle];
            spriteBatch.DrawString(gameFont, name, new Vector2((Device_Width - (0.8f * gameFont.MeasureString(name).X)) / 2, 25), Color.White, 0, Microsoft.Xna.Framework.Vector2.Zero, 0.8f, SpriteEffects.None, 0);

            spriteBatch.Draw(screenManager.blank, new Rectangle(0, 720, Device_Width, 80), ColorUpdate(255, 233, 217, 255));
            name = "Enjoy Puzzles Everyday";
            spriteBatch.DrawString(gameFont, name, new Vector2((Device_Width - (0.5f * gameFont.MeasureString(name).X)) / 2, 745), Color.Gray, 0, Microsoft.Xna.Framework.Vector2.Zero, 0.5f, SpriteEffects.None, 0);

            // The back button is drawn at its rectangle's centre (55, 57) with the button's
            // current scale while it is the clicked control, and stretched into the 70 x 54
            // rectangle otherwise.
            if(clicked_button_number == 900)
                spriteBatch.Draw(GamesSelectScreen.Instance.sprite_sheet, new Vector2(55, 57), ScreenManager._sprites["back_button"]._source, Color.White, 0, ScreenManager._sprites["back_button"].center, clicked_button.GetScale(), SpriteEffects.None, 0);
            else
                spriteBatch.Draw(GamesSelectScreen.Instance.sprite_sheet, new Rectangle(20, 30, 70, 54), ScreenManager._sprites["back_button"]._source, Color.White);

            base.Draw(gameTime);
        }
        public void DrawLevel()
        {
            Texture2D sheet = GamesSelectScreen.Instance.sprite_sheet;
            for (int i = 0; i < NumberOfRow; i++)
            {
                for (int j = 0; j < NumberOfColoumn; j++)
                {
                    levelButtonPosition.X = xGap + (button_width + colGap) * j;
                    levelButtonPosition.Y = yGap + (button_height + rowGap) * i + gesture_y;
                    // Page-local level number in row-major order; e.g. row 2, column 3 gives 5 * 2
                    // + 3 + 1 = 14, which is global level 64 when select_castle is 1.
                    temp = initialNumber_of_page + (NumberOfColoumn * i + j + 1);
                    str1 = Convert.ToString(temp);
                    lengthOfInt = str1.Length;
                    if (actualLevel == 0)
                    {
                        actualLevel = 1;
                    }
                    // The clicked cell is drawn centred on its cell at the button's animated scale
                    // instead of being stretched into the cell rectangle; only unlocked cells can
                    // reach this branch, so there is no grey case here.
                    if (temp == clicked_button_number)
                    {
                        if (actualLevel > (select_castle * 50 + temp))
                            spriteBatch.Draw(sheet, levelButtonPosition + new Vector2(button_width / 2, button_height / 2), ScreenManager._sprites["level_button2"]._source, ColorUpdate(162, 204, 102, 255), 0, ScreenManager._sprites["level_button2"].center, clicked_button.GetScale(), SpriteEffects.None, 0);
                        else if ((select_castle * 50 + temp) == actualLevel)
                        {
                            spriteBatch.Draw(sheet, levelButtonPosition + new Vector2(button_width / 2, button_height / 2), ScreenManager._sprites["level_button2"]._source, Color.SkyBlue, 0, ScreenManager._sprites["level_button2"].center, clicked_button.GetScale(), SpriteEffects.None, 0);
                            spriteBatch.Draw(sheet, levelButtonPosition + new Vector2(65, 10), ScreenManager._sprites["new"]._source, Color.White, MathHelper.ToRadians(10), ScreenManager._sprites["new"].center, clicked_button.GetScale(), SpriteEffects.None, 0);
                        }
                        // The label size follows the button scale: the offset from 0.5 is added to
                        // the base 0.4 text scale, so the number grows and shrinks with the
                        // button.
                        float tmp = Text_Scaling + (clicked_button.GetScale().X - 0.5f);
                        spriteBatch.DrawString(gameFont, temp.ToString(), new Vector2(levelButtonPosition.X + ((button_width - tmp * gameFont.MeasureString("" + temp).X) / 2), levelButtonPosition.Y + ((button_height - tmp * gameFont.MeasureString("" + temp).Y) / 2)), Color.White, 0, Microsoft.Xna.Framework.Vector2.Zero, tmp, SpriteEffects.None, 0);
                    }
                    else
                    {
                        if (actualLevel > (select_castle * 50 + temp))
                            spriteBatch.Draw(sheet, new Rectangle(Convert.ToInt32(levelButtonPosition.X), Convert.ToInt32(levelButtonPosition.Y), button_width, button_height), ScreenManager._sprites["level_button2"]._source, ColorUpdate(162, 204, 102, 255));
                        else if ((select_castle * 50 + temp) == actualLevel)
                        {
                            spriteBatch.Draw(sheet, new Rectangle(Convert.ToInt32(levelButtonPosition.X), Convert.ToInt32(levelButtonPosition.Y), button_width, button_height), ScreenManager._sprites["level_button2"]._source, Color.SkyBlue);
                            // Badge is placed near the cell's top-right corner, tilted 10 degrees,
                            // at half scale.
                            spriteBatch.Draw(sheet, levelButtonPosition + new Vector2(65, 10), ScreenManager._sprites["new"]._source, Color.White, MathHelper.ToRadians(10), ScreenManager._sprites["new"].center, .5f, SpriteEffects.None, 0);
                        }
                        else
                            spriteBatch.Draw(sheet, new Rectangle(Convert.ToInt32(levelButtonPosition.X), Convert.ToInt32(levelButtonPosition.Y), button_width, button_height), ScreenManager._sprites["level_button2"]._source, Color.Gray);
                        spriteBatch.DrawString(gameFont, temp.ToString(), new Vector2(levelButtonPosition.X + ((button_width - Text_Scaling * gameFont.MeasureString("" + temp).X) / 2), levelButtonPosition.Y + ((button_height - Text_Scaling * gameFont.MeasureString("" + temp).Y) / 2)), Color.White, 0, Microsoft.Xna.Framework.Vector2.Zero, Text_Scaling, SpriteEffects.None, 0);
                    }
                }
            }
        }
        private void checkTapping()
        {
            if (isTap == true)
            {
                for (int i = 0; i < NumberOfRow; i++)
                {
                    for (int j = 0; j < NumberOfColoumn; j++)
                    {
                        levelButtonPosition.X = xGap + (button_width + colGap) * j;
                        levelButtonPosition.Y = yGap + (button_height + rowGap) * i + gesture_y;
                        // A hit needs the tap to fall inside the visible band between the 100 px
                        // header and the footer at 720, as well as inside the cell. This stops
                        // cells scrolled under the header or footer from being selected.
                        if (screenManager.checkPoints(new Rectangle(0, 100, Device_Width, 620), tappingPosition) && screenManager.checkPoints(new Rectangle(Convert.ToInt32(levelButtonPosition.X), Convert.ToInt32(levelButtonPosition.Y), button_width, button_height), tappingPosition))
                        {
                            calculateLevel = select_castle * 50 + (NumberOfColoumn * i + j + 1);
                            // Locked levels swallow the tap without a click or animation.
                            if (actualLevel >= calculateLevel)
                            {
                                screenManager.Click();
                                clicked_button_number = (NumberOfColoumn * i + j + 1);
                                clicked_button.SetImage("level_button2", 0.48f);
                                clicked_button.Click(8, false, true);
                            }
                            counter = 0;
                            isTap = false;
                        }
                    }
                }
                // The pending tap is dropped whether or not it hit a cell, so a missed tap is not
                // retried next frame.
                isTap = false;
            }
        }
    }
}
