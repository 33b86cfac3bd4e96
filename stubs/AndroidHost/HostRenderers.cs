// Stand-in for the renderers' part of Ui.Droid (PlayerControlRenderer, HybridWebViewRenderer and the
// ad renderers) and for the page lifecycle that the Android platform drives: pages are enabled,
// appear and disappear as they come on and off the screen.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Core.Ui.Controls;
using Xamarin.Forms;

namespace QuasaBex.Stubs.AndroidHost
{
    /// <summary>
    /// The native player behind a PlayerControl: hands the control its commands and opens the
    /// media URL over HTTP when asked to play.
    /// </summary>
    public sealed class HostPlayer
    {
        private readonly PlayerControl _control;
        private CancellationTokenSource _opening;

        private HostPlayer(PlayerControl control)
        {
            _control = control;
            control.PlayCommand = new Command(Play);
            control.PauseCommand = new Command(Pause);
            // As on Android: resume opens the stream again unless it is cast elsewhere.
            control.ResumeCommand = new Command(() =>
            {
                if (!control.IsCasting && !string.IsNullOrEmpty(control.MediaUrl))
                {
                    Play();
                }
            });
            control.SuspendCommand = new Command(() =>
            {
                _opening?.Cancel();
                State = "suspended";
            });
        }

        /// <summary>
        /// idle, buffering, playing, paused, suspended or failed.
        /// </summary>
        public string State { get; private set; } = "idle";

        public string PlayingUrl { get; private set; }

        /// <summary>
        /// The buttons of the native player view: play or pause, full screen, like and share.
        /// </summary>
        public IEnumerable<(string Text, Action Tap)> Buttons()
        {
            yield return State == "playing" || State == "buffering" ? ("pause", (Action)Pause) : ("play", Play);
            yield return ("full screen", () => _control.SendToggleFullScreenClicked?.Execute(null));
            yield return ("like", () => _control.SendLikeClicked?.Execute(null));
            yield return ("share", () => _control.SendShareClicked?.Execute(null));
        }

        private void Pause()
        {
            _opening?.Cancel();
            State = "paused";
        }

        private void Play()
        {
            _opening?.Cancel();
            var opening = _opening = new CancellationTokenSource();
            var url = _control.MediaUrl;
            if (string.IsNullOrEmpty(url))
            {
                return;
            }
            State = "buffering";
            _control.IsBuffering = true;
            HostPlatform.Current.Ui.Run(async () =>
            {
                var error = await Open(url, _control.PlayerUserAgent, _control.PlayerRequestHeaders, opening.Token);
                if (opening.IsCancellationRequested)
                {
                    return;
                }
                _control.IsBuffering = false;
                PlayingUrl = url;
                if (error == null)
                {
                    State = "playing";
                    _control.SendStreamReady?.Execute(null);
                }
                else
                {
                    State = "failed";
                    _control.SendPlayerError?.Execute(new PlayerControl.PlayerError { Code = PlayerControl.PlayerErrorCode.SourceError, ErrorDescription = error });
                }
            });
        }

        /// <summary>
        /// Opens a stream as a player would; null when it plays, else what went wrong.
        /// </summary>
        internal static async Task<string> Open(string url, string userAgent, IDictionary<string, string> headers, CancellationToken cancel)
        {
            try
            {
                using (var client = new HttpClient { Timeout = TimeSpan.FromSeconds(15) })
                using (var request = new HttpRequestMessage(HttpMethod.Get, url))
                {
                    request.Headers.TryAddWithoutValidation("User-Agent", userAgent);
                    foreach (var header in headers ?? new Dictionary<string, string>())
                    {
                        request.Headers.TryAddWithoutValidation(header.Key, header.Value);
                    }
                    using (var response = await client.SendAsync(request, HttpCompletionOption.ResponseHeadersRead, cancel))
                    {
                        return response.IsSuccessStatusCode ? null : $"{(int)response.StatusCode} {response.ReasonPhrase}";
                    }
                }
            }
            catch (Exception e) when (e is HttpRequestException || e is TaskCanceledException || e is UriFormatException || e is InvalidOperationException)
            {
                return e.Message;
            }
        }

        private static readonly ConditionalWeakTable<PlayerControl, HostPlayer> Players = new ConditionalWeakTable<PlayerControl, HostPlayer>();

        public static HostPlayer Of(PlayerControl control) => Players.TryGetValue(control, out var player) ? player : null;

        internal static void Attach(PlayerControl control) => Players.GetValue(control, c => new HostPlayer(c));
    }

    /// <summary>
    /// Does after each piece of UI work what the Android platform does for the page tree.
    /// </summary>
    internal sealed class HostRenderers
    {
        private readonly ConditionalWeakTable<Element, object> _rendered = new ConditionalWeakTable<Element, object>();
        private List<Page> _shown = new List<Page>();

        public void Update(Application app)
        {
            if (app?.MainPage == null)
            {
                return;
            }
            // Renderers are made for every element on a page, shown or not.
            foreach (var element in Screen.Elements(app.MainPage).Concat(app.MainPage.Navigation.ModalStack.SelectMany(Screen.Elements)).ToList())
            {
                if (_rendered.TryGetValue(element, out _))
                {
                    continue;
                }
                _rendered.Add(element, null);
                Render(element);
            }

            // A page appears once its renderers are made.
            var chain = Screen.ShownPages(app);
            foreach (var page in _shown.Except(chain).Reverse().ToList())
            {
                page.SendDisappearing();
            }
            foreach (var page in chain.Except(_shown).ToList())
            {
                page.SendAppearing();
            }
            _shown = chain;
        }

        private static void Render(Element element)
        {
            switch (element)
            {
                case Page page:
                    page.IsPlatformEnabled = true;
                    break;
                case PlayerControl player:
                    HostPlayer.Attach(player);
                    break;
                case HybridWebView web:
                    LoadWeb(web);
                    web.PropertyChanged += (s, e) =>
                    {
                        if (e.PropertyName == HybridWebView.MediaSourceProperty.PropertyName)
                        {
                            LoadWeb(web);
                        }
                    };
                    break;
                case BannerAdControl banner:
                    // The ad networks have no ad to fill the slot with here.
                    banner.HasAdLoaded = false;
                    MessagingCenter.Send(banner, "ad_load_complete");
                    break;
                case NativeAdControl native:
                    native.HasAdLoaded = false;
                    MessagingCenter.Send(native, "ad_load_complete");
                    break;
            }
        }

        private static void LoadWeb(HybridWebView web)
        {
            if (!string.IsNullOrEmpty(web.MediaSource))
            {
                Screen.Note($"web player loads {web.Uri}: play {web.MediaSource} ({web.MediaType}) ad tag {web.VastTag}");
            }
        }
    }
}
