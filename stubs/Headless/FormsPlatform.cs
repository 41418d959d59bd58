// Stand-in for the Android Forms platform: Device.PlatformServices on one UI loop, with no renderer.
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Net.Http;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace Headless
{
    /// <summary>
    /// One UI thread: main-thread calls, timers, the animation ticker and async continuations all run on it.
    /// </summary>
    public class UiLoop : SynchronizationContext
    {
        readonly BlockingCollection<Action> _Queue = new BlockingCollection<Action>();
        readonly Thread _Thread;

        public UiLoop()
        {
            _Thread = new Thread(() =>
            {
                SetSynchronizationContext(this);
                foreach (var action in _Queue.GetConsumingEnumerable())
                {
                    try { action(); }
                    catch (Exception e) { Console.Error.WriteLine("UI loop: " + e); }
                }
            }) { IsBackground = true, Name = "UI" };
            _Thread.Start();
        }

        public bool IsUiThread => Thread.CurrentThread == _Thread;

        public void Post(Action action) => _Queue.Add(action);

        public override void Post(SendOrPostCallback d, object state) => Post(() => d(state));

        public override void Send(SendOrPostCallback d, object state)
        {
            if (IsUiThread) d(state); else Invoke(() => d(state));
        }

        /// <summary>Runs the function on the UI thread and waits for its result.</summary>
        public T Invoke<T>(Func<T> func)
        {
            if (IsUiThread) return func();
            var done = new TaskCompletionSource<T>();
            Post(() => { try { done.SetResult(func()); } catch (Exception e) { done.SetException(e); } });
            return done.Task.GetAwaiter().GetResult();
        }

        public void Invoke(Action action) => Invoke(() => { action(); return 0; });
    }

    public class FormsPlatform : IPlatformServices, ISystemResourcesProvider
    {
        public static UiLoop Loop { get; private set; }

        /// <summary>Sets up Forms without a device, once; later calls return at once.</summary>
        public static void Init()
        {
            if (Loop != null) return;
            // Loads the XAML assembly, so DependencyService finds its resource loader.
            GC.KeepAlive(typeof(Xamarin.Forms.Xaml.Extensions).Assembly);
            Loop = new UiLoop();
            Device.PlatformServices = new FormsPlatform();
            Device.Info = new HeadlessDeviceInfo();
            DependencyService.Register<ISystemResourcesProvider, FormsPlatform>();
            Loop.Invoke(() => Device.SetFlags(new string[0]));
        }

        public bool IsInvokeRequired => !Loop.IsUiThread;
        public string RuntimePlatform => Device.Android;
        /// <summary>
        /// The theme is fixed at Light in this stub, whatever the argument or setting; on a device
        /// Forms reports the system's current theme.
        /// </summary>
        public OSAppTheme RequestedTheme => OSAppTheme.Light;

        public void BeginInvokeOnMainThread(Action action) => Loop.Post(action);
        public Ticker CreateTicker() => new LoopTicker();
        public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();
        public string GetHash(string input) => GetMD5Hash(input);

        public string GetMD5Hash(string input)
        {
            using (var md5 = MD5.Create())
                return BitConverter.ToString(md5.ComputeHash(Encoding.UTF8.GetBytes(input))).Replace("-", "");
        }

        public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes)
        {
            switch (size)
            {
                case NamedSize.Micro: return 10;
                case NamedSize.Small: return 12;
                case NamedSize.Large: return 20;
                case NamedSize.Title: return 24;
                case NamedSize.Header: return 32;
                default: return 14;
            }
        }

        public Color GetNamedColor(string name) => Color.Default;

        public async Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken)
        {
            using (var client = new HttpClient())
                return new MemoryStream(await client.GetByteArrayAsync(uri, cancellationToken));
        }

        public IIsolatedStorageFile GetUserStoreForApplication() => new FolderStore();
        /// <summary>
        /// The URI is only written to the console in this stub; on a phone Device.OpenUri hands it
        /// to the system to open in another app.
        /// </summary>
        public void OpenUriAction(Uri uri) => Console.WriteLine("Open: " + uri);

        public void StartTimer(TimeSpan interval, Func<bool> callback)
        {
            Timer timer = null;
            timer = new Timer(_ => Loop.Post(() => { if (!callback()) timer.Dispose(); }), null, interval, interval);
        }

        public void QuitApplication() => Environment.Exit(0);
        /// <summary>
        /// Every view measures 100 by 40 in this stub, whatever its kind, content or constraints;
        /// on a device the native control measures itself.
        /// </summary>
        public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint) => new SizeRequest(new Size(100, 40));

        /// <summary>
        /// An empty dictionary here, unlike the Android platform, which fills it with the
        /// Device.Styles text styles.
        /// </summary>
        public IResourceDictionary GetSystemResources() => new ResourceDictionary();

        class LoopTicker : Ticker
        {
            Timer _Timer;
            protected override void EnableTimer() =>
                _Timer = new Timer(_ => Loop.Post(() => SendSignals()), null, 16, 16);
            protected override void DisableTimer() => _Timer?.Dispose();
        }

        class HeadlessDeviceInfo : DeviceInfo
        {
            public override Size PixelScreenSize => new Size(1080, 1920);
            public override Size ScaledScreenSize => new Size(360, 640);
            public override double ScalingFactor => 3;
        }
    }

    /// <summary>The app's own store (the image cache of UriImageSource): a folder under the temporary folder.</summary>
    public class FolderStore : IIsolatedStorageFile
    {
        static readonly string Root = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "brasano-store")).FullName;

        static string Full(string path) => Path.Combine(Root, path);
        public Task CreateDirectoryAsync(string path) => Task.FromResult(Directory.CreateDirectory(Full(path)));
        public Task<bool> GetDirectoryExistsAsync(string path) => Task.FromResult(Directory.Exists(Full(path)));
        public Task<bool> GetFileExistsAsync(string path) => Task.FromResult(File.Exists(Full(path)));
        public Task<DateTimeOffset> GetLastWriteTimeAsync(string path) => Task.FromResult(new DateTimeOffset(File.GetLastWriteTimeUtc(Full(path))));
        public Task<Stream> OpenFileAsync(string path, FileMode mode, FileAccess access) => Task.FromResult<Stream>(File.Open(Full(path), mode, access));
        public Task<Stream> OpenFileAsync(string path, FileMode mode, FileAccess access, FileShare share) => Task.FromResult<Stream>(File.Open(Full(path), mode, access, share));
    }
}
