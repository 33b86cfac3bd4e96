/*
 * Code-behind for a compiled XAML view that is a gesture-enabled grid.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Core.Ui.Views.Templates
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ItemFeaturedLiveView : MR.Gestures.Grid
    {

        public ItemFeaturedLiveView()
        {
            // Builds the child elements declared in the XAML.
            InitializeComponent();
        }

    }
}
