// Stands in for Plugin.GoogleAnalytics: an analytics service, so a plain stand-in whose tracker
// takes the screen views it is sent and posts them nowhere.
using System;

namespace Plugin.GoogleAnalytics
{
    public class GoogleAnalytics
    {
        public static GoogleAnalytics Current { get; } = new GoogleAnalytics();

        public TrackerConfig Config { get; } = new TrackerConfig();

        /// <summary>
        /// Null until InitTracker has run.
        /// </summary>
        public Tracker Tracker { get; private set; }

        /// <summary>
        /// Builds the tracker once Config names a tracking id.
        /// </summary>
        public void InitTracker()
        {
            if (string.IsNullOrEmpty(Config.TrackingId))
            {
                throw new InvalidOperationException("Config.TrackingId must be set before InitTracker.");
            }

            Tracker = new Tracker();
        }
    }

    public class TrackerConfig
    {
        public string TrackingId { get; set; }

        public string AppId { get; set; }

        public string AppName { get; set; }

        public string AppVersion { get; set; }
    }

    public class Tracker
    {
        public void SendView(string screenName)
        {
        }
    }
}
