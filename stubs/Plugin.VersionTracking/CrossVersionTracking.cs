// Stands in for Plugin.VersionTracking: the app's version and build, read from the app's
// assembly, and whether this build runs for the first time, tracked through Plugin.Settings.
using System;
using System.Linq;
using System.Reflection;
using Plugin.Settings;
using Xamarin.Forms;

namespace Plugin.VersionTracking
{
    public interface IVersionTracking
    {
        /// <summary>
        /// "a.b.c" from the app assembly's version a.b.c.d.
        /// </summary>
        string CurrentVersion { get; }

        /// <summary>
        /// "d" from the app assembly's version a.b.c.d.
        /// </summary>
        string CurrentBuild { get; }

        /// <summary>
        /// True when this build had not run before this process.
        /// </summary>
        bool IsFirstLaunchForBuild { get; }
    }

    public static class CrossVersionTracking
    {
        static readonly Lazy<IVersionTracking> current =
            new Lazy<IVersionTracking>(() => new SettingsVersionTracking());

        /// <summary>
        /// Made on first use, which records the running version and build.
        /// </summary>
        public static IVersionTracking Current => current.Value;
    }

    sealed class SettingsVersionTracking : IVersionTracking
    {
        const string BuildsKey = "VersionTracking.Builds";

        public SettingsVersionTracking()
        {
            // The app is the Xamarin.Forms Application's assembly, else the program that runs.
            var assembly = Application.Current?.GetType().Assembly ?? Assembly.GetEntryAssembly();
            var version = assembly?.GetName().Version ?? new Version(0, 0);
            CurrentVersion = string.Join(".", version.Major, version.Minor, Math.Max(version.Build, 0));
            CurrentBuild = Math.Max(version.Revision, 0).ToString();

            IsFirstLaunchForBuild = Record(BuildsKey, CurrentBuild);
        }

        public string CurrentVersion { get; }

        public string CurrentBuild { get; }

        public bool IsFirstLaunchForBuild { get; }

        /// <summary>
        /// Adds value to the comma-separated list kept under key; true when it was not there yet.
        /// </summary>
        static bool Record(string key, string value)
        {
            var settings = CrossSettings.Current;
            var seen = settings.GetValueOrDefault(key, string.Empty)
                .Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries)
                .ToList();
            if (seen.Contains(value))
            {
                return false;
            }

            seen.Add(value);
            settings.AddOrUpdateValue(key, string.Join(",", seen));
            return true;
        }
    }
}
