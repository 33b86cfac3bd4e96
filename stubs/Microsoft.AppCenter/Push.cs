// Stands in for Microsoft.AppCenter.Push: the platform's notification service is the host, which
// delivers a notification through DeliverNotification; the app hears it as PushNotificationReceived.
using System;
using System.Collections.Generic;

namespace Microsoft.AppCenter.Push
{
    public static class Push
    {
        public static event EventHandler<PushNotificationReceivedEventArgs> PushNotificationReceived;

        /// <summary>
        /// Raises PushNotificationReceived on the caller's thread once Push is started; false when
        /// it is not. A notification without custom data has null CustomData.
        /// </summary>
        public static bool DeliverNotification(string title, string message, IDictionary<string, string> customData = null)
        {
            if (!AppCenter.IsStarted(typeof(Push)))
            {
                return false;
            }

            PushNotificationReceived?.Invoke(null, new PushNotificationReceivedEventArgs
            {
                Title = title,
                Message = message,
                CustomData = customData == null ? null : new Dictionary<string, string>(customData),
            });
            return true;
        }
    }

    public class PushNotificationReceivedEventArgs : EventArgs
    {
        public string Title { get; set; }

        public string Message { get; set; }

        public IDictionary<string, string> CustomData { get; set; }
    }
}
