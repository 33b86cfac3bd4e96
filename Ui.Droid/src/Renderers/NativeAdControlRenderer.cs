/*
 * Renders a NativeAdControl by handing its ad source, publisher ID, placement ID and banner flag
 * to a NativeAdViewHelper, which loads the ad and reports the outcome. On success the ad view
 * becomes the native control and the element's requested height is set. Either way the result goes
 * to HasAdLoaded and an "ad_load_complete" message.
 */
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Core.Ui.Controls;
using Ui.Droid.Advertising;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using View = Android.Views.View;
using VisualElement = Xamarin.Forms.VisualElement;

[assembly: ExportRenderer(typeof(NativeAdControl), typeof(Ui.Droid.Renderers.NativeAdControlRenderer))]
namespace Ui.Droid.Renderers
{
    public class NativeAdControlRenderer : ViewRenderer<NativeAdControl, View>
    {
        private readonly Context _ctx;
        private NativeAdViewHelper _nativeAdHelper;

        public NativeAdControlRenderer(Context ctx) : base(ctx)
        {
            _ctx = ctx;
        }

        /// <summary>
        /// Heights depend on source and layout: "fb" requests 300 for a banner or 400 otherwise,
        /// and any other source requests 200 or 350.
        /// </summary>
        private void OnAdLoaded(bool isSuccess)
        {
            if (isSuccess){
                if (Element.AdSource == "fb"){
                    Element.HeightRequest = Element.IsBanner ? 300 : 400;
                } else {
                    Element.HeightRequest = Element.IsBanner ? 200 : 350;
                }
                // The helper is given the current control and returns the view to show in its
                // place.
                SetNativeControl(_nativeAdHelper.GetView(Control));
            }
            // HasAdLoaded is updated before the message is sent, so listeners read the new value.
            Element.HasAdLoaded = isSuccess;
            MessagingCenter.Send(Element, "ad_load_complete");
        }

        protected override void OnElementChanged(ElementChangedEventArgs<NativeAdControl> e)
        {
            base.OnElementChanged(e);
            // The old element's helper is destroyed before a new one is created for the new
            // element.
            if (e.OldElement != null){
                _nativeAdHelper.Destroy();
            }
            if (e.NewElement != null)
            {
                // A helper is created for each element, using that element's ad settings.
                _nativeAdHelper = new NativeAdViewHelper((Activity)_ctx, Element.AdSource, Element.PublisherId, Element.PlacementId, Element.IsBanner, OnAdLoaded);
                _nativeAdHelper.LoadAd();
            }
        }

        /// <summary>
        /// The helper is destroyed before the base dispose, so a pending load ends while the
        /// element is still attached.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            _nativeAdHelper?.Destroy();
            base.Dispose(disposing);
        }
    }
}
