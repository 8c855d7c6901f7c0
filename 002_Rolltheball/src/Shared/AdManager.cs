/*
 * Wraps two ad networks, Google Mobile Ads and Unity Ads. CreateAd must run first: it stores the
 * activity, always sets up rewarded video and Unity Ads, and builds the banner and interstitial
 * only when is_enable_ads is true. Interstitials are loaded and shown on the UI thread and paced
 * by level number. Rewarded videos try the network named by adPriority and fall back to the other,
 * and rewards arrive later through Activity1 or UnityAdListener, which call ScreenManager.
 */
using System;
using Android.Gms.Ads;
using Android.Gms.Ads.Reward;
using Android.Widget;
using Android.App;
using Android.OS;
using Uri = Android.Net.Uri;
using Android.Views;
using Android.Runtime;
using Android.Content;
using Com.Unity3d.Ads;
using Analytics;

namespace Shared
{
    public class AdManager
    {
        public enum AdPriority
        {
            Google,
            Unity,
        }

        string fullScreenID = "YOUR_ADMOB_INTERSTITIAL_ID"; //Admob
        string BannerID = "YOUR_ADMOB_BANNER_ID";        //Admob
        public string rewarded_videoID = "YOUR_ADMOB_REWARDED_VIDEO_ID";     //Admob

        string appId = "YOUR_ADMOB_APP_ID";
        string unity_id = "YOUR_UNITY_GAME_ID";
        string test_device_id = "YOUR_TEST_DEVICE_ID";

        public InterstitialAd mInterstitialAd;
        Activity1 activity;
        public LinearLayout layoutBanner, layoutFacebookBanner;
        public string userAgent;
        int currentLevel;
        UnityAdListener listener;

        AdMobBannerlistener banner_listener;

        public IRewardedVideoAd reward;

        /// <summary>
        /// Chooses which network ShowRewardedVideo tries first.
        /// </summary>
        public static AdPriority adPriority = AdPriority.Google;

        /// <summary>
        /// False by default, so the banner and interstitial exist only if this is set before
        /// CreateAd. Rewarded video does not depend on it.
        /// </summary>
        internal static bool is_enable_ads = false;

        public void CreateAd(Activity1 _activity)
        {
           // The SDK is initialized before any ad object is built.
           MobileAds.Initialize(_activity);

            activity = _activity;

            if (is_enable_ads)
            {
                AdView mAdView = new AdView(activity);
                mAdView.AdSize = AdSize.Banner;
                mAdView.AdUnitId = BannerID;
         
                mAdView.Visibility = ViewStates.Visible;

                banner_listener = new AdMobBannerlistener();
                mAdView.AdListener = banner_listener;

                // Each request registers test_device_id as a test device.
                var adRequestBuilder = new Android.Gms.Ads.AdRequest.Builder().AddTestDevice(test_device_id);

                Android.Gms.Ads.AdRequest adRequest = adRequestBuilder.Build();
                mAdView.LoadAd(adRequest);

                // The banner sits in a full-screen LinearLayout added over the game view, centered
                // horizontally and pushed to the bottom by gravity.
                layoutBanner = new LinearLayout(activity);
                layoutBanner.SetHorizontalGravity(GravityFlags.Center);
                layoutBanner.SetVerticalGravity(GravityFlags.Bottom);
                layoutBanner.AddView(mAdView);

                var param = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent);
                activity.AddContentView(layoutBanner, param);
                layoutBanner.Visibility = ViewStates.Visible;

                mInterstitialAd = new InterstitialAd(activity);
                mInterstitialAd.AdUnitId = fullScreenID;
            }

            reward = MobileAds.GetRewardedVideoAdInstance(activity);
           
            // Activity1 implements the rewarded-video listener, so reward and close events go
            // there.
            reward.RewardedVideoAdListener = activity;
            
            listener = new UnityAdListener();
            UnityAds.Initialize(activity, unity_id, listener);
        }

        /// <summary>
        /// Loading runs on the UI thread, and an interstitial that is already loaded is not
        /// requested again.
        /// </summary>
        public void LoadInterstitial()
        {
            if (is_enable_ads)
            {
                activity.RunOnUiThread(LoadFullScreenAd);
            }
        }

        void LoadFullScreenAd()
        {
            if (!mInterstitialAd.IsLoaded)
            {
                var adRequestBuilder = new Android.Gms.Ads.AdRequest.Builder().AddTestDevice(test_device_id);
                mInterstitialAd.LoadAd(adRequestBuilder.Build());
            }
        }

        public bool Is_Interstitial_Loaded()
        {
            return mInterstitialAd.IsLoaded;
        }

        /// <summary>
        /// The level is passed through currentLevel because ShowFullScreenAd runs later on the UI
        /// thread with no arguments.
        /// </summary>
        public void ShowInterstitialAd(int level)
        {
            if (is_enable_ads)
            {
                currentLevel = level;

                activity.RunOnUiThread(ShowFullScreenAd);
            }
        }

        void ShowFullScreenAd()
        {
            if (mInterstitialAd.IsLoaded)
            {
                // With an interstitial ready, a multiple of 9 shows a Unity video if one is ready,
                // and otherwise a multiple of 3 shows the interstitial. For example, level 9 with
                // no Unity video shows the interstitial, level 6 the interstitial, and level 4
                // nothing. Without an interstitial, a multiple of 3 shows a Unity video when one
                // is ready.
                if (currentLevel % 9 == 0 && UnityAds.GetPlacementState("video") == UnityAds.PlacementState.Ready)
                {
                    CrossAnalytics.Current.TrackEvent("Ads", "Unity Skippable Video", null);
                    UnityAds.Show(activity, "video");
                }
                else if (currentLevel % 3 == 0)
                {
                    CrossAnalytics.Current.TrackEvent("Ads", "Google Interstitial Ad", null);
                    mInterstitialAd.Show();
                }
            }
            else
            {
                if (currentLevel % 3 == 0 && UnityAds.GetPlacementState("video") == UnityAds.PlacementState.Ready)
                {
                    CrossAnalytics.Current.TrackEvent("Ads", "Unity Skippable Video", null);
                    UnityAds.Show(activity, "video");
                }
            }
        }

        /// <summary>
        /// Requests a rewarded video on the UI thread unless one is already loaded.
        /// </summary>
        public void LoadRewardAd()
        {
            activity.RunOnUiThread(LoadVideoAd);
        }

        void LoadVideoAd()
        {
            if (!reward.IsLoaded)
            {
                var adRequestBuilder = new Android.Gms.Ads.AdRequest.Builder().AddTestDevice(test_device_id);
                reward.LoadAd(rewarded_videoID, adRequestBuilder.Build());
            }
        }

        /// <summary>
        /// Tries the network chosen by adPriority first and the other one second. If neither is
        /// ready, ScreenManager.free_coins is cleared and nothing is shown.
        /// </summary>
        public void ShowRewardedVideo()
        {
            if (adPriority == AdPriority.Google)
            {
                if (reward.IsLoaded)
                {
                    CrossAnalytics.Current.TrackEvent("Ads", "Google Rewarded Video", null);
                    activity.RunOnUiThread(ShowGoogleVideo);
                }
                else
                {
                    if (UnityAds.GetPlacementState("rewardedVideo") == UnityAds.PlacementState.Ready)
                    {
                        CrossAnalytics.Current.TrackEvent("Ads", "Unity Rewarded Video", null);
                        UnityAds.Show(activity, "rewardedVideo");
                    }
                    else
                    {
                        ScreenManager.free_coins = false;
                    }
                }
            }
            else
            {
                if (UnityAds.GetPlacementState("rewardedVideo") == UnityAds.PlacementState.Ready)
                {
                    CrossAnalytics.Current.TrackEvent("Ads", "Unity Rewarded Video", null);
                    UnityAds.Show(activity, "rewardedVideo");
                }
                else
                {
                    if (reward.IsLoaded)
                    {
                        CrossAnalytics.Current.TrackEvent("Ads", "Google Rewarded Video", null);
                        activity.RunOnUiThread(ShowGoogleVideo);
                    }
                    else
                    {
                        ScreenManager.free_coins = false;
                    }
                }
            }
        }

        void ShowGoogleVideo()
        {
            reward.Show();
        }

        public bool IsRewardLoaded()
        {
           return reward.IsLoaded; 
        }

        /// <summary>
        /// True when either network has a rewarded video ready, the same cases in which
        /// ShowRewardedVideo shows something.
        /// </summary>
        public bool Is_Any_Video_Ad_Available()
        {
            return reward.IsLoaded || UnityAds.GetPlacementState("rewardedVideo") == UnityAds.PlacementState.Ready;
        }

        /// <summary>
        /// Shows or hides the banner layout according to isBottomAd; Invisible keeps the layout's
        /// space. Nothing happens when ads are disabled, since no banner layout exists then.
        /// </summary>
        public void UpdateAds(bool isTopadd, bool isBottomAd)
        {
            if (is_enable_ads)
            {
                if (isBottomAd)
                {
                    layoutBanner.Visibility = ViewStates.Visible;
                }
                else
                {
                    layoutBanner.Visibility = ViewStates.Invisible;
                }
            }
        }

        public async void PurchaseItemAsync(string productId)
        {
           
        }

        void AddPurchasedItems(string productid)
        {
        }

        /// <summary>
        /// Records the change through the Car_Unblock database and turns is_enable_ads off, so
        /// later load, show and banner calls do nothing. It then empties and hides the banner
        /// layout.
        /// </summary>
        void RemoveAds()
        {
            if (is_enable_ads)
            {
                var cars = new Car_Unblock.DatabaseHelperClass();
                cars.UpdatePowerInfo(5, 1, "" + 1, "");

                is_enable_ads = false;
                layoutBanner.RemoveAllViews();
                layoutBanner.Visibility = ViewStates.Invisible;
            }
        }
    }

    /// <summary>
    /// Banner listener whose overrides only call the base handlers.
    /// </summary>
    public class AdMobBannerlistener : AdListener
    {
        public override void OnAdLoaded()
        {
            base.OnAdLoaded();
        }

        public override void OnAdFailedToLoad(int errorCode)
        {
            base.OnAdFailedToLoad(errorCode);
        }

        public override void OnAdClosed()
        {
            base.OnAdClosed();
        }
    }

    /// <summary>
    /// Receives Unity Ads events; only the end of the 'rewardedVideo' placement is acted on.
    /// </summary>
    public class UnityAdListener : Java.Lang.Object, IUnityAdsListener
    {
        public void OnUnityAdsError(UnityAds.UnityAdsError p0, string p1)
        {
        }

        public void OnUnityAdsFinish(string p0, UnityAds.FinishState p1)
        {
            // A completed rewarded video rewards the user under the 'unity' source, while a
            // skipped or failed one only closes the video, with no reward. Endings of the 'video'
            // placement are ignored.
            if (p0 == "rewardedVideo")
            {
                if (p1 == UnityAds.FinishState.Completed)
                {
                    ScreenManager._instance.Reward_User("unity");
                }
                else
                {
                    Shared.ScreenManager._instance.CloseVideo();
                }
            }
        }

        public void OnUnityAdsReady(string p0)
        {
        }

        public void OnUnityAdsStart(string p0)
        {
        }
    }
}
