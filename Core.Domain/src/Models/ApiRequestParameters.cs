/*
 * Carries the device, app and user values sent with API calls. The constructor fixes the identity
 * values and a time stamp, and optional device details are set afterwards through properties.
 */
using System;

namespace Core.Domain.Models
{
    public class ApiRequestParameters
    {

        public ApiRequestParameters(string userAgent, string platform, string deviceId, string appversionCode, string purchaseToken = null, string authToken = null)
        {
            UserAgent = userAgent;
            Platform = platform;
            AppVersioncode = appversionCode;
            PurchaseToken = purchaseToken;
            DeviceId = deviceId;
            AuthToken = authToken;
            // Whole seconds since the Unix epoch in UTC, taken once at construction; the cast
            // drops the fraction, so 1000.9 seconds becomes 1000.
            TimeStamp = (long)(DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalSeconds;
        }

        public string Platform { get; }
        public string AppVersioncode { get; }
        public string PurchaseToken { get; }
        public string DeviceId { get; }
        /// <summary>
        /// The app token expires 120 seconds after this value, not 120 seconds after the token is
        /// built.
        /// </summary>
        public long TimeStamp { get; }
        public string AuthToken { get; }

        public string UserAgent { get; }
        public string AppcenterInstallId { get; set; }

        public string IDFA { get; set; }

        public string DeviceType { get; set; }

        public string OsVersion { get; set; }

        public string DeviceModel { get; set; }

        public string DeviceManufacturer { get; set; }

        public string Network { get; set; }

        public string Culture { get; set; }

        public string Lat { get; set; }

        public string Long { get; set; }
        public bool FirstBuildLaunch { get; set; }
    }
}
