/*
 * Gesture-aware grid template whose layout is defined in compiled XAML.
 */
using Xamarin.Forms.Xaml;

namespace Core.Ui.Views.Templates
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ItemOndemandView : MR.Gestures.Grid
    {
        public ItemOndemandView()
        {
            // Builds the child elements declared in the paired XAML.
            this.InitializeComponent();
        }
    }
}
