// Stands in for GoogleCast's media and receiver channels: each keeps the status the
// receiver would report and raises StatusChanged when it changes.
namespace GoogleCast.Channels
{
    using GoogleCast.Models.Media;
    using GoogleCast.Models.Receiver;
    using System;
    using System.Collections.Generic;
    using System.Threading.Tasks;

    public interface IChannel
    {
        ISender Sender { get; }
    }

    public interface IMediaChannel : IChannel
    {
        event EventHandler StatusChanged;

        IEnumerable<MediaStatus> Status { get; }

        Task<MediaStatus> LoadAsync(MediaInformation media, bool autoPlay = true);

        Task<MediaStatus> PlayAsync();

        Task<MediaStatus> StopAsync();
    }

    public interface IReceiverChannel : IChannel
    {
        event EventHandler StatusChanged;

        ReceiverStatus Status { get; }

        Task<ReceiverStatus> StopAsync();
    }

    internal class MediaChannel : IMediaChannel
    {
        private readonly Sender _sender;
        private MediaInformation _media;

        public MediaChannel(Sender sender)
        {
            _sender = sender;
        }

        public event EventHandler StatusChanged;

        public ISender Sender => _sender;

        /// <summary>Empty while the receiver has no media session.</summary>
        public IEnumerable<MediaStatus> Status { get; private set; } = new MediaStatus[0];

        public Task<MediaStatus> LoadAsync(MediaInformation media, bool autoPlay = true)
        {
            _sender.EnsureLaunched();
            _media = media ?? throw new ArgumentNullException(nameof(media));
            return SetStatus(autoPlay ? "PLAYING" : "PAUSED", null);
        }

        public Task<MediaStatus> PlayAsync()
        {
            EnsureMedia();
            return SetStatus("PLAYING", null);
        }

        public Task<MediaStatus> StopAsync()
        {
            EnsureMedia();
            return SetStatus("IDLE", "CANCELLED");
        }

        private void EnsureMedia()
        {
            _sender.EnsureLaunched();
            if (_media == null)
            {
                throw new InvalidOperationException("No media is loaded.");
            }
        }

        private Task<MediaStatus> SetStatus(string playerState, string idleReason)
        {
            // GoogleCast sends the request to the receiver and returns the status it reports; this
            // stub sends nothing and makes that status itself.
            var status = new MediaStatus { Media = _media, PlayerState = playerState, IdleReason = idleReason };
            Status = new[] { status };
            StatusChanged?.Invoke(this, EventArgs.Empty);
            return Task.FromResult(status);
        }
    }

    internal class ReceiverChannel : IReceiverChannel
    {
        private readonly Sender _sender;

        public ReceiverChannel(Sender sender)
        {
            _sender = sender;
        }

        public event EventHandler StatusChanged;

        public ISender Sender => _sender;

        public ReceiverStatus Status { get; private set; }

        public Task<ReceiverStatus> StopAsync()
        {
            _sender.StopApp();
            Update();
            return Task.FromResult(Status);
        }

        /// <summary>Reads the launched app from the sender and raises StatusChanged.</summary>
        internal void Update()
        {
            var appId = _sender.LaunchedAppId;
            // A real receiver keeps one session id while its app runs and reports its own volume;
            // this stub makes a new SessionId on each Update and keeps the volume full and
            // unmuted.
            Status = new ReceiverStatus
            {
                Applications = appId == null
                    ? new Application[0]
                    : new[] { new Application { AppId = appId, SessionId = Guid.NewGuid().ToString("N") } },
                Volume = Status?.Volume ?? new Volume { Level = 1.0f, IsMuted = false },
            };
            StatusChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
