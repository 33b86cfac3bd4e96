/*
 * Exercises the domain layer end to end: an AppService over an in-memory config repository and a
 * CatalogService over a counting catalog cache and an in-memory media cache, called against the
 * shared API fixture of the "api" collection. xUnit creates a new DomainTests instance for each
 * test, so the services, tokens and the counting cache start fresh while the fixture is shared.
 * Static helpers build request parameters, sign a user in through the Facebook provider, mint
 * access tokens with a chosen expiry and decode app tokens. Two rule tests at the end build
 * Catalog objects directly to check how sections and ads are validated.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Core.Domain;
using Core.Domain.Constants;
using Core.Domain.Exceptions;
using Core.Domain.Models;
using Core.Domain.Repository;
using Core.Domain.Services;
using JWT.Algorithms;
using JWT.Builder;
using SimpleAuth;
using SimpleAuth.Providers;
using Xunit;

namespace Core.Tests
{
    /// <summary>
    /// The domain's jobs through AppService and CatalogService against stubs/Api.
    /// </summary>
    [Collection("api")]
    public class DomainTests
    {
        private readonly ApiFixture _api;
        /// <summary>
        /// Built per test instance, so config, tokens and profile left by one test do not reach the
        /// next.
        /// </summary>
        private readonly AppService _app = new AppService(new InMemoryAppConfigRepository());
        /// <summary>
        /// Kept as a field so tests can read its Sets count after CatalogService has stored through
        /// it.
        /// </summary>
        private readonly CountingCatalogCache _catalogCache = new CountingCatalogCache();
        private readonly CatalogService _catalogs;

        public DomainTests(ApiFixture api)
        {
            _api = api;
            // Built here rather than as a field initializer because it needs _app and
            // _catalogCache, and a field initializer cannot read other instance fields.
            _catalogs = new CatalogService(_app, _catalogCache, new InMemoryMediaCacheManager());
        }

        /// <summary>
        /// Yields a new instance on each read, so a test that changes its copy leaves every later
        /// read unchanged.
        /// </summary>
        internal static ApiRequestParameters Params => new ApiRequestParameters("tests", "Android", "device-1", "1");

        [Fact]
        public async Task StaleConfigIsFetchedThenRenewedBy304()
        {
            // Backdating CreatedAt to DateTime.MinValue makes the held config stale, so
            // RefreshAppConfig fetches from the API instead of handing it back.
            _app.GetAppConfig().CreatedAt = DateTime.MinValue;
            var config = await _app.RefreshAppConfig(Params);
            Assert.Equal(new Uri(_api.BaseUrl + "/v2"), config.ApiEndpoint);
            Assert.False(config.ForceUpgrade);

            // Made stale again; the second refresh must return the very same object with CreatedAt
            // renewed, checked within a one-minute window.
            config.CreatedAt = DateTime.MinValue;
            var again = await _app.RefreshAppConfig(Params);
            Assert.Same(config, again);
            Assert.True(again.CreatedAt > DateTime.Now.AddMinutes(-1));
        }

        [Fact]
        public async Task LiveCatalogHasItsSectionsAndA304GivesTheCachedCopy()
        {
            // The live catalog is expected to come back with two sections, opening on "On Air"
            // with a banner ad.
            var live = await _catalogs.FetchCatalog(CatalogType.LiveTv, Params);
            Assert.Equal(2, live.NoOfSections);
            Assert.Equal("On Air", live.CurrentSectionName);
            Assert.Equal(AdType.Banner, live.CurrentPage.Ad.Type);
            Assert.Contains(live.ContentItems, c => c.IsFeatured && c is LiveStreamChannel && c.TagHighlight == "LIVE");
            Assert.Contains(live.ContentItems, c => c is ContentBundle b && b.NoOfContents == 3);

            var again = await _catalogs.FetchCatalog(CatalogType.LiveTv, Params);
            // Only the first fetch stored a catalog; the second is answered from cache without
            // calling Set, so Sets stays at 1.
            Assert.Equal(1, _catalogCache.Sets);
            Assert.Equal(live.ETag, again.ETag);
            // Equal ETags and the same content ids in the same order show the second result is the
            // cached copy.
            Assert.Equal(live.AllContents.Select(c => c.ContentId), again.AllContents.Select(c => c.ContentId));
        }

        [Fact]
        public async Task RelatedAndBundleContentsAreOneSectionCatalogs()
        {
            var related = await _catalogs.FetchRelatedContents("tv-one", Params);
            // Related contents come back as one section in the order the API lists them.
            Assert.Equal(new[] { "tv-news", "tv-coast", "radio-one" }, related.ContentItems.Select(c => c.ContentId));

            var bundle = await _catalogs.FetchBundleContents("bundle-docs", Params);
            Assert.Equal(new[] { "od-doc", "od-lecture", "web-clip" }, bundle.ContentItems.Select(c => c.ContentId));
            // An unknown bundle id surfaces as ApiException rather than an empty catalog.
            await Assert.ThrowsAsync<ApiException>(() => _catalogs.FetchBundleContents("no-such-bundle", Params));
        }

        [Fact]
        public async Task MediaUrlsComeDirectThroughTheProtocolTransformAndFromUstream()
        {
            var direct = await _catalogs.GetMediaObject("tv-one", Params);
            Assert.Equal(_api.BaseUrl + "/media/live.m3u8", direct.MediaUrl);
            Assert.Equal(MimeType.Hls, direct.MimeType);
            Assert.Equal(AdType.Banner, direct.Ad.Type);
            // A second request for the same id is served from the media cache and flagged
            // IsFromCache.
            Assert.True((await _catalogs.GetMediaObject("tv-one", Params)).IsFromCache);

            Assert.Equal(_api.BaseUrl + "/media/film.mp4", (await _catalogs.GetMediaObject("od-doc", Params)).MediaUrl);
            // od-lecture posts a form with a Content-Type header among its request headers.
            Assert.Equal(_api.BaseUrl + "/media/lecture.m3u8", (await _catalogs.GetMediaObject("od-lecture", Params)).MediaUrl);

            // For this channel only the .m3u8 suffix of the media url is fixed; the poll url
            // points at the fixture's channel path.
            var channel = await _catalogs.GetMediaObject("tv-news", Params);
            Assert.EndsWith(".m3u8", channel.MediaUrl);
            Assert.Equal(_api.BaseUrl + "/channel/corvale-news", channel.UStreamPollUrl);
        }

        [Fact]
        public async Task MediaErrorsCarryTheirCodes()
        {
            // Each failure carries the AppErrorCode for its cause: an offline stream, unsupported
            // content, an unknown id.
            Assert.Equal(AppErrorCode.StreamOffline, (await Assert.ThrowsAsync<ApiException>(() => _catalogs.GetMediaObject("tv-events", Params))).ErrorCode);
            Assert.Equal(AppErrorCode.ContentNotSupported, (await Assert.ThrowsAsync<ApiException>(() => _catalogs.GetMediaObject("tv-uhd", Params))).ErrorCode);
            Assert.Equal(AppErrorCode.StreamNotFound, (await Assert.ThrowsAsync<ApiException>(() => _catalogs.GetMediaObject("no-such-media", Params))).ErrorCode);
        }

        [Fact]
        public async Task ProviderSignInGivesTheProfileAndABadTokenFails()
        {
            await SignInAsAnn(_app);
            var profile = _app.GetProfile();
            Assert.Equal("Ann Lee", profile.Name);
            Assert.Equal("ann@example.org", profile.Email);
            Assert.False(_app.HasAccesstokenExpired());

            // A malformed Google token makes sign-in throw LoginFailedException.
            await Assert.ThrowsAsync<LoginFailedException>(() => _app.SignIn(Params, Loginprovider.Google, "not-a-token"));
        }

        [Fact]
        public async Task RefreshTokenRotatesAndAUsedOneIsRefused()
        {
            var signIn = await SignInAsAnn(_app);
            var refreshed = await _app.RefreshToken(signIn.RefreshToken);
            // Refreshing issues a new refresh token and makes the new access token current; the
            // old refresh token is refused afterwards, so each one works once.
            Assert.NotEqual(signIn.RefreshToken, refreshed.RefreshToken);
            Assert.Equal(refreshed.AccessToken, _app.GetAccessToken());

            await Assert.ThrowsAsync<RefreshTokenException>(() => _app.RefreshToken(signIn.RefreshToken));
        }

        [Fact]
        public async Task RefusedDeviceRefreshSignsOut()
        {
            await SignInAsAnn(_app);
            // A refused device refresh also ends the session, so GetProfile gives null afterwards.
            await Assert.ThrowsAsync<RefreshTokenException>(() => _app.RefreshTokenOnDevice("unknown"));
            Assert.Null(_app.GetProfile());
        }

        [Fact]
        public async Task ExpiredAccessTokenIsNotHandedOut()
        {
            // The token's exp lies one minute in the past; after signing in with it,
            // GetAccessToken and GetProfile give null instead of the expired values.
            await _app.SignIn(Params, AccessToken(DateTimeOffset.UtcNow.AddMinutes(-1)));
            Assert.True(_app.HasAccesstokenExpired());
            Assert.Null(_app.GetAccessToken());
            Assert.Null(_app.GetProfile());
        }

        [Fact]
        public void AppTokenIsSignedWithTheAppSecretAndLivesTwoMinutes()
        {
            var request = Params;
            // Set on this copy only; the second token below is built from a fresh Params without
            // the flag.
            request.FirstBuildLaunch = true;
            var claims = AppTokenClaims(_app.GenerateAppToken(request));
            // exp is the request's TimeStamp plus 120 seconds, e.g. a TimeStamp of 1000 gives
            // 1120; Convert.ToInt64 accepts whatever numeric type the decoded claim has.
            Assert.Equal(request.TimeStamp + 120, Convert.ToInt64(claims["exp"]));
            Assert.Equal("device-1", claims["device"]);
            Assert.Equal("1", claims["appVersion"]);
            Assert.Equal(true, claims["firstVersionLaunch"]);

            // Without the flag the claim is left out entirely rather than set to false.
            Assert.False(AppTokenClaims(_app.GenerateAppToken(Params)).ContainsKey("firstVersionLaunch"));
        }

        /// <summary>
        /// Sets the environment variable around the provider's Authenticate call and clears it in
        /// finally, even when authentication or sign-in throws; the cast to OAuthAccount gives
        /// access to Token.
        /// </summary>
        internal static async Task<SigninResult> SignInAsAnn(IAppService app)
        {
            Environment.SetEnvironmentVariable("QUASABEX_SIGNIN_ACCOUNT", "Ann Lee <ann@example.org>");
            try
            {
                var account = (OAuthAccount)await new FacebookApi("facebook", AppConstants.FacebookAppClientId).Authenticate();
                return await app.SignIn(Params, Loginprovider.Facebook, account.Token);
            }
            finally
            {
                Environment.SetEnvironmentVariable("QUASABEX_SIGNIN_ACCOUNT", null);
            }
        }

        /// <summary>
        /// Mints an HS256 access token with fixed claims; only exp varies, given in Unix seconds,
        /// so tests choose a valid or an expired token.
        /// </summary>
        internal static string AccessToken(DateTimeOffset expiry) => new JwtBuilder()
            .WithAlgorithm(new HMACSHA256Algorithm()).WithSecret("any")
            .AddClaim("sub", "ann").AddClaim("name", "Ann Lee").AddClaim("email", "ann@example.org")
            .AddClaim("exp", expiry.ToUnixTimeSeconds()).Encode();

        /// <summary>
        /// MustVerifySignature checks the HS256 signature against "APP_SECRET", so a token signed
        /// with any other key throws instead of yielding claims.
        /// </summary>
        private static IDictionary<string, object> AppTokenClaims(string token) => new JwtBuilder()
            .WithAlgorithm(new HMACSHA256Algorithm()).WithSecret("APP_SECRET").MustVerifySignature()
            .Decode<Dictionary<string, object>>(token);

        /// <summary>
        /// Counts what the catalog service stores, so a 304 is seen to store nothing.
        /// </summary>
        private class CountingCatalogCache : ICacheManager<Catalog>
        {
            /// <summary>
            /// Storage and lookup are delegated to a real in-memory catalog cache, so Get returns
            /// what Set stored.
            /// </summary>
            private readonly InMemoryCatalogCacheManager _cache = new InMemoryCatalogCacheManager();

            public int Sets { get; private set; }

            public void Set(string key, Catalog cacheObj, int expiryMinutes = 0)
            {
                // Counted before delegating, so every call is counted even if storage throws.
                Sets++;
                _cache.Set(key, cacheObj, expiryMinutes);
            }

            public Catalog Get(string key) => _cache.Get(key);
        }
    }

    /// <summary>
    /// The rules a catalog holds its sections and ads to.
    /// </summary>
    public class CatalogRuleTests
    {
        /// <summary>
        /// Items are grouped into sections by Page, starting at 1: items with Page 1 form the first
        /// section.
        /// </summary>
        private static Content Item(int page) => new LiveStreamChannel { ContentId = "c" + page, Page = page };

        private static CatalogPage Page(string title, int placementIndex) => new CatalogPage
        {
            Title = title,
            Ad = new Advert { Type = AdType.Banner, PlacementIndex = placementIndex }
        };

        [Fact]
        public void AnAdPlacedOutsideItsSectionIsDropped()
        {
            // Section one holds two items and section two one; placement index 2 fits after
            // section one's two items but lies past section two's single item, so only the second
            // ad becomes NoAd, as does the negative index below.
            var catalog = new Catalog(new[] { Item(1), Item(1), Item(2) }, CatalogType.LiveTv, "e",
                new[] { Page("one", 2), Page("two", 2), });
            Assert.Equal(AdType.Banner, catalog.Pages[0].Ad.Type);
            Assert.Equal(AdType.NoAd, catalog.Pages[1].Ad.Type);
            Assert.Equal(AdType.NoAd, new Catalog(new[] { Item(1) }, CatalogType.LiveTv, "e", new[] { Page("one", -1) }).Pages[0].Ad.Type);
        }

        [Fact]
        public void SectionsWalkInPageOrderAndMustMatchThePages()
        {
            // PageItemCount counts the current section only: 1 for section one, then 2 after
            // NextSection, which returns false once the last section is reached.
            var catalog = new Catalog(new[] { Item(1), Item(2), Item(2) }, CatalogType.LiveTv, "e", new[] { Page("one", 0), Page("two", 0) });
            Assert.Equal(1, catalog.PageItemCount);
            Assert.True(catalog.NextSection());
            Assert.Equal("two", catalog.CurrentSectionName);
            Assert.Equal(2, catalog.PageItemCount);
            Assert.False(catalog.NextSection());

            // Items on two pages with only one page given throw InvalidOperationException.
            Assert.Throws<InvalidOperationException>(() => new Catalog(new[] { Item(1), Item(2) }, CatalogType.LiveTv, "e", new[] { Page("one", 0) }));
        }
    }
}
