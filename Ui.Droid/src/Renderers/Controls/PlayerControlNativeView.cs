/*
 * Native ExoPlayer view behind a PlayerControl. It inflates a layout chosen by content type,
 * forwards its fullscreen, like and share buttons to the control's commands, and installs Play,
 * Pause, Suspend and Resume commands on the control. InitializePlayer must run before Play, which
 * builds an HTTP media source from the control's URL, MIME type, user agent and headers and wraps
 * it with IMA ads when an ad tag is set. ReleasePlayer saves the on-demand position on the
 * control, and Play seeks back to it. Buffering, ready and error callbacks from the player are
 * reported back through the control's properties and commands.
 */
using Java.Net;

namespace Ui.Droid.Renderers.Controls
{
    using System;
    using System.Collections.Generic;

    using Android.App;
    using Android.Content;
    using Android.Content.PM;
    using Android.Util;
    using Android.Net;
    using Android.Runtime;
    using Android.Widget;
    using Android.Views;
    using Com.Google.Android.Exoplayer2;
    using Com.Google.Android.Exoplayer2.Extractor;
    using Com.Google.Android.Exoplayer2.Source;
    using Com.Google.Android.Exoplayer2.Trackselection;
    using Com.Google.Android.Exoplayer2.Upstream;
    using Com.Google.Android.Exoplayer2.UI;
    using Com.Google.Android.Exoplayer2.Source.Ads;
    using Com.Google.Android.Exoplayer2.Source.Hls;
    using Com.Google.Android.Exoplayer2.Source.Smoothstreaming;
    using Com.Google.Android.Exoplayer2.Ext.Ima;
    using FFImageLoading;
    using FFImageLoading.Views;
    using Core.Ui.Controls;
    using Uri = Android.Net.Uri;
    using Command = Xamarin.Forms.Command;

    public class PlayerControlNativeView : FrameLayout, IPlayerEventListener
    {
        private ImageButton _btnToggleFullScreen;
        private ImageButton _btnLike;
        private ImageButton _btnShare;
        private PlayerView _playerView;
        private SimpleExoPlayer _player;
        /// <summary>
        /// Static, so every instance shares one cookie manager and one bandwidth meter; Play
        /// installs the cookie manager as the process-wide cookie handler.
        /// </summary>
        private static readonly CookieManager DEFAULT_COOKIE_MANAGER = new CookieManager();
        private static readonly DefaultBandwidthMeter BANDWIDTH_METER = new DefaultBandwidthMeter();
        /// <summary>
        /// Created on the first Play that has an ad tag and reused after that; only Destroy
        /// releases it.
        /// </summary>
        private IAdsLoader _adsLoader;
        private readonly Context _ctx;
        private readonly PlayerControl.ContentTypeOptions _contentType;
        /// <summary>
        /// Null until SetElement and again after Destroy; button handlers and Play check for that,
        /// but SetCoverArtImage and the player callbacks do not.
        /// </summary>
        private PlayerControl _formElement;

        private bool _isFullscreen;
        /// <summary>
        /// Setting this swaps the toggle icon and requests landscape when true or portrait when
        /// false, so the context must be an Activity.
        /// </summary>
        public bool IsFullscreen
        {
            get
            {
                return _isFullscreen;
            }
            set
            {
                _isFullscreen = value;
                _btnToggleFullScreen?.SetImageResource(_isFullscreen ? Resource.Mipmap.ic_player_fullscreen_exit : Resource.Mipmap.ic_player_fullscreen);
                SetupOrientation();
            }
        }

        /// <summary>
        /// Used by the Xamarin runtime to wrap an existing Java object; it inflates no layout, so
        /// the view fields stay null.
        /// </summary>
        protected PlayerControlNativeView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {

        }

        public PlayerControlNativeView(Context context, PlayerControl.ContentTypeOptions contentType) : base(context)
        {
            // Runs for every new instance, but it sets the same shared manager each time to accept
            // cookies only from the original server.
            DEFAULT_COOKIE_MANAGER.SetCookiePolicy(CookiePolicy.AcceptOriginalServer);
            _ctx = context;
            _contentType = contentType;
            InitView(contentType);
        }

        /// <summary>
        /// LiveVideo inflates playerview_live_audio, Audio inflates playerview_live_radio, and any
        /// other type inflates playerview_vod.
        /// </summary>
        private void InitView(PlayerControl.ContentTypeOptions contentType)
        {
            LayoutInflater inflater = (LayoutInflater)_ctx.GetSystemService(Context.LayoutInflaterService);
            if (contentType == PlayerControl.ContentTypeOptions.LiveVideo)
            {
                inflater.Inflate(Resource.Layout.playerview_live_audio, this, true);
            }
            else if (contentType == PlayerControl.ContentTypeOptions.Audio)
            {
                inflater?.Inflate(Resource.Layout.playerview_live_radio, this, true);
            }
            else
            {
                inflater?.Inflate(Resource.Layout.playerview_vod, this, true);
            }
            // Each of these layouts must contain player_view; the three buttons are optional and
            // are hooked up only when found.
            _playerView = (PlayerView)FindViewById(Resource.Id.player_view);
            _playerView.RequestFocus();
            _btnToggleFullScreen = _playerView.FindViewById<ImageButton>(Resource.Id.exo_fullscreen);
            _btnLike = _playerView.FindViewById<ImageButton>(Resource.Id.exo_like);
            _btnShare = _playerView.FindViewById<ImageButton>(Resource.Id.exo_share);
            if (_btnToggleFullScreen != null)
            {
                _btnToggleFullScreen.Click += BtnToggleFullscreen_Click;
            }
            if (_btnLike != null)
            {
                _btnLike.Click += BtnLike_Click;
            }
            if (_btnShare != null)
            {
                _btnShare.Click += BtnShare_Click;
            }
        }

        /// <summary>
        /// These handlers only forward to the control's commands and do nothing when no element is
        /// attached or the command is unset.
        /// </summary>
        void BtnShare_Click(object sender, EventArgs e)
        {
            _formElement?.SendShareClicked?.Execute(null);
        }

        void BtnLike_Click(object sender, EventArgs e)
        {
            _formElement?.SendLikeClicked?.Execute(null);
        }

        void BtnToggleFullscreen_Click(object sender, System.EventArgs e)
        {
            _formElement?.SendToggleFullScreenClicked?.Execute(null);
        }

        public PlayerControlNativeView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public PlayerControlNativeView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
        }

        public PlayerControlNativeView(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes)
        {
        }

        /// <summary>
        /// Does nothing when the URL is null or empty, and needs an attached element.
        /// </summary>
        public void SetCoverArtImage()
        {
            if (!string.IsNullOrEmpty(_formElement.CoverArtImageUrl))
            {
                // The image is loaded into an off-screen ImageViewAsync only so that its drawable
                // can be copied into the player view.
                ImageViewAsync iva = new ImageViewAsync(_ctx);
                // The image loads asynchronously, so the artwork is taken once the load succeeds.
                ImageService.Instance.LoadUrl(_formElement.CoverArtImageUrl)
                                    .Success(() => _playerView.Post(() => _playerView.DefaultArtwork = iva.Drawable))
                                    .Into(iva);
                // Artwork is turned on straight away, before the image has finished loading.
                _playerView.UseArtwork = true;
            }
        }

        /// <summary>
        /// Commands are installed only when the element has no PlayCommand yet, so a repeated call,
        /// such as one made on every property change, leaves existing commands in place.
        /// </summary>
        public void SetElement(PlayerControl formElement)
        {
            _formElement = formElement;
            if (_formElement.PlayCommand == null)
            {
                _formElement.PlayCommand = new Command(Play);
                _formElement.PauseCommand = new Command(Pause);
                _formElement.SuspendCommand = new Command(ReleasePlayer);
                // After a suspend this recreates the player and reapplies orientation, then plays
                // unless the control is casting or has no media URL.
                _formElement.ResumeCommand = new Command(() => {
                    InitializePlayer();
                    SetupOrientation();
                    if (!_formElement.IsCasting && !string.IsNullOrEmpty(_formElement.MediaUrl))
                    {
                        Play();
                    }
                });
            }
        }

        /// <summary>
        /// The Activity cast gives null for any other context, so this needs an Activity.
        /// </summary>
        private void SetupOrientation()
        {
            (_ctx as Activity).RequestedOrientation = IsFullscreen ? ScreenOrientation.Landscape : ScreenOrientation.Portrait;
        }

        /// <summary>
        /// The element is detached before ReleasePlayer, so the on-demand position is not saved to
        /// it during teardown.
        /// </summary>
        public void Destroy()
        {
            _formElement = null;
            if (_btnToggleFullScreen != null)
            {
                _btnToggleFullScreen.Click -= BtnToggleFullscreen_Click;
            }
            if (_btnLike != null)
            {
                _btnLike.Click -= BtnLike_Click;
            }
            if (_btnShare != null)
            {
                _btnShare.Click -= BtnShare_Click;
            }
            // Unsubscribing first means no button click can reach a released player.
            ReleasePlayer();
            // Released after the player so it is not in use by a live ads source.
            _adsLoader?.Release();
        }

        /// <summary>
        /// Does nothing when a player already exists, so repeated calls keep the current player and
        /// its position.
        /// </summary>
        public void InitializePlayer()
        {
            if(_player == null)
            {
                // Adaptive track selection picks bitrates using the bandwidth estimate shared by
                // all instances.
                _player = ExoPlayerFactory.NewSimpleInstance(_ctx,
                    new DefaultTrackSelector( new AdaptiveTrackSelection.Factory(BANDWIDTH_METER)));
                // Registers this view for the state and error callbacks handled at the end of the
                // class.
                _player.AddListener(this);
                // Playback starts by itself as soon as Play prepares a source.
                _player.PlayWhenReady = true;
                if (_playerView != null)
                {
                    _playerView.Player = _player;
                    // ReleasePlayer hid the surface; the new player shows on it again.
                    _playerView.VideoSurfaceView.Visibility = ViewStates.Visible;
                    _playerView.RequestFocus();
                }
            }
        }

        /// <summary>
        /// Needs a player from InitializePlayer; with no element attached it returns without doing
        /// anything.
        /// </summary>
        public void Play()
        {
            if(_formElement == null) { return; }

            // Only the first ad tag seen is used; a later change to AdTagUrl keeps the existing
            // loader.
            if(_adsLoader == null && !string.IsNullOrEmpty(_formElement.AdTagUrl))
            {
                _adsLoader = new ImaAdsLoader(_ctx, Uri.Parse(_formElement.AdTagUrl));
            }
            // Installs the shared cookie manager for the whole process, so cookies set by the
            // stream server are sent back on later segment requests.
            if (CookieHandler.Default != DEFAULT_COOKIE_MANAGER)
            {
                CookieHandler.Default = DEFAULT_COOKIE_MANAGER;
            }
            // The media URL is parsed without a null check, so it must be set before Play.
            var uri = Uri.Parse(_formElement.MediaUrl);

            var mediaSource = BuildMediaSource(uri, _formElement.MimeType, _formElement.PlayerUserAgent, _formElement.PlayerRequestHeaders);

            if(_formElement.ContentType == PlayerControl.ContentTypeOptions.OndemandVideo)
            {
                // This restores the position that ReleasePlayer saved; it is set before Prepare,
                // and Prepare is told not to reset the position. Live content starts at the live
                // edge.
                _player.SeekTo(_formElement.SeekPosition);
            }

            // With an ad tag the content source is wrapped so IMA can insert ads, rendered over
            // the player view.
            if(_adsLoader != null)
            {
                // Ad requests use ExoPlayer's standard user agent built from this fixed name, not
                // the control's player user agent.
                DefaultHttpDataSourceFactory dataSourceFactory = new DefaultHttpDataSourceFactory(Com.Google.Android.Exoplayer2.Util.Util.GetUserAgent(_ctx, "quasabex"));
                IMediaSource adsMediaSource = new AdsMediaSource(mediaSource, dataSourceFactory, _adsLoader, _playerView);

                // The loader must be bound to the player before Prepare so ads can be scheduled
                // against it.
                _adsLoader.SetPlayer(_player);
                // Both false arguments keep the seek position and player state, which is what lets
                // the earlier SeekTo take effect.
                _player.Prepare(adsMediaSource, false, false);
            } else
            {
                _player.Prepare(mediaSource, false, false);
            }

            // When not casting the controls are enabled and shown; when casting the source stays
            // prepared but is paused with the controls hidden.
            if (_formElement.IsCasting == false)
            {
                _playerView.UseController = true;
                _playerView.ShowController();
                return;
            }
            Pause();
        }

        /// <summary>
        /// Stops playback but keeps the player and its position, so Play or the play-when-ready
        /// flag can resume it; without a player it does nothing.
        /// </summary>
        public void Pause()
        {
            if (_player != null)
            {
                _player.PlayWhenReady = false;
                _playerView.HideController();
                _playerView.UseController = false;
            }
        }

        /// <summary>
        /// Every request from the factory carries the given user agent and each of the extra
        /// request headers.
        /// </summary>
        private IMediaSource BuildMediaSource(Uri uri, string mimeType, string playerUserAgent, IDictionary<string, string> reqHeaders)
        {
            var sourceFactory = new DefaultHttpDataSourceFactory(playerUserAgent);

            if (reqHeaders != null)
            {
                foreach (var kvp in reqHeaders)
                {
                    sourceFactory.DefaultRequestProperties.Set(kvp.Key, kvp.Value);
                }
            }

            // Only exact MIME strings match. For example, "application/vnd.apple.mpegurl" gives an
            // HLS source, "application/vnd.ms-sstr+xml" a Smooth Streaming source, and
            // "application/dash" falls through to the progressive extractor source like any other
            // type.
            switch (mimeType)
            {
                case "application/vnd.apple.mpegurl":
                    return new HlsMediaSource(uri, sourceFactory, 1, null, null);
                case "application/dash":
                default:
                    if (mimeType == "application/vnd.ms-sstr+xml")
                    {
                        var ssFactory = new DefaultSsChunkSource.Factory(sourceFactory);
                        return new SsMediaSource(uri, sourceFactory, ssFactory, null, null);
                    }
                    return new ExtractorMediaSource(uri, sourceFactory, new DefaultExtractorsFactory(), null, null);
            }
        }

        /// <summary>
        /// For on-demand video with an attached element the position is stored first: at 42,000 ms,
        /// SeekPosition becomes 42,000 and the next Play seeks there.
        /// </summary>
        public void ReleasePlayer()
        {
            if (_player != null)
            {
                if (_contentType == PlayerControl.ContentTypeOptions.OndemandVideo && _formElement != null)
                {
                    _formElement.SeekPosition = _player.CurrentPosition;
                }
                _player.Release();
                _player = null;
                // The surface is hidden until InitializePlayer attaches a new player.
                _playerView.VideoSurfaceView.Visibility = ViewStates.Gone;
            }
        }

        /// <summary>
        /// Buffering is cleared first, then source, renderer and unexpected errors each map to
        /// their own PlayerErrorCode with the cause's message; any other error type sends no
        /// command.
        /// </summary>
        public void OnPlayerError(ExoPlaybackException e)
        {
            _formElement.IsBuffering = false;
            if (e.Type == ExoPlaybackException.TypeSource)
            {
                _formElement.SendPlayerError?.Execute(new PlayerControl.PlayerError
                {
                    Code = PlayerControl.PlayerErrorCode.SourceError,
                    ErrorDescription = e.SourceException.Message
                });
            } else if (e.Type == ExoPlaybackException.TypeRenderer)
            {
                _formElement.SendPlayerError?.Execute(new PlayerControl.PlayerError
                {
                    Code = PlayerControl.PlayerErrorCode.RendererError,
                    ErrorDescription = e.RendererException.Message
                });
            } else if (e.Type == ExoPlaybackException.TypeUnexpected)
            {
                _formElement.SendPlayerError?.Execute(new PlayerControl.PlayerError
                {
                    Code = PlayerControl.PlayerErrorCode.UnexpectedError,
                    ErrorDescription = e.UnexpectedException.Message
                });
            }
        }

        /// <summary>
        /// Buffering sets IsBuffering, and ready clears it and raises SendStreamReady; idle and
        /// ended leave IsBuffering as it was.
        /// </summary>
        public void OnPlayerStateChanged(bool playWhenReady, int playbackState)
        {
            if (playbackState == Com.Google.Android.Exoplayer2.Player.StateBuffering)
            {
                _formElement.IsBuffering = true;
            }
            else if (playbackState == Com.Google.Android.Exoplayer2.Player.StateReady)
            {
                _formElement.IsBuffering = false;
                _formElement.SendStreamReady?.Execute(null);
            }
        }
    }
}
