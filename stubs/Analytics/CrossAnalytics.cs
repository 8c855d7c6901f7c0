/*
 * Stand-in for the analytics plug-in on Android. The analytics service cannot be reached here, so
 * the tracker, built on 001's BaseGaService, writes each screen and event on standard output.
 */
using System;
using Analytics.Abstractions;

namespace Analytics
{
    public static class CrossAnalytics
    {
        public static ConsoleGaService Current { get; } = new ConsoleGaService();
    }

    public class ConsoleGaService : BaseGaService
    {
        public override void TrackEvent(string category, string action, string label = null)
        {
            Console.WriteLine("[analytics] event " + category + " / " + action + (label == null ? "" : " / " + label));
        }

        public override void TrackScreen(string screenName)
        {
            Console.WriteLine("[analytics] screen " + screenName);
        }

        public override void EnableAutoActivityTracking(bool enabled) { }

        public override void EnableExceptionReporting(bool enabled) { }

        public override void EnableAdvertisingIdCollection(bool enabled) { }

        public override void SetLocalDispatchPeriod(int seconds) { }
    }
}
