/*
 * Defines the tracking and settings calls every tracker implementation exposes.
 */
namespace Analytics.Abstractions
{
    public interface IGaService
    {
        /// <summary>
        /// Write-only here: callers holding the interface can set the id but never read it.
        /// </summary>
        string TrackerId { set; }

        void TrackEvent(string category, string action, string label = null);

        void TrackScreen(string screenName);

        void EnableAutoActivityTracking(bool enabled);

        void EnableExceptionReporting(bool enabled);

        void EnableAdvertisingIdCollection(bool enabled);

        void SetLocalDispatchPeriod(int seconds);
    }
}
