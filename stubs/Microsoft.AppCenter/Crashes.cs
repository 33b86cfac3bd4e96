// Stands in for Microsoft.AppCenter.Crashes: a crash-reporting service, so a plain stand-in that
// records the handled errors it is sent once started.
using System;
using System.Collections.Generic;

namespace Microsoft.AppCenter.Crashes
{
    public static class Crashes
    {
        static readonly List<TrackedError> errors = new List<TrackedError>();

        /// <summary>
        /// The errors sent while the service was started, oldest first.
        /// </summary>
        public static IReadOnlyList<TrackedError> TrackedErrors
        {
            get
            {
                lock (errors)
                {
                    return errors.ToArray();
                }
            }
        }

        public static void TrackError(Exception exception, IDictionary<string, string> properties = null)
        {
            if (!AppCenter.IsStarted(typeof(Crashes)))
            {
                return;
            }

            lock (errors)
            {
                errors.Add(new TrackedError(exception, properties));
            }
        }
    }

    public class TrackedError
    {
        public TrackedError(Exception exception, IDictionary<string, string> properties)
        {
            Exception = exception;
            Properties = properties == null
                ? new Dictionary<string, string>()
                : new Dictionary<string, string>(properties);
        }

        public Exception Exception { get; }

        public IReadOnlyDictionary<string, string> Properties { get; }
    }
}
