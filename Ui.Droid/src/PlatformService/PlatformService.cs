/*
 * Device services for shared code, most of them acting on the activity that CrossCurrentActivity
 * reports as current: keeping the screen on, Facebook invites and shares, the advertising ID, the
 * WebView user agent, the locale's language and debug logging. The advertising ID and user-agent
 * lookups turn Java exceptions into a null result.
 */
using System;
using System.Threading.Tasks;
using Android.Gms.Ads.Identifier;
using Core.Ui.PlatformServices;
using Plugin.CurrentActivity;
using Android.Webkit;
using Java.Util;
using Console = System.Diagnostics.Debug;

namespace Ui.Droid.PlatformService
{
    public class PlatformService : IPlatformService 
    {
        public void KeepScreenOn()
        {
            CrossCurrentActivity.Current.Activity.Window.AddFlags(Android.Views.WindowManagerFlags.KeepScreenOn);
        }

        public void DisableKeepScreenOn()
        {
            CrossCurrentActivity.Current.Activity.Window.ClearFlags(Android.Views.WindowManagerFlags.KeepScreenOn);
        }

        public void FacebookAppInvite(string appLink, string previewImage)
        {
            Utils.FacebookAppInvite(CrossCurrentActivity.Current.Activity, appLink, previewImage);
        }

        public void FacebookShare(string contentLink)
        {
            Utils.FacebookShare(CrossCurrentActivity.Current.Activity, contentLink);
        }

        public async Task<string> RetrieveGoogleAdId()
        {
            try
            {
                string idfa = "";
                // GetAdvertisingIdInfo blocks, so it runs through Task.Run rather than on the
                // caller's thread. A null info object gives a null ID.
                await Task.Run(() => idfa = AdvertisingIdClient.GetAdvertisingIdInfo(CrossCurrentActivity.Current.Activity)?.Id);
                return idfa;
            }
            catch (Java.Lang.Exception)
            {
                return null;
            }
        }

        public string RetrieveWebviewUserAgent()
        {
            try
            {
                // A throwaway WebView is created only to read the default user agent string that
                // the system WebView sends.
                WebView wv = new WebView(CrossCurrentActivity.Current.Activity);
                return wv.Settings.UserAgentString;
            } catch (Java.Lang.Exception)
            {
                return null;
            }
        }

        public string RetrieveDeviceCulture()
        {
            // Returns the language name of the default locale, shown in that locale's own terms,
            // not a culture code.
            return Locale.Default.DisplayLanguage;
        }

        public void Log(string msg)
        {
            // Every message is logged at debug level under this one fixed tag.
            Android.Util.Log.Debug("quasabex#platform", msg);
        }
    }
}
