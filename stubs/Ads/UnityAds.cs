/*
 * Stand-in for Unity Ads on Android. The ad service cannot be reached here, so no placement ever
 * becomes ready and nothing is shown.
 */
using Android.App;

namespace Com.Unity3d.Ads
{
    public interface IUnityAdsListener { }

    public static class UnityAds
    {
        public enum PlacementState { Ready, NotAvailable, Disabled, Waiting, NoFill }
        public enum FinishState { Error, Skipped, Completed }
        public enum UnityAdsError { NotInitialized, InitializedFailed, InternalError }

        public static void Initialize(Activity activity, string gameId, IUnityAdsListener listener) { }

        public static PlacementState GetPlacementState(string placementId) { return PlacementState.NoFill; }

        public static void Show(Activity activity, string placementId) { }
    }
}
