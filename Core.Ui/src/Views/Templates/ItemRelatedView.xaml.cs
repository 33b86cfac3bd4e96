/*
 * Code-behind for a gesture-aware stack layout template; its content comes entirely from compiled
 * XAML.
 */
using MR.Gestures;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Core.Ui.Views.Templates
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ItemRelatedView : MR.Gestures.StackLayout
    {
        public ItemRelatedView()
        {
            InitializeComponent();
        }
    }
}
