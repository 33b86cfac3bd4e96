/*
 * Wraps one banner ad view for a source picked by the adSource string. "dfp" and "admob" build
 * Google Mobile Ads views, and "fb" builds a Facebook Audience Network view. The constructor
 * creates and configures only the view for that source, leaving the other two fields null.
 * GetAdBannerView, LoadAd and Destroy then branch on the same string to act on that one view. Load
 * results reach the caller through the Action<bool> given to the constructor, which is handed to
 * the source's listener. For a source that matches none of the three, no view exists and LoadAd
 * reports false at once.
 */
using System;
using Android.Content;
using Android.Gms.Ads;
using Android.Gms.Ads.DoubleClick;
using Android.Views;
using Core.Ui.Controls;
using Xamarin.Facebook.Ads;

namespace Ui.Droid.Advertising
{
    internal class BannerAdHelper
    {
        private readonly string _publisherId;
        private readonly string _placementId;
        private readonly string _adSource;
        private readonly Action<bool> _onAdLoadedAction;
        private readonly Android.Gms.Ads.AdView _admobView;
        private readonly Xamarin.Facebook.Ads.AdView _adFbView;
        private readonly PublisherAdView _dfpAdView;

        public BannerAdHelper(Context context, string adSource, BannerAdControl.BannerAdSize adSize, Action<bool> onAdLoadedAction, string publisherId, string placementId)
        {
            _adSource = adSource;
            _onAdLoadedAction = onAdLoadedAction;
            // A null or empty id is replaced by "0". The placement id is what each source's view
            // receives as its ad unit or placement id.
            _publisherId = string.IsNullOrEmpty(publisherId) ? "0" : publisherId;
            _placementId = string.IsNullOrEmpty(placementId) ? "0" : placementId;

            if (_adSource == "dfp")
            {
                _dfpAdView = new PublisherAdView(context);
                // SmartBanner is the default; the Medium check below replaces it with
                // MediumRectangle, so every other size stays SmartBanner.
                _dfpAdView.SetAdSizes(Android.Gms.Ads.AdSize.SmartBanner);
                _dfpAdView.AdListener = new AdmobBannerAdListener(_onAdLoadedAction);
                _dfpAdView.AdUnitId = _placementId;

                if (adSize == BannerAdControl.BannerAdSize.Medium)
                {
                    _dfpAdView.SetAdSizes(Android.Gms.Ads.AdSize.MediumRectangle);
                }

                // Returning here leaves the admob and fb fields null; only the dfp view exists for
                // this instance.
                return;

            }
            if (_adSource == "admob")
            {
                // The view fills its parent's width and wraps its content's height.
                _admobView = new Android.Gms.Ads.AdView(context)
                {
                    AdUnitId = _placementId,
                    LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent,ViewGroup.LayoutParams.WrapContent)
                };
                if (adSize == BannerAdControl.BannerAdSize.Medium)
                {
                    _admobView.AdSize = Android.Gms.Ads.AdSize.MediumRectangle;
                }
                else
                {
                    _admobView.AdSize = Android.Gms.Ads.AdSize.SmartBanner;
                }

               _admobView.AdListener = new AdmobBannerAdListener(_onAdLoadedAction);
                
                return;
            }

            if (_adSource == "fb")
            {
                // The Facebook banner height depends on the device: 90 when Utils.IsTablet returns
                // true, 50 otherwise. A Medium request overrides both with the 250-high rectangle.
                var fbAdSizeType = Utils.IsTablet(context) ? Xamarin.Facebook.Ads.AdSize.BannerHeight90 : Xamarin.Facebook.Ads.AdSize.BannerHeight50;
                if (adSize == BannerAdControl.BannerAdSize.Medium)
                {
                    fbAdSizeType = Xamarin.Facebook.Ads.AdSize.RectangleHeight250;
                }

                     // Unlike the Google views, which get the unit id and size as properties, the
                     // Facebook view takes the placement id and size in its constructor.
                     _adFbView = new Xamarin.Facebook.Ads.AdView(context, _placementId, fbAdSizeType);
                    _adFbView.SetAdListener(new FbBannerAdListener(_onAdLoadedAction));

                return;
            }

        }

        /// <summary>
        /// Returns the view built for the active source, for the caller to place in its layout;
        /// yields null when the source matched none.
        /// </summary>
        public Android.Views.View GetAdBannerView()
        {
            if (_adSource == "dfp")
            {
                return _dfpAdView;
            }

            if (_adSource == "admob")
            {
                return _admobView;
            }

            if (_adSource == "fb")
            {
                return _adFbView;
            }
            return null;
        }

        /// <summary>
        /// Each call builds a fresh request with the test device registered. The outcome arrives
        /// later through the listener set in the constructor, not from this method.
        /// </summary>
        public void LoadAd()
        {
            if (_adSource == "dfp")
            {
                PublisherAdRequest adRequest = new PublisherAdRequest.Builder()
                     .AddTestDevice("B3EEABB8EE11C2BE770B684D95219ECB")
                     .Build();
                _dfpAdView.LoadAd(adRequest);
                return;
            }

            if (_adSource == "fb")
            {
                _adFbView.LoadAd();
                return;
            }

            if (_adSource == "admob")
            {
                var adRequest = new AdRequest.Builder()
                       .AddTestDevice("B3EEABB8EE11C2BE770B684D95219ECB")
                       .Build();
                _admobView.LoadAd(adRequest);
                return;
            }

            // No view was created for this source, so failure is reported synchronously.
            _onAdLoadedAction.Invoke(false);
        }

        /// <summary>
        /// Only the active source's view exists. The fb branch does not return, but the later
        /// checks cannot match "fb", so nothing else runs.
        /// </summary>
        public void Destroy()
        {
            if (_adSource == "fb")
            {
                _adFbView.Destroy();
            }

            if (_adSource == "admob")
            {
                _admobView.Destroy();
                return;
            }

            if (_adSource == "dfp")
            {
                _dfpAdView.Destroy();
            }
        }
    }
}
