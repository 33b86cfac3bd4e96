/*
 * Loads and supplies one native ad, either from Facebook (source "fb") or as a Google native
 * express view (source "admob"). The constructor only stores settings. LoadAd creates the source's
 * objects on its first call and reuses them afterwards, IsAdLoaded reports readiness, GetView
 * returns the ad view, and Destroy releases everything and drops the activity. For Facebook, a
 * NativeAdsManager and a FacebookNativeAdListener are made together, and the listener holds the
 * loaded ad that GetView renders. Load results reach the caller through the optional Action<bool>.
 * Any other source makes LoadAd report false and GetView return null.
 */
using System;
using Android.App;
using Android.Content;
using Android.Gms.Ads;
using Android.Gms.Ads.DoubleClick;
using Android.Graphics;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Xamarin.Facebook.Ads;

namespace Ui.Droid.Advertising
{
    /// <summary>
    /// Helper class handling ad events for native express ad
    /// </summary>

    internal class NativeAdViewHelper
    {
        private readonly string _publisherId;
        private readonly string _placementId;
        /// <summary>
        /// This field is not readonly because Destroy clears it, releasing the activity reference.
        /// </summary>
        private Activity _context;
        private readonly string _adSource;
        private readonly bool _isBanner;
        private readonly Action<bool> _onAdLoadedAction;
        private FacebookNativeAdListener _fbNativeListener;
        private NativeAdsManager _fbNativeAdsManager;
        private NativeExpressAdView _admobNativeExpressView;

        public NativeAdViewHelper(Activity context, string adSource, string publisherId, string placementId, bool isBanner = false, Action<bool> onAdLoadedAction = null)
        {
            _context = context;
            _adSource = adSource;
            _publisherId = string.IsNullOrEmpty(publisherId) ? "0" : publisherId;
            _placementId = string.IsNullOrEmpty(placementId) ? "0" : placementId;

            _isBanner = isBanner;
            _onAdLoadedAction = onAdLoadedAction;
        }

        /// <summary>
        /// Inflates the fb_native layout and fills it with the ad's headline, body and
        /// call-to-action text. It then swaps in an AdChoicesView bound to this ad and registers
        /// the layout with the ad, using the media view and icon.
        /// </summary>
        private static View InflateFbNativeAdView(Context context, View convertView, NativeAd fbNative)
        {
            // Unregistering first detaches the ad from any view it was registered with earlier.
            fbNative.UnregisterView();

            var nativeAdLayout = LayoutInflater.From(context).Inflate(Resource.Layout.fb_native, null);

            // Setting the Text
            nativeAdLayout.FindViewById<TextView>(Resource.Id.native_ad_title).Text = fbNative.AdHeadline;
            nativeAdLayout.FindViewById<TextView>(Resource.Id.native_ad_body).Text = fbNative.AdBodyText;
            nativeAdLayout.FindViewById<TextView>(Resource.Id.native_ad_call_to_action).Text = fbNative.AdCallToAction;

            var adIcon = (ImageView)nativeAdLayout.FindViewById(Resource.Id.native_ad_icon);


            var adChoices = (ViewGroup)nativeAdLayout.FindViewById(Resource.Id.ad_choices_container);
            var adChoicesView = nativeAdLayout.FindViewById(Resource.Id.ad_choices_view);
            // The placeholder is replaced rather than filled. The new view reuses its layout
            // parameters to take the same slot, and reuses its id so later lookups by
            // ad_choices_view still find it.
            adChoices.RemoveView(adChoicesView);

            var newAdChoices = new AdChoicesView(context, fbNative, true) { Id = Resource.Id.ad_choices_view };

            adChoices.AddView(newAdChoices, adChoicesView.LayoutParameters);

            // Inflate Media View from the layout
            var nativeAdMedia = nativeAdLayout.FindViewById<MediaView>(Resource.Id.native_ad_media);

            // Register View to Facebook SDK
            fbNative.UnregisterView();
            fbNative.RegisterViewForInteraction(nativeAdLayout, nativeAdMedia, adIcon);

            return nativeAdLayout;
        }

        private void LoadFbNative()
        {
            if (_fbNativeAdsManager == null)
            {
                // The manager and listener are created once and kept, so later loads reuse them.
                // The 2 is the number of ads the manager is asked for per load.
                _fbNativeAdsManager = new NativeAdsManager(_context, _placementId, 2);
                _fbNativeListener = new FacebookNativeAdListener(_fbNativeAdsManager, _onAdLoadedAction);
                _fbNativeAdsManager.SetListener(_fbNativeListener);
            }

            _fbNativeAdsManager.LoadAds();

        }

        /// <summary>
        /// For fb, this is true once the manager reports it has loaded. For admob, it is true
        /// whenever the view has been created and no request is in progress.
        /// </summary>
        public bool IsAdLoaded
        {
            get
            {
                if (_adSource == "fb" && _fbNativeAdsManager != null && _fbNativeAdsManager.IsLoaded)
                {
                    return true;
                }

                if (_adSource == "admob" && _admobNativeExpressView != null && !_admobNativeExpressView.IsLoading)
                {
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// Walks the view tree depth-first, recursing into nested ViewGroups, and sets every
        /// TextView to WhiteSmoke. Since Button derives from TextView, buttons are recolored too.
        /// </summary>
        private void DeepChangeTextColor(ViewGroup parentLayout)
        {
            for (var i = 0; i < parentLayout.ChildCount; i++)
            {
                var v = parentLayout.GetChildAt(i);
                if (v is TextView)
                {
                    ((TextView)v).SetTextColor(Color.WhiteSmoke);
                }
                else if (v is ViewGroup)
                {
                    DeepChangeTextColor((ViewGroup)v);
                }
            }
        }

        /// <summary>
        /// For fb, each call renders a new view through the listener, which only exists after
        /// LoadAd has run, and then recolors its text. For admob, the same view instance is
        /// returned every time.
        /// </summary>
        public View GetView(View convertView)
        {
            if (_adSource == "fb")
            {
                var res = _fbNativeListener.GetAdView(_isBanner, _context);
                DeepChangeTextColor((ViewGroup)res);
                return res;
            }

            if (_adSource == "admob")
            {
                return _admobNativeExpressView;
            }

            return null;
        }

        public void LoadAd()
        {
            if (_adSource == "admob")
            {
                // The view is built on the first load only, so its size and unit id are fixed then
                // and reused by later loads.
                if (_admobNativeExpressView == null)
                {
                    _admobNativeExpressView = new NativeExpressAdView(_context)
                    {
                        LayoutParameters = new ViewGroup.LayoutParams(
                            ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent)
                    };

                    if (_isBanner)
                    {
                        // Full width; banners are 80 high and middle placements 250.
                        _admobNativeExpressView.AdSize = new Android.Gms.Ads.AdSize(Android.Gms.Ads.AdSize.FullWidth, 80);
                        // The unit ids come from string resources, not from the placement id given
                        // to the constructor.
                        _admobNativeExpressView.AdUnitId = _context.GetString(Resource.String.admob_native_banner_ad_unit_id);
                    }
                    else
                    {
                        _admobNativeExpressView.AdSize = new Android.Gms.Ads.AdSize(Android.Gms.Ads.AdSize.FullWidth, 250);
                        _admobNativeExpressView.AdUnitId = _context.GetString(Resource.String.admob_native_middle_ad_unit_id);
                    }
                }

                var adRequest = new AdRequest.Builder()
                      .AddTestDevice("B3EEABB8EE11C2BE770B684D95219ECB")
                      .Build();

                // A new listener is set on every load, replacing the previous one.
                _admobNativeExpressView.AdListener = new AdmobBannerAdListener(_onAdLoadedAction);
                _admobNativeExpressView.LoadAd(adRequest);
                return;
            }

            if (_adSource == "fb")
            {
                LoadFbNative();
                return;
            }

            _onAdLoadedAction?.Invoke(false);
        }

        /// <summary>
        /// The listener's Destroy runs first, so the held ad is released before the listener and
        /// manager are disposed. The null checks let Destroy run more than once.
        /// </summary>
        public void Destroy()
        {
            if (_fbNativeAdsManager != null)
            {
                _fbNativeListener.Destroy();
                _fbNativeListener.Dispose();
                _fbNativeListener = null;
                _fbNativeAdsManager.Dispose();
                _fbNativeAdsManager = null;
            }
            _admobNativeExpressView?.Destroy();
            _admobNativeExpressView = null;

            _context = null; 
        }
    }
}
