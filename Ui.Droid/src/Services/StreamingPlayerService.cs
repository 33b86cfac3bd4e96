using System;
using Android.App;
using Android.Content;
using Android.OS;
using Com.Google.Android.Exoplayer2;
using Com.Google.Android.Exoplayer2.Extractor;
using Com.Google.Android.Exoplayer2.Source;
using Com.Google.Android.Exoplayer2.Source.Hls;
using Com.Google.Android.Exoplayer2.Trackselection;
using Com.Google.Android.Exoplayer2.Upstream;
using Core.Ui.Controls;
using Uri = Android.Net.Uri;

namespace Ui.Droid.Services
{
    /// <summary>
    /// Bound service that plays one stream without a view. The stream comes from the binding
    /// intent's "url", "mimeType", "title" and "userAgent" extras; it is prepared on bind, plays
    /// once a client calls Play, and is released when the last client unbinds.
    /// </summary>
    [Service(Exported = false)]
    public class StreamingPlayerService : Service, IStreamingPlayerService, IPlayerEventListener
    {
        private SimpleExoPlayer _player;
        private Action _onStatusChange;
        private string _internalError;
        private PlayerControl.PlayerErrorCode _playbackErrorCode;

        public override IBinder OnBind(Intent intent)
        {
            var title = intent.GetStringExtra("title");
            var mimeType = intent.GetStringExtra("mimeType");
            var uri = Uri.Parse(intent.GetStringExtra("url"));
            // The HTTP data source rejects an empty user agent, so the app's own one stands in.
            var userAgent = intent.GetStringExtra("userAgent");
            var sourceFactory = new DefaultHttpDataSourceFactory(string.IsNullOrEmpty(userAgent) ? Utils.GetUserAgent(this) : userAgent);

            // HLS is picked by MIME type as in PlayerControlNativeView; anything else is read as a
            // progressive stream.
            IMediaSource mediaSource = mimeType == "application/vnd.apple.mpegurl"
                ? (IMediaSource)new HlsMediaSource(uri, sourceFactory, 1, null, null)
                : new ExtractorMediaSource(uri, sourceFactory, new DefaultExtractorsFactory(), null, null);

            _player = ExoPlayerFactory.NewSimpleInstance(this, new DefaultTrackSelector());
            _player.AddListener(this);
            _player.Prepare(mediaSource);
            Android.Util.Log.Debug("quasabex#radio", "Prepared " + title);

            return new StreamingPlayerServiceBinder(this);
        }

        public override void OnDestroy()
        {
            _onStatusChange = null;
            if (_player != null)
            {
                _player.RemoveListener(this);
                _player.Release();
                _player = null;
            }
            base.OnDestroy();
        }

        public void OnPlayerStateChange(Action onStatusChangeAction)
        {
            _onStatusChange = onStatusChangeAction;
        }

        public bool IsPlaying
        {
            get { return _player != null && _player.PlayWhenReady && _player.PlaybackState == Com.Google.Android.Exoplayer2.Player.StateReady; }
        }

        public bool IsBuffering
        {
            get { return _player != null && _player.PlaybackState == Com.Google.Android.Exoplayer2.Player.StateBuffering; }
        }

        public void Play()
        {
            if (_player != null)
            {
                _player.PlayWhenReady = true;
            }
        }

        public void Pause()
        {
            if (IsPlaying)
            {
                _player.PlayWhenReady = false;
            }
        }

        /// <summary>
        /// Reports the stopped state once, at once, and then drops the callback, so a client that
        /// unbinds right after Stop is never called back. The error is cleared first, so that last
        /// report is a status change and not another error.
        /// </summary>
        public void Stop()
        {
            _player?.Stop();
            _internalError = null;
            var onStatusChange = _onStatusChange;
            _onStatusChange = null;
            onStatusChange?.Invoke();
        }

        public PlayerControl.PlayerErrorCode PlaybackErrorCode
        {
            get { return _playbackErrorCode; }
        }

        public string InternalError
        {
            get { return _internalError; }
        }

        /// <summary>
        /// Maps the ExoPlayer error type to PlayerErrorCode as PlayerControlNativeView does. The
        /// details are never empty, since an empty InternalError reads as no error.
        /// </summary>
        public void OnPlayerError(ExoPlaybackException e)
        {
            if (e.Type == ExoPlaybackException.TypeSource)
            {
                _playbackErrorCode = PlayerControl.PlayerErrorCode.SourceError;
            }
            else if (e.Type == ExoPlaybackException.TypeRenderer)
            {
                _playbackErrorCode = PlayerControl.PlayerErrorCode.RendererError;
            }
            else
            {
                _playbackErrorCode = PlayerControl.PlayerErrorCode.UnexpectedError;
            }
            _internalError = string.IsNullOrEmpty(e.Message) ? "ExoPlaybackException type " + e.Type : e.Message;
            _onStatusChange?.Invoke();
        }

        public void OnPlayerStateChanged(bool playWhenReady, int playbackState)
        {
            _onStatusChange?.Invoke();
        }
    }

    /// <summary>
    /// Hands the service itself to clients in this process.
    /// </summary>
    public class StreamingPlayerServiceBinder : Binder
    {
        public StreamingPlayerServiceBinder(StreamingPlayerService service)
        {
            Service = service;
        }

        public StreamingPlayerService Service { get; }
    }
}
