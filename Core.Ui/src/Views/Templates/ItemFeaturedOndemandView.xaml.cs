/*
 * Gesture-aware grid whose layout comes from XAML compiled at build time.
 */
using Xamarin.Forms.Xaml;

namespace Core.Ui.Views.Templates
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ItemFeaturedOndemandView : MR.Gestures.Grid
    {
        public ItemFeaturedOndemandView()
        {
            // Loads the XAML layout, so named children exist only after this call.
            this.InitializeComponent();
        }
    }
}
