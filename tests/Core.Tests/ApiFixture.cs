using System;
using System.IO;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using QuasaBex.Stubs.Api;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Core.Tests
{
    /// <summary>
    /// Runs stubs/Api in-process on a loopback port, points the app at it (QUASABEX_SERVER_URL)
    /// and gives the app a data folder of its own (XDG_CONFIG_HOME).
    /// </summary>
    public sealed class ApiFixture : IAsyncLifetime
    {
        private WebApplication _app;

        public string BaseUrl { get; private set; }

        /// <summary>
        /// A copy of the API's data file that a test may edit; the server reads it on each request.
        /// </summary>
        public string DataFile { get; } = Path.Combine(Path.GetTempPath(), "quasabex-tests-" + Guid.NewGuid().ToString("N"), "data.json");

        public async Task InitializeAsync()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(DataFile));
            File.Copy(Path.Combine(AppContext.BaseDirectory, "data.json"), DataFile);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(Path.GetDirectoryName(DataFile), "appdata"));
            _app = ApiServer.Create(new[] { "--urls", "http://127.0.0.1:0", "--DataFile", DataFile, "--MediaDir", Path.Combine(AppContext.BaseDirectory, "media") });
            await _app.StartAsync();
            BaseUrl = ApiServer.BaseUrl(_app);
            Environment.SetEnvironmentVariable("QUASABEX_SERVER_URL", BaseUrl);
        }

        public Task DisposeAsync() => _app.StopAsync();
    }

    [CollectionDefinition("api")]
    public class ApiCollection : ICollectionFixture<ApiFixture>
    {
    }
}
