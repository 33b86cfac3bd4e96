/*
 * Code-behind for an about page whose layout is compiled from XAML and typed to AboutViewModel
 * through IBasePage.
 */
using Core.Ui.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamvvm;

namespace Core.Ui.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AboutView : ContentPage, IBasePage<AboutViewModel>
    {
        public AboutView()
        {
            InitializeComponent();
        }
    }
}
