/*
 * Plays a remote stream through StreamingPlayerService by binding to it, with the URL, MIME type,
 * title and user agent passed as intent extras. At most one binding is kept: StartMedia stops any
 * earlier one first, and Stop halts playback and unbinds. The connection's callback is relayed
 * through SendStatusChanged, or through SendError when the connection reports an internal error,
 * in which case playback is also stopped. IsPlaying and IsBuffering read from the current
 * connection and are false when there is none.
 */
using System;
using System.Windows.Input;
using Android.Content;
using Core.Ui.PlatformServices;
using Plugin.CurrentActivity;
using Ui.Droid.Services;

namespace Ui.Droid.PlatformService
{
    public class StreamingPlayer : IStreamingPlayer
    {
        private StreamingPlayerServiceConnection _svcConn;
        /// <summary>
        /// Set by StartMedia; Stop never clears it, so ContentId still names the last stream after
        /// a stop or an error.
        /// </summary>
        private string _contentId;

        public void StartMedia(string mediaUrl, string mimeType, string ua, string title, string contentId)
        {
            // A stream still bound from an earlier call is stopped and unbound first.
            Stop();
            _contentId = contentId;
            var serviceIntent = new Intent(CrossCurrentActivity.Current.Activity, typeof(StreamingPlayerService));
            serviceIntent.PutExtra("url", mediaUrl);
            serviceIntent.PutExtra("mimeType", mimeType);
            serviceIntent.PutExtra("title", title);
            serviceIntent.PutExtra("userAgent", ua);

            // The callback reads _svcConn when it fires, by which time the field holds this
            // connection.
            _svcConn = new StreamingPlayerServiceConnection(() =>
            {
                // A non-empty InternalError counts as a failure; the playback error code goes to
                // SendError, not the message.
                if (!string.IsNullOrEmpty(_svcConn.InternalError)){
                    SendError?.Execute(_svcConn.PlaybackErrorCode);
                    Stop();
                } else
                {
                    SendStatusChanged?.Execute(null);
                }
            });
            // AutoCreate starts the service if it is not running, so binding alone is enough to
            // begin playback.
            CrossCurrentActivity.Current.Activity.BindService(serviceIntent, _svcConn, Bind.AutoCreate);
        }

        public void Stop()
        {
            // Any exception from stopping or unbinding is swallowed, and _svcConn is left
            // unchanged when that happens.
            try 
            {
                _svcConn?.Stop();
                // The binding stays until unbound, whether or not the service is connected now.
                if (_svcConn != null)
                {
                    CrossCurrentActivity.Current.Activity.UnbindService(_svcConn);
                }
                _svcConn = null;
            } catch(Exception){}
        }

        public bool IsPlaying
        {
            // With no connection the player reports not playing; IsBuffering below works the same
            // way.
            get { return _svcConn?.IsPlaying ?? false; }
        }

        public bool IsBuffering
        {
            get { return _svcConn?.IsBuffering ?? false; }
        }

        public string ContentId
        {
            get
            {
                return _contentId;
            }
        }

        public ICommand SendError { get; set; }
        public ICommand SendStatusChanged { get; set; }
    }
}
