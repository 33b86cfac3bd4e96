/*
 * Compiled XAML page paired with MainMenuViewModel through IBasePage; its constructor only loads
 * the markup.
 */
using Core.Ui.ViewModels;
using Xamvvm;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Core.Ui.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MainMenuView : ContentPage, IBasePage<MainMenuViewModel>
    {
        public MainMenuView()
        {
            // Builds the page's controls from its compiled XAML; without this call the page would
            // show nothing.
            InitializeComponent();
        }
    }
}
