/*
 * Shows the end-of-level overlay in one of two modes, chosen by the static isLevelComplete flag. A
 * completed level gets a summary with a shrinking snapshot of the solved board, the times and two
 * icons; otherwise an out-of-time panel shows a retry button and, when offered, a rewarded-video
 * button. ReInitialize arms a one-shot capture, and the next Draw renders GamePlay's board into an
 * off-screen target and starts a tween that scales that snapshot from 1 down to 0.4. Update treats
 * the tween's X scale equalling exactly 0.4 as the end of the animation; only then does it show
 * the interstitial ad once and accept taps that move on to the next level. Throughout it reads and
 * drives GamePlay's shared static state: level number, board matrix and timer.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input.Touch;
using Shared;
using Shared.Helpers;
using TweenAccesors;
using TweenEngine;

namespace InfinityLoopBluePrints
{
    class GameSummary : GameScreen
    {
        /// <summary>
        /// Lazily created single instance; the getter builds it on first access.
        /// </summary>
        private static GameSummary _instance;

        public static GameSummary Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new GameSummary();
                }

                return _instance;
            }
        }

        /// <summary>
        /// Icons for the completed-level summary; index 0 is drawn at (115,635) and index 1 at
        /// (310,635), the same rectangles that Update hit-tests.
        /// </summary>
        Texture2D[] _texture = new Texture2D[2];

        /// <summary>
        /// Raised by 0.05 per Update from 0 and clamped at 1, so it reaches 1 about 20 updates
        /// after ReInitialize.
        /// </summary>
        private float transparency;

        /// <summary>
        /// Set outside this class before the screen is shown; it selects the completed or
        /// out-of-time behaviour in ReInitialize, Update and Draw.
        /// </summary>
        public static bool isLevelComplete;

        /// <summary>
        /// One-shot request for Draw to snapshot the board; Draw clears it as soon as the snapshot
        /// is made.
        /// </summary>
        bool capTureImage;
        RenderTarget2D saveRenderImage;

        /// <summary>
        /// Holds the board snapshot; Update polls its X scale to tell when the shrink animation has
        /// finished.
        /// </summary>
        TweenTexture2D _levelTween;
      
        /// <summary>
        /// Only taps are read, and both the top and bottom ad slots are enabled.
        /// </summary>
        public GameSummary()
        {
            myGestureType = GestureType.Tap;
            isTopAddAvailable = true;
            isBottomAddAvailable = true;
        }

        public override void LoadContent()
        {
            _texture[0] = LoadAsset<Texture2D>("Loop\\0");
            _texture[1] = LoadAsset<Texture2D>("Loop\\1");
            base.LoadContent();       
        }

        public override void Initialize()
        {          
            // Fixed 480x800 target, independent of Device_Width and Device_Height, that receives
            // the board snapshot.
            saveRenderImage = new RenderTarget2D(screenManager.GraphicsDevice, 480, 800);
            // Starts with the blank texture at (240,400); Draw later swaps in the snapshot and
            // moves it to (240,350).
            _levelTween = new TweenTexture2D(screenManager.blank, new Vector2(240f, 400f),new Vector2(1f,1f), 0f, Color.White);
            base.Initialize();
        }

        public override void ReInitialize()
        {            
            // Only a completed level gets a snapshot; the out-of-time panel draws no board.
            if (isLevelComplete)
            {
                capTureImage = true;
            }
            else
            {
                capTureImage = false;
            }
            // Re-arms the interstitial so it shows at most once per visit to this screen.
            show_ad = true;
            transparency = 0f;
            base.ReInitialize();
        }

        bool show_ad;
        public override void Update(GameTime gameTime)
        {
            // Waits until the capture is done and the tween has landed on its 0.4 target before
            // showing the ad.
            if (isLevelComplete && !capTureImage)
            {
                if (_levelTween.getScaleX() == 0.4f)
                {
                    if (show_ad)
                    {
                        show_ad = false;
                        screenManager.ShowInterstitialAd(GamePlay.levelNumber);
                    }
                }
            }          
            if (transparency + 0.05f < 1f)
            {
                transparency += 0.05f;
            }
            else
            {
                transparency = 1f;
            }
            // Drains queued gestures, but each break leaves the loop, so any gestures still queued
            // are read on a later Update.
            while (TouchPanel.IsGestureAvailable)
            {
                gesture = TouchPanel.ReadGesture();
                if (gesture.GestureType == GestureType.Tap)
                {
                    // Taps on the ad area are consumed without acting on this screen.
                    if (screenManager.isClickOnAdd()) break;
                    if (isLevelComplete)
                    {
                        // Taps are ignored until the shrink animation ends, and a tap on the left
                        // icon at (115,635) does nothing here.
                        if (_levelTween.getScaleX() == 0.4f && !screenManager.checkPoints(new Rectangle(115, 635, 60, 60)))
                        {
                            // The right icon at (310,635) opens the review prompt instead of
                            // advancing.
                            if (screenManager.checkPoints(new Rectangle(310, 635, 60, 60)))
                            {
                                FeedbackHelper.Default.Review();
                                break;
                            }
                            // Level 900 leads to the game-complete screen instead of a next level.
                            if (GamePlay.levelNumber == 900)
                            {
                                screenManager.setCurrentScreen(GameCompleteScreen.Instance, true);
                                break;
                            }
                            // Returns to gameplay and increments the level before
                            // GamePlay.ReInitialize, so the new level is the one set up; for
                            // example, finishing level 19 reinitialises level 20.
                            screenManager.swapScreen();
                            GamePlay.levelNumber++;
                            GamePlay.Instance.ReInitialize();

                            // When settingArray[2] is 0, reaching every 20th level (20, 40, and so
                            // on) calls FeedbackHelper.Initialise with
                            // just_show_when_condition_met set.
                            if (screenManager.settingArray[2] == 0)
                            {                                    
                                if (GamePlay.levelNumber % 20 == 0)
                                {
                                    FeedbackHelper.Default.Initialise(screenManager, just_show_when_condition_met: true);

                                }
                            }
                            break;
                        }                       
                    }
                    else
                    {
                        // Two buttons are offered only when the player has not yet been rewarded
                        // and a video ad is available; these hit areas match the Draw positions at
                        // x 140 and 270, each sized like _textures[7].
                        if (!GamePlay.Instance.is_user_rewarded && screenManager.Is_Any_Video_Ad_Available())
                        {
                            if (screenManager.checkPoints(new Vector2(140f, 400f), GamePlay.Instance._textures[7].Width, GamePlay.Instance._textures[7].Height))
                            {
                                // Left button retries the same level without changing levelNumber.
                                screenManager.swapScreen();
                                GamePlay.Instance.ReInitialize();
                                break;
                            }

                            else if (screenManager.checkPoints(new Vector2(270f, 400f), GamePlay.Instance._textures[7].Width, GamePlay.Instance._textures[7].Height))
                            {
                                // Right button, labelled "+15s" in Draw, starts the rewarded
                                // video.
                                screenManager.ShowRewardedVideo();
                                break;
                            }
                        }
                        else if (screenManager.checkPoints(new Vector2((GameScreen.Device_Width - GamePlay.Instance._textures[7].Width) / 2, 400f), GamePlay.Instance._textures[7].Width, GamePlay.Instance._textures[7].Height))
                        {
                            // A single centred retry button is used when no reward is offered.
                            screenManager.swapScreen();
                            GamePlay.Instance.ReInitialize();
                            break;
                        }
                    }
                }
            }           
            base.Update(gameTime);
        }

        public override void SetAdRectangle()
        {
            // Reserves a 50-pixel strip across the top of the screen for the ad provider.
            screenManager.adProviderRectangle = new Rectangle(0, 0, Device_Width, 50);
            base.SetAdRectangle();
        }

        public override void Draw(GameTime gameTime)
        {
            // Runs on the first Draw after ReInitialize for a completed level.
            if (capTureImage)
            {
                // Ends the batch that is open on entry so the render target can be switched; Begin
                // is called again at the end so the batch is open again when this block finishes.
                spriteBatch.End();
                screenManager.GraphicsDevice.SetRenderTarget(null);
                screenManager.GraphicsDevice.SetRenderTarget(saveRenderImage);
                screenManager.GraphicsDevice.Clear(Color.Transparent);
                spriteBatch.Begin();

                // Draws a frame: a full-screen white rectangle with the completion background
                // inset 5 pixels on every side.
                spriteBatch.Draw(screenManager.blank, new Rectangle(0, 0, Device_Width, Device_Height), Color.White);
                spriteBatch.Draw(screenManager.blank, new Rectangle(5, 5, Device_Width - 10, Device_Height - 10), GamePlay.Instance._completeBackColor);

                for (int i = 0; i < GamePlay.Instance.rows; i++)
                {
                    for (int j = 0; j < GamePlay.Instance.cols; j++)
                    {
                         // Cells holding 99 are skipped; any other value picks sprite 5 + value.
                         // Each sprite is rotated by _gameRotation degrees about its texture
                         // centre and placed at its cell centre, so cell (1,2) sits at leftGap +
                         // 2*imageSize + imageSize/2, upperGap + imageSize + imageSize/2.
                         if (GamePlay._gameMatrix[i, j] != 99)
                            spriteBatch.Draw(GamePlay._assets[5 + GamePlay._gameMatrix[i, j]], new Vector2(GamePlay.leftGap + j * GamePlay.imageSize + (GamePlay.imageSize / 2), GamePlay.upperGap + i * GamePlay.imageSize + (GamePlay.imageSize / 2)), null, GamePlay.Instance._completeColor, MathHelper.ToRadians(GamePlay._gameRotation[i, j]), new Vector2(GamePlay._assets[5 + GamePlay._gameMatrix[i, j]].Width / 2, GamePlay._assets[5 + GamePlay._gameMatrix[i, j]].Height / 2), GamePlay.Instance.matrixScale, SpriteEffects.None, 0f);  
                    }
                }
                spriteBatch.End();
                // Restores the back buffer before the snapshot is handed to the tween.
                screenManager.GraphicsDevice.SetRenderTarget(null);
                capTureImage = false;
                _levelTween.SetImage(saveRenderImage);
                _levelTween.setPosition(240f, 350f);
                _levelTween.setScale(1f, 1f);
                // Tweens the scale from 1 to the 0.4 target that Update waits for, with duration 1
                // on the screen manager's tween manager.
                Tween.to(_levelTween, TweenTexture2D.SCALE, 1f).target(0.4f, 0.4f).ease(TweenEquations.easeOutElastic).start(screenManager.tweenManager);
                spriteBatch.Begin();
            }
            if (isLevelComplete)
              {               
                    spriteBatch.Draw(screenManager.blank, new Rectangle(0, 0, Device_Width, Device_Height), GamePlay.Instance._completeBackColor);
                    spriteBatch.DrawString(gameFont, "Click to continue", new Vector2((GameScreen.Device_Width - 0.65f * gameFont.MeasureString("Click to continue").X) / 2f, 90f), Color.White, 0f, new Vector2(0f, 0f), 0.65f, SpriteEffects.None, 0f);
                    _levelTween.DrawWithoutSource(spriteBatch);

                    spriteBatch.DrawString(gameFont, "Time Taken", new Vector2((GameScreen.Device_Width - 0.40f * gameFont.MeasureString("Time Taken").X) / 2f, 530f), Color.White, 0f, new Vector2(0f, 0f), 0.4f, SpriteEffects.None, 0f);
                    // Elapsed time is truncated to whole seconds, so 37.8 shows as "37 sec"; each
                    // string is centred by measuring it at its draw scale.
                    spriteBatch.DrawString(gameFont, ((int)GamePlay.timer).ToString() + " sec", new Vector2((GameScreen.Device_Width - 0.35f * gameFont.MeasureString(((int)GamePlay.timer).ToString() + " sec").X) / 2f, 565f), Color.White, 0f, new Vector2(0f, 0f), 0.35f, SpriteEffects.None, 0f);

                    spriteBatch.DrawString(gameFont, "Best Time", new Vector2((GameScreen.Device_Width - 0.40f * gameFont.MeasureString("Best Time").X) / 2f, 605f), Color.White, 0f, new Vector2(0f, 0f), 0.4f, SpriteEffects.None, 0f);
                    // Best time is indexed by levelNumber - 1, so level 1 reads bestTime[0].
                    spriteBatch.DrawString(gameFont, MainPage.bestTime[GamePlay.levelNumber - 1].ToString() + " sec", new Vector2((GameScreen.Device_Width - 0.35f * gameFont.MeasureString(MainPage.bestTime[GamePlay.levelNumber - 1].ToString() + " sec").X) / 2f, 640f), Color.White, 0f, new Vector2(0f, 0f), 0.35f, SpriteEffects.None, 0f);

                    spriteBatch.Draw(_texture[0], new Rectangle(115, 635, 60, 60), Color.White);
                    spriteBatch.Draw(_texture[1], new Rectangle(310, 635, 60, 60), Color.White);                
            }
            else
            {
                // Out-of-time panel: near-opaque black drawn over the game.
                spriteBatch.Draw(screenManager.blank, new Rectangle(0, 0, Device_Width, Device_Height), Color.Black * 0.95f);
                spriteBatch.DrawString(gameFont, "Out Of Time", new Vector2((GameScreen.Device_Width - 0.9f * gameFont.MeasureString("Out Of Time").X) / 2f, 200f), Color.White, 0f, new Vector2(0f, 0f), 0.9f, SpriteEffects.None, 0f);
                // Uses the same condition as Update, so the buttons that are drawn and the buttons
                // that are hit-tested stay in step.
                if (!GamePlay.Instance.is_user_rewarded && screenManager.Is_Any_Video_Ad_Available())
                {                   
                    spriteBatch.Draw(GamePlay.Instance._textures[7], new Vector2(140f, 400f), Color.White);
                    // _textures[6] is centred inside the _textures[7] button background.
                    spriteBatch.Draw(GamePlay.Instance._textures[6], new Vector2(140 + (GamePlay.Instance._textures[7].Width - GamePlay.Instance._textures[6].Width) / 2, 400 + (GamePlay.Instance._textures[7].Height - GamePlay.Instance._textures[6].Height) / 2), Color.White);

                    spriteBatch.Draw(GamePlay.Instance._textures[7], new Vector2(270f, 400f), Color.White);
                    spriteBatch.DrawString(gameFont, "+15s", new Vector2(270f + (GamePlay.Instance._textures[7].Width - 0.35f * gameFont.MeasureString("+15s").X) / 2f, 400f + (GamePlay.Instance._textures[7].Height - 0.35f * gameFont.MeasureString("+ 15s").Y) / 2f), Color.White, 0f, new Vector2(0f, 0f), 0.35f, SpriteEffects.None, 0f);
                }
                else
                {
                    spriteBatch.Draw(GamePlay.Instance._textures[7], new Vector2((GameScreen.Device_Width - GamePlay.Instance._textures[7].Width) / 2, 400f), Color.White);
                    spriteBatch.Draw(GamePlay.Instance._textures[6], new Vector2((GameScreen.Device_Width - GamePlay.Instance._textures[7].Width) / 2 + (GamePlay.Instance._textures[7].Width - GamePlay.Instance._textures[6].Width) / 2,400 + (GamePlay.Instance._textures[7].Height - GamePlay.Instance._textures[6].Height) / 2), Color.White);
                }
            }
            base.Draw(gameTime);
        }       
    }
}
