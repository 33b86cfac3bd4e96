/*
 * Code-behind for a compiled XAML view that is a gesture-enabled stack layout.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Core.Ui.Views.Templates
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ItemDefaultView : MR.Gestures.StackLayout
    {

        public ItemDefaultView()
        {
            // Builds the child elements declared in the XAML.
            InitializeComponent();
        }

    }
}
