/*
 * Each sign-in command runs a provider's authentication and passes the result to SignIn. SignIn
 * exchanges the provider token with AppService under a loading indicator and stores the returned
 * refresh token in secure storage. Any failure shows one alert and leaves the page open. On
 * success it stores the account name, sends "refresh" so the menu reloads the profile, and closes
 * the page as a modal or from the stack, matching ShowAsModal.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using Acr.UserDialogs;
using Core.Domain.Constants;
using Core.Domain.Models;
using Core.Ui.Helpers;
using Core.Ui.ViewModels.Base;
using Plugin.SecureStorage;
using Plugin.Share;
using SimpleAuth;
using SimpleAuth.Providers;
using Xamarin.Forms;
using Xamvvm;

namespace Core.Ui.ViewModels
{
    /// <summary>
    /// Signs in with a Facebook or Google account and exchanges its token for the app's own.
    /// </summary>
    public class LoginViewModel : ViewModelBase
    {
        /// <summary>
        /// True when the page was opened as a modal dialog, which shows its close button.
        /// </summary>
        public bool ShowAsModal { get => GetField<bool>(); set => SetField(value); }

        public ICommand LoginFbCommand => new BaseCommand(async _ =>
            await SignIn(Loginprovider.Facebook, () => new FacebookApi("facebook", AppConstants.FacebookAppClientId).Authenticate()));

        public ICommand LoginGoogleCommand => new BaseCommand(async _ =>
            await SignIn(Loginprovider.Google, () => new GoogleApi("google", AppConstants.AndroidAppClientId).Authenticate()));

        public ICommand PrivacyPolicyCommand => new Command(() => CrossShare.Current.OpenBrowser(AppService.GetAppConfig().WebPrivacyUrl));

        public ICommand ThirdPartyWebCommand => new Command(() => CrossShare.Current.OpenBrowser(AppService.GetAppConfig().WebHelpUrl));

        private async Task SignIn(Loginprovider provider, Func<Task<Account>> authenticate)
        {
            try
            {
                // A null account, or one that is not an OAuthAccount, throws here and ends in the
                // failure alert.
                var account = (OAuthAccount)await authenticate();
                // The using block hides the indicator before the catch shows its alert.
                using (UserDialogs.Instance.Loading(AppResources.SigningIn))
                {
                    var result = await AppService.SignIn(ApiRequestParams, provider, account.Token);
                    CrossSecureStorage.Current.SetValue(AppConstants.RefreshTokenStoreKey, result.RefreshToken);
                }
            }
            catch (Exception)
            {
                await UserDialogs.Instance.AlertAsync(AppResources.LoginFailed);
                return;
            }

            // AccountName becomes null when GetProfile returns no profile.
            Settings.AccountName = AppService.GetProfile()?.Name;
            // The sender is typed as ViewModelBase, which matches MainMenuViewModel's subscription
            // that refreshes the profile.
            MessagingCenter.Send<ViewModelBase>(this, "refresh");
            if (ShowAsModal)
            {
                await this.PopModalPageAsync();
            }
            else
            {
                await this.PopPageAsync();
            }
        }
    }
}
