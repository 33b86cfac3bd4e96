/*
 * Persists a handful of device and user values as strings in the plugin's cross-platform settings
 * store: an advertising id, the platform user agent, an install id, the account name, and latitude
 * and longitude. Each static property maps to one fixed key. Getters return an empty string when
 * the key has never been written, and setters overwrite the stored value.
 */
using Plugin.Settings;
using Plugin.Settings.Abstractions;

namespace Core.Ui.Helpers
{
    /// <summary>
    /// This is the Settings static class that can be used in your Core solution or in any
    /// of your client applications. All settings are laid out the same exact way with getters
    /// and setters. 
    /// </summary>
    public static class Settings
    {
        /// <summary>
        /// These key strings name the stored entries, so changing one makes previously saved values
        /// unreachable under the new key.
        /// </summary>
        const string AdIdKey = "google_idfa";
        const string PlatformUserAgentKey = "platform_ua";
        const string AppcenterInstallIdKey = "app_install_id";
        const string AccountNameKey = "account_name";
        const string LocationLatKey = "loc_lat";
        const string LocationLongKey = "loc_lon";

        static readonly string SettingsDefault = string.Empty;

        #region Setting Constants

        /// <summary>
        /// This is re-read on every access, so each getter and setter goes through whatever store
        /// the plugin currently exposes.
        /// </summary>
        static ISettings AppSettings => CrossSettings.Current;

        public static string GoogleAdvertisingId
        {
            get => AppSettings.GetValueOrDefault(AdIdKey, SettingsDefault);
            set => AppSettings.AddOrUpdateValue(AdIdKey, value);
        }

        public static string AccountName
        {
            get => AppSettings.GetValueOrDefault(AccountNameKey, SettingsDefault);
            set => AppSettings.AddOrUpdateValue(AccountNameKey, value);
        }

        public static string AppcenterInstallId
        {
            get => AppSettings.GetValueOrDefault(AppcenterInstallIdKey, SettingsDefault);
            set => AppSettings.AddOrUpdateValue(AppcenterInstallIdKey, value);
        }

        public static string PlatformUserAgent
        {
            get => AppSettings.GetValueOrDefault(PlatformUserAgentKey, SettingsDefault);
            set => AppSettings.AddOrUpdateValue(PlatformUserAgentKey, value);
        }

        /// <summary>
        /// Coordinates are kept as text, not numbers, and callers get an empty string until a
        /// location has been saved.
        /// </summary>
        public static string LocationLat
        {
            get => AppSettings.GetValueOrDefault(LocationLatKey, SettingsDefault);
            set => AppSettings.AddOrUpdateValue(LocationLatKey, value);
        }

        public static string LocationLong
        {
            get => AppSettings.GetValueOrDefault(LocationLongKey, SettingsDefault);
            set => AppSettings.AddOrUpdateValue(LocationLongKey, value);
        }

        #endregion
    }
}
