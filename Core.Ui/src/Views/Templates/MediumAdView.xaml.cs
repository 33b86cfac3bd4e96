/*
 * Code-behind for a content view template whose whole layout is defined in compiled XAML.
 */
using Core.Ui.Controls;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Core.Ui.Views.Templates
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MediumAdView : ContentView
    {
        public MediumAdView()
        {
            InitializeComponent();
        }
    }
}
