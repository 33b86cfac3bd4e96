/*
 * Plays radio through a separate streaming player service instead of the page's player control,
 * with MediaViewModel's Init supplying the stream details. The service's error and status
 * callbacks update this view's flags. Because the service may be holding another item's stream,
 * the view reflects its state only while the service's content id matches this screen's. Init
 * restarts playback only when different content is playing.
 */
namespace Core.Ui.ViewModels
{
    using System.Threading.Tasks;
    using System.Windows.Input;

    using Controls;
    using static Core.Ui.Controls.PlayerControl;
    using PlatformServices;
    using Xamarin.Forms;

    public class RadioPlayerViewModel : MediaViewModel
    {
        private readonly IStreamingPlayer _svcPlayer;
        private string _contentId;

        /// <summary>
        /// Assigning these callbacks replaces any earlier ones, so only the most recently created
        /// radio view model receives the service's events.
        /// </summary>
        public RadioPlayerViewModel() 
        {
            _svcPlayer = RadioPlayerService;
            _svcPlayer.SendError = new Command<PlayerErrorCode>(UpdateErrorView);
            _svcPlayer.SendStatusChanged = new Command(UpdatePlayerStateView);
        }

        /// <summary>
        /// The base is not called, so this screen skips the resume command and the keep-screen-on
        /// request and only syncs its flags from the service.
        /// </summary>
        public override void OnAppearing()
        {
            UpdatePlayerStateView();
        }

        public override async Task Init(CatalogItemViewModel param)
        {
            _contentId = param.ContentId;
            // For a different channel, the spinner shows and the stream starts once the base has
            // loaded MediaUrl. For the channel already playing, only the details reload.
            if (_svcPlayer.ContentId != _contentId)
            {
                IsWorking = true;
                await base.Init(param);
                PlayRadioChannelCommand?.Execute(null);
            }
            else
            {
                await base.Init(param);
            }
        }

        public void UpdateErrorView(PlayerErrorCode err)
        {
            // ShowError is set before IsWorking, so the IsWorking setter computes ShowPlayButton
            // as false while the error shows.
            ShowError = true;
            IsWorking = false;
            if (err == PlayerErrorCode.SourceError)
            {
                PlayerError = AppResources.StreamOffline;
            }
            else if (err == PlayerErrorCode.RendererError)
            {
                PlayerError = AppResources.RenderErrorOnPlay;
            }
            else if (err == PlayerErrorCode.UnexpectedError)
            {
                PlayerError = AppResources.PlaybackError;
            }
        }

        public void UpdatePlayerStateView()
        {
            // Status for another content id means this channel is not playing.
            if (_svcPlayer.ContentId != _contentId)
            {
                IsPlaying = false;
                return;
            }

            if (_svcPlayer.IsBuffering)
            {
                ShowError = false;
                IsWorking = true;
            }
            else if (_svcPlayer.IsPlaying)
            {
                ShowError = false;
                IsPlaying = true;
                IsWorking = false;
            }
            else
            {
                IsBuffering = false;
                IsPlaying = false;
                IsWorking = false;
            }
        }

        public bool ShowError
        {
            get => GetField<bool>();
            set => SetField(value);
        }

        public bool IsPlaying
        {
            get => GetField<bool>();
            set => SetField(value);
        }

        /// <summary>
        /// Keeps ShowPlayButton in step with this flag: true hides the button, and false shows it
        /// unless an error is displayed. For example, ShowError true and IsWorking false give
        /// ShowPlayButton false.
        /// </summary>
        public bool IsWorking
        {
            get => GetField<bool>();
            set
            {
                SetField(value);
                if (!value) ShowPlayButton = !ShowError;
                else ShowPlayButton = false;
            }
        }

        public bool ShowPlayButton
        {
            get => GetField<bool>();
            set => SetField(value);
        }

        public string NowPlayingProgram => AppResources.LiveNow;

        /// <summary>
        /// Stops whatever the service is playing, then starts this channel with the stream fields
        /// that Init loaded.
        /// </summary>
        public ICommand PlayRadioChannelCommand => new Command(_ =>
            {
                if (DoIHaveInternet())
                {
                    _svcPlayer.Stop();
                    _svcPlayer.StartMedia(MediaUrl, MimeType, PlayerUserAgent, Title, _contentId);
                }
                else
                {
                    // Nothing starts, so the spinner gives way to the play button.
                    IsWorking = false;
                    ShowNoInternetDialog();
                }
            });

        public ICommand StopRadioChannelCommand => new Command(_svcPlayer.Stop);
    }
}
