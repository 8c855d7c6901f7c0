/*
 * Overlay shown when every level is finished: it dims the screen, draws a 400x400 panel, a
 * two-line heading, a question and Yes/No buttons. A single instance is created lazily and reused.
 * Update reads tap gestures and hit-tests the same button rectangles that Draw paints, then passes
 * control to the screen manager: Yes goes through GamePlay to MessageBox, and No restarts
 * GamePlay. Draw reads wordsList by index, so the order set in Initialize must be kept.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input.Touch;
using Microsoft.Xna.Framework.Input;

namespace InfinityLoopBluePrints
{
    internal class GameCompleteScreen : Shared.GameScreen
    {
        public GameCompleteScreen() { 

            myGestureType = GestureType.Tap;
            
        }
       
        /// <summary>
        /// Created on first access to Instance and shared after that.
        /// </summary>
        private static GameCompleteScreen _instance;

        public static GameCompleteScreen Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new GameCompleteScreen();
                }
                return _instance;
            }
        }
        public override void Initialize()
        {
            // Clearing first keeps a repeated Initialize from appending duplicates; the indexes
            // are fixed: 0 is the heading with '#' between its lines, 1 is the question, and 2 and
            // 3 are the button labels.
            wordsList.Clear();
            wordsList.Add("YOU'RE AWESOME!#"+ "All Levels Completed");
            wordsList.Add("Replay Levels?");
            wordsList.Add("Yes");
            wordsList.Add("No");
            base.Initialize();
        }

        public override void ReInitialize()
        {
            
            base.ReInitialize();
        }

        public override void Update(GameTime gameTime)
        {
            
            while (TouchPanel.IsGestureAvailable)
            {
                base.gesture = TouchPanel.ReadGesture();
                if (gesture.GestureType == GestureType.Tap)
                {
                    // Button i covers x = (W-250)/2, y = (H-300)/2 + 180 + 80i, size 250x60; for
                    // W=480 and H=800 that gives (115,430) and (115,510). With 60-high buttons on
                    // an 80 stride they never overlap, so a tap matches at most one.
                    for (int i = 0; i < 2; i++)
                    {
                        if (screenManager.checkPoints(Rectangle((Device_Width- 250) / 2, (Device_Height - 300) / 2 + 180 + i * 80, 250, 60)))
                        {
                            switch (i)
                            {
                                // Yes: swaps screens, sets GamePlay, then sets MessageBox with the
                                // second argument true.
                                case 0: 
                                    screenManager.swapScreen();
                                    screenManager.setCurrentScreen(GamePlay.Instance, false,false);
                                    screenManager.setCurrentScreen(MessageBox.Instance, true,false);
                                    break;
                                // No: returns to GamePlay and reinitializes it.
                                case 1:
                                    screenManager.setCurrentScreen(GamePlay.Instance, false, false);
                                    GamePlay.Instance.ReInitialize();
                                    break;
                            }
                        }
                    }
                }
            }
           
            base.Update(gameTime);
        }

        public override void Draw(GameTime gameTime)
        {
            // Two layers of half-transparent black stack, so about a quarter of the brightness
            // underneath shows through.
            spriteBatch.Draw(screenManager.blank, Rectangle(0, 0, Device_Width, Device_Height), Color.Black * 0.5f);
            spriteBatch.Draw(screenManager.blank, Rectangle(0, 0, Device_Width, Device_Height), Color.Black * 0.5f);
            spriteBatch.Draw(screenManager.blank, Rectangle((Device_Width - 400) / 2, (Device_Height - 400) / 2, 400, 400), GamePlay.Instance.backgroundColor);
            
            // word1
            String[] array = wordsList[0].Split('#');
            // Each '#'-separated part is centered using its width at scale 0.4, and the lines are
            // 40 px apart starting at y 230.
            for (int j = 0; j < array.Length; j++)
            {
                spriteBatch.DrawString(gameFont, array[j], Vector2((Device_Width - Shared.GameScreen.gameFont.MeasureString(array[j]).X * (0.4f)) / 2, 230 + j * (40)), GamePlay.Instance.levelNumberColor, 0, Vector2(0, 0), (0.4f), SpriteEffects.None, 0);    
            }
            
            
            spriteBatch.DrawString(gameFont, wordsList[1], Vector2((Device_Width - Shared.GameScreen.gameFont.MeasureString(wordsList[1]).X * (0.5f)) / 2, 380), GamePlay.Instance.levelNumberColor, 0, Vector2(0, 0), (0.5f), SpriteEffects.None, 0);

            for (int i = 0; i < 2; i++)
            {
                spriteBatch.Draw(screenManager.blank, Rectangle((Device_Width - 250) / 2, (Device_Height - 300) / 2 + 180 + i * 80, 250, 60), GamePlay.Instance.levelNumberColor);
                // The label is centered inside its button: x uses the scaled width, and y adds
                // half of (60 minus the scaled text height) to the button top.
                spriteBatch.DrawString(gameFont, wordsList[2 + i], Vector2((Device_Width - Shared.GameScreen.gameFont.MeasureString(wordsList[2 + i]).X * (0.4f)) / 2, (Device_Height - 300) / 2 + 180 + i * 80 + (60 - Shared.GameScreen.gameFont.MeasureString(wordsList[2 + i]).Y * (0.4f)) / 2), Color.Black, 0, Vector2(0, 0), (0.4f), SpriteEffects.None, 0);
                
            }
            base.Draw(gameTime);
        }
    }
}
