/*
 * Exposes the localized text prompting a download of the latest version as Message, for display.
 */
namespace Core.Ui.ViewModels
{
    public class UpdateAppViewModel : ViewModels.Base.ViewModelBase
    {
        public string Message { get; set; }

        public UpdateAppViewModel()
        {
            Message = AppResources.DownloadLatestVersion;
        }
    }
}
