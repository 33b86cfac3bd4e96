/*
 * Code-behind that loads a XAML-defined banner view.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Core.Ui.Views.Templates
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BannerAdView : ContentView
    {
        public BannerAdView()
        {
            // Builds the compiled XAML tree and assigns any named elements.
            InitializeComponent();
        }
    }
}
