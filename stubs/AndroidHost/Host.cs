// Stand-in for the Android host of the app (Ui.Droid's MainActivity on a phone): registers the
// platform services, makes the App, starts it, and runs typed commands on its UI thread.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Core.Ui;
using Core.Ui.PlatformServices;
using Microsoft.AppCenter.Push;
using Ui.Droid.PlatformService;
using Xamarin.Forms;

namespace QuasaBex.Stubs.AndroidHost
{
    public sealed class Host
    {
        public const string Help = "commands: tap N (or N, or tap <text>), menu, back, push <title>|<message>|<key=value,...>, quit; an empty line shows the screen again";

        private readonly HostRenderers _renderers = new HostRenderers();

        private Host(HostPlatform platform)
        {
            Platform = platform;
        }

        public HostPlatform Platform { get; }

        public UiThread Ui => Platform.Ui;

        public App App { get; private set; }

        public Screen Screen { get; private set; }

        public HostPlatformService Services { get; } = new HostPlatformService();

        public HostStreamingPlayer Radio { get; } = new HostStreamingPlayer();

        /// <summary>
        /// Registers the platform services as MainActivity does, makes the App, shows its main
        /// page and starts it; done once the app waits on nothing.
        /// </summary>
        public static async Task<Host> Start()
        {
            var host = new Host(HostPlatform.Init());
            // A phone has the app's data folder before the app first runs.
            Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData, Environment.SpecialFolderOption.Create);
            await host.Ui.Run(() =>
            {
                DependencyService.RegisterSingleton<IFileHelper>(new FileHelper());
                DependencyService.RegisterSingleton<IPlatformService>(host.Services);
                DependencyService.RegisterSingleton<IStreamingPlayer>(host.Radio);
                host.Screen = new Screen();
                host.App = new App();
                host.Ui.AfterWork = () => host._renderers.Update(host.App);
                host._renderers.Update(host.App);
                host.App.SendStart();
            });
            await host.Idle();
            return host;
        }

        /// <summary>
        /// Waits until, for 150 ms on end, the UI thread has had nothing to do, no HTTP request has
        /// been under way and no work has waited for the thread pool (a response being read, a
        /// continuation of the app's).
        /// </summary>
        public async Task Idle()
        {
            var waited = Stopwatch.StartNew();
            var quiet = Stopwatch.StartNew();
            while (waited.ElapsedMilliseconds < 15000)
            {
                if (Ui.HasWork || HostPlatform.ActiveRequests != 0 || ThreadPool.PendingWorkItemCount != 0)
                {
                    quiet.Restart();
                }
                else if (quiet.ElapsedMilliseconds > 150 && Stopwatch.GetElapsedTime(Ui.LastWorkTicks).TotalMilliseconds > 150)
                {
                    return;
                }
                await Task.Delay(20);
            }
        }

        public Task<string> Show() => Ui.Run(() => Screen.Render(App));

        /// <summary>
        /// Runs one typed command and gives the screen once the app has settled.
        /// </summary>
        public async Task<string> Command(string line)
        {
            await Ui.Run(() => Execute(line.Trim()));
            await Idle();
            return await Show();
        }

        private void Execute(string line)
        {
            var words = line.Split(new[] { ' ' }, 2);
            var rest = words.Length > 1 ? words[1].Trim() : "";
            switch (words[0])
            {
                case "":
                    return;
                case "menu":
                    var shell = (FlyoutPage)App.MainPage;
                    shell.IsPresented = !shell.IsPresented;
                    return;
                case "back":
                    Screen.Back(App);
                    return;
                case "push":
                    var parts = rest.Split('|');
                    var data = parts.Length > 2 && parts[2].Trim() != ""
                        ? parts[2].Split(',').Select(p => p.Split(new[] { '=' }, 2)).ToDictionary(p => p[0].Trim(), p => p.Length > 1 ? p[1].Trim() : "")
                        : null;
                    Push.DeliverNotification(parts[0].Trim(), parts.Length > 1 ? parts[1].Trim() : "", data);
                    return;
                case "tap":
                    line = rest;
                    break;
            }
            if (!int.TryParse(line, out _))
            {
                // Numbers the things to tap; the notes wait for the screen that Show gives.
                Screen.Render(App, takeNotes: false);
            }
            if (!Screen.Tap(line))
            {
                Screen.Note("nothing to tap: " + line);
            }
        }
    }
}
