// Stand-ins for the device services the Android host gives the app: identity, folders, secure storage,
// app info, connectivity, speech (typed phrases), status bar, casting, picture-in-picture, reminders.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrasaNo.Common.Interfaces;
using IS.DeviceIdentifier;
using IS.ErrorHandling.Interfaces;
using IS.Essentials;
using IS.FilePathProvider;
using IS.ResultBundle;
using Newtonsoft.Json;

namespace Headless
{
    /// <summary>Keys and values kept in one JSON file of the data folder.</summary>
    public class FileStore
    {
        readonly string _Path;
        readonly Dictionary<string, string> _Values;

        public FileStore(string path)
        {
            _Path = path;
            _Values = File.Exists(path) ? JsonConvert.DeserializeObject<Dictionary<string, string>>(File.ReadAllText(path)) : new Dictionary<string, string>();
        }

        public string this[string key]
        {
            get { lock (_Values) return _Values.TryGetValue(key, out string value) ? value : null; }
            set
            {
                lock (_Values)
                {
                    if (value == null) _Values.Remove(key); else _Values[key] = value;
                    File.WriteAllText(_Path, JsonConvert.SerializeObject(_Values, Formatting.Indented));
                }
            }
        }

        public void Clear() { lock (_Values) foreach (var key in _Values.Keys.ToList()) this[key] = null; }
    }

    public class HeadlessDevice : IDeviceIdentifier, IPathProvider, IAppInfo, IAppVersionInfo, IDeviceInfo, IConnectivity, IStatusBar, ICasting, IPictureInPicture
    {
        readonly string _Folder;
        readonly FileStore _Settings;

        public HeadlessDevice(string folder)
        {
            _Folder = folder;
            _Settings = new FileStore(Path.Combine(folder, "device.json"));
            if (_Settings["DeviceId"] == null) _Settings["DeviceId"] = Guid.NewGuid().ToString("N");
            PreviousVersion = _Settings["Version"];
            _Settings["Version"] = CurrentVersion;
        }

        public string UniqueDeviceID => _Settings["DeviceId"];
        public string DeviceName => Environment.GetEnvironmentVariable("BRASANO_DEVICE_NAME") ?? "Headless " + Environment.MachineName;
        public string OSName => "Android";

        string IDeviceInfo.Name => DeviceName;
        public string OperatingSystemName => OSName;
        public string OperatingSystemVersion => Environment.OSVersion.Version.ToString();
        public string Model => "Headless";
        public string Manufacturer => "BrasaNo";
        public bool IsSimulated => true;

        public string PublicPath => Directory.CreateDirectory(Path.Combine(_Folder, "Download")).FullName;
        public string PrivatePath => _Folder;

        public string Name => "BrasaNo";
        public string PackageName => "com.brasano.headless";
        public string UniqueId => UniqueDeviceID;

        /// <summary>
        /// Version and build are fixed strings here, not read from an installed package, so
        /// IsFirstRunOfNewVersion is true only on the first launch with a new data folder.
        /// </summary>
        public string CurrentVersion => "1.0.0";
        public string PreviousVersion { get; }
        public string CurrentBuild => "1";
        /// <summary>
        /// PreviousBuild is not stored. It repeats the current build whenever an earlier version
        /// was recorded.
        /// </summary>
        public string PreviousBuild => PreviousVersion == null ? null : CurrentBuild;
        public bool IsFirstLaunchEver => PreviousVersion == null;
        public bool IsFirstRunOfNewVersion => PreviousVersion != CurrentVersion;

        /// <summary>
        /// Connectivity is fixed to true in this stub, whereas a device reports whether a network
        /// is actually reachable.
        /// </summary>
        public bool IsConnected => true;
        /// <summary>
        /// The status bar height is fixed at 0 here, while an Android device reports the height of
        /// its real status bar.
        /// </summary>
        public int GetHeight() => 0;
        public bool CastingAvailable() => false;
        public bool PictureInPictureAvailable() => false;
    }

    /// <summary>Secure storage in the data folder (plain JSON: there is no key store off a device).</summary>
    public class HeadlessSecureStorage : ISecureStorage
    {
        readonly FileStore _Store;

        public HeadlessSecureStorage(string folder) => _Store = new FileStore(Path.Combine(folder, "secure.json"));

        public Task SaveValue(string key, string value) { _Store[key] = value; return Task.CompletedTask; }
        public async Task SaveValues(IDictionary<string, string> values) { foreach (var pair in values) await SaveValue(pair.Key, pair.Value); }
        public Task<string> GetValue(string key) => Task.FromResult(_Store[key]);
        public Task<IDictionary<string, string>> GetValues(IEnumerable<string> keys) => Task.FromResult<IDictionary<string, string>>(keys.ToDictionary(k => k, k => _Store[k]));
        public bool ClearValue(string key) { var had = _Store[key] != null; _Store[key] = null; return had; }
        public void ClearAllValues() => _Store.Clear();
        public Task<(bool Success, string Value)> TryGetValue(string key) => Task.FromResult((_Store[key] != null, _Store[key]));
    }

    /// <summary>Speech input: the phrase typed with "say" is what was heard.</summary>
    public class TypedSpeech : ISpeechRecognition
    {
        TaskCompletionSource<ResultBundle<List<string>>> _Listening;

        public bool IsSupported => true;
        public bool IsListening => _Listening != null;
        public event EventHandler<SpeechRecognitionStatus> SpeechRecognitionStatusChanged;
        public event EventHandler<double> SpeechVolumeChanged;

        public Task<SpeechPermissionStatus> RequestPermissionAsync() => Task.FromResult(SpeechPermissionStatus.Authorized);

        public Task<ResultBundle<List<string>>> ListenUntilPause()
        {
            _Listening = new TaskCompletionSource<ResultBundle<List<string>>>();
            SpeechRecognitionStatusChanged?.Invoke(this, SpeechRecognitionStatus.Start);
            Console.WriteLine("(listening: type  say PHRASE)");
            return _Listening.Task;
        }

        public bool Hear(string phrase)
        {
            var listening = Interlocked.Exchange(ref _Listening, null);
            if (listening == null) return false;
            SpeechVolumeChanged?.Invoke(this, 1);
            SpeechRecognitionStatusChanged?.Invoke(this, SpeechRecognitionStatus.Stop);
            listening.SetResult(new ResultBundle<List<string>>(new List<string> { phrase }));
            return true;
        }

        public void StopListening()
        {
            var listening = Interlocked.Exchange(ref _Listening, null);
            SpeechRecognitionStatusChanged?.Invoke(this, SpeechRecognitionStatus.Stop);
            listening?.SetResult(new ResultBundle<List<string>>(null, ErrorFactory.CreateErrorHolder(ErrorCode.SpeechRecognizerError, nameof(TypedSpeech), "Stopped")));
        }
    }

    /// <summary>Local notifications: a reminder is shown on the screen when it falls due.</summary>
    public class ScreenNotifications : INotificationHandler
    {
        readonly List<INotification> _Scheduled = new List<INotification>();
        readonly List<string> _Shown = new List<string>();
        Timer _Timer;

        public event EventHandler NotificationReceived;

        public void Initialize() => _Timer = _Timer ?? new Timer(_ => Check(), null, 1000, 1000);

        public void AddLocalNotification(INotification notification)
        {
            Initialize();
            lock (_Scheduled) { _Scheduled.RemoveAll(n => n.Id == notification.Id); _Scheduled.Add(notification); }
        }

        public void CancelLocalNotification(INotification notification)
        {
            lock (_Scheduled) _Scheduled.RemoveAll(n => n.Id == notification.Id);
        }

        public void ReceiveNotification(string title, string message)
        {
            lock (_Shown) _Shown.Add("(reminder) " + title + ": " + message);
            NotificationReceived?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>The reminders shown so far, as lines under the screen.</summary>
        public string Shown() { lock (_Shown) return string.Concat(_Shown.Select(s => Environment.NewLine + s)); }

        void Check()
        {
            List<INotification> due;
            lock (_Scheduled)
            {
                due = _Scheduled.Where(n => n.ProgramStartDateTime.AddMinutes(-n.MinuteOffset) <= DateTime.Now).ToList();
                _Scheduled.RemoveAll(due.Contains);
            }
            foreach (var notification in due) ReceiveNotification(notification.Title, notification.Message);
        }
    }
}
