/*
 * Each time the page appears, after the shared media handling, refreshes the cast icon and sends
 * the media to a connected Chromecast.
 */
namespace Core.Ui.ViewModels
{
    public class VideoPlayerViewModel : MediaViewModel
    {
        public override async void OnAppearing()
        {
            base.OnAppearing();
            UpdateChromecastConnectionStatus();
            if (_chromecast.IsConnected)
            {
                await LoadMediaOnChromecast();
            }
        }
    }
}
