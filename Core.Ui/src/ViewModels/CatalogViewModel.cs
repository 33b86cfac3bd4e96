/*
 * Drives the catalog screen. It fetches the current catalog type's sections through the catalog
 * service, turns each section into a ContentCollectionViewModel page, and manages the loading
 * dialog, the error alerts and the Chromecast button. When the catalog has an ad, Init leaves
 * IsBusy and the progress dialog open; an ad control's ad_load_complete message, or the next
 * OnAppearing, closes them. Refresh messages clear CatalogPages so that InitializeAsync fetches
 * again, and the subscriptions made in OnAppearing are removed in OnDisappearing.
 */
using Acr.UserDialogs;
using Core.Domain;
using Core.Domain.Exceptions;
using Core.Domain.Models;
using Core.Domain.Services;
using Core.Ui.Cast;
using Core.Ui.CacheManager;
using Core.Ui.Controls;
using Core.Ui.ViewModels.Base;
using Microsoft.AppCenter.Crashes;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;
using Xamvvm;

namespace Core.Ui.ViewModels
{
    public class CatalogViewModel : ViewModelBase
    {
        private readonly ICatalogService _svcCat;

        /// <summary>
        /// Created in Init and disposed by whichever path ends the busy state: Init's error
        /// handlers or finally block, an ad_load_complete message, or OnAppearing.
        /// </summary>
        private IProgressDialog _progressDialog;
        /// <summary>
        /// Resolved from the service locator in the constructor; CastCommand and
        /// UpdateChromecastConnectionStatus read its connection state.
        /// </summary>
        private readonly IChromecast _chromecast;

        /// <summary>
        /// Passes null so the other constructor builds its default catalog service.
        /// </summary>
        public CatalogViewModel() : this(null) { }
        public override void OnAppearing()
        {
            // in case users is on this page and presses back button on android (which triggers OnDisappearing)
            if (IsBusy)
            {
                IsBusy = false;
                _progressDialog.Dispose();
            }

            base.OnAppearing();

            // Refreshes the cast icon from the current connection state each time the page
            // appears.
            UpdateChromecastConnectionStatus();

            // Either sender's refresh_catalog clears CatalogPages first, because InitializeAsync
            // only fetches while CatalogPages is null.
            MessagingCenter.Subscribe<ContentCollectionViewModel>(this, "refresh_catalog", async (_) =>
            {
                CatalogPages = null;

                await InitializeAsync();
            });

            MessagingCenter.Subscribe<MainMenuViewModel>(this, "refresh_catalog", async (_) =>
            {
                CatalogPages = null;

                await InitializeAsync();
            });

            // Ad controls report here once their ad has loaded, ending the busy state and the
            // dialog that Init leaves open for a catalog with an ad.
            MessagingCenter.Subscribe<NativeAdControl>(this, "ad_load_complete", (_) =>
            {
                IsBusy = false;
                _progressDialog.Dispose();
            });

            MessagingCenter.Subscribe<BannerAdControl>(this, "ad_load_complete", (_) =>
            {
                IsBusy = false;
                _progressDialog.Dispose();
            });
        }

        /// <summary>
        /// Removes the four subscriptions made in OnAppearing, so no refresh or ad message reaches
        /// this view model while its page is hidden.
        /// </summary>
        public override void OnDisappearing()
        {
            base.OnDisappearing();

            MessagingCenter.Unsubscribe<ContentCollectionViewModel>(this, "refresh_catalog");
            MessagingCenter.Unsubscribe<MainMenuViewModel>(this, "refresh_catalog");

            MessagingCenter.Unsubscribe<NativeAdControl>(this, "ad_load_complete");
            MessagingCenter.Unsubscribe<BannerAdControl>(this, "ad_load_complete");
        }



        /// <summary>
        /// Guards only the check-and-set of IsBusy at the start of Init; a second Init that arrives
        /// while one is running returns at once.
        /// </summary>
        private readonly object _sync = new object();
        private readonly IList<ContentCollectionViewModel> _contentColCache = new List<ContentCollectionViewModel>();

        /// <summary>
        /// Without a given service, builds a CatalogService backed by LiteDB caches in the same
        /// quasabex.db file that the About screen's logout deletes.
        /// </summary>
        public CatalogViewModel(ICatalogService svcCat = null)
        {
            var dbPath = Path.Combine(FileHelper.GetAppDataDirectoryPath(), "quasabex.db");

            _svcCat = svcCat ?? new CatalogService(this.AppService, new LiteDbCatalogCacheManager(dbPath), new LiteDbMediaCacheManager(dbPath));

            _chromecast = CommonServiceLocator.ServiceLocator.Current.GetInstance<IChromecast>();

            switch (this.AppService.CurrentCatalogType)
            {
                case CatalogType.LiveTv:
                    Title = AppResources.LiveTv;
                    break;
                case CatalogType.Ondemand:
                    Title = AppResources.OnDemand;
                    break;
                case CatalogType.Radio:
                    Title = AppResources.Radio;
                    break;
            }
        }

        /// <summary>
        /// Fetches only when no pages are loaded; otherwise the loaded catalog is reused when the
        /// page appears again.
        /// </summary>
        public override async Task InitializeAsync()
        {
            if (this.CatalogPages == null)
            {
                await this.Init(this.AppService.CurrentCatalogType);
            }
        }

        /// <summary>
        /// Makes the given type current, fetches it and builds CatalogPages, reporting failures
        /// through alerts rather than throwing. Retry buttons call Init again with the same type;
        /// that call passes the busy guard because the finally block has already cleared IsBusy
        /// when no ad type was read.
        /// </summary>
        public async Task Init(CatalogType catalogType)
        {
            lock (_sync)
            {
                if (IsBusy)
                {
                    return;
                }

                IsBusy = true;
            }

            // Stays NoAd if the fetch fails before the ad type is read, so the finally block clears
            // the busy state on errors.
            AdType adType = AdType.NoAd;

            try
            {
                // Set to 1 only for an unsupported app version; the update page is then pushed
                // after the inner try/catch has finished.
                var showUpdateAppPageConditionIsMet = 0;

                try
                {
                    switch (catalogType)
                    {
                        case CatalogType.LiveTv:
                            // stop radio and clear queue
                            RadioPlayerService.Stop();
                            Title = AppResources.LiveTv;
                            break;
                        case CatalogType.Ondemand:
                            // stop radio and clear queue
                            RadioPlayerService.Stop();

                            Title = AppResources.OnDemand;
                            break;
                        case CatalogType.Radio:
                            Title = AppResources.Radio;
                            break;
                    }

                    // Set before the fetch, which reads the type back from AppService, and kept
                    // even if the fetch fails.
                    this.AppService.CurrentCatalogType = catalogType;

                    _progressDialog = UserDialogs.Instance.Loading(AppResources.FetchingCatalog);

                    var apiRequestParams = await this.CheckAndGetApiRequestParams();

                    var catalog = await _svcCat.FetchCatalog(this.AppService.CurrentCatalogType, apiRequestParams);
                    // Video on demand lays its items out in one column, live TV and radio in two.
                    var columns = catalogType == CatalogType.Ondemand ? 1 : 2;

                    _contentColCache.Clear();
                    // Only the first page's ad type is read. It decides, in the finally block,
                    // whether the busy state ends there or waits for an ad control's message.
                    adType = catalog.CurrentPage.Ad.Type;

                    // Builds one page per section: the first from the catalog as fetched, then one
                    // after each NextSection call that returns true, each from the catalog's
                    // items, ad and section name at that moment.
                    do
                    {
                        var p = new ContentCollectionViewModel(this.CatalogItemSelectedCommand, catalog.ContentItems, columns, catalog.CurrentPage.Ad)
                        {
                            Title = catalog.CurrentSectionName
                        };
                        this._contentColCache.Add(p);
                    }
                    while (catalog.NextSection());

                    CatalogPages = new ObservableCollection<ContentCollectionViewModel>(_contentColCache);
                }
                catch (AppVersionNotSupportedException)
                {
                    showUpdateAppPageConditionIsMet = 1;
                }
                catch (ApiException ex)
                {
                    _progressDialog.Dispose();

                    this.DisplayAlert("", "Sorry, failed to retrieve catalog:" + ex.Message, AppResources.Ok, DismissAlert);
                }
                catch (RefreshTokenException)
                {
                    _progressDialog.Dispose();

                    if (this.DoIHaveInternet())
                    {
                        this.IsBusy = false;
                    }
                    else
                    {
                        this.DisplayAlert(AppResources.CantConnect, AppResources.CheckInternet, AppResources.Retry, async () => await this.Init(catalogType));
                    }
                }
                catch (Exception e)
                {
                    _progressDialog.Dispose();

                    // Offline failures get a retry alert and return without crash reporting; the
                    // finally block still runs.
                    if (!DoIHaveInternet())
                    {
                        this.DisplayAlert(AppResources.CantConnect, AppResources.CheckInternet, AppResources.Retry, async () =>
                        {
                            this.DismissAlert();
                            await this.Init(catalogType);
                        });
                        return;
                    }

                    // Any other failure is reported to App Center with an Issue tag before the
                    // retry alert is shown.
                    Crashes.TrackError(e, new System.Collections.Generic.Dictionary<string, string>(){ { "Issue", "Catalog Fetch Failed" } });
                    this.DisplayAlert("", "Failed to fetch catalog: " + e.GetBaseException().Message, AppResources.Retry, async () =>
                    {
                        this.DismissAlert();
                        await this.Init(catalogType);
                    });
                }

                switch (showUpdateAppPageConditionIsMet)
                {
                    case 1:
                        _progressDialog.Dispose();

                        await this.PushPageAsNewInstanceAsync<UpdateAppViewModel>();
                        break;
                }

            }
            finally
            {
                // With an ad, IsBusy and the dialog stay open until an ad_load_complete message or
                // OnAppearing closes them.
                if (adType == AdType.NoAd)
                {
                    IsBusy = false;
                    _progressDialog.Dispose();
                }

            }
        }

        public ObservableCollection<ContentCollectionViewModel> CatalogPages { get => GetField<ObservableCollection<ContentCollectionViewModel>>(); set => SetField(value); }

        public string Title { get => GetField<string>(); set => SetField(value); }

        public string CastIcon { get => GetField<string>(); set => SetField(value); }

        /// <summary>
        /// Each read returns a new Command. When connected, it asks whether to stop, names the
        /// media title if something is casting, and stops the receiver on yes. When not connected,
        /// it lists devices, lets the user pick one and launches the cast app id from the app
        /// config on it.
        /// </summary>
        public ICommand CastCommand =>
            new Command(async () =>
            {
                if (_chromecast.IsConnected)
                {
                    var stop = "Stop Casting?";

                    if (_chromecast.IsCasting)
                    {
                        stop = $"Casting now: {_chromecast.CastingMediaTitle} \nStop Casting?";
                    }

                    var yes = await UserDialogs.Instance.ConfirmAsync(stop);

                    if (yes)
                    {
                        await _chromecast.StopReceiver();

                        UpdateChromecastConnectionStatus();
                    }
                }
                else
                {
                    UserDialogs.Instance.ShowLoading("locating chromecast...");

                    try
                    {
                        var availableDevices = await _chromecast.AvailableDevices();

                        if (availableDevices != null)
                        {
                            // Any answer other than the Cancel button text is taken as a device
                            // name.
                            var result = await UserDialogs.Instance.ActionSheetAsync("Cast To", "Cancel", null, null, availableDevices.ToArray());

                            if (result != "Cancel")
                            {
                                UserDialogs.Instance.ShowLoading("launching player...");

                                await _chromecast.LaunchReceiver(result, this.AppService.GetAppConfig().CastAppId);

                                UpdateChromecastConnectionStatus();
                            }
                        }
                        else
                        {
                            // Only a null device list reaches this alert; an empty list still
                            // opens the action sheet.
                            await UserDialogs.Instance.AlertAsync("No chromecast device found on your network", null, null);
                        }
                    }
                    catch (Exception e)
                    {
                        await UserDialogs.Instance.AlertAsync("Something went wrong: " + e.Message, null, null);
                    }
                    finally
                    {
                        // Hides whichever loading message is showing, whether the command
                        // succeeded, was cancelled or failed.
                        UserDialogs.Instance.HideLoading();
                    }
                }
            });

        private void UpdateChromecastConnectionStatus()
        {
            if (_chromecast.IsConnected)
            {
                this.CastIcon = "ic_cast_connected.png";
            } else
            {
                this.CastIcon = "ic_cast.png";
            }
        }
    }
}
