// Stands in for Plugin.Settings' CrossSettings: the app's settings, kept as a JSON object in
// Plugin.Settings.json in the app's data folder.
using System;
using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json;
using Plugin.Settings.Abstractions;

namespace Plugin.Settings
{
    public static class CrossSettings
    {
        public static ISettings Current { get; } = new FileSettings("Plugin.Settings.json");
    }

    /// <summary>
    /// Settings in a JSON file in the app's data folder (Environment.SpecialFolder.ApplicationData,
    /// looked up on every read and write). The file is read on every call, so changes made by
    /// another process are seen.
    /// </summary>
    sealed class FileSettings : ISettings
    {
        readonly object gate = new object();
        readonly string fileName;

        public FileSettings(string fileName)
        {
            this.fileName = fileName;
        }

        string FilePath => Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData, Environment.SpecialFolderOption.Create),
            fileName);

        public string GetValueOrDefault(string key, string defaultValue)
        {
            lock (gate)
            {
                return Load().TryGetValue(key, out var value) ? value : defaultValue;
            }
        }

        public bool AddOrUpdateValue(string key, string value)
        {
            lock (gate)
            {
                var values = Load();
                bool changed;
                if (value == null)
                {
                    changed = values.Remove(key);
                }
                else
                {
                    changed = !values.TryGetValue(key, out var old) || old != value;
                    values[key] = value;
                }

                if (changed)
                {
                    Save(values);
                }
                return changed;
            }
        }

        Dictionary<string, string> Load()
        {
            var path = FilePath;
            if (!File.Exists(path))
            {
                return new Dictionary<string, string>();
            }
            return JsonConvert.DeserializeObject<Dictionary<string, string>>(File.ReadAllText(path))
                ?? new Dictionary<string, string>();
        }

        void Save(Dictionary<string, string> values)
        {
            File.WriteAllText(FilePath, JsonConvert.SerializeObject(values, Formatting.Indented));
        }
    }
}
