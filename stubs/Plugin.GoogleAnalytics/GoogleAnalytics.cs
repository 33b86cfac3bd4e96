// Stands in for Plugin.GoogleAnalytics: an analytics service, so a plain stand-in whose tracker
// records the screen views it is sent instead of posting them.
using System;
using System.Collections.Generic;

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
        /// Builds the tracker from a copy of Config as it is now.
        /// </summary>
        public void InitTracker()
        {
            if (string.IsNullOrEmpty(Config.TrackingId))
            {
                throw new InvalidOperationException("Config.TrackingId must be set before InitTracker.");
            }

            Tracker = new Tracker(new TrackerConfig
            {
                TrackingId = Config.TrackingId,
                AppId = Config.AppId,
                AppName = Config.AppName,
                AppVersion = Config.AppVersion,
            });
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
        readonly List<string> views = new List<string>();

        public Tracker(TrackerConfig config)
        {
            Config = config;
        }

        /// <summary>
        /// The settings the tracker was built with.
        /// </summary>
        public TrackerConfig Config { get; }

        /// <summary>
        /// The screen names sent so far, oldest first.
        /// </summary>
        public IReadOnlyList<string> SentViews
        {
            get
            {
                lock (views)
                {
                    return views.ToArray();
                }
            }
        }

        public void SendView(string screenName)
        {
            lock (views)
            {
                views.Add(screenName);
            }
        }
    }
}
