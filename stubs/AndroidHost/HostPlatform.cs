// Stand-in for Xamarin.Forms' Android platform: Device.PlatformServices and Device.Info, the
// system resources, and the one UI thread that the app's work and the host's commands run on.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace QuasaBex.Stubs.AndroidHost
{
    /// <summary>
    /// The UI thread: a queue of work run in order on one thread, which is also the
    /// SynchronizationContext that the app's awaits come back to.
    /// </summary>
    public sealed class UiThread : SynchronizationContext
    {
        private readonly BlockingCollection<Action> _queue = new BlockingCollection<Action>();
        private readonly Thread _thread;
        private int _pending;

        public UiThread()
        {
            _thread = new Thread(Loop) { IsBackground = true, Name = "ui" };
            _thread.Start();
        }

        /// <summary>
        /// Runs after each piece of work (the platform's pass over the page tree).
        /// </summary>
        public Action AfterWork { get; set; }

        /// <summary>
        /// What the work threw: the app's unhandled errors.
        /// </summary>
        public ConcurrentQueue<Exception> Errors { get; } = new ConcurrentQueue<Exception>();

        public bool IsCurrent => Thread.CurrentThread == _thread;

        public bool HasWork => Volatile.Read(ref _pending) > 0;

        public long LastWorkTicks { get; private set; } = Stopwatch.GetTimestamp();

        public override void Post(SendOrPostCallback d, object state) => Enqueue(() => d(state));

        public override void Send(SendOrPostCallback d, object state) => Run(() => d(state)).Wait();

        public void Enqueue(Action action)
        {
            Interlocked.Increment(ref _pending);
            _queue.Add(action);
        }

        public Task Run(Action action) => Run(() => { action(); return Task.CompletedTask; });

        public async Task<T> Run<T>(Func<T> work)
        {
            var result = default(T);
            await Run(() => { result = work(); });
            return result;
        }

        public Task Run(Func<Task> work)
        {
            var done = new TaskCompletionSource<bool>(TaskCreationOptions.RunContinuationsAsynchronously);
            Enqueue(async () =>
            {
                try
                {
                    await work();
                    done.SetResult(true);
                }
                catch (Exception e)
                {
                    done.SetException(e);
                }
            });
            return done.Task;
        }

        private void Loop()
        {
            SetSynchronizationContext(this);
            foreach (var action in _queue.GetConsumingEnumerable())
            {
                Execute(action);
                if (AfterWork != null)
                {
                    Execute(AfterWork);
                }
                Interlocked.Decrement(ref _pending);
                LastWorkTicks = Stopwatch.GetTimestamp();
            }
        }

        private void Execute(Action action)
        {
            try
            {
                action();
            }
            catch (Exception e)
            {
                Errors.Enqueue(e);
                Console.Error.WriteLine("error: " + e.GetBaseException().Message);
            }
        }
    }

    /// <summary>
    /// Device.PlatformServices for an Android device on this machine.
    /// </summary>
    public sealed class HostPlatform : IPlatformServices
    {
        private static int _activeRequests;

        private HostPlatform(UiThread ui)
        {
            Ui = ui;
        }

        public static HostPlatform Current { get; private set; }

        public UiThread Ui { get; }

        /// <summary>
        /// The URIs the app asked to open (a browser or the store on a phone).
        /// </summary>
        public ConcurrentQueue<Uri> OpenedUris { get; } = new ConcurrentQueue<Uri>();

        /// <summary>
        /// HTTP requests of this process still under way.
        /// </summary>
        public static int ActiveRequests => Volatile.Read(ref _activeRequests);

        /// <summary>
        /// Sets up Xamarin.Forms once per process, as Forms.Init does on Android.
        /// </summary>
        public static HostPlatform Init()
        {
            if (Current != null)
            {
                return Current;
            }
            Current = new HostPlatform(new UiThread());
            Device.PlatformServices = Current;
            Device.Info = new HostDeviceInfo();
            DependencyService.Register<ISystemResourcesProvider, SystemResources>();
            DiagnosticListener.AllListeners.Subscribe(new HttpRequestCounter());
            return Current;
        }

        public bool IsInvokeRequired => !Ui.IsCurrent;

        /// <summary>
        /// Always Dark in this stub, whatever the system setting, unlike Android, which reads the
        /// theme from the device's UI mode.
        /// </summary>
        public OSAppTheme RequestedTheme => OSAppTheme.Dark;

        public string RuntimePlatform => Device.Android;

        public void BeginInvokeOnMainThread(Action action) => Ui.Enqueue(action);

        public Ticker CreateTicker() => new HostTicker(Ui);

        public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();

        public string GetHash(string input) => GetMD5Hash(input);

        public string GetMD5Hash(string input)
        {
            using (var md5 = MD5.Create())
            {
                return string.Concat(md5.ComputeHash(Encoding.UTF8.GetBytes(input)).Select(b => b.ToString("x2")));
            }
        }

        public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes)
        {
            switch (size)
            {
                case NamedSize.Micro: return 10;
                case NamedSize.Small: return 12;
                case NamedSize.Medium: return 16;
                case NamedSize.Large: return 20;
                default: return 14;
            }
        }

        public Color GetNamedColor(string name) => Color.Default;

        /// <summary>
        /// The cancellation token is ignored in this stub, unlike the Android platform, which
        /// passes it on to the request.
        /// </summary>
        public async Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken)
        {
            var client = new HttpClient();
            return await client.GetStreamAsync(uri);
        }

        public IIsolatedStorageFile GetUserStoreForApplication() => new AppStorage();

        /// <summary>
        /// The URI is only queued and noted in this stub, unlike Android, which starts an activity
        /// that opens it.
        /// </summary>
        public void OpenUriAction(Uri uri)
        {
            OpenedUris.Enqueue(uri);
            Screen.Note("opens " + uri);
        }

        public void StartTimer(TimeSpan interval, Func<bool> callback)
        {
            Timer timer = null;
            timer = new Timer(_ => Ui.Enqueue(() =>
            {
                if (!callback())
                {
                    timer.Dispose();
                }
            }), null, interval, interval);
        }

        public void QuitApplication() => Environment.Exit(0);

        /// <summary>
        /// Nothing is drawn here, so views take no room.
        /// </summary>
        public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint) => new SizeRequest(Size.Zero);

        private sealed class HostDeviceInfo : DeviceInfo
        {
            /// <summary>
            /// Fixed sizes for one 1080 by 1920 screen at a factor of 3 in this stub, unlike
            /// Android, which reads them from the device's display metrics.
            /// </summary>
            public override Size PixelScreenSize => new Size(1080, 1920);

            public override Size ScaledScreenSize => new Size(360, 640);

            public override double ScalingFactor => 3;
        }

        private sealed class HostTicker : Ticker
        {
            private readonly UiThread _ui;
            private Timer _timer;

            public HostTicker(UiThread ui)
            {
                _ui = ui;
            }

            protected override void EnableTimer()
            {
                // Ticks come from a 16 ms timer posted to the UI queue in this stub, not from the
                // device's frame callbacks as on Android.
                _timer = new Timer(_ => _ui.Enqueue(() => SendSignals(-1)), null, 16, 16);
            }

            protected override void DisableTimer()
            {
                _timer?.Dispose();
                _timer = null;
            }
        }

        /// <summary>
        /// The app's own store (Forms keeps its image cache there), in the app's data folder.
        /// </summary>
        private sealed class AppStorage : IIsolatedStorageFile
        {
            private static string Full(string path) => Path.Combine(new Ui.Droid.PlatformService.FileHelper().GetAppDataDirectoryPath(), "storage", path);

            public Task CreateDirectoryAsync(string path) => Task.FromResult(Directory.CreateDirectory(Full(path)));

            public Task<bool> GetDirectoryExistsAsync(string path) => Task.FromResult(Directory.Exists(Full(path)));

            public Task<bool> GetFileExistsAsync(string path) => Task.FromResult(File.Exists(Full(path)));

            public Task<DateTimeOffset> GetLastWriteTimeAsync(string path) => Task.FromResult(new DateTimeOffset(File.GetLastWriteTimeUtc(Full(path))));

            public Task<Stream> OpenFileAsync(string path, FileMode mode, FileAccess access) => OpenFileAsync(path, mode, access, FileShare.Read);

            public Task<Stream> OpenFileAsync(string path, FileMode mode, FileAccess access, FileShare share) => Task.FromResult<Stream>(new FileStream(Full(path), mode, access, share));
        }

        private sealed class SystemResources : ISystemResourcesProvider
        {
            /// <summary>
            /// An empty dictionary in this stub, unlike Android, whose provider fills in the
            /// Device.Styles entries, so the app's lookups of those keys find nothing here.
            /// </summary>
            public IResourceDictionary GetSystemResources() => new ResourceDictionary();
        }

        /// <summary>
        /// Counts the HTTP requests under way, so the host knows when the app waits on none.
        /// </summary>
        private sealed class HttpRequestCounter : IObserver<DiagnosticListener>, IObserver<KeyValuePair<string, object>>
        {
            public void OnNext(DiagnosticListener listener)
            {
                if (listener.Name == "HttpHandlerDiagnosticListener")
                {
                    listener.Subscribe(this, name => name.StartsWith("System.Net.Http.HttpRequestOut"));
                }
            }

            public void OnNext(KeyValuePair<string, object> e)
            {
                if (e.Key == "System.Net.Http.HttpRequestOut.Start")
                {
                    Interlocked.Increment(ref _activeRequests);
                }
                else if (e.Key == "System.Net.Http.HttpRequestOut.Stop")
                {
                    Interlocked.Decrement(ref _activeRequests);
                }
            }

            public void OnCompleted()
            {
            }

            public void OnError(Exception error)
            {
            }
        }
    }
}
