// Stands in for Plugin.SecureStorage: secret values (the refresh token) kept as a JSON object in
// Plugin.SecureStorage.json in the app's data folder, apart from the plain settings.
using System;
using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json;

namespace Plugin.SecureStorage
{
    public interface ISecureStorage
    {
        bool HasKey(string key);

        /// <summary>
        /// The value stored under key, or defaultValue when none is.
        /// </summary>
        string GetValue(string key, string defaultValue = null);

        /// <summary>
        /// Stores value under key; a null value removes the key.
        /// </summary>
        bool SetValue(string key, string value);

        /// <summary>
        /// Removes key; true when it was stored.
        /// </summary>
        bool DeleteKey(string key);
    }

    public static class CrossSecureStorage
    {
        public static ISecureStorage Current { get; } = new FileSecureStorage();
    }

    /// <summary>
    /// The store's file sits in the app's data folder (Environment.SpecialFolder.ApplicationData,
    /// looked up on every call) and is read on every call.
    /// </summary>
    sealed class FileSecureStorage : ISecureStorage
    {
        const string FileName = "Plugin.SecureStorage.json";
        readonly object gate = new object();

        public bool HasKey(string key)
        {
            lock (gate)
            {
                return Load().ContainsKey(key);
            }
        }

        public string GetValue(string key, string defaultValue = null)
        {
            lock (gate)
            {
                return Load().TryGetValue(key, out var value) ? value : defaultValue;
            }
        }

        public bool SetValue(string key, string value)
        {
            if (value == null)
            {
                return DeleteKey(key);
            }

            lock (gate)
            {
                var values = Load();
                values[key] = value;
                Save(values);
                return true;
            }
        }

        public bool DeleteKey(string key)
        {
            lock (gate)
            {
                var values = Load();
                if (!values.Remove(key))
                {
                    return false;
                }
                Save(values);
                return true;
            }
        }

        static string FilePath => Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData, Environment.SpecialFolderOption.Create),
            FileName);

        static Dictionary<string, string> Load()
        {
            var path = FilePath;
            if (!File.Exists(path))
            {
                return new Dictionary<string, string>();
            }
            return JsonConvert.DeserializeObject<Dictionary<string, string>>(File.ReadAllText(path))
                ?? new Dictionary<string, string>();
        }

        static void Save(Dictionary<string, string> values)
        {
            File.WriteAllText(FilePath, JsonConvert.SerializeObject(values, Formatting.Indented));
        }
    }
}
