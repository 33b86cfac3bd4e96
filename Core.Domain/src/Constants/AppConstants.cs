/*
 * Fixed client identifiers for each platform and the Facebook login, plus the key name used to
 * store a refresh token. Every property returns the same constant string on each read.
 */
namespace Core.Domain.Constants
{
    public class AppConstants
    {
        public static string AndroidAppClientId
        {
            get { return "YOUR_ANDROID_CLIENT_ID"; }
        }

        public static string DeviceClientId
        {
            get { return "YOUR_DEVICE_CLIENT_ID"; }
        }

        public static string UwpAppClientId
        {
            get { return "YOUR_UWP_CLIENT_ID"; }
        }

        public static string FacebookAppClientId
        {
            get { return "YOUR_FACEBOOK_APP_ID"; }
        }

        public static string RefreshTokenStoreKey
        {
            get { return "refresh_token"; }
        }
    }
}
