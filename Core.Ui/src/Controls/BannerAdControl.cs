/*
 * Declares a view with no drawing code of its own that carries banner ad settings as bindable
 * properties: which source to use, publisher and placement ids, a size of Banner or Medium, and a
 * loaded flag. Each CLR property reads or writes its BindableProperty, so values set in XAML or
 * through bindings live in the bindable store.
 */
using Xamarin.Forms;

namespace Core.Ui.Controls
{
    public class BannerAdControl : View
    {
        public enum BannerAdSize
        {
            Banner,
            Medium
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

        public BannerAdSize AdSize
        {
            get { return (BannerAdSize)GetValue(AdSizeProperty); }
            set { SetValue(AdSizeProperty, value); }
        }

        /// <summary>
        /// This property binds two-way by default, so a binding on it pushes a value set on the
        /// control back to its source. The other properties flow one way only.
        /// </summary>
        public bool HasAdLoaded
        {
            get { return (bool)GetValue(HasAdLoadedProperty); }
            set { SetValue(HasAdLoadedProperty, value); }
        }
        
        public static readonly BindableProperty AdSourceProperty =
            BindableProperty.Create(nameof(AdSource), typeof(string), typeof(BannerAdControl), "smaato", BindingMode.OneWay);

        /// <summary>
        /// The ids default to empty strings rather than null.
        /// </summary>
        public static readonly BindableProperty PublisherIdProperty =
            BindableProperty.Create(nameof(PublisherId), typeof(string), typeof(BannerAdControl), "", BindingMode.OneWay); 

        public static readonly BindableProperty PlacementIdProperty =
            BindableProperty.Create(nameof(PlacementId), typeof(string), typeof(BannerAdControl), "", BindingMode.OneWay);           

        public static readonly BindableProperty AdSizeProperty =
            BindableProperty.Create(nameof(AdSize), typeof(BannerAdSize), typeof(BannerAdControl), BannerAdSize.Banner, BindingMode.OneWay);

        public static readonly BindableProperty HasAdLoadedProperty =
            BindableProperty.Create(nameof(HasAdLoaded), typeof(bool), typeof(BannerAdControl), false, BindingMode.TwoWay);
    }
}
