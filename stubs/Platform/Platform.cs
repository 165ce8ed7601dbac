// Stand-in for the Xamarin.Forms platform (what the Android, iOS or UWP head installs): it lets
// the app's pages be created, bound and used on this machine. It draws nothing.
using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms.Platform.StandIn
{
    public static class Platform
    {
        /// <summary>
        /// The one UI thread the app runs on once Init has been called.
        /// </summary>
        public static MainThread MainThread { get; } = new MainThread();

        /// <summary>
        /// Does what Forms.Init does on a device: installs the platform services and the system
        /// resources that Application asks for.
        /// </summary>
        public static void Init()
        {
            Device.PlatformServices = new PlatformServices();
            DependencyService.Register<SystemResourcesProvider>();
        }
    }

    class SystemResourcesProvider : ISystemResourcesProvider
    {
        public IResourceDictionary GetSystemResources()
        {
            return new ResourceDictionary();
        }
    }

    class PlatformServices : IPlatformServices
    {
        // Font sizes in the order of NamedSize: Default, Micro, Small, Medium, Large, Body,
        // Header, Title, Subtitle, Caption.
        static readonly double[] NamedSizes = { 14, 10, 12, 16, 20, 16, 14, 24, 18, 12 };

        public bool IsInvokeRequired
        {
            get { return SynchronizationContext.Current != Platform.MainThread; }
        }

        public string RuntimePlatform
        {
            get { return "StandIn"; }
        }

        public OSAppTheme RequestedTheme
        {
            get { return OSAppTheme.Light; }
        }

        public void BeginInvokeOnMainThread(Action action)
        {
            Platform.MainThread.Post(_ => action(), null);
        }

        public Assembly[] GetAssemblies()
        {
            return AppDomain.CurrentDomain.GetAssemblies();
        }

        public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes)
        {
            return NamedSizes[(int)size];
        }

        public IIsolatedStorageFile GetUserStoreForApplication()
        {
            return new UserStore();
        }

        public Ticker CreateTicker() { throw new NotSupportedException(); }
        public string GetHash(string input) { throw new NotSupportedException(); }
        public string GetMD5Hash(string input) { throw new NotSupportedException(); }
        public Color GetNamedColor(string name) { throw new NotSupportedException(); }
        public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint) { throw new NotSupportedException(); }
        public Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken) { throw new NotSupportedException(); }
        public void OpenUriAction(Uri uri) { throw new NotSupportedException(); }
        public void QuitApplication() { throw new NotSupportedException(); }
        public void StartTimer(TimeSpan interval, Func<bool> callback) { throw new NotSupportedException(); }
    }

    /// <summary>
    /// The app's own storage, a folder under the temp folder; UriImageSource keeps its cache here.
    /// </summary>
    class UserStore : IIsolatedStorageFile
    {
        static readonly string Root = Path.Combine(Path.GetTempPath(), "ProbeApplication.StandIn");

        public Task CreateDirectoryAsync(string path)
        {
            Directory.CreateDirectory(Path.Combine(Root, path));
            return Task.CompletedTask;
        }

        public Task<bool> GetDirectoryExistsAsync(string path)
        {
            return Task.FromResult(Directory.Exists(Path.Combine(Root, path)));
        }

        public Task<bool> GetFileExistsAsync(string path) { throw new NotSupportedException(); }
        public Task<DateTimeOffset> GetLastWriteTimeAsync(string path) { throw new NotSupportedException(); }
        public Task<Stream> OpenFileAsync(string path, FileMode mode, FileAccess access) { throw new NotSupportedException(); }
        public Task<Stream> OpenFileAsync(string path, FileMode mode, FileAccess access, FileShare share) { throw new NotSupportedException(); }
    }
}
