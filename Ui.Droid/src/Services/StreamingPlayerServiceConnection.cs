using System;
using Android.Content;
using Android.OS;
using Core.Ui.Controls;

namespace Ui.Droid.Services
{
    /// <summary>
    /// The connection StreamingPlayer binds StreamingPlayerService with. Once connected it hands the
    /// status-changed action to the service and starts playback; until then every state reads as
    /// idle with no error.
    /// </summary>
    public class StreamingPlayerServiceConnection : Java.Lang.Object, IServiceConnection
    {
        private readonly Action _onStatusChanged;
        private IStreamingPlayerService _service;
        private bool _stopped;

        public StreamingPlayerServiceConnection(Action onStatusChanged)
        {
            _onStatusChanged = onStatusChanged;
        }

        /// <summary>
        /// A connection stopped before the service came up does not start playback.
        /// </summary>
        public void OnServiceConnected(ComponentName name, IBinder service)
        {
            _service = (service as StreamingPlayerServiceBinder)?.Service;
            if (_service == null || _stopped)
            {
                return;
            }
            _service.OnPlayerStateChange(_onStatusChanged);
            _service.Play();
        }

        public void OnServiceDisconnected(ComponentName name)
        {
            _service = null;
        }

        public void Stop()
        {
            _stopped = true;
            _service?.Stop();
        }

        public bool IsPlaying
        {
            get { return _service?.IsPlaying ?? false; }
        }

        public bool IsBuffering
        {
            get { return _service?.IsBuffering ?? false; }
        }

        public string InternalError
        {
            get { return _service?.InternalError; }
        }

        public PlayerControl.PlayerErrorCode PlaybackErrorCode
        {
            get { return _service?.PlaybackErrorCode ?? PlayerControl.PlayerErrorCode.UnexpectedError; }
        }
    }
}
