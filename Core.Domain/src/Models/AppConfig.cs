/*
 * Holds app-wide settings with built-in defaults, and turns relative API, content and identity
 * paths into absolute URLs against their configured endpoints. The constructor fills every
 * default, and then an environment variable may point all three endpoints at one server.
 */
using System;

namespace Core.Domain.Models
{
    public class AppConfig
    {
        public CatalogType HomeCatalog { get; set; }

        private string DefaultApiEndpoint => "https://api.mediaapp.example/v2";

        private string DefaultContentEndpoint => "https://www.mediaapp.example/v2";

        public AppConfig()
        {
            // The defaults give a one-minute expiry counted from CreatedAt, which uses local time
            // rather than UTC.
            ExpiryMins = 1;
            CreatedAt = DateTime.Now;
            WebHelpUrl = "http://www.mediaapp.example/app/help";
            WebPrivacyUrl = "https://www.mediaapp.example/privacy.html";
            AppStoreUrl = "http://play.google.com/store/apps/details?id=com.example.mediaapp";
            FeedbackUrl = "https://m.me/mediaapp";
            AppLinkUrl = "https://fb.me/APP_LINK_ID";
            AppPreviewImageUrl = "https://lh3.googleusercontent.com/gxzCNsw32yYgPXLQXcmeQS6xuFOg7iakiLtovquZyM5WhNRHEE_UCaYeSKbTQLEhJQo=h900";
            ApiEndpoint = new Uri(DefaultApiEndpoint);
            ContentEndpoint = new Uri(DefaultContentEndpoint);
            IdServerEndpoint = new Uri("https://account.mediaapp.example");
            // QUASABEX_SERVER_URL points all endpoints at one server, such as the API stand-in on
            // this machine.
            var serverUrl = Environment.GetEnvironmentVariable("QUASABEX_SERVER_URL");
            if (!string.IsNullOrEmpty(serverUrl))
            {
                // Trailing slashes are trimmed first, so "/v2" is joined with exactly one slash
                // whether or not the value ends in "/"; the identity endpoint gets the value
                // unchanged, without "/v2".
                ApiEndpoint = ContentEndpoint = new Uri(serverUrl.TrimEnd('/') + "/v2");
                IdServerEndpoint = new Uri(serverUrl);
            }
            CastAppId = "CAST_APP_ID";
            ETag = "default_etag";
        }
        public int ExpiryMins { get; set; }
        public DateTime CreatedAt { get; set; }
        public bool ForceUpgrade { get; set; }
        public bool CastEnabled { get; set; }
        public string CastAppId { get; set; }
        public string ETag { get; set; }

        public string Notice { get; set; }
        public string AppStoreUrl { get; set; }
        public string AppPreviewImageUrl { get; set; }
        public string AppLinkUrl { get; set; }
        public string WebHelpUrl { get; set; }
        public string WebPrivacyUrl { get; set; }
        public string FeedbackUrl { get; set; }
        public string SubscriptionUrl { get; set; }
        public Uri ApiEndpoint { get; set; }
        public Uri ContentEndpoint { get; set; }
        public Uri IdServerEndpoint { get; set; }
        public string GetAbsoluteIdentityUrl(string apiPath)
        {
            // Resolves apiPath against the endpoint as it is, so a path starting with "/" replaces
            // any path the endpoint has.
            var endUri = new Uri(IdServerEndpoint, apiPath);
            return endUri.AbsoluteUri;
        }
        public string GetAbsoluteApiUrl(string apiPath)
        {
            // Resolving a rooted path against a base drops the base's own path, so the endpoint's
            // path is prefixed here: "/v2" plus "/catalog" gives "/v2/catalog" on the endpoint's
            // host. apiPath needs a leading "/", because "catalog" would give "/v2catalog".
            var endpointPath = ApiEndpoint.AbsolutePath + apiPath;
            var endUri = new Uri(ApiEndpoint, endpointPath);
            return endUri.AbsoluteUri;
        }

        public string GetAbsoluteContentUrl(string apiPath)
        {
            // Joins the path the same way as the API URL, but against the content endpoint.
            var endpointPath = ContentEndpoint.AbsolutePath + apiPath;
            var endUri = new Uri(ContentEndpoint, endpointPath);
            return endUri.AbsoluteUri;
        }
    }
}
