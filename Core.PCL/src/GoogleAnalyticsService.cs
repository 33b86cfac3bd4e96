/*
 * Configures the shared Google Analytics tracker with fixed app identity and the running app
 * version, then reports screen views through it; call Init before SendView, which uses the tracker
 * Init sets up.
 */
using Plugin.GoogleAnalytics;
using Plugin.VersionTracking;

namespace Core.PCL
{
    public class GoogleAnalyticsService
    {

        public static void Init()
        {
            GoogleAnalytics.Current.Config.TrackingId = "YOUR_TRACKING_ID";
            GoogleAnalytics.Current.Config.AppId = "com.example.quasabex";
            GoogleAnalytics.Current.Config.AppName = "com.example.quasabex";
            GoogleAnalytics.Current.Config.AppVersion = CrossVersionTracking.Current.CurrentVersion;
            // Config values are assigned before this call so the tracker starts with them.
            GoogleAnalytics.Current.InitTracker();

            // Each Init call logs one launch view.
            GoogleAnalytics.Current.Tracker.SendView("app_launched");
        }

        public static void SendView(string screenName)
        {
            GoogleAnalytics.Current.Tracker.SendView(screenName);
        }

     }
}
