/*
 * Android launcher activity that starts the game. It records itself as a static instance,
 * configures analytics, creates three databases, hosts the game view and switches to immersive
 * full screen. It also receives Google Mobile Ads rewarded-video callbacks and forwards reward and
 * close events to ScreenManager.
 */
using System;
using System.IO;

using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

using Microsoft.Xna.Framework;

using Path = System.IO.Path;
using File = System.IO.File;
using View = Android.Views.View;
using Android.Gms.Ads.Reward;
using Android.Gms.Ads;
using Android.Content;
using Java.Lang;
using Uri = Android.Net.Uri;
using Com.Unity3d.Ads;
using Analytics;

namespace Shared
{
    /// <summary>
    /// Runs in portrait only, as a single instance. The listed configuration changes are handled
    /// without recreating the activity, so a keyboard or screen-size change does not restart the
    /// running game.
    /// </summary>
    [Activity(Label = "Let Me Out"
    , MainLauncher = true
    , Icon = "@drawable/icon"
    , Theme = "@style/Theme.Splash"
    , AlwaysRetainTaskState = true
    , LaunchMode = LaunchMode.SingleInstance
    , ScreenOrientation = ScreenOrientation.Portrait
    , ConfigurationChanges = Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.KeyboardHidden | Android.Content.PM.ConfigChanges.Keyboard | Android.Content.PM.ConfigChanges.ScreenSize)]
    public class Activity1 : Microsoft.Xna.Framework.AndroidGameActivity, IDialogInterfaceOnCancelListener, IRewardedVideoAdListener
    {

        /// <summary>
        /// Set only by the first OnCreate and not replaced afterward.
        /// </summary>
        internal static Activity1 _instance;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);


            if (_instance == null)
            {
                _instance = this;
            }

            EnableAnalytic();

            // All three databases are created before the game view is built and run.
            var cars = new Car_Unblock.DatabaseHelperClass();
            cars.CreateDatabase();

            var game = new Roll_the_ball.DatabaseHelperClass();
            game.CreateDatabase();  

            var blocks = new DatabaseHelperClass();
            blocks.CreateDatabase();


            var g = new Start();
            // The game's own View is taken from its service container and made the activity's
            // content. Run then starts the game.
            SetContentView(g.Services.GetService(typeof(View)) as View);
            g.Run();
            Do_full_screen();
        }

        void EnableAnalytic()
        {
            CrossAnalytics.Current.TrackerId = "YOUR_ANALYTICS_TRACKING_ID";
            CrossAnalytics.Current.EnableAdvertisingIdCollection(true);
            CrossAnalytics.Current.EnableAutoActivityTracking(false);
            CrossAnalytics.Current.EnableExceptionReporting(true);
            CrossAnalytics.Current.SetLocalDispatchPeriod(1);
            CrossAnalytics.Current.TrackScreen("Let Me Out - Android");
        }

        public void Do_full_screen()
        {
            // The flags are ORed into the current value, so existing flags stay set.
            // ImmersiveSticky together with HideNavigation lets the bars reappear briefly on a
            // swipe and then hide again.
            int uiFlags = (int)this.Window.DecorView.SystemUiVisibility;

            uiFlags |= (int)SystemUiFlags.LowProfile;
            uiFlags |= (int)SystemUiFlags.Fullscreen;
            uiFlags |= (int)SystemUiFlags.HideNavigation;
            uiFlags |= (int)SystemUiFlags.ImmersiveSticky;

            this.Window.DecorView.SystemUiVisibility = (StatusBarVisibility)uiFlags;
        }

        public void OnCancel(IDialogInterface dialog)
        {
        }

        /// <summary>
        /// A rewarded Google video rewards the user under the 'google' source. The 'unity' source
        /// comes from UnityAdListener.
        /// </summary>
        public void OnRewarded(IRewardItem reward)
        {
            ScreenManager._instance.Reward_User("google");
        }

        /// <summary>
        /// ScreenManager is told whenever the video closes, whether or not a reward was given.
        /// </summary>
        public void OnRewardedVideoAdClosed()
        {
            Shared.ScreenManager._instance.CloseVideo();
        }

        /// <summary>
        /// The remaining callbacks exist for the listener interface and do nothing. After a failed
        /// load, reward.IsLoaded stays false, so AdManager falls back to Unity Ads or gives no
        /// video.
        /// </summary>
        public void OnRewardedVideoAdFailedToLoad(int errorCode)
        {
        }

        public void OnRewardedVideoAdLeftApplication()
        {
        }

        public void OnRewardedVideoAdLoaded()
        {
        }

        public void OnRewardedVideoAdOpened()
        {
        }

        public void OnRewardedVideoStarted()
        {
        }
    }
}
