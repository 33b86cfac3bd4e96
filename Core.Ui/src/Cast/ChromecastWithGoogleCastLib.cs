/*
 * Wraps the GoogleCast library to find Chromecast receivers, connect to one by friendly name,
 * launch an app, load a live stream and stop it. Discovered receivers are cached in a list that
 * LaunchReceiver searches, and the receiver chosen there is remembered so that stopping can
 * reconnect to it. The public connection and casting properties are set by this class after its
 * own calls succeed. They are not read back from device status.
 */
namespace Core.Ui.Cast
{
    using GoogleCast;
    using GoogleCast.Channels;
    using GoogleCast.Models.Media;
    using GoogleCast.Models.Receiver;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;

	internal class ChromecastWithGoogleCastLib : IChromecast
    {
        private readonly ISender _sender;

        private readonly IDeviceLocator _locator;

        private IList<IReceiver> _receivers;
        private string _appId;
        private IReceiver _selectedReceiver;

        public ChromecastWithGoogleCastLib()
        {
            _sender = new Sender();
            _locator = new DeviceLocator();

            // Subscribing in the constructor means status events from both channels are handled
            // for the whole lifetime of the sender.
            _sender.GetChannel<IMediaChannel>().StatusChanged += Media_StatusChanged;
            _sender.GetChannel<IReceiverChannel>().StatusChanged += Receiver_StatusChanged;
        }


        public async Task Discover()
        {
            // Each call replaces the cached list, and materializing it allows Count checks and
            // repeated searches.
            _receivers = (await this._locator.FindReceiversAsync()).ToList();
        }

        public async Task<IEnumerable<string>> AvailableDevices()
        {
            // Discovery runs only when nothing is cached, so an earlier non-empty result is reused
            // without rescanning.
            if (this._receivers == null || this._receivers.Count == 0)
            {
                await Discover();
            }

            // An empty list after discovery yields null rather than an empty sequence, so callers
            // must check for null.
            return this._receivers?.Count == 0
                ? null
                : this._receivers?.Select(x => x.FriendlyName);
        }

        public async Task LaunchReceiver(string deviceName, string appId)
        {
            // The app id is stored even when no receiver matches the name.
            _appId = appId;
            // Discover or AvailableDevices must have run first, because this searches the cached
            // list. Names match exactly, and with duplicate names the first one wins.
            var receiver = _receivers.FirstOrDefault(x => x.FriendlyName == deviceName);
            if (receiver != null)
            {
                _selectedReceiver = receiver;
                ConnectedDeviceName = receiver.FriendlyName;
                await this._sender.ConnectAsync(receiver);
                // The flag is set once the connection succeeds, before the app launch is
                // attempted.
                IsConnected = true;

                await this._sender.LaunchAsync(_appId);
            }
        }

        public async Task LoadMedia(string mediaUrl, string mimeType, string contentId, string metaDataTitle, string metaDataSubtitle, string thumbUrl)
        {
            // When connected, the media is loaded. When not connected, the fallback only asks the
            // media channel to play and loads nothing.
            await this.SendChannelCommandAsync<IMediaChannel>(IsConnected,
                    async (c) =>
                    {
                        var contentUrl = mediaUrl;

                        // A blank URL skips loading and leaves the casting state unchanged.
                        if (!string.IsNullOrWhiteSpace(contentUrl))
                        {
                            var channel = _sender.GetChannel<IMediaChannel>();
                            var metaData = new GenericMediaMetadata()
                            {
                                Title = metaDataTitle,
                                Subtitle = metaDataSubtitle,
                                Images = new[] { new Image { Url = thumbUrl } },
                            };

                            // The content id travels in CustomData under the literal key
                            // contentId, which nameof produces.
                            var media = new MediaInformation
                            {
                                ContentId = contentUrl,
                                ContentType = mimeType,
                                StreamType = StreamType.Live,
                                Metadata = metaData,
                                CustomData = new Dictionary<string, string>
                                {
                                    [nameof(contentId)] = contentId,
                                },
                            };

                            await channel.LoadAsync(media, true);
                            // Casting state changes only after LoadAsync completes, so an
                            // exception there keeps the previous title and id.
                            IsCasting = true;
                            CastingMediaTitle = metaDataTitle;
                            CastingContentId = contentId;
                        }
                    },
                    c => c.PlayAsync());
        }

        public async Task StopReceiver()
        {

            // The connection flag and casting identifiers are cleared only after StopAsync
            // returns.
            await StopAsync();
            IsConnected = false;
            CastingContentId = null;
            CastingMediaTitle = null;
        }

        public bool IsConnected { get; private set; } = false;

        public bool IsCasting { get; private set; } = false;

        public string CastingContentId { get; private set; }

        public string CastingMediaTitle { get; private set; }

        public string ConnectedDeviceName { get; private set; }

        /// <summary>
        /// Counts as stopped when there is no media status, including an empty list, or the first
        /// status carries an idle reason.
        /// </summary>
        private bool IsStopped
        {
            get
            {
                var channel = _sender.GetChannel<IMediaChannel>();
                var status = channel.Status?.FirstOrDefault();
                return status == null || !string.IsNullOrEmpty(status.IdleReason);
            }
        }

        /// <summary>
        /// A null action is skipped, so a missing delegate in SendChannelCommandAsync does nothing.
        /// </summary>
        private async Task InvokeAsync<TChannel>(Func<TChannel, Task> action) where TChannel : IChannel
        {
            if (action != null)
            {
                await action(this._sender.GetChannel<TChannel>());
            }
        }

        private async Task SendChannelCommandAsync<TChannel>(
            bool condition,
            Func<TChannel, Task> action,
            Func<TChannel, Task> otherwise) where TChannel : IChannel
        {
            // The condition picks which delegate runs, and both delegates receive the same channel
            // type.
            await this.InvokeAsync(condition ? action : otherwise);
        }

        /// <summary>
        /// Connects to the receiver.
        /// </summary>
        private async Task<bool> ConnectAsync()
        {
            // Uses the receiver picked by LaunchReceiver. If none was picked, nothing is connected
            // and false is returned without changing IsConnected.
            var receiver = _selectedReceiver;
            if (receiver != null)
            {
                await this._sender.ConnectAsync(receiver);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Connects if not connected and stops the media player if not already stopped.
        /// </summary>
        private async Task StopAsync()
        {
            // With no active media, the receiver application is stopped, after reconnecting if
            // needed. With media active, only playback is stopped and the sender disconnects.
            if (this.IsStopped)
            {
                // The short-circuit skips reconnecting when already connected. If no receiver was
                // ever selected, nothing is stopped.
                if (this.IsConnected || await this.ConnectAsync())
                {
                    await this.InvokeAsync<IReceiverChannel>(c => c.StopAsync());
                }
            }
            else
            {
                await this.InvokeAsync<IMediaChannel>(c => c.StopAsync());
                await this._sender.DisconnectAsync();
            }
        }

        private void Receiver_StatusChanged(object sender, EventArgs e)
        {
            // The event source is the receiver channel subscribed in the constructor, hence the
            // cast.
            var receiverStatus = ((IReceiverChannel)sender).Status;
            if (receiverStatus != null)
            {
                var volumeLevel = receiverStatus.Volume.Level.HasValue;
                var volumeMuted = receiverStatus.Volume.IsMuted.HasValue;
            }
        }

        private void Media_StatusChanged(object sender, EventArgs e)
        {
            // Only the first media status is inspected, and a null status list makes the check
            // fail.
            var mediaStatus = ((IMediaChannel)sender).Status?.FirstOrDefault();
            if (mediaStatus?.PlayerState == "IDLE" && !string.IsNullOrEmpty(mediaStatus.IdleReason))
            {
                var reason = mediaStatus.IdleReason;
            }
        }
    }
}
