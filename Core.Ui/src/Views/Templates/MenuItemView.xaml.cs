using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Core.Ui.Views.Templates
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MenuItemView : ContentView
    {
        /// <summary>
        /// One side-menu row; its BindingContext is a MainMenuViewModel.MenuItem.
        /// </summary>
        public MenuItemView()
        {
            InitializeComponent();
        }
    }
}
