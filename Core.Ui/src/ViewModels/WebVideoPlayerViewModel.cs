/*
 * On every appearance this player runs the shared media handling, refreshes the cast icon, and
 * loads the media onto a connected Chromecast.
 */
namespace Core.Ui.ViewModels
{
    public class WebVideoPlayerViewModel : MediaViewModel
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
