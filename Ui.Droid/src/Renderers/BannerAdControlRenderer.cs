using Android.Content;
using Core.Ui.Controls;
using Ui.Droid.Advertising;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using View = Android.Views.View;

[assembly: ExportRenderer(typeof(BannerAdControl), typeof(Ui.Droid.Renderers.BannerAdControlRenderer))]
namespace Ui.Droid.Renderers
{
    /// <summary>
    /// Shows the banner that BannerAdHelper builds for the element's ad source and size, and reports
    /// the load result back to the element, as NativeAdControlRenderer does for native ads.
    /// </summary>
    public class BannerAdControlRenderer : ViewRenderer<BannerAdControl, View>
    {
        private BannerAdHelper _bannerAdHelper;

        public BannerAdControlRenderer(Context ctx) : base(ctx)
        {
        }

        /// <summary>
        /// Updates HasAdLoaded before sending "ad_load_complete", in the same order as
        /// NativeAdControlRenderer. A result that arrives after the element is gone is dropped.
        /// </summary>
        private void OnAdLoaded(bool isSuccess)
        {
            if (Element == null)
            {
                return;
            }
            Element.HasAdLoaded = isSuccess;
            MessagingCenter.Send(Element, "ad_load_complete");
        }

        protected override void OnElementChanged(ElementChangedEventArgs<BannerAdControl> e)
        {
            base.OnElementChanged(e);
            if (e.OldElement != null)
            {
                _bannerAdHelper?.Destroy();
                _bannerAdHelper = null;
            }
            if (e.NewElement != null && _bannerAdHelper == null)
            {
                _bannerAdHelper = new BannerAdHelper(Context, Element.AdSource, Element.AdSize, OnAdLoaded, Element.PublisherId, Element.PlacementId);
                // An unknown ad source has no view; LoadAd then reports the failure at once.
                var bannerView = _bannerAdHelper.GetAdBannerView();
                if (bannerView != null)
                {
                    SetNativeControl(bannerView);
                }
                _bannerAdHelper.LoadAd();
            }
        }

        protected override void Dispose(bool disposing)
        {
            _bannerAdHelper?.Destroy();
            _bannerAdHelper = null;
            base.Dispose(disposing);
        }
    }
}
