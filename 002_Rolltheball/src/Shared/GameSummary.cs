/*
 * A post-level summary panel that slides in from the left, fills a rank progress bar by one
 * segment, and may award a gift when the rank goes up. ReInitialize resets the slide-in tween and
 * sizes the bar from the stored "rank" and "rank_level" values. Update adds a step to the bar only
 * after the slide-in has finished and the public static can_update_bar flag is true. Once the
 * segment is full, Update saves the new level, and possibly a new rank, back to screenManager.
 * Draw offsets the panel, bar, icons and buttons by tween.Location so they all move together
 * during the slide-in.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Input.Touch;
using Microsoft.Xna.Framework.Media;
using TweenEngine;
using TweenAccesors;
using System.Runtime.CompilerServices;

namespace Shared
{
    class GameSummary : GameScreen
    {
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
        private TweenObject tween = new TweenObject();
        /// <summary>
        /// Update and Draw read Is_Complete as "slide-in finished": it gates bar growth and every
        /// tap, and it is cleared in ReInitialize before the tween starts.
        /// </summary>
        private OnComplete complete = new OnComplete();

        String[] _buttons = { "summary_home", "summary_share", "summary_next" };
        /// <summary>
        /// Only two live buttons (share and next); every loop over them is hard-coded to index 0
        /// and 1.
        /// </summary>
        CustomButton[] _button = new CustomButton[2];

        TweenTexture2D gift_open;

        public GameSummary()
        {
            isBottomAddAvailable = true;
            isTopAddAvailable = false;
            isServerAddAvailable = false;
            myGestureType = GestureType.Tap;
        }
        public override void Initialize()
        {

            // Created once in Initialize rather than per ReInitialize, so button state carries
            // over between showings of this screen.
            _button[0] = new CustomButton("summary_share", 0.769f);
            _button[1] = new CustomButton("summary_next", 0.769f);

            base.Initialize();
        }
        /// <summary>
        /// Pixel width of the filled part of the 300 px rank bar; it grows toward max_bar_length in
        /// steps of increment.
        /// </summary>
        float rank_bar_width;
        bool can_show_gift_open;
        float max_bar_length, increment;
        public override void ReInitialize()
        {
            AudioManager.PlaySound("clear");
            complete.Is_Complete = false;
            tween.Location = new Vector2(-400, 0);
            // Tweens the X offset from -400 to 0 over 0.5 s with an overshooting ease; complete is
            // attached as the callback.
            Tween.to(tween, 0, 0.5f).target(0).ease(TweenEquations.easeOutBack).start(screenManager.tweenManager).setCallback(complete);

            int _rank = Convert.ToInt32(screenManager.shared_values["rank"]);
            int _rank_level = Convert.ToInt32(screenManager.shared_values["rank_level"]);
            // The 300 px bar is split into _rank equal segments, with _rank_level of them already
            // filled; e.g. rank 5, level 2 gives width 60, start 120, target 180 and a 3 px step,
            // so the fill takes 20 frames.
            float width = 300f / _rank;
            rank_bar_width = width * _rank_level;
            max_bar_length = width * (_rank_level + 1);
            increment = width / 20.0f;

            can_show_gift_open = false;
            screenManager.ShowInterstitialAd(CastlePage.GamePlayLevel);

            base.ReInitialize();
        }
        public static bool can_update_bar = false;
        public override void Update(GameTime gameTime)
        {
            if (complete.Is_Complete && can_update_bar)
            {
                // Clamps the last step so the bar stops exactly at max_bar_length; with the
                // example above, 177 + 3 is not below 180, so the width is set to 180.
                if (rank_bar_width + increment < max_bar_length)
                {
                    rank_bar_width += increment;
                }
                else
                {
                    rank_bar_width = max_bar_length;
                    // Clearing the flag makes the level-up below run only once per fill.
                    can_update_bar = false;


                    int _rank = Convert.ToInt32(screenManager.shared_values["rank"]);
                    int _rank_level = Convert.ToInt32(screenManager.shared_values["rank_level"]);
                    _rank_level++;
                    // Rank-up happens when the level counter reaches the rank; e.g. rank 5 with
                    // level 4 becomes rank 6, level 0, and the bar empties for the new rank.
                    if (_rank == _rank_level)
                    {
                        _rank++;
                        _rank_level = 0;
                        screenManager.UpdateNewInfo("rank", _rank + "");
                        rank_bar_width = 0;
                        can_show_gift_open = true;
                        // Starts at (380, 346) at scale 0.65, the same place and size as the small
                        // gift icon drawn in Draw, so the box seems to lift out of the panel.
                        gift_open = new TweenTexture2D(GamesSelectScreen.Instance.sprite_sheet, new Vector2(380, 346), new Vector2(0.65f, 0.65f), 0, Color.White, "gift_box");

                        // Moves the box to screen centre while scaling it to 1 over 1 s. It then
                        // tilts to 15 degrees and rocks toward -15 with 1000 yoyo repeats until
                        // the reward is claimed.
                        Timeline.createSequence()
                                            .beginParallel()
                                            .push(Tween.to(gift_open, TweenTexture2D.POSITION, 1).target(Device_Width / 2, Device_Height / 2).ease(TweenEquations.easeNone))
                                            .push(Tween.to(gift_open, TweenTexture2D.SCALE, 1).target(1, 1).ease(TweenEquations.easeNone))
                                            .end()
                                            .push(Tween.to(gift_open, SpriteAccessor.ROTATION, 0.5f).target(15).ease(TweenEquations.easeNone))
                                            .push(Tween.to(gift_open, SpriteAccessor.ROTATION, 0.5f).target(-15).ease(TweenEquations.easeNone).repeatYoyo(1000, 0))
                                            .start(screenManager.tweenManager);
                    }

                    // The level is persisted on every fill, but the rank only on rank-up above.
                    // shared_values is also updated so Draw and the next ReInitialize read the new
                    // numbers.
                    screenManager.UpdateNewInfo("rank_level", _rank_level + "");
                    screenManager.shared_values["rank"] = _rank + "";
                    screenManager.shared_values["rank_level"] = _rank_level + "";
                }
            }

            while (TouchPanel.IsGestureAvailable)
            {
                gesture = TouchPanel.ReadGesture();
                if (gesture.GestureType == GestureType.Tap)
                {
                    if (complete.Is_Complete)
                    {
                        // While the gift overlay is shown, taps outside the reward button are
                        // consumed by continue, so the share and next buttons cannot be reached.
                        if (can_show_gift_open)
                        {
                            // Same rectangle as the grey frame drawn around "Get Reward" in Draw.
                            if (screenManager.checkPoints(new Rectangle((Device_Width - 200) / 2 - 4, 546, 208, 78)))
                            {
                                // Reward equals the new rank capped at 10; e.g. rank 6 gives 6
                                // coins, rank 14 gives 10. Draw uses the same formula for its
                                // label.
                                int coins = Convert.ToInt32(screenManager.shared_values["rank"]) < 10 ? Convert.ToInt32(screenManager.shared_values["rank"]) : 10;
                                screenManager.UpdateCoins(coins);
                                screenManager.RewardCoin(coins, 1);
                                can_show_gift_open = false;
                                // Leaves the gesture loop, so any remaining gestures are read on
                                // the next frame.
                                break;
                            }
                            else
                                continue;
                        }
                        for (int index = 0; index < 2; index++)
                        {
                            // Hit boxes are 160 x 60 centred on the button draw points (140 and
                            // 340, 690). They ignore the tween offset, which is 0 once taps are
                            // accepted.
                            if (screenManager.checkPoints(new Rectangle(index * 200 + 60, 660, 160, 60)))
                            {
                                screenManager.Click();
                                _button[index].Click(index + 1, false, true);
                                break;
                            }
                        }
                    }
                }
            }
            for (int i = 0; i < 2; i++)
            {
                _button[i].Update();
            }
            base.Update(gameTime);
        }
        public override void Draw(GameTime gameTime)
        {
            spriteBatch.Draw(screenManager.blank, new Rectangle(0, 0, Device_Width, Device_Height), Color.Black * 0.9f);
            Texture2D sheet = GamesSelectScreen.Instance.sprite_sheet;
            // Panel is centred on the screen and shifted by the tween offset, as is everything
            // else in this method except the gift overlay.
            spriteBatch.Draw(sheet, new Vector2(Device_Width / 2, Device_Height / 2) + tween.Location, ScreenManager._sprites["summary_image"]._source, Color.White, 0, ScreenManager._sprites["summary_image"].center, 0.75f, SpriteEffects.None, 0);

            spriteBatch.Draw(screenManager.blank, new Rectangle(90 + (int)tween.Location.X, 340, 300, 20), Color.Gray);
            spriteBatch.Draw(screenManager.blank, new Rectangle(90 + (int)tween.Location.X, 340, (int)rank_bar_width, 20), ColorUpdate(5, 198, 119, 255));

            spriteBatch.Draw(sheet, new Vector2(95, 340) + tween.Location, ScreenManager._sprites["crown"]._source, Color.White, 0, ScreenManager._sprites["crown"].center, 0.65f, SpriteEffects.None, 0);
            spriteBatch.Draw(sheet, new Vector2(380, 346) + tween.Location, ScreenManager._sprites["gift_box"]._source, Color.White, 0, ScreenManager._sprites["gift_box"].center, 0.65f, SpriteEffects.None, 0);

            String rank = screenManager.shared_values["rank"];
            // Centres the rank number, drawn at scale 0.4, inside a 71.5 px wide region starting
            // at x = 60, over the crown.
            spriteBatch.DrawString(gameFont, rank, new Vector2(60 + (71.5f - 0.4f * gameFont.MeasureString(rank).X) / 2.0f, 332) + tween.Location, Color.White, 0, Microsoft.Xna.Framework.Vector2.Zero, 0.4f, SpriteEffects.None, 0);

            for (int index = 0; index < 2; index++)
            {
                _button[index].Draw(spriteBatch, new Vector2(index * 200 + 140, 690) + tween.Location);
            }

            // The overlay is drawn last so it darkens and covers the panel until the reward is
            // taken.
            if (can_show_gift_open)
            {
                spriteBatch.Draw(screenManager.blank, new Rectangle(0, 0, Device_Width, Device_Height), Color.Black * 0.8f);
                spriteBatch.Draw(gift_open._image, gift_open.getPosition(), gift_open.getSource(), gift_open.getColor(), gift_open.getAngle() + MathHelper.ToRadians(gift_open.getRotation()), gift_open.getCenter(), gift_open.getScale(), SpriteEffects.None, 0);

                int coins = Convert.ToInt32(screenManager.shared_values["rank"]) < 10 ? Convert.ToInt32(screenManager.shared_values["rank"]) : 10;
                spriteBatch.DrawString(gameFont, coins + " Coins", new Vector2((Device_Width - (0.5f * gameFont.MeasureString(coins + " Coins").X)) / 2, 470), Color.White, 0, Microsoft.Xna.Framework.Vector2.Zero, 0.5f, SpriteEffects.None, 0);
                spriteBatch.Draw(screenManager.blank, new Rectangle((Device_Width - 200) / 2 - 4, 546, 208, 78), Color.Gray);
                spriteBatch.Draw(screenManager.blank, new Rectangle((Device_Width - 200) / 2, 550, 200, 70), Color.White);
                spriteBatch.DrawString(gameFont, "Get Reward", new Vector2((Device_Width - (0.5f * gameFont.MeasureString("Get Reward").X)) / 2, 570), Color.DeepSkyBlue, 0, Microsoft.Xna.Framework.Vector2.Zero, 0.5f, SpriteEffects.None, 0);
            }
            base.Draw(gameTime);
        }
    }
}
