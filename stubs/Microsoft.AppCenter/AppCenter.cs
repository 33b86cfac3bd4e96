// Stands in for Microsoft.AppCenter's AppCenter: starts the services, holds the user id, and
// gives the install id, a GUID made once and kept in Microsoft.AppCenter.installid in the app's
// data folder.
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;

namespace Microsoft.AppCenter
{
    public static class AppCenter
    {
        const string InstallIdFileName = "Microsoft.AppCenter.installid";
        static readonly object gate = new object();
        static readonly List<Type> started = new List<Type>();

        public static string UserId { get; private set; }

        /// <summary>
        /// Starts the services not yet started; a service only takes data once started.
        /// </summary>
        public static void Start(string appSecret, params Type[] services)
        {
            if (string.IsNullOrWhiteSpace(appSecret))
            {
                throw new ArgumentException("An app secret is needed.", nameof(appSecret));
            }

            lock (gate)
            {
                foreach (var service in services)
                {
                    if (!started.Contains(service))
                    {
                        started.Add(service);
                    }
                }
            }
        }

        public static void SetUserId(string userId)
        {
            UserId = userId;
        }

        public static Task<Guid?> GetInstallIdAsync()
        {
            lock (gate)
            {
                var path = Path.Combine(
                    Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData, Environment.SpecialFolderOption.Create),
                    InstallIdFileName);
                if (!File.Exists(path) || !Guid.TryParse(File.ReadAllText(path).Trim(), out var id))
                {
                    id = Guid.NewGuid();
                    File.WriteAllText(path, id.ToString("D"));
                }
                return Task.FromResult<Guid?>(id);
            }
        }

        internal static bool IsStarted(Type service)
        {
            lock (gate)
            {
                return started.Contains(service);
            }
        }
    }
}
