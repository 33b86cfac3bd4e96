// Stands in for Plugin.Settings' ISettings: string values kept under keys.
namespace Plugin.Settings.Abstractions
{
    public interface ISettings
    {
        /// <summary>
        /// The value stored under key, or defaultValue when none is.
        /// </summary>
        string GetValueOrDefault(string key, string defaultValue);

        /// <summary>
        /// Stores value under key; a null value removes the key. True when the stored value changed.
        /// </summary>
        bool AddOrUpdateValue(string key, string value);
    }
}
