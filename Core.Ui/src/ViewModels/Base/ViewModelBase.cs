/*
 * Base class for page view models. It resolves the app service, file helper and streaming player
 * at construction, and offers alerts, request building, token refresh and shared navigation
 * commands. Before an API call, a subclass calls CheckAndGetApiRequestParams, which refreshes the
 * access token when it has expired and a refresh token is stored. It then builds an
 * ApiRequestParameters from device info, connectivity, version tracking and the stored settings.
 * Commands are expression-bodied properties, so each read builds a new command object.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using CommonServiceLocator;
using DLToolkit.Forms.Controls;
using Xamvvm;
using Plugin.VersionTracking;
using Xamarin.Forms;
using Plugin.SecureStorage;
using Plugin.DeviceInfo;
using Plugin.Connectivity;
using System.Linq;
using Plugin.Share;
using Core.Ui.PlatformServices;
using Core.Ui.Helpers;
using Core.Domain;
using Core.Domain.Constants;
using Core.Domain.Models;
using Core.Domain.Exceptions;
using Acr.UserDialogs;

namespace Core.Ui.ViewModels.Base
{
    public abstract class ViewModelBase : Xamvvm.BasePageModel
    {
        protected readonly IAppService AppService;
        protected readonly IFileHelper FileHelper;
        protected readonly IStreamingPlayer RadioPlayerService;
        
        /// <summary>
        /// Holds the handle of the alert currently shown, so a new alert or DismissAlert can close
        /// it.
        /// </summary>
        IDisposable _dlg;

        /// <summary>
        /// Two services come from the Forms DependencyService and the app service comes from the
        /// common service locator, so all of them must be registered before any derived view model
        /// is constructed.
        /// </summary>
        protected ViewModelBase()
        {
            RadioPlayerService = DependencyService.Get<IStreamingPlayer>();
            FileHelper = DependencyService.Get<IFileHelper>();
            AppService = ServiceLocator.Current.GetInstance<IAppService>();
        }

        public virtual Task InitializeAsync()
        {
            return Task.CompletedTask;
        }

        protected void DismissAlert()
        {
            _dlg?.Dispose();
        }

        protected void DisplayAlert(string title = null, string msg = null, string okTxt = null, Action act = null)
        {
            // Any alert still open is closed first, so at most one alert opened through this
            // method is held at a time.
            _dlg?.Dispose();
            _dlg = UserDialogs.Instance.Alert(new AlertConfig()
            {
                Title = title,
                Message = msg,
                OkText = okTxt,
                OnAction = act
            });
        }

        protected async Task<ApiRequestParameters> CheckAndGetApiRequestParams()
        {
            // A refresh is attempted only when both conditions hold. With no stored refresh token,
            // an expired access token is still passed on as is.
            if (CrossSecureStorage.Current.HasKey(AppConstants.RefreshTokenStoreKey) && AppService.HasAccesstokenExpired())
            {
                await RefreshAccessToken();
            }

            return ApiRequestParams;
        }

        /// <summary>
        /// Exchanges the stored refresh token for a new access token; a refused refresh signs out.
        /// </summary>
        protected async Task RefreshAccessToken()
        {
            try
            {
                var r = await AppService.RefreshToken(CrossSecureStorage.Current.GetValue(AppConstants.RefreshTokenStoreKey));
                // The response's refresh token replaces the stored one, so the next refresh uses
                // the newest token.
                CrossSecureStorage.Current.SetValue(AppConstants.RefreshTokenStoreKey, r.RefreshToken);
            }
            catch (RefreshTokenException)
            {
                // Removing the stored token also stops CheckAndGetApiRequestParams from trying
                // another refresh on later calls.
                CrossSecureStorage.Current.DeleteKey(AppConstants.RefreshTokenStoreKey);
                await AppService.SignOut();
            }

            // The message is sent after both a successful and a refused refresh. Any other
            // exception skips it and propagates to the caller.
            MessagingCenter.Send(this, "refresh");
        }

        protected ApiRequestParameters ApiRequestParams
        {
            get
            {
                var vt = CrossVersionTracking.Current;
                var di = CrossDeviceInfo.Current;
                var at = AppService.GetAccessToken();

                // Network is none without a connection, wifi when WiFi is among the active
                // connection types even if cellular is also present, and carrier otherwise.
                string network = "none";
                if (DoIHaveInternet())
                {
                    if (CrossConnectivity.Current.ConnectionTypes.Contains(Plugin.Connectivity.Abstractions.ConnectionType.WiFi))
                    {
                        network = "wifi";
                    }
                    else
                    {
                        network = "carrier";
                    }
                }

                var ua = Settings.PlatformUserAgent;
                // This is always null here, so requests carry no url key.
                string urlKey = null;
                var devType = di.Idiom.ToString();
                var os = di.Platform.ToString();

                var pls = DependencyService.Get<IPlatformService>();
                var culture = pls.RetrieveDeviceCulture();
                var lat = Settings.LocationLat;
                var lng = Settings.LocationLong;

                return new ApiRequestParameters(ua, os, di.Id, vt.CurrentBuild, urlKey, at)
                {
                    FirstBuildLaunch = vt.IsFirstLaunchForBuild,
                    IDFA = Settings.GoogleAdvertisingId,
                    AppcenterInstallId = Settings.AppcenterInstallId,
                    DeviceModel = di.Model,
                    OsVersion = di.Version,
                    DeviceManufacturer = di.Manufacturer,
                    DeviceType = devType,
                    Network = network,
                    Culture = culture,
                    Lat = lat,
                    Long = lng
                };
            }
        }

        public bool IsBusy
        {
            get { return GetField<bool>(); }
            set { SetField(value); }
        }

        public bool IsLoggedIn
        {
            get
            {
                return AppService.GetProfile() != null;
            }
        }

        public string AccountName
        {
            get
            {
                return Settings.AccountName;
            }
        }

        /// <summary>
        /// Reports connected when the connectivity plugin is unsupported on the platform, so
        /// callers never block for lack of a check.
        /// </summary>
        public bool DoIHaveInternet()
        {
            if (!CrossConnectivity.IsSupported)
            {
                return true;
            }

            return CrossConnectivity.Current.IsConnected;
        }

        /// <summary>
        /// Routes a selected item to a player page by its media type. The streaming player is
        /// stopped before web video, video and bundle pages but keeps playing for audio and live
        /// radio. Any other type shows an alert.
        /// </summary>
        protected ICommand CatalogItemSelectedCommand => new BaseCommand<CatalogItemViewModel>(async catalogItem =>
        {
            if (catalogItem.ContentMediaType == ContentMediaType.WebVideo)
            {
                RadioPlayerService.Stop();

                await this.PushPageAsNewInstanceAsync<WebVideoPlayerViewModel>(async v =>
                {
                    await v.Init(catalogItem);
                });
            }
            else if (catalogItem.ContentMediaType == ContentMediaType.LiveVideo || catalogItem.ContentMediaType == ContentMediaType.Video)
            {
                RadioPlayerService.Stop();
                await this.PushPageAsNewInstanceAsync<VideoPlayerViewModel>(async v =>
                {
                    await v.Init(catalogItem);
                });
            }
            else if (catalogItem.ContentMediaType == ContentMediaType.Audio)
            {
                await this.PushPageAsNewInstanceAsync<AudioPlayerMediaViewModel>(async v =>
                {
                    await v.Init(catalogItem);
                });
            }
            else if (catalogItem.ContentMediaType == ContentMediaType.LiveRadio)
            {
                await this.PushPageAsNewInstanceAsync<RadioPlayerViewModel>(async v =>
                {
                    await v.Init(catalogItem);
                });
            }
            else if (catalogItem.ContentMediaType == ContentMediaType.Bundle)
            {
                RadioPlayerService.Stop();
                // A bundle page is taken from the page cache rather than created new, and is
                // initialised with the item's content id and title.
                await this.PushPageFromCacheAsync<BundleViewModel>(async v =>
                {
                    await v.Init(catalogItem.ContentId, catalogItem.Title);
                }, null, true);
            }
            else
            {
                await UserDialogs.Instance.AlertAsync("Not implemented yet");
            }
        });

        public ICommand GoHome => new BaseCommand(async (object arg) =>
        {
            await this.PopPagesToRootAsync();
        });

        /// <summary>
        /// Opens the feedback address from the app config in a browser. The config is read each
        /// time the command runs.
        /// </summary>
        public ICommand Feedback => new Command(() =>
        {
            var conf = AppService.GetAppConfig();
            CrossShare.Current.OpenBrowser(conf.FeedbackUrl);
        });

        /// <summary>
        /// Share and invite go through the platform service, using the app store and app link
        /// addresses from the config.
        /// </summary>
        public ICommand FbShare => new Command(() =>
        {
            var pls = DependencyService.Get<PlatformServices.IPlatformService>();
            
            var conf = AppService.GetAppConfig();
            pls.FacebookShare(conf.AppStoreUrl);
        });

        public ICommand FbInvite => new Command(() =>
        {
            var conf = AppService.GetAppConfig();

            var pls = DependencyService.Get<PlatformServices.IPlatformService>();
            pls.FacebookAppInvite(conf.AppLinkUrl, conf.AppPreviewImageUrl);
        });
        public ICommand GotoAppStore => new Command(() =>
        {
            var conf = AppService.GetAppConfig();
            CrossShare.Current.OpenBrowser(conf.AppStoreUrl);
        });
        /// <summary>
        /// Pops the top modal page off the navigation stack.
        /// </summary>
        public ICommand CloseDialogCommand => new Command(async() =>
        {
            await this.PopModalPageAsync();
        });
    }
}
