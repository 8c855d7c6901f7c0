/*
 * Drives a tappable sprite button. Click plays a short shrink-grow-settle scale bounce on the
 * button's tween texture and records a task number. Update is called each frame and runs that task
 * once the shared OnComplete flag is raised. TaskExecute turns the number into a screen change, a
 * reset of the current game chosen by LoadingScreen.game_index, or a level advance. Level changes
 * go through CastlePage.GamePlayLevel and also set ScreenManager flags that request interstitial
 * ads and allow rewarded video to load.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using TweenEngine;
using TweenAccesors;
namespace Shared
{
    public class CustomButton : StaticThing
    {
        /// <summary>
        /// Tweened sprite whose scale the click bounce animates. It also supplies the image, source
        /// rectangle, colour and angles used by Draw.
        /// </summary>
        TweenTexture2D _button;
        /// <summary>
        /// Resting scale that the bounce returns to. SetImage with a scale keeps it in step with
        /// the texture.
        /// </summary>
        float Scale;
        /// <summary>
        /// Action chosen by the last Click, read by TaskExecute when the flag fires.
        /// </summary>
        private int task_number;
        /// <summary>
        /// Flag shared by the tween callback, Click and Update; when it is set, Update runs the
        /// pending task.
        /// </summary>
        OnComplete complete = new OnComplete();
        public CustomButton(string name, float scale)
        {
            Scale = scale;
            // Position is left at zero because Draw receives the on-screen position on each call.
            _button = new TweenTexture2D(GamesSelectScreen.Instance.sprite_sheet, Vector2(0, 0), Vector2(scale, scale), 0, Color.White, name);
        }
        public void Click(int task,bool is_complete = false,bool is_start_tween = true)
        {
            // Stops any bounce still running on this button, so a repeated tap restarts the
            // animation from the current scale instead of stacking tweens.
            ScreenManager._instance.tweenManager.killTarget(_button);
            task_number = task;
            // Passing true makes the task run on the next Update without waiting for the
            // animation. With is_start_tween and is_complete both false, nothing runs until
            // something else raises the flag.
            complete.Is_Complete = is_complete;
            // Three 0.1 s steps, 0.3 s in all: for Scale 1.0 the button goes to 0.95, then 1.05,
            // then back to 1.0.
            if (is_start_tween)
              Timeline.createSequence().beginSequence().
                  push(Tween.to(_button, TweenTexture2D.SCALE, 0.1f).target(Scale - 0.05f, Scale - 0.05f).ease(TweenEquations.easeNone)).
                  push(Tween.to(_button, TweenTexture2D.SCALE, 0.1f).target(Scale + 0.05f, Scale + 0.05f).ease(TweenEquations.easeNone)).
                  push(Tween.to(_button, TweenTexture2D.SCALE, 0.1f).target(Scale, Scale).ease(TweenEquations.easeNone)).
                  start(ScreenManager._instance.tweenManager).start(ScreenManager._instance.tweenManager).setCallback(complete);
        }
        public Vector2 GetScale() { return _button.getScale(); }
        public void Update()
        {
            if (complete.Is_Complete)
            {
                // The flag is cleared before the task runs, so the task fires once per raise even
                // if TaskExecute triggers another Click.
                complete.Is_Complete = false;
                TaskExecute();
            }
        }
        /// <summary>
        /// Drops a pending task that Update has not yet run.
        /// </summary>
        public void Reset() { complete.Is_Complete = false; }
        public void SetImage(string new_name) { _button.SetImagename(new_name); }
        public void SetImage(string newName, float scale) { _button.SetImagename(newName);
            _button.setScale(scale, scale); Scale = scale;}
        public void Draw(SpriteBatch spriteBatch, Vector2 position)
        {
            // The texture's base angle and its extra rotation are summed, and the sprite turns and
            // scales around its centre.
            spriteBatch.Draw(_button._image, position, _button.getSource(),_button.getColor(),
                _button.getAngle() + _button.getRotation(), _button.getCenter(), _button.getScale(), SpriteEffects.None, 0);
        }
        void TaskExecute()
        {
            ScreenManager Instance = ScreenManager._instance;
            // Clears the screen's record of which button was pressed before any action runs, even
            // for task numbers with no case.
            ScreenManager.updateableGameScreen.clicked_button_number = -1;
            switch (task_number){
                case 0: CastlePage.isGameSummaryPage = false; Instance.setCurrentScreen(CastlePage.Instance, false); break;
                case 1: Instance.Share(); break;
                case  2: NextButtonClick(); break;
                case 3: Instance.setCurrentScreen(GamesSelectScreen.Instance, false); break;
                case 4: Instance.setCurrentScreen(LevelPage.Instance, false); break;
                case 5: GameReinitilize(); break;
                case 6: Instance.ShowRewardedVideo(); break;
                case 7:
                    // Skipping costs 50 coins; with 49 or fewer the player sees an alert instead
                    // of the dialog.
                    if (Instance.TotalCoins >= 50)
                    {
                        ShowSkipLevelDialog();
                    }
                    else {Instance.ShowAlertDialog("Not Enough Coins", "Earn free coins by watching video advertisements."); }
                        break;
                case 8:
                        SetLevelSelect(); break;
                case 9: ScreenManager._instance.onBackKey(); break;
                case 10: Instance.setCurrentScreen(LevelPage.Instance, false); break;
                case 11: Instance.setCurrentScreen(SettingScreen.Instance, true); break;
                case 12: Instance.SoundUpdate(); break;
                case 13: Instance.MusicUpdate(); break;
                case 14: Instance.swapScreen(); break;
                case 15: Instance.setCurrentScreen(LoadingScreen.Instance, false);
                    break;
            }
        }
        void NextButtonClick()
        {
            ScreenManager Instance = ScreenManager._instance;
            // Every 50th level (50, 100 and so on) ends a block: the player is sent back to
            // CastlePage and the level is not incremented.
            if (CastlePage.GamePlayLevel % 50 == 0) { 
                 ScreenManager._instance.setCurrentScreen(CastlePage.Instance, false); return;
            }
            // The level is incremented before GameReinitilize, so its every-third-level
            // interstitial check sees the new level.
            Instance.swapScreen(); CastlePage.GamePlayLevel += 1; GameReinitilize();
            // The feedback prompt appears when the setting at index 2 is 0 and the new level is a
            // multiple of 20, for example when moving from 39 to 40.
            if (Instance.settingArray[2] == 0 && CastlePage.GamePlayLevel % 20 == 0) {
                Shared.Helpers.FeedbackHelper.Default.Initialise(Instance,true);
            } 
        }
        void GameReinitilize() {
            // Index values without a case, such as 3, skip the reset but still set the ad flags
            // below.
            switch (LoadingScreen.game_index)
            {

                case 2: Roll_the_ball_2.GamePlay.Instance.ReInitialize(); break;
                case 4: OneTouchDraw.GamePlay.Instance.ReInitialize(); break;
                case 5: Fill.GamePlay.Instance.ReInitialize(); break;
                case 6: Merge.GamePlay.Instance.ReInitialize(); break;
                case 7: Blocks.GamePlay.Instance.ReInitialize(); break;
                case 8: Move_the_box.BreakTheBlock.Instance.ReInitialize(); break;
                case 9: Flow.GamePlay.Instance.ReInitialize(); break;
            }
            // Levels 3, 6, 9 and so on request an interstitial.
            if (CastlePage.GamePlayLevel % 3 == 0) {
                ScreenManager._instance.requestInterstitial = true;
            }
            ScreenManager._instance.can_load_reward_video = true;
        }
        void SetLevelSelect()
        {
            ScreenManager Instance = ScreenManager._instance;
            // The level picked on LevelPage becomes the playing level before the game screen is
            // shown. An unmatched index leaves GamePlayLevel unchanged but still runs the ad
            // checks.
            switch (LoadingScreen.game_index)
            {
                case 2:
                    CastlePage.GamePlayLevel =LevelPage.Instance.calculateLevel;Instance.setCurrentScreen(Roll_the_ball_2.GamePlay.Instance, false); break;
                case 4:CastlePage.GamePlayLevel = LevelPage.Instance.calculateLevel; Instance.setCurrentScreen(OneTouchDraw.GamePlay.Instance, false);  break;
                case 5: CastlePage.GamePlayLevel = LevelPage.Instance.calculateLevel; Instance.setCurrentScreen(Fill.GamePlay.Instance, false); break;
                case 6: CastlePage.GamePlayLevel = LevelPage.Instance.calculateLevel; Instance.setCurrentScreen(Merge.GamePlay.Instance, false); break;
                case 7:
                    CastlePage.GamePlayLevel = LevelPage.Instance.calculateLevel; Instance.setCurrentScreen(Blocks.GamePlay.Instance, false); break;
                case 8: CastlePage.GamePlayLevel = LevelPage.Instance.calculateLevel; Instance.setCurrentScreen(Move_the_box.BreakTheBlock.Instance, false); break;
                case 9: CastlePage.GamePlayLevel = LevelPage.Instance.calculateLevel; Instance.setCurrentScreen(Flow.GamePlay.Instance, false); break;
            }
            if (CastlePage.GamePlayLevel % 3 == 0)
            {
                Instance.requestInterstitial = true;
            }
            Instance.can_load_reward_video = true;
        }
        void ShowSkipLevelDialog()
        {
            // The dialog is built on the calling thread and shown only on the Android UI thread.
            Android.App.AlertDialog.Builder alert = new Android.App.AlertDialog.Builder(Activity1._instance);
            alert.SetTitle("SKIP LEVEL");
            // The coin total is captured when the dialog is built.
            alert.SetMessage("Do you really want to Skip this level?" + "\n\nTotal Coins : " + ScreenManager._instance.TotalCoins);
            alert.SetPositiveButton("Use 50 Coins", delegate { Do_Skip_Level(); });
            alert.SetNegativeButton("No, Try Again", delegate { ScreenManager._instance.Do_full_screen(); });

            // The dialog cannot be cancelled, so only one of its two buttons closes it.
            alert.SetCancelable(false);
            alert.SetOnCancelListener(Activity1._instance);
            Activity1._instance.RunOnUiThread(() => { alert.Show(); });
        }
        void Do_Skip_Level()
        {
            // The 50-coin check happened in TaskExecute before the dialog was shown, not here.
            ScreenManager._instance.UpdateCoins(-50);
            // Only skipping the furthest unlocked level unlocks the next one; skipping an earlier
            // level just moves play forward.
            if (CastlePage.LevelNumber == CastlePage.GamePlayLevel)
            {
                CastlePage.LevelNumber++;
                CastlePage.UpdateMainLevel();
                GamesSelectScreen.Instance.UpdateLevel(3);
            }
            ScreenManager._instance.Do_full_screen();
            // Advances play as the Next button would, including the return to CastlePage every
            // 50th level.
            NextButtonClick();
        }
    }
}
