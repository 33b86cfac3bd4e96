/*
 * Code-behind for a view whose XAML is compiled at build time; it only loads that layout.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Core.Ui.Views.Templates
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class NativeAdView : ContentView
    {
        public NativeAdView()
        {
            InitializeComponent();
        }
    }
}
