/*
 * Loads one catalog item's playable media and its related contents for a player screen, publishes
 * the stream details as bindable properties, and handles player errors, the full-screen hand-off
 * and Chromecast casting. Init fetches the media object and the related catalog concurrently,
 * fills MediaUrl and the other stream fields, then runs PlayCommand on the main thread;
 * PlayCommand and the other player commands are set from outside this class. Player errors, the
 * no-internet dialog and socket failures all re-enter Init, so it can run several times for one
 * screen, while related items load at most once. CastCommand and LoadMediaOnChromecast read the
 * _media and _catalogItem state that Init sets.
 */
namespace Core.Ui.ViewModels
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Net.Sockets;
    using System.Threading.Tasks;
    using System.Windows.Input;

    using Acr.UserDialogs;
    using CommonServiceLocator;
    using Controls;
    using Core.Ui.Cast;
    using static Core.Ui.Controls.PlayerControl;
    using Domain;
    using Domain.Exceptions;
    using Domain.Extensions;
    using Domain.Models;
    using PlatformServices;
    using Plugin.Share;
    using Xamarin.Forms;
    using Xamvvm;

    using static Core.PCL.GoogleAnalyticsService;

    using Analytics = Microsoft.AppCenter.Analytics.Analytics;

    public class MediaViewModel : ViewModels.Base.ViewModelBase
    {
        private readonly ICatalogService _svcCat;
        private CatalogItemViewModel _catalogItem;
        private MediaObject _media;
        /// <summary>
        /// Set once the related contents have arrived, so later passes through Init skip that
        /// request.
        /// </summary>
        private bool _hasRelatedItemLoaded;
        protected readonly IChromecast _chromecast;
        /// <summary>
        /// Each player error decrements this counter, so freshly fetched media gets one automatic
        /// re-fetch before an error message is shown. For example, the first error sees 1 &gt; 0,
        /// retries and leaves 0; a second error on non-cached media shows the message. Media served
        /// from cache is retried whatever the count.
        /// </summary>
        private int _retryCount = 1;

        /// <summary>
        /// Services come from the service locator. Clearing PlayerError before setting PlayerReady
        /// to false keeps the player hidden until Init finishes.
        /// </summary>
        public MediaViewModel()
        {
            _svcCat = ServiceLocator.Current.GetInstance<ICatalogService>();
            _chromecast = ServiceLocator.Current.GetInstance<IChromecast>();
            PlayerError = null;
            PlayerReady = false;
            SetupChromecast();
        }

        /// <summary>
        /// Each run resets the error and ready state and fetches again, because this method is also
        /// the retry path for player errors, connection loss and the no-internet dialog.
        /// </summary>
        public virtual async Task Init(CatalogItemViewModel param)
        {
            _catalogItem = param;
            // Offline, nothing is fetched and no state changes; the dialog's Retry button calls
            // Init again.
            if (!DoIHaveInternet())
            {
                ShowNoInternetDialog();
                return;
            }

            Title = _catalogItem.Title;
            PosterImageUrl = _catalogItem.CoverArtImageUrl ?? _catalogItem.ThumbUrl;
            Description = _catalogItem.SubTitle;
            // LiveRadio and any other media type leave ContentType at its previous value.
            if (_catalogItem.ContentMediaType == ContentMediaType.LiveVideo)
            {
                ContentType = PlayerControl.ContentTypeOptions.LiveVideo;
            }
            else if (_catalogItem.ContentMediaType == ContentMediaType.Audio)
            {
                ContentType = PlayerControl.ContentTypeOptions.Audio;
            }
            else if (_catalogItem.ContentMediaType == ContentMediaType.Video)
            {
                ContentType = PlayerControl.ContentTypeOptions.OndemandVideo;
            }

            // PlayerError is cleared first because the PlayerReady setter stores false whenever an
            // error message is present.
            PlayerError = null;
            PlayerReady = false;
            IsBusy = true;
            IsCatalogLoading = true;
            var reqParams = await CheckAndGetApiRequestParams();

            // ContinueWith with an async lambda yields a Task<Task>; Unwrap makes mediaTask the
            // inner task, so exceptions thrown inside the lambda reach Task.WhenAll below.
            Task mediaTask = _svcCat.GetMediaObject(_catalogItem.ContentId, reqParams)
                .ContinueWith<Task>(
                    async st =>
                {
                    // A cancelled fetch is recorded as an error and returned, not awaited, because
                    // awaiting it would throw TaskCanceledException.
                    if (st.IsCanceled)
                    {
                        PlayerError = "Cancelled";
                        return;
                    }

                    try
                    {
                        var media = await st;
                        _media = media;
                        // Only VAST ads are played here, through AdTagUrl. ToggleFullScreen passes
                        // other ad types to the full-screen page.
                        if (_media.Ad?.Type == AdType.Vast)
                        {
                            AdTagUrl = _media.Ad.Source;
                        }

                        // MimeType.Other falls back to "video/mp4". Every other value uses the
                        // enum's description text.
                        MimeType = _media.MimeType == Domain.Models.MimeType.Other
                                       ? "video/mp4"
                                       : _media.MimeType.GetDescription();
                        PlayerUserAgent = media.PlayerUserAgent;
                        PlayerRequestHeaders = media.PlayerHttpRequestHeaders;
                        MediaUrl = media.MediaUrl;

                        // Trigger Play
                        Device.BeginInvokeOnMainThread(
                            () =>
                        {
                            PlayCommand?.Execute(null);
                        });
                        // These flags change as soon as the play is queued on the main thread, not
                        // after it has run.
                        IsBusy = false;
                        PlayerReady = true;
                    }
                    catch (ApiException ex)
                    {
                        // An API error is stored on the player instead of being rethrown, so
                        // mediaTask completes normally. The item's cached media is then deleted so
                        // the next Init fetches it fresh. Any other exception escapes the lambda
                        // and reaches WhenAll.
                        if (ex.ErrorCode == AppErrorCode.ContentNotSupported)
                        {
                            PlayerError = AppResources.UpdateToPlayContent;
                            ShowUpdateAppButtonOnPlayer = true;
                        }
                        else
                        {
                            PlayerError = ex.Message;
                        }

                        // With the cached copy gone, a retry through OnPlayerError or Init
                        // requests new media instead of reusing the failed one.
                        _svcCat.DeleteCachedMedia(_catalogItem.ContentId);
                    }
                }).Unwrap();
            // Starts alongside the media request. Once related items have loaded, it returns an
            // already completed task.
            Task relatedTask = LoadRelatedCatalog(reqParams);
            try
            {
                // Set to 1 for a socket failure, so the retry decision is made after the catch
                // blocks.
                int flow = 0;
                try
                {
                    // If both tasks fail, awaiting WhenAll rethrows only mediaTask's exception,
                    // because it is listed first.
                    await Task.WhenAll(mediaTask, relatedTask);
                }
                catch (ApiException ex)
                {
                    PlayerError = ex.Message;
                }
                catch (SocketException)
                {
                    // A socket failure sets no error text. The switch below either shows the
                    // offline dialog or reloads.
                    flow = 1;
                }
                catch (Exception ex)
                {
                    // Any other failure of either request, such as an HTTP one, is shown too.
                    PlayerError = ex.Message;
                }

                switch (flow)
                {
                    case 1:
                        // If the connection is still up, Init runs again in full. If it is down,
                        // the dialog's Retry button restarts it.
                        if (!DoIHaveInternet()) ShowNoInternetDialog();
                        else
                        {
                            await Init(param);
                        }

                        // This return skips the analytics below. The finally block still runs,
                        // after the nested Init has completed.
                        return;
                }
            }
            finally
            {
                // Runs on every path, including errors and retries. Setting PlayerReady to true
                // still stores false while PlayerError holds a message, so an error stays visible.
                // Chromecast discovery starts after every load attempt.
                IsCatalogLoading = false;
                IsBusy = false;
                PlayerReady = true;
                await _chromecast.Discover();
            }

            // Only reached when there is no socket failure. A media API error is caught above, so
            // it still counts as a play.
            var elementName = Title + "-" + _catalogItem.ContentId;
            Analytics.TrackEvent(
                "Play Content",
                new Dictionary<string, string>
                {
                    { "Category", _catalogItem.ContentMediaType.GetDescription() },
                    { "Title", elementName }
                });
            SendView(elementName);
        }

        /// <summary>
        /// Builds a two-column collection from the related contents, using
        /// CatalogItemSelectedCommand for selection and the current page's ad. Exceptions from the
        /// fetch pass through the unwrapped task into Init's WhenAll.
        /// </summary>
        private Task LoadRelatedCatalog(ApiRequestParameters reqParams)
        {
            if (_hasRelatedItemLoaded) return Task.CompletedTask;

            return _svcCat.FetchRelatedContents(_catalogItem.ContentId, reqParams)
                .ContinueWith<Task>(
                    async st =>
                {
                    var catalog = await st;
                    RelatedItems = new ContentCollectionViewModel(
                        CatalogItemSelectedCommand,
                        catalog.ContentItems,
                        columns: 2,
                        advert: catalog.CurrentPage.Ad)
                                       {
                                           Title = catalog.CurrentSectionName
                                       };
                    // Cleared here as well, so the related list can appear before the media
                    // request completes. The flag is set only after a successful fetch, so a
                    // failed one is retried on the next Init.
                    IsCatalogLoading = false;
                    _hasRelatedItemLoaded = true;
                }).Unwrap();
        }

        public string PlayerError
        {
            get => GetField<string>();
            set => SetField(value);
        }

        /// <summary>
        /// True is stored only while PlayerError is null or empty. For example, with PlayerError
        /// "Cancelled", setting true stores false. A later change to PlayerError does not recompute
        /// this value.
        /// </summary>
        public bool PlayerReady
        {
            get => GetField<bool>();
            set
            {
                var res = value && string.IsNullOrEmpty(PlayerError);
                SetField(res);
            }
        }

        public string MediaUrl
        {
            get => GetField<string>();
            set => SetField(value);
        }

        public string AdTagUrl
        {
            get => GetField<string>();
            set => SetField(value);
        }

        public string PosterImageUrl
        {
            get => GetField<string>();
            set => SetField(value);
        }

        public string MimeType
        {
            get => GetField<string>();
            set => SetField(value);
        }

        public string Title
        {
            get => GetField<string>();
            set => SetField(value);
        }

        public string Description
        {
            get => GetField<string>();
            set => SetField(value);
        }

        public string PlayerUserAgent
        {
            get => GetField<string>();
            set => SetField(value);
        }

        public IDictionary<string, string> PlayerRequestHeaders
        {
            get => GetField<IDictionary<string, string>>();
            set => SetField(value);
        }

        public PlayerControl.ContentTypeOptions ContentType
        {
            get => GetField<PlayerControl.ContentTypeOptions>();
            set => SetField(value);
        }

        public ContentCollectionViewModel RelatedItems
        {
            get => GetField<ContentCollectionViewModel>();
            set => SetField(value);
        }

        /// <summary>
        /// Copied to the full-screen view model by ToggleFullScreen.
        /// </summary>
        public long PlayerPosition
        {
            get => GetField<long>();
            set => SetField(value);
        }

        /// <summary>
        /// Each read of this property builds a new command. It retries by deleting the cached media
        /// and re-running Init while the media came from cache or _retryCount is above zero.
        /// Otherwise it maps the player error code to a message.
        /// </summary>
        public ICommand OnPlayerError => new BaseCommand<PlayerControl.PlayerError>(async (err) =>
        {
            if (_media.IsFromCache || _retryCount > 0)
            {
                _retryCount--;
                _svcCat.DeleteCachedMedia(_catalogItem.ContentId);
                PlayerReady = false;
                await Init(_catalogItem);
            }
            else
            {
                PlayerReady = false;
                // A source error is reported as lost connection when offline, and as an offline
                // stream when the connection is up. Codes other than the three listed leave
                // PlayerError unchanged.
                if (err.Code == PlayerErrorCode.SourceError)
                {
                    if (!DoIHaveInternet())
                    {
                        PlayerError = AppResources.ConnLostDuringPlayback;
                    }
                    else
                    {
                        PlayerError = AppResources.StreamOffline;
                    }
                }
                else if (err.Code == PlayerErrorCode.RendererError)
                {
                    PlayerError = AppResources.RenderErrorOnPlay;
                }
                else if (err.Code == PlayerErrorCode.UnexpectedError)
                {
                    PlayerError = AppResources.PlaybackError;
                }
            }
        });

        /// <summary>
        /// When a Chromecast session is already connected as the stream becomes ready, the media is
        /// also sent to the receiver.
        /// </summary>
        public ICommand OnStreamready
        {
            get
            {
                return new BaseCommand(async (_) =>
                    {
                        if (_chromecast.IsConnected)
                        {
                            await LoadMediaOnChromecast();
                        }
                    });
            }
        }

        /// <summary>
        /// Play, pause, resume and suspend are assigned from outside this class. Callers invoke
        /// them with ?. because they can still be null.
        /// </summary>
        public ICommand PlayCommand
        {
            get => GetField<ICommand>();
            set => SetField(value);
        }

        public ICommand PauseCommand
        {
            get => GetField<ICommand>();
            set => SetField(value);
        }

        public ICommand ResumeCommand
        {
            get => GetField<ICommand>();
            set => SetField(value);
        }

        public ICommand SuspendCommand
        {
            get => GetField<ICommand>();
            set => SetField(value);
        }

        /// <summary>
        /// Opens the item's LikeUrl in the browser. Share sends the title prefixed with fixed text,
        /// plus the item's ShareUrl.
        /// </summary>
        public ICommand Like => new Command(() => CrossShare.Current.OpenBrowser(_catalogItem.LikeUrl));

        public ICommand Share => new Command(() => CrossShare.Current.Share(new Plugin.Share.Abstractions.ShareMessage()
        {
            Title = "Watching on QuasaBex: " + Title,
            Url = _catalogItem.ShareUrl
        }));

        /// <summary>
        /// Opens a new full-screen instance and copies in the current stream fields, the playback
        /// position and, for non-VAST ads, the ad settings.
        /// </summary>
        public ICommand ToggleFullScreen => new BaseCommand(async (arg) =>
        {
            await this.PushPageAsNewInstanceAsync<FullScreenVideoViewModel>(
                vm =>
                {
                    // VAST ads are played through AdTagUrl on this screen; only other non-NoAd ad
                    // types are passed to the full-screen page.
                    if (_media?.Ad != null
                        && _media.Ad.Type != AdType.NoAd
                        && _media.Ad.Type != AdType.Vast)
                    {
                        vm.AdSource = _media.Ad.Source;
                        vm.PublisherId = _media.Ad.PublisherId;
                        vm.PlacementId = _media.Ad.PlacementId;

                        vm.AdEnabled = true;
                    }

                    vm.ContentType = ContentType;
                    vm.MimeType = MimeType;
                    vm.MediaUrl = MediaUrl;
                    vm.PlayerUserAgent = PlayerUserAgent;
                    vm.PlayerRequestHeaders = PlayerRequestHeaders;
                    vm.PlayerPosition = PlayerPosition;
                });
        });

        /// <summary>
        /// Playback resumes only when the load finished without an error. The screen stays on while
        /// the page is visible.
        /// </summary>
        public override void OnAppearing()
        {
            base.OnAppearing();
            if (PlayerReady)
            {
                ResumeCommand?.Execute(null);
            }

            DependencyService.Get<IPlatformService>().KeepScreenOn();
        }

        /// <summary>
        /// Suspends playback before the base handler runs and releases the keep-screen-on request
        /// made in OnAppearing.
        /// </summary>
        public override void OnDisappearing()
        {
            SuspendCommand?.Execute(null);
            base.OnDisappearing();
            DependencyService.Get<IPlatformService>().DisableKeepScreenOn();
        }

        public string CastIcon
        {
            get => GetField<string>();
            set => SetField(value);
        }

        public string CastingTextOnPlayer
        {
            get => GetField<string>();
            set => SetField(value);
        }

        public bool IsCasting
        {
            get => GetField<bool>();
            set => SetField(value);
        }

        public bool IsBuffering
        {
            get => GetField<bool>();
            set => SetField(value);
        }

        public bool IsCatalogLoading
        {
            get => GetField<bool>();
            set => SetField(value);
        }

        public bool ShowUpdateAppButtonOnPlayer
        {
            get => GetField<bool>();
            set => SetField(value);
        }

        /// <summary>
        /// Assigned once, by SetupChromecast in the constructor.
        /// </summary>
        public ICommand CastCommand
        {
            get;
            private set;
        }

        /// <summary>
        /// When a device is connected, the command asks whether to stop casting; on confirmation it
        /// stops the receiver, refreshes the cast icon and resumes local playback. Otherwise it
        /// lists devices, launches the receiver chosen from the action sheet with the configured
        /// cast app id, and loads the media once connected.
        /// </summary>
        private void SetupChromecast()
        {
            CastCommand = new Command(async () =>
            {
                // Nothing can be cast until Init has produced a media object.
                if (_media == null) return;
                if (_chromecast.IsConnected)
                {
                    var message = "Stop Casting?";
                    if (_chromecast.IsCasting)
                    {
                        message = "Casting now: " + _chromecast.CastingMediaTitle + " \nStop Casting?";
                    }

                    if (await UserDialogs.Instance.ConfirmAsync(message))
                    {
                        await _chromecast.StopReceiver();
                        UpdateChromecastConnectionStatus();
                        PlayCommand?.Execute(null);
                    }
                    return;
                }

                UserDialogs.Instance.ShowLoading("locating chromecast...");
                try
                {
                    var devices = await _chromecast.AvailableDevices();
                    // A null device list ends the command with an alert. The finally block still
                    // hides the loading indicator.
                    if (devices == null)
                    {
                        await UserDialogs.Instance.AlertAsync("No chromecast device found on your network");
                        return;
                    }
                    var result = await UserDialogs.Instance.ActionSheetAsync("Cast To", "Cancel", null, null, devices.ToArray());
                    // The action sheet returns the cancel button's text when the user cancels.
                    if (result == "Cancel") return;

                    UserDialogs.Instance.ShowLoading("launching player...");
                    await _chromecast.LaunchReceiver(result, AppService.GetAppConfig().CastAppId);
                    // The launch can leave no session connected. In that case nothing is loaded.
                    if (!_chromecast.IsConnected) return;

                    await LoadMediaOnChromecast();

                }
                catch (Exception e)
                {
                    await UserDialogs.Instance.AlertAsync("Something went wrong: " + e.Message);
                }
                finally
                {
                    // Runs after the early returns and after errors, so the loading indicator
                    // never stays up.
                    UserDialogs.Instance.HideLoading();
                }
            });

        }

        /// <summary>
        /// Refreshes the cast icon first, then casts only video content. Missing media, live radio
        /// and audio are skipped silently, and media without cast support gets an alert. Signed-out
        /// users are offered the login page, and casting does not continue afterwards in this call.
        /// </summary>
        protected async Task LoadMediaOnChromecast()
        {
            UpdateChromecastConnectionStatus();
            if (_media == null || _catalogItem.ContentMediaType == ContentMediaType.LiveRadio || _catalogItem.ContentMediaType == ContentMediaType.Audio) return;
            if (!_media.CastSupported)
            {
                await UserDialogs.Instance.AlertAsync(AppResources.CastNotSupportedForContent);
                return;
            }

            if (!IsLoggedIn)
            {
                var result = await UserDialogs.Instance.ConfirmAsync(AppResources.SignInYouGet, AppResources.SingInRequired,
                             AppResources.SignIn, AppResources.NotNow);

                if (result)
                {
                    await this.PushPageAsNewInstanceAsync<LoginViewModel>();
                }
                return;
            }

            // The receiver is not reloaded for the same content id. Only the casting labels are
            // updated, after a two-second busy pause.
            if (_chromecast.IsCasting && _chromecast.CastingContentId == _catalogItem.ContentId) // Already Casting this content
            {
                IsBusy = true;
                await Task.Delay(2000);
                IsCasting = true;
                CastingTextOnPlayer = "Casting on " + _chromecast.ConnectedDeviceName;
                IsBusy = false;
                return;
            }

            try
            {
                IsBusy = true;
                // Sends CastMediaUrl, not the MediaUrl used by the local player, along with the
                // item's id and display details.
                await _chromecast.LoadMedia(
                    _media.CastMediaUrl,
                    _media.MimeType.GetDescription(),
                    _catalogItem.ContentId,
                    Title, Description, PosterImageUrl);

                IsCasting = true;
                CastingTextOnPlayer = "Casting on " + _chromecast.ConnectedDeviceName;
            }
            catch (Exception e)
            {
                // A failed load is shown as a toast and reported to analytics. IsCasting keeps its
                // previous value.
                UserDialogs.Instance.Toast("Error casting " + Title + ": " + e.Message);
                Analytics.TrackEvent(
                    "Chromecast Load Failed",
                    new Dictionary<string, string>
                {
                    { "Title", Title }, { "Error", e.Message }
                });
            }
            finally
            {
                IsBusy = false;
            }
        }

        /// <summary>
        /// Disconnecting clears IsCasting. A connected session leaves IsCasting alone, because
        /// LoadMediaOnChromecast sets it.
        /// </summary>
        protected void UpdateChromecastConnectionStatus()
        {
            if (_chromecast.IsConnected)
            {
                CastIcon = "ic_cast_connected.png";
            }
            else
            {
                CastIcon = "ic_cast.png";
                IsCasting = false;
            }
        }

        protected void ShowNoInternetDialog()
        {
            // Retry re-runs Init with the current item, which shows this dialog again if the
            // device is still offline.
            UserDialogs.Instance.Alert(new AlertConfig()
            {
                Title = AppResources.CantConnect,
                Message = AppResources.CheckInternet,
                OkText = AppResources.Retry,
                OnAction = async () =>
                {
                    await Init(_catalogItem);
                }
            });
        }
    }
}
