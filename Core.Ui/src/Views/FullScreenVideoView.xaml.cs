/*
 * Code-behind for a full-screen video page tied to FullScreenVideoViewModel through IBasePage; it
 * builds the compiled XAML content and hides the navigation bar.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamvvm;
using Core.Ui.ViewModels;
using Core.Ui.Controls;

namespace Core.Ui.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FullScreenVideoView : ContentPage, IBasePage<FullScreenVideoViewModel>
    {
        public FullScreenVideoView()
        {
            InitializeComponent();

            // The attached property only takes effect when this page is hosted inside a
            // NavigationPage.
            NavigationPage.SetHasNavigationBar(this, false);
        }
    }
}
