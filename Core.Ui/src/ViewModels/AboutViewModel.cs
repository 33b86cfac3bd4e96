/*
 * Backs the About screen: it shows the app version, the device model and OS version, and a logout
 * command that is visible only while the user is logged in. Logout signs out, drops the cached app
 * config, deletes the local quasabex.db database and the stored refresh token, returns to the root
 * page, and only then sends a logged_out message.
 */
using Core.Domain.Constants;
using Core.Ui.ViewModels.Base;
using Plugin.DeviceInfo;
using Plugin.SecureStorage;
using System;
using System.IO;
using System.Windows.Input;
using Xamarin.Forms;
using Xamvvm;
using Plugin.VersionTracking;

namespace Core.Ui.ViewModels
{
    public class AboutViewModel : ViewModelBase
    {

        public AboutViewModel()
        {
            this.LogoutCommand = new BaseCommand(async (arg) => {

                await AppService.SignOut();

                AppService.InvalidateAppConfig();

                var dbPath = Path.Combine(FileHelper.GetAppDataDirectoryPath(), "quasabex.db");

                FileHelper.Delete(dbPath);

                CrossSecureStorage.Current.DeleteKey(AppConstants.RefreshTokenStoreKey);

                await this.PopPagesToRootAsync();

                MessagingCenter.Send(this, "logged_out");
            });
        }

        public string AppVersion => CrossVersionTracking.Current.CurrentVersion;

        public string DeviceInfo => "Model: " + CrossDeviceInfo.Current.Model + " OS: " + CrossDeviceInfo.Current.Version;

        public bool ShowLogout => this.IsLoggedIn;

        public ICommand LogoutCommand { get; private set; }
    }
}
