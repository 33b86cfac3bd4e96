/*
 * Turns the Google Mobile Ads load callbacks into one callback: a finished load reports true and a
 * failed load reports false, with the error code dropped. A null callback is allowed, and then
 * nothing is reported.
 */
using System;
using Android.App;
using Android.Content;
using Android.Gms.Ads;
using Android.Gms.Ads.Formats;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Xamarin.Facebook.Ads;
using Console = System.Diagnostics.Debug;
using Android.OS;
using Java.Lang;
using Plugin.CurrentActivity;
using Ui.Droid.Services;
using AdListener = Android.Gms.Ads.AdListener;
using AdSize = Android.Gms.Ads.AdSize;

namespace Ui.Droid.Advertising
{
    public class AdmobBannerAdListener : AdListener
    {
        private Action<bool> _onComplete;

        public AdmobBannerAdListener(Action<bool> onLoadAction)
        {
            _onComplete = onLoadAction;
        }

        public override void OnAdLoaded()
        {
            _onComplete?.Invoke(true);
        }

        public override void OnAdFailedToLoad(int errorCode)
        {
            _onComplete?.Invoke(false);
        }
    }
}
