/*
 * Receives callbacks from a Facebook NativeAdsManager and keeps the one native ad taken from the
 * manager on each successful load. OnAdsLoaded and OnAdError forward success or failure to the
 * caller's Action<bool>. GetAdView then renders the held ad with NativeAdView.Render, so it
 * belongs after a successful load. Destroy releases the held ad and also runs before each newly
 * loaded ad replaces it.
 */
using System;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Xamarin.Facebook.Ads;

namespace Ui.Droid.Advertising
{
    /// <summary>
    /// Listener class for facebook native ad
    /// </summary>
    public class FacebookNativeAdListener : Java.Lang.Object,NativeAdsManager.IListener
    {
        private readonly NativeAdsManager _fbNativeAdsManager;
        private readonly Action<bool> _onAdLoadedAction;
        private NativeAd _fbNative;

        /// <summary>
        /// This handle-based constructor lets Xamarin wrap an existing Java object. It leaves both
        /// fields null, so OnAdsLoaded returns at once and errors invoke nothing.
        /// </summary>
        public FacebookNativeAdListener(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        public FacebookNativeAdListener(NativeAdsManager fbNativeAdsManager, Action<bool> onAdLoadedAction)
        {
            _fbNativeAdsManager = fbNativeAdsManager;
            _onAdLoadedAction = onAdLoadedAction;
        }

        public void OnAdError(AdError err)
        {
            _onAdLoadedAction?.Invoke(false);
        }

        public void OnAdsLoaded()
        {

            if (_fbNativeAdsManager == null)
            {
                return;
            }

            // Only one ad is taken from the manager per load, even though it may hold more. The
            // ad of an earlier load is released first.
            Destroy();
            _fbNative = _fbNativeAdsManager.NextNativeAd();
            _onAdLoadedAction?.Invoke(true);
        }

        /// <summary>
        /// The null-conditional calls let Destroy run when no ad is held or run twice. Clearing the
        /// field keeps a released ad from being rendered.
        /// </summary>
        public void Destroy()
        {
            _fbNative?.UnregisterView();
            _fbNative?.Destroy();
            _fbNative?.Dispose();
            _fbNative = null;
        }

        /// <summary>
        /// A true isBanner picks the 300-high template, and false picks the 400-high one. Both get
        /// the light_blue_grey background.
        /// </summary>
        public View GetAdView(bool isBanner, Context ctx)
        {
            if (isBanner)
            {
                var viewTop = NativeAdView.Render(ctx, _fbNative, NativeAdView.Type.Height300);

                viewTop.SetBackgroundResource(Resource.Color.light_blue_grey);

                return viewTop;
            }

            var viewMiddle = NativeAdView.Render(ctx, _fbNative, NativeAdView.Type.Height400);

            viewMiddle.SetBackgroundResource(Resource.Color.light_blue_grey);

            return viewMiddle;
        }
    }
}
