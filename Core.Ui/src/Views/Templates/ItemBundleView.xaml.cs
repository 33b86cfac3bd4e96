/*
 * Code-behind for a XAML layout hosted on an MR.Gestures grid.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Core.Ui.Views.Templates
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ItemBundleView : MR.Gestures.Grid
    {
        public ItemBundleView()
        {
            // Builds the compiled XAML children into this grid.
            InitializeComponent();
        }
    }
}
