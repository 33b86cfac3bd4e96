/*
 * Adapts Facebook banner ad events to one Action<bool>: true when an ad loads and false on error.
 * Click and impression callbacks are ignored.
 */
using System;
using Android.Runtime;
using Xamarin.Facebook.Ads;

namespace Ui.Droid.Advertising
{
    /// <summary>
    /// Listener class for fb banner ad
    /// </summary>
    public class FbBannerAdListener : Java.Lang.Object, IAdListener
    {
        private Action<bool> _onComplete;

        public FbBannerAdListener(Action<bool> onLoadAction)
        {
            _onComplete = onLoadAction;
        }

        public void OnAdClicked(IAd p0)
        {
        }

        public void OnAdLoaded(IAd fbAd)
        {
           _onComplete?.Invoke(true);
        }

        /// <summary>
        /// With a null callback, both load and error do nothing.
        /// </summary>
        public void OnError(IAd p0, AdError p1)
        {
            _onComplete?.Invoke(false);
        }

        public void OnLoggingImpression(IAd p0)
        {

        }
    }
}
