using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using Core.Domain;
using Core.Domain.Models;
using Core.Ui.CacheManager;
using Core.Ui.Helpers;
using Core.Ui.Repository;
using Microsoft.AppCenter.Analytics;
using Microsoft.AppCenter.Push;
using Plugin.Connectivity;
using Plugin.Connectivity.Abstractions;
using Plugin.SecureStorage;
using QuasaBex.Stubs.AndroidHost;
using Xamarin.Forms;
using Xunit;

namespace Core.Tests
{
    /// <summary>
    /// The app's jobs, run as on a phone: App and its view models in the Android host stand-in,
    /// against stubs/Api, each test a new start with a new data folder.
    /// </summary>
    [Collection("api")]
    public class AppTests
    {
        /// <summary>
        /// The collection's shared fixture; tests read its BaseUrl to build expected media and
        /// store URLs and use its DataFile through EditData.
        /// </summary>
        private readonly ApiFixture _api;

        public AppTests(ApiFixture api)
        {
            _api = api;
        }

        /// <summary>
        /// Read on each use, so it always points into the folder the latest StartApp set through
        /// XDG_CONFIG_HOME, not the one of an earlier start.
        /// </summary>
        private static string DataFolder => Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);

        /// <summary>
        /// Resolved from the service locator on each use rather than kept in a field, so it gives
        /// whatever the locator holds at that moment, including after a second StartApp within the
        /// same test.
        /// </summary>
        private static IAppService AppService => CommonServiceLocator.ServiceLocator.Current.GetInstance<IAppService>();

        /// <summary>
        /// Starts the app as a new process would, with a new data folder, and answers the location
        /// question with Not Now.
        /// </summary>
        internal static async Task<Host> StartApp(Action<string> beforeStart = null, bool answerLocation = true)
        {
            // A fresh folder for each start, named with 32 hex digits from a new Guid, so settings
            // and the database written by earlier starts are not seen by this one.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(Path.GetTempPath(), "quasabex-app-" + Guid.NewGuid().ToString("N")));
            // The Create option makes the ApplicationData folder exist before beforeStart builds a
            // database path inside it and before the host writes there.
            Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData, Environment.SpecialFolderOption.Create));
            // MessagingCenter is static, so subscribers added by an earlier start would still
            // receive this start's messages; the non-public ClearSubscribers method empties it.
            typeof(MessagingCenter).GetMethod("ClearSubscribers", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
            // Nulls the static backing field of the PushNotificationReceived event, dropping
            // handlers that earlier starts attached, so a pushed message is handled only by this
            // start.
            typeof(Push).GetField(nameof(Push.PushNotificationReceived), BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            // Runs before Host.Start with the database path inside the new folder, so a seeded
            // record is already there when the app reads it; the force-upgrade test uses this to
            // store an old config.
            beforeStart?.Invoke(Path.Combine(DataFolder, "quasabex.db"));
            var host = await Host.Start();
            // The start shows a location permission dialog; answering it by default keeps it from
            // covering later commands, and the first test passes false to assert on that dialog.
            if (answerLocation)
            {
                await host.Command("tap Not Now");
            }
            return host;
        }

        /// <summary>
        /// Parses the fixture's data file, applies the edit, writes it back and runs the steps. The
        /// finally block puts the original text back even when an assertion fails, so later tests
        /// in the collection, which share this one file, see unedited data.
        /// </summary>
        private async Task EditData(Action<JsonNode> edit, Func<Task> whileEdited)
        {
            var original = File.ReadAllText(_api.DataFile);
            var data = JsonNode.Parse(original);
            edit(data);
            File.WriteAllText(_api.DataFile, data.ToJsonString());
            try
            {
                await whileEdited();
            }
            finally
            {
                File.WriteAllText(_api.DataFile, original);
            }
        }

        private static async Task SignIn(Host host)
        {
            Environment.SetEnvironmentVariable("QUASABEX_SIGNIN_ACCOUNT", "Ann Lee <ann@example.org>");
            try
            {
                await host.Command("menu");
                await host.Command("tap Login");
                await host.Command("tap Login with Facebook");
                // Leaves the account page once the Facebook login has finished.
                await host.Command("back");
            }
            finally
            {
                Environment.SetEnvironmentVariable("QUASABEX_SIGNIN_ACCOUNT", null);
            }
        }

        [Fact]
        public async Task StartShowsTheShellAndLoadsTheLiveTvCatalog()
        {
            // The location dialog is left unanswered so it is still on screen for the assertion
            // below.
            var host = await StartApp(answerLocation: false);
            var screen = await host.Show();

            Assert.Contains("== Live TV ==", screen);
            Assert.Contains("tabs: On Air*  Regional & Events", screen);
            // Without a Singleline option, ".*" does not cross a newline, so "Corvale News 24"
            // must sit on the line straight after the no-fill banner line, which itself follows
            // the first channel directly.
            Assert.Matches(@"Corvale One \| The main channel, live\n\(ad admob Banner: no fill\)\n.*Corvale News 24", screen);
            Assert.Contains("COLLECTION | Documentaries | Films about the coast | 3 items", screen);
            Assert.Contains("dialog: Location Permission Sharing your location helps improve awareness of audience in local regions", screen);
            // These settings must already hold values filled in during the start, before any
            // command is sent.
            Assert.False(string.IsNullOrEmpty(Settings.AppcenterInstallId));
            Assert.False(string.IsNullOrEmpty(Settings.GoogleAdvertisingId));
            Assert.Equal(host.Services.RetrieveWebviewUserAgent(), Settings.PlatformUserAgent);
            Assert.Empty(host.Ui.Errors);
        }

        [Fact]
        public async Task TheMenuSwitchesTheCatalogFromAPlayerPageAndOnASecondTap()
        {
            var host = await StartApp();
            // Opening a player first makes the menu switch happen from a player page rather than
            // from the catalog.
            await host.Command("tap Corvale One");
            await host.Command("menu");
            var screen = await host.Command("tap Radio");

            Assert.StartsWith("== Radio ==", screen);
            Assert.Contains("Corvale FM | Hits and traffic news", screen);
            Assert.Equal(CatalogType.Radio, AppService.CurrentCatalogType);
            // After choosing a catalog, the flyout menu must be closed again.
            Assert.False(((FlyoutPage)host.App.MainPage).IsPresented);

            await host.Command("menu");
            // A second tap on the catalog that is already current must still show it and close the
            // menu.
            screen = await host.Command("tap Radio");
            Assert.StartsWith("== Radio ==", screen);
            Assert.False(((FlyoutPage)host.App.MainPage).IsPresented);
        }

        [Fact]
        public async Task AMissingCatalogShowsTheApiError()
        {
            var host = await StartApp();
            // Removes the "radio" entry from the data's catalogs object only while the steps run,
            // so the app's request for that catalog gets the API's error.
            await EditData(data => data["catalogs"].AsObject().Remove("radio"), async () =>
            {
                await host.Command("menu");
                var screen = await host.Command("tap Radio");
                Assert.Contains("dialog: Sorry, failed to retrieve catalog:No catalog found", screen);
            });
        }

        [Fact]
        public async Task WithoutNetworkTheCatalogOffersARetry()
        {
            var host = await StartApp();
            // Points the app away from the fixture's server; the finally block below restores the
            // fixture's BaseUrl so later tests reach the server again.
            Environment.SetEnvironmentVariable("QUASABEX_SERVER_URL", "http://127.0.0.1:9");
            try
            {
                await Offline.While(async () =>
                {
                    AppService.InvalidateAppConfig();
                    await host.Command("menu");
                    var screen = await host.Command("tap Radio");
                    Assert.Contains("dialog: Can't connect to server. Please check your connection and try again. Please check your internet connection", screen);
                    Assert.Contains("[1] Retry", screen);
                });
            }
            finally
            {
                Environment.SetEnvironmentVariable("QUASABEX_SERVER_URL", _api.BaseUrl);
            }
        }

        [Fact]
        public async Task ForceUpgradeShowsTheUpdatePageWhichOpensTheStore()
        {
            // The edit wraps StartApp, so forceUpgrade is already true when the new start fetches
            // the config.
            await EditData(data => data["config"]["forceUpgrade"] = true, async () =>
            {
                // The config was last fetched long ago, so the start fetches it again.
                var host = await StartApp(db => new LiteDbAppConfRepository(db).SaveUpdate(new AppConfig { CreatedAt = DateTime.MinValue }));
                var screen = await host.Show();
                Assert.Contains("There is a new version of Quasabex available. Do you want to download it?", screen);

                await host.Command("tap UPDATE");
                Assert.Equal(new Uri(_api.BaseUrl + "/store/quasabex"), host.Platform.OpenedUris.Last());
            });
        }

        [Fact]
        public async Task ABundleOpensItsContents()
        {
            var host = await StartApp();
            var screen = await host.Command("tap Documentaries");

            Assert.Contains("== Documentaries ==", screen);
            Assert.Contains("Tides of Corvale", screen);
            Assert.Contains("Harbour Engineering", screen);
            Assert.Contains("Festival Highlights", screen);
        }

        [Fact]
        public async Task AVideoPlaysWithItsRelatedItems()
        {
            var host = await StartApp();
            var screen = await host.Command("tap Corvale One");

            Assert.Contains($"player: playing {_api.BaseUrl}/media/live.m3u8", screen);
            Assert.Contains("Related", screen);
            Assert.Contains("LIVE | Corvale News 24", screen);

            // The player keeps its cover art, like link and share link apart.
            var player = new Core.Ui.Controls.PlayerControl { CoverArtImageUrl = "cover.png", LikeLinkUrl = "like", ShareLinkUrl = "share" };
            Assert.Equal(("cover.png", "like", "share"), (player.CoverArtImageUrl, player.LikeLinkUrl, player.ShareLinkUrl));
        }

        [Fact]
        public async Task AFailingStreamReloadsOnceThenShowsItsMessage()
        {
            var host = await StartApp();
            // Counts the analytics "Play Content" events for this channel; the count is taken
            // before the taps so events sent earlier do not matter.
            int Plays() => Analytics.SentEvents.Count(e => e.Name == "Play Content" && e.Properties["Title"] == "Corvale Coast-tv-coast");
            var before = Plays();
            await host.Command("tap Regional & Events");
            var screen = await host.Command("tap Corvale Coast");

            Assert.Contains("This stream is currently Offline..", screen);
            // Two more events, one for the first play and one for the single reload, for example 0
            // before and 2 after, and only then the offline message.
            Assert.Equal(before + 2, Plays());
        }

        [Fact]
        public async Task ContentForANewerAppOffersTheUpdate()
        {
            var host = await StartApp();
            await host.Command("tap Regional & Events");
            var screen = await host.Command("tap Corvale One UHD");

            Assert.Contains("To continue using this app, please update to the latest version of Quasabex.", screen);
            // Matches a numbered option such as "[1] Update" without depending on which number it
            // gets.
            Assert.Contains("] Update", screen);
        }

        [Fact]
        public async Task WebVideoLoadsTheWebPlayer()
        {
            var host = await StartApp();
            await host.Command("menu");
            await host.Command("tap On-Demand");
            var screen = await host.Command("tap Festival Highlights");

            Assert.Contains($"web player: {_api.BaseUrl}/media/film.mp4", screen);
            // The web player must load its index.html with the media URL and the mp4 MIME type.
            Assert.Contains($"> web player loads index.html: play {_api.BaseUrl}/media/film.mp4 (video/mp4)", screen);
        }

        [Fact]
        public async Task OnDemandAudioPlaysOnItsPage()
        {
            var host = await StartApp();
            await host.Command("menu");
            await host.Command("tap On-Demand");
            await host.Command("tap Podcasts & Collections");
            var screen = await host.Command("tap Corvale Stories");

            Assert.Contains($"player: playing {_api.BaseUrl}/media/stream.mp3", screen);
            Assert.Contains("Podcast, episode 12", screen);
        }

        [Fact]
        public async Task AFailingAudioStreamShowsItsMessageOnTheAudioPage()
        {
            var host = await StartApp();
            // Replaces the podcast's media URL only while these steps run, and the audio page must
            // then show the offline message instead of playing.
            await EditData(data => data["media"]["od-podcast"]["mediaUrl"] = "{self}/media/missing.mp3", async () =>
            {
                await host.Command("menu");
                await host.Command("tap On-Demand");
                await host.Command("tap Podcasts & Collections");
                var screen = await host.Command("tap Corvale Stories");
                Assert.Contains("This stream is currently Offline..", screen);
            });
        }

        [Fact]
        public async Task RadioStartsStopsAndReportsAnOfflineStation()
        {
            var host = await StartApp();
            await host.Command("menu");
            await host.Command("tap Radio");
            var screen = await host.Command("tap Corvale FM");
            Assert.True(host.Radio.IsPlaying);
            Assert.Contains("ic_pause_round.png", screen);

            screen = await host.Command("tap ic_pause_round.png");
            Assert.False(host.Radio.IsPlaying);
            Assert.Contains("ic_play_round.png", screen);

            await host.Command("back");
            // A station whose stream fails must report itself as offline.
            screen = await host.Command("tap Midnight Jazz");
            Assert.Contains("This stream is currently Offline..", screen);

            // Without a connection the new channel waits with its play button, not a spinner.
            await host.Command("back");
            await Offline.While(async () =>
            {
                screen = await host.Command("tap Talk Corvale");
                Assert.Contains("dialog: Can't connect to server.", screen);
                Assert.DoesNotContain("(working)", screen);
                Assert.Contains("ic_play_round.png", screen);
            });
        }

        [Fact]
        public async Task FullScreenPlaysFromThePlayerWithItsBannerAndReturns()
        {
            var host = await StartApp();
            await host.Command("tap Corvale One");
            // Full screen keeps the player and its banner but hides the related items; a second
            // tap restores them while playback continues.
            var screen = await host.Command("tap full screen");
            Assert.Contains($"player: playing {_api.BaseUrl}/media/live.m3u8", screen);
            Assert.Contains("(ad admob Banner: no fill)", screen);
            Assert.DoesNotContain("Related", screen);

            screen = await host.Command("tap full screen");
            Assert.Contains("Related", screen);
            Assert.Contains("player: playing", screen);
        }

        [Fact]
        public async Task CastingLoadsTheMediaOnTheChosenDeviceAndStops()
        {
            Environment.SetEnvironmentVariable("QUASABEX_CAST_DEVICES", "Living Room, Kitchen");
            try
            {
                var host = await StartApp();
                // Signed out, the receiver is launched with nothing loaded; stopping stops it.
                await host.Command("tap Corvale One");
                await host.Command("tap ic_cast.png");
                // Signed out, choosing a device asks for sign-in first; Not Now keeps the
                // connection without loaded media.
                Assert.Contains("Sign In Required", await host.Command("tap Living Room"));
                await host.Command("tap Not Now");
                await host.Command("tap ic_cast_connected.png");
                Assert.Contains("ic_cast.png", await host.Command("tap Ok"));
                Assert.Empty(host.Ui.Errors);

                await host.Command("back");
                // Signing in and reopening the player makes the next cast load the channel on the
                // chosen device.
                await SignIn(host);
                await host.Command("tap Corvale One");
                var screen = await host.Command("tap ic_cast.png");
                Assert.Contains("dialog: Cast To", screen);
                Assert.Contains("Kitchen", screen);

                screen = await host.Command("tap Living Room");
                Assert.Contains("Casting on Living Room", screen);

                screen = await host.Command("tap ic_cast_connected.png");
                Assert.Contains("Casting now: Corvale One", screen);
                screen = await host.Command("tap Ok");
                // Tapping Ok in the casting dialog ends the session, and the icon returns to the
                // not-connected one.
                Assert.DoesNotContain("Casting on", screen);
                Assert.Contains("ic_cast.png", screen);
            }
            finally
            {
                Environment.SetEnvironmentVariable("QUASABEX_CAST_DEVICES", null);
            }
        }

        [Fact]
        public async Task CastingFindsNoDeviceWhenNoneIsNamed()
        {
            var host = await StartApp();
            await host.Command("tap Corvale One");
            var screen = await host.Command("tap ic_cast.png");

            Assert.Contains("dialog: No chromecast device found on your network", screen);
        }

        [Fact]
        public async Task SignInShowsTheProfileAndAFailedSignInSaysSo()
        {
            var host = await StartApp();
            await SignIn(host);
            var screen = await host.Command("menu");
            Assert.Contains("ann@example.org", screen);
            Assert.Contains("Ann Lee", screen);
            Assert.DoesNotContain("Login", screen);
            Assert.Equal("Ann Lee", Settings.AccountName);
            Assert.True(CrossSecureStorage.Current.HasKey("refresh_token"));

            // A new start with a new data folder, where the menu offers Login again; the Google
            // login runs without an account and must fail.
            host = await StartApp();
            await host.Command("menu");
            await host.Command("tap Login");
            screen = await host.Command("tap Login with Google");
            Assert.Contains("== Account ==", screen);
            Assert.Contains("dialog: Login failed. Please check password you entered.", screen);
        }

        [Fact]
        public async Task AnExpiredAccessTokenIsRefreshedAndARefusedRefreshSignsOut()
        {
            var host = await StartApp();
            await SignIn(host);
            var refreshToken = CrossSecureStorage.Current.GetValue("refresh_token");
            // Signs in again with an access token that expired a minute ago, so opening the player
            // next has to refresh it and store a new refresh token.
            await AppService.SignIn(DomainTests.Params, DomainTests.AccessToken(DateTimeOffset.UtcNow.AddMinutes(-1)));

            await host.Command("tap Corvale One");
            Assert.False(AppService.HasAccesstokenExpired());
            Assert.NotEqual(refreshToken, CrossSecureStorage.Current.GetValue("refresh_token"));

            await host.Command("back");
            // Puts back the earlier refresh token; the next refresh must be refused, after which
            // the app removes the refresh token and has no profile.
            CrossSecureStorage.Current.SetValue("refresh_token", refreshToken);
            await AppService.SignIn(DomainTests.Params, DomainTests.AccessToken(DateTimeOffset.UtcNow.AddMinutes(-1)));
            await host.Command("tap Corvale One");
            Assert.False(CrossSecureStorage.Current.HasKey("refresh_token"));
            Assert.Null(AppService.GetProfile());
        }

        [Fact]
        public async Task ARefreshTokenPushForcesARefresh()
        {
            var host = await StartApp();
            await SignIn(host);
            var refreshToken = CrossSecureStorage.Current.GetValue("refresh_token");

            // A push made of title, body and key=value data separated by bars, the form the other
            // push tests also use; this data asks the app to refresh its tokens.
            await host.Command("push Account|Refresh|command=refresh_token");
            Assert.NotEqual(refreshToken, CrossSecureStorage.Current.GetValue("refresh_token"));
            Assert.NotNull(AppService.GetProfile());
        }

        [Fact]
        public async Task LogoutSignsOutDropsTheCachesAndReturnsToTheCatalog()
        {
            var host = await StartApp();
            await SignIn(host);
            await host.Command("menu");
            var screen = await host.Command("tap About");
            Assert.Contains("Ann Lee", screen);
            Assert.Contains("1.0.0", screen);

            screen = await host.Command("tap Logout");
            Assert.Contains("== Live TV ==", screen);
            // Opens the same database file with a new cache manager to check that logout removed
            // the cached live catalog entry.
            Assert.Null(new LiteDbCatalogCacheManager(Path.Combine(DataFolder, "quasabex.db")).Get("catalog_/catalog/live"));
            Assert.False(CrossSecureStorage.Current.HasKey("refresh_token"));
            Assert.Contains("[1] Login", await host.Command("menu"));
        }

        [Fact]
        public async Task ShareLikeFeedbackFacebookAndStoreLinksLeaveTheApp()
        {
            var host = await StartApp();
            // Counts the URIs opened so far, so the check at the end looks only at those opened by
            // this test's taps.
            var opened = host.Platform.OpenedUris.Count;
            var screen = await host.Command("tap Invite friends");
            Assert.Contains("> Facebook invite: https://fb.me/APP_LINK_ID", screen);

            await host.Command("tap Corvale One");
            await host.Command("tap like");
            await host.Command("tap share");
            await host.Command("tap Report Issue");
            screen = await host.Command("tap Spread the love");
            Assert.Contains("> Facebook share: http://play.google.com/store/apps/details?id=com.example.mediaapp", screen);
            // Like and share both open the channel's watch path on the fixture's server; loopback
            // URIs are compared by path alone because the fixture's port changes on each run.
            Assert.Equal(new[] { "/watch/tv-one", "/watch/tv-one", "https://m.me/mediaapp" },
                host.Platform.OpenedUris.Skip(opened).Select(u => u.IsLoopback ? u.AbsolutePath : u.AbsoluteUri));
        }

        [Fact]
        public async Task PushNotificationsShowAlertsAndLinks()
        {
            var host = await StartApp();
            var screen = await host.Command("push Hello|Welcome back|");
            Assert.Contains("dialog: Hello Welcome back", screen);
            await host.Command("tap Ok");

            screen = await host.Command("push New film|Out now|link=http://example.org/film,actionText=Watch");
            Assert.Contains("dialog: New film Out now", screen);
            await host.Command("tap Watch");
            Assert.Equal(new Uri("http://example.org/film"), host.Platform.OpenedUris.Last());

            // A push whose data has neither a link nor an action text must leave no dialog on
            // screen.
            await host.Command("push Ignored|No link|other=1");
            Assert.Null(host.Screen.Dialog);
        }

        [Fact]
        public async Task TheSubscriptionPageOpensFromTheMenu()
        {
            var host = await StartApp();
            await host.Command("menu");
            var screen = await host.Command("tap Want Another Side?");

            Assert.Contains("== Subscription ==", screen);
            Assert.Contains("Subscription details goes here", screen);
        }

        private class Offline : IConnectivity
        {
            public bool IsConnected => false;

            public System.Collections.Generic.IEnumerable<ConnectionType> ConnectionTypes => Enumerable.Empty<ConnectionType>();

            /// <summary>
            /// Runs the steps with the phone offline, then restores its connectivity.
            /// </summary>
            public static async Task While(Func<Task> steps)
            {
                // Keeps the current connectivity instance so the finally block can put it back
                // even when a step throws.
                var connectivity = CrossConnectivity.Current;
                CrossConnectivity.Current = new Offline();
                try
                {
                    await steps();
                }
                finally
                {
                    CrossConnectivity.Current = connectivity;
                }
            }
        }
    }
}
