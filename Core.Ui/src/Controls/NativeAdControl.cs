/*
 * A cross-platform view that holds ad settings as bindable properties and has no logic of its own.
 * Pages set or bind the source, publisher, placement and banner flag; HasAdLoaded is the only
 * value that can also travel back to a bound source. Each CLR property just forwards to
 * GetValue/SetValue on its static field, so bindings and direct assignments share one stored
 * value.
 */
using Xamarin.Forms;

namespace Core.Ui.Controls
{
    public class NativeAdControl : View
    {
        /// <summary>
        /// AdSource defaults to a fixed non-empty source name, so a source is set even when the
        /// page leaves it unbound, while PublisherId and PlacementId default to empty strings
        /// instead.
        /// </summary>
        public static readonly BindableProperty AdSourceProperty =
           BindableProperty.Create(
               propertyName: "AdSource",
               returnType: typeof(string),
               declaringType: typeof(NativeAdControl),
               defaultValue: "smaato", defaultBindingMode: BindingMode.OneWay);

        public static readonly BindableProperty PublisherIdProperty =
            BindableProperty.Create(
                propertyName: "PublisherId",
                returnType: typeof(string),
                declaringType: typeof(NativeAdControl),
                defaultValue: "", defaultBindingMode: BindingMode.OneWay);

        public static readonly BindableProperty PlacementIdProperty =
            BindableProperty.Create(
                propertyName: "PlacementId",
                returnType: typeof(string),
                declaringType: typeof(NativeAdControl),
                defaultValue: "", defaultBindingMode: BindingMode.OneWay);

        /// <summary>
        /// IsBanner starts false, so a page must opt in to banner layout explicitly.
        /// </summary>
        public static readonly BindableProperty IsBannerProperty =
            BindableProperty.Create(
                propertyName: "IsBanner",
                returnType: typeof(bool),
                declaringType: typeof(NativeAdControl),
                defaultValue: false, defaultBindingMode: BindingMode.OneWay);

        /// <summary>
        /// TwoWay lets a value assigned on the control flow back to the bound source as well as
        /// from it, so whatever shows the ad can report a load and a view model can observe it; it
        /// starts false.
        /// </summary>
        public static readonly BindableProperty HasAdLoadedProperty =
            BindableProperty.Create(
                propertyName: "HasAdLoaded",
                returnType: typeof(bool),
                declaringType: typeof(NativeAdControl),
                defaultValue: false, defaultBindingMode: BindingMode.TwoWay);

        /// <summary>
        /// The casts rely on the declared return types; SetValue rejects a value of the wrong type,
        /// so these unboxing casts cannot fail on stored values.
        /// </summary>
        public bool HasAdLoaded
        {
            get { return (bool)GetValue(HasAdLoadedProperty); }
            set { SetValue(HasAdLoadedProperty, value); }

        }
        public string AdSource
        {
            get { return (string)GetValue(AdSourceProperty); }
            set { SetValue(AdSourceProperty, value); }
        }
        public string PublisherId
        {
            get { return (string)GetValue(PublisherIdProperty); }
            set { SetValue(PublisherIdProperty, value); }
        }
        public string PlacementId
        {
            get { return (string)GetValue(PlacementIdProperty); }
            set { SetValue(PlacementIdProperty, value); }
        }
        public bool IsBanner
        {
            get { return (bool)GetValue(IsBannerProperty); }
            set { SetValue(IsBannerProperty, value); }
        }
    }
}
