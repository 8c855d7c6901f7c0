/*
 * Implements the tracker contract only partly: all tracking and settings calls stay abstract for
 * subclasses, while the base adds a readable tracker id and dimension storage.
 */
using System.Collections.Generic;

namespace Analytics.Abstractions
{
    public abstract class BaseGaService : IGaService
    {
        public abstract void TrackEvent(string category, string action, string label = null);

        public abstract void TrackScreen(string screenName);

        public abstract void EnableAutoActivityTracking(bool enabled);

        public abstract void EnableExceptionReporting(bool enabled);

        public abstract void EnableAdvertisingIdCollection(bool enabled);

        public abstract void SetLocalDispatchPeriod(int seconds);

        public string TrackerId { get; set; }

        protected BaseGaService()
        {
            // Created here so subclasses can add values without a null check.
            CustomDimensions = new Dictionary<int, string>();
        }

        protected Dictionary<int, string> CustomDimensions { get; set; }
    }
}
