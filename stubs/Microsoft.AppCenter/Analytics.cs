// Stands in for Microsoft.AppCenter.Analytics: an analytics service, so a plain stand-in that
// records the events it is sent once started.
using System.Collections.Generic;

namespace Microsoft.AppCenter.Analytics
{
    public static class Analytics
    {
        static readonly List<TrackedEvent> events = new List<TrackedEvent>();

        /// <summary>
        /// The events sent while the service was started, oldest first.
        /// </summary>
        public static IReadOnlyList<TrackedEvent> SentEvents
        {
            get
            {
                lock (events)
                {
                    return events.ToArray();
                }
            }
        }

        public static void TrackEvent(string name, IDictionary<string, string> properties = null)
        {
            if (!AppCenter.IsStarted(typeof(Analytics)))
            {
                return;
            }

            lock (events)
            {
                events.Add(new TrackedEvent(name, properties));
            }
        }
    }

    public class TrackedEvent
    {
        public TrackedEvent(string name, IDictionary<string, string> properties)
        {
            Name = name;
            Properties = properties == null
                ? new Dictionary<string, string>()
                : new Dictionary<string, string>(properties);
        }

        public string Name { get; }

        public IReadOnlyDictionary<string, string> Properties { get; }
    }
}
