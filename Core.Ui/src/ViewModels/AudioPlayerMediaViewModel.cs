/*
 * Derives from MediaViewModel without adding members or constructor logic.
 */
using Xamarin.Forms;

namespace Core.Ui.ViewModels
{
    public class AudioPlayerMediaViewModel : MediaViewModel
    {
        public AudioPlayerMediaViewModel()
        {

        }
    }
}
