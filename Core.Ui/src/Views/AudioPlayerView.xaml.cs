/*
 * Code-behind for a page tied to AudioPlayerMediaViewModel through Xamvvm's IBasePage, with its
 * layout compiled from XAML.
 */
using Core.Ui.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamvvm;

namespace Core.Ui.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AudioPlayerView : ContentPage, IBasePage<AudioPlayerMediaViewModel>
    {
        public AudioPlayerView()
        {
            // Builds the XAML layout; named elements stay null until this call runs.
            InitializeComponent();
        }
    }
}
