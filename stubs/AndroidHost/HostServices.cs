// Stand-ins for the app's Android platform services (Ui.Droid's PlatformService and StreamingPlayer):
// the device's share dialogs, ids and log are printed or kept here; the streaming player opens
// the stream over HTTP as the radio service would.
using System;
using System.Globalization;
using System.IO;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using Core.Ui.PlatformServices;
using static Core.Ui.Controls.PlayerControl;

namespace QuasaBex.Stubs.AndroidHost
{
    public sealed class HostPlatformService : IPlatformService
    {
        public void KeepScreenOn()
        {
        }

        public void DisableKeepScreenOn()
        {
        }

        public void FacebookAppInvite(string appLink, string previewImage) => Screen.Note($"Facebook invite: {appLink} ({previewImage})");

        public void FacebookShare(string contentLink) => Screen.Note("Facebook share: " + contentLink);

        /// <summary>
        /// The device's advertising id: made once and kept in the app's data folder.
        /// </summary>
        public Task<string> RetrieveGoogleAdId()
        {
            var path = Path.Combine(new Ui.Droid.PlatformService.FileHelper().GetAppDataDirectoryPath(), "advertising_id");
            if (!File.Exists(path))
            {
                File.WriteAllText(path, Guid.NewGuid().ToString("D"));
            }
            return Task.FromResult(File.ReadAllText(path));
        }

        public string RetrieveWebviewUserAgent() => "Mozilla/5.0 (Linux; Android 10; QuasaBex host) AppleWebKit/537.36 (KHTML, like Gecko) Mobile";

        public string RetrieveDeviceCulture() => CultureInfo.CurrentCulture.DisplayName;

        public void Log(string msg) => Screen.Note("log: " + msg);
    }

    /// <summary>
    /// The shared radio player: opens the stream over HTTP with the user agent, buffering then
    /// playing; a stream that cannot be opened reports SourceError.
    /// </summary>
    public sealed class HostStreamingPlayer : IStreamingPlayer
    {
        private CancellationTokenSource _playing;

        public bool IsPlaying { get; private set; }

        public bool IsBuffering { get; private set; }

        public string ContentId { get; private set; }

        public string MediaUrl { get; private set; }

        public ICommand SendError { get; set; }

        public ICommand SendStatusChanged { get; set; }

        public void StartMedia(string mediaUrl, string mimeType, string ua, string title, string contentId)
        {
            Stop();
            var playing = _playing = new CancellationTokenSource();
            ContentId = contentId;
            MediaUrl = mediaUrl;
            IsBuffering = true;
            SendStatusChanged?.Execute(null);
            HostPlatform.Current.Ui.Run(async () =>
            {
                var error = await HostPlayer.Open(mediaUrl, ua, null, playing.Token);
                if (playing.IsCancellationRequested)
                {
                    return;
                }
                IsBuffering = false;
                if (error == null)
                {
                    IsPlaying = true;
                    SendStatusChanged?.Execute(null);
                }
                else
                {
                    _playing = null;
                    SendError?.Execute(PlayerErrorCode.SourceError);
                }
            });
        }

        public void Stop()
        {
            if (_playing == null)
            {
                return;
            }
            _playing.Cancel();
            _playing = null;
            IsPlaying = IsBuffering = false;
            SendStatusChanged?.Execute(null);
        }
    }
}
