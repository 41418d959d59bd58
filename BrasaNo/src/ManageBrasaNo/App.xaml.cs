/*
 * Hosts the Xamarin.Forms application. The constructor builds the dependency container and Redux
 * store, hooks crash reporting and registers MessagingCenter handlers. It also creates a weather
 * timer that stays stopped until a lifecycle event arms it. Playback messages go to FreeDevice,
 * UseDevice and FinishPlayback, which read account and streaming slices from the static Store and
 * post JSON or protobuf requests to the account's external address. FinishPlayback runs the
 * recording and VOD position and tracking uploads concurrently. WebHelper is handed GetJwtHeader,
 * which calls the static Login, and Login lets only one sign-in run at a time through a one-slot
 * semaphore.
 */
using BrasaNo.Common;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Linq;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using System.Reflection;
using BrasaNo.ViewModel.AppStates;
using System.Net.Http;
using System.Diagnostics;
using BrasaNo.Helpers;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using IS.DeviceIdentifier;
using System.Threading;
using RaltaTix.Redux;
using BrasaNo.ViewModel.Application;
using Xamarin.Essentials;
using Microsoft.AppCenter;
using Microsoft.AppCenter.Analytics;
using Microsoft.AppCenter.Crashes;
using Lottie.Forms;
using SimpleInjector;

using IS.Redux.Forms;
using IS.Redux.Forms.Navigation;

using AppContainer = SimpleInjector.Container;
using BrasaNo.ViewModel.Application.Redux;
using BrasaNo.Common.Logger;
using BrasaNo.Common.Utilities;
using BrasaNo.Common.Extensions;
using Newtonsoft.Json;

using BrasaNo.ViewModel.Weather.Redux;
using System.Collections.Immutable;
using BrasaNo.Protos;
using IptvSubscriberSettingsProto = BrasaNo.Protos.IptvSubscriberSettingsProto;
using SubscriberInfoProto = BrasaNo.Protos.SubscriberInfoProto;

namespace ManageBrasaNo
{
  [XamlCompilation(XamlCompilationOptions.Compile)]
  public partial class App : Xamarin.Forms.Application
  {
    /// <summary>
    /// One-shot timer rather than a periodic one: it is created with an infinite due time, so it
    /// never fires until OnStart or OnResume arm it for 5000 ms. Each callback then re-arms it,
    /// which gives a polling loop whose callbacks cannot overlap.
    /// </summary>
    private System.Threading.Timer _WeatherTimer;
    /// <summary>
    /// Held in a field so the callback the timer points at is reachable for as long as the App is.
    /// </summary>
    private TimerCallback _TimerDelegate;
    /// <summary>
    /// Static because the static Login reads it as the fallback source for the device name and
    /// device ID.
    /// </summary>
    private static IDeviceIdentifier _DeviceIdentifier;
    private readonly BrasaNo.Common.Interfaces.INotificationHandler _NotificationManager;
    /// <summary>
    /// One slot, so at most one Login body runs at once. It is assigned in the constructor, so an
    /// App must be constructed before Login is called.
    /// </summary>
    private static SemaphoreSlim loginThrottler;
    /// <summary>
    /// True only on iOS when the device idiom is tablet; it is evaluated once, when the type is
    /// initialized.
    /// </summary>
    public static bool IsValidTablet { get; } = Device.RuntimePlatform == Device.iOS && Device.Idiom == TargetIdiom.Tablet;
    public AppContainer Container { get; }
    /// <summary>
    /// Assigned by the constructor and read by every handler and helper below, including the static
    /// Login.
    /// </summary>
    public static IStore<BrasaNo.ViewModel.AppStates.AppState> Store { get; set; }

    /// <summary>
    /// Casts Application.Current, so reading it while the running application is not an App throws
    /// InvalidCastException.
    /// </summary>
    public static App Current => (App)Application.Current;

    private ILogger Logger { get; set; }

    public App(AppContainer dependencyContainer)
    {
      // Feature flags are set before InitializeComponent, so the XAML loaded there can use these
      // experimental controls.
      Device.SetFlags(new[] { "SwipeView_Experimental", "AppTheme_Experimental", "Brush_Experimental", "Expander_Experimental" });
      // Registered before InitializeComponent, so the license is in place before any XAML is
      // loaded.
      Syncfusion.Licensing.SyncfusionLicenseProvider.RegisterLicense("YOUR-SYNCFUSION-LICENSE-KEY");
      InitializeComponent();

      // A fresh one-slot semaphore is created on every App construction, replacing any earlier
      // one.
      loginThrottler = new SemaphoreSlim(1, 1);

      // Registers the Redux store for AppState using this assembly and the view model assembly;
      // ViewResolver.GetViewType is the view resolver it is given.
      this.Container = AppInitializationHelper.Initialize(dependencyContainer)
                                              .WithRedux<BrasaNo.ViewModel.AppStates.AppState>(
                                                  GetType().GetTypeInfo().Assembly,
                                                  typeof(MasterDetailViewModel).GetTypeInfo().Assembly,
                                                  viewResolver: ViewResolver.GetViewType);
      this.Logger = new CloudLogger("App");

      // Image downloads go through an HttpClient built on WebHelperHandler, the same handler type
      // other web calls use.
      FFImageLoading.ImageService.Instance.Initialize(new FFImageLoading.Config.Configuration
      {
        HttpClient = new HttpClient(new WebHelperHandler())
      });

      // Everything below runs inside this try. A failure is only written to Output, so the later
      // steps of the constructor are skipped rather than ending startup.
      try
      {
        // Crash reporting and analytics start only when no debugger is attached.
        if (!Debugger.IsAttached)
        {
          AppCenter.Start("android=YOUR-ANDROID-APP-SECRET;" +
                          "ios=YOUR-IOS-APP-SECRET",
                        typeof(Analytics), typeof(Crashes));

          // Runs in the background and is not awaited, so querying the last session's crash never
          // blocks construction.
          Task.Run(async () =>
          {
            if (await Crashes.HasCrashedInLastSessionAsync())
            {
              var report = await Crashes.GetLastSessionCrashReportAsync();
              // A report without a stack trace is logged as an error only. Otherwise its id, text
              // and trace go out as custom event properties.
              if (report.StackTrace == null)
              {
                Logger.Error("AppCrashedInLastLaunch: Crash Report Trace is Null");
              }
              else
              {
                var properties = new Dictionary<string, string>
                {
                  { "CrashId", report.Id },
                  { "Exception", report.ToString() },
                  { "StackTrace", report.StackTrace },
                };

                Logger.LogCustomEvent($"AppCrashedInLastLaunch: {report}", properties);
              }
            }
          });
        }

        // The device identifier is resolved once and kept statically for the fallbacks in Login
        // and the upload helpers.
        _DeviceIdentifier = this.Container.GetInstance<IDeviceIdentifier>();

        WebHelper.DeviceId = _DeviceIdentifier?.UniqueDeviceID;
        // WebHelper calls this delegate with the request URL to build an authentication header; a
        // null result comes from GetJwtHeader whenever no login token is available.
        WebHelper.GetAuthenticationHeader = GetJwtHeader;
        Output.AppInfo = this.Container.GetInstance<IS.Essentials.IAppInfo>();
        Output.AppVersionInfo = this.Container.GetInstance<IS.Essentials.IAppVersionInfo>();
        Output.DeviceInfo = this.Container.GetInstance<IS.Essentials.IDeviceInfo>();
        // The store is resolved from the container; the subscription below is made before Start,
        // so handler exceptions raised once the store runs are written to Output.
        Store = this.Container.GetInstance<IStore<BrasaNo.ViewModel.AppStates.AppState>>();

        Store.UncaughtRxHandlerExceptions.Subscribe(rxException =>
        {
            Output.WriteLine(rxException.Exception);

        });

        Store.Start();
        // The splash page is the first page shown, before the initial state load is dispatched.
        this.MainPage = new SplashPage();

        // Used by the ADDNOTIFICATION and CANCELNOTIFICATION handlers to schedule or cancel local
        // notifications.
        _NotificationManager = DependencyService.Get<BrasaNo.Common.Interfaces.INotificationHandler>();

        //Subscribe to local messages
        MessagingCenter.Subscribe<object>(this, "FREEDEVICEMESSAGE", async (sender) => await this.FreeDevice(null));
        // Passing null makes FreeDevice read the account state from the store itself.
        MessagingCenter.Subscribe<object>(this, "USEDEVICEMESSAGE", async (sender) => await this.UseDevice());
        // The playback metrics carried by the message decide whether the device is freed and what
        // positions and tracking are uploaded.
        MessagingCenter.Subscribe<object, VideoPlaybackMetrics>(this, "FINISHPLAYBACKMESSAGE", async (sender, arg) => await this.FinishPlayback(arg));

        // Fills the outgoing log payload from the current account state. The device ID falls back
        // to the hardware identifier when the account has none.
        MessagingCenter.Subscribe<object, SendLogData>(this, "SENDLOG", async (sender, arg) =>
        {
          var accountState = await Store.Project(i => i.AccountState).FirstOrDefaultAsync().ToTask();
          arg.HostAddress = accountState.TorralixUrl;
          arg.DeviceId = string.IsNullOrEmpty(accountState.DeviceId) ? _DeviceIdentifier?.UniqueDeviceID : accountState.DeviceId;
          arg.ServiceReference = accountState.ServiceReference;
          arg.SubscriberGuid = accountState.Id;
          arg.Username = accountState.UserName;
          await Output.SendLog(arg);
        });

        // The notification model is passed straight to the platform notification handler.
        MessagingCenter.Subscribe<object, BrasaNo.ViewModel.Databases.UserDataContext.Models.Notification>(this, "ADDNOTIFICATION", (sender, notification) => _NotificationManager.AddLocalNotification(notification));

        MessagingCenter.Subscribe<object, BrasaNo.ViewModel.Databases.UserDataContext.Models.Notification>(this, "CANCELNOTIFICATION", (sender, notification) => _NotificationManager.CancelLocalNotification(notification));

        // Dispatched only after every message subscription is registered, so handlers exist before
        // the initial state arrives.
        Store.Dispatch(new LoadInitialState.Msg());

        // Weather polling step: it stops the timer, reads weather state, requests a download when
        // the data is at least 30 minutes old, and then re-arms the timer for another check in 5
        // seconds.
        _TimerDelegate = async state =>
        {
          try
          {
            if (_WeatherTimer != null)
            {
              // Stops the timer while this callback awaits, so a second callback cannot start
              // mid-check.
              _WeatherTimer.Change(System.Threading.Timeout.Infinite, System.Threading.Timeout.Infinite);
              var weatherState = await Store.Project(i => i.WeatherAppState).FirstOrDefaultAsync().ToTask();
              // Prefers the station whose LogicalStation matches SelectedWeatherStation, then the
              // first station. With no stations or no weather state, the result is null and
              // nothing is dispatched.
              var selectedStation = weatherState?.WeatherStations?.FirstOrDefault(w => w.LogicalStation == weatherState.SelectedWeatherStation) ?? weatherState?.WeatherStations?.FirstOrDefault();
              // Example: with the last download at 10:00, a check at 10:29 skips; the first check
              // at or after 10:30 dispatches the load.
              if (selectedStation != null && DateTime.Now - weatherState.LastWeatherDownload >= TimeSpan.FromMinutes(30))
              {
                Store.Dispatch(new LoadWeatherData.Msg(selectedStation));
              }
              _WeatherTimer.Change(5000, System.Threading.Timeout.Infinite);
            }
          }
          catch (Exception e)
          {
            Logger.Log(EventType.Error, "Weather Timer Exception: {0}", e.Message);
            // Re-armed on failure as well, so one exception does not end the polling loop.
            _WeatherTimer.Change(5000, System.Threading.Timeout.Infinite);
          }
        };

        // The timer is created stopped, with infinite due time and period; only the lifecycle
        // overrides start it.
        _WeatherTimer?.Dispose();
        _WeatherTimer = new System.Threading.Timer(this._TimerDelegate, null, System.Threading.Timeout.Infinite, System.Threading.Timeout.Infinite);
      }
      catch (Exception e)
      {
        Output.WriteLine(e);
      }
    }

    /// <summary>
    /// Asks the server to release this device for the account. Every failure, including a null
    /// account state or a reply other than "Accepted", is only logged, so callers never see an
    /// error.
    /// </summary>
    private async Task FreeDevice(AccountState accountState, CancellationToken cancellationToken = default)
    {
      try
      {
        if (accountState == null)
        {
          accountState = await Store.Project(i => i.AccountState).FirstOrDefaultAsync().ToTask(cancellationToken);
        }
        if (accountState == null)
        {
          return;
        }
        bool iptvBase = accountState.HasPackage("innovative-iptvbase", new Version(20, 1, 0, 0));
        var url = $"{accountState.GetExternalAddress(true)}/{(iptvBase ? "cgi-bin" : "ap-fcgi")}/iptv_cgi";
        var freeData = new FreeDeviceCgi(accountState.Id, accountState.DeviceId);
        var data = JsonConvert.SerializeObject(freeData);
        // The device ID is replaced with "..." in the logged payload.
        Logger.Log(EventType.Information, "Freeing Device: {0}", data.Replace(freeData.DeviceID, "..."));
        var responseRaw = await WebHelper.SendJson(url, data).ConfigureAwait(false);
        Logger.Log(EventType.Information, "Free Result: {0}", responseRaw);
        var response = JsonConvert.DeserializeObject<JsonCgiResponse>(responseRaw);
        // A null or unparseable-to-object reply also fails this test and ends in the log line
        // below.
        if (response?.Result != "Accepted")
        {
          throw new Exception(
              string.IsNullOrEmpty(response?.Reason) ? "No Error Provided" : response?.Reason);
        }
      }
      catch (Exception e)
      {
        Logger.Log(EventType.Error, "Free Device Error: {0}", e.Message);
      }
    }

    /// <summary>
    /// Tells the server this device is starting playback, sending the current channel. Failures are
    /// logged and broadcast as USEDEVICEFAILED with the error message.
    /// </summary>
    private async Task UseDevice(CancellationToken cancellationToken = default)
    {
      try
      {
        // Both store slices are read concurrently and awaited together.
        var accountTask = Store.Project(i => i.AccountState).FirstOrDefaultAsync().ToTask(cancellationToken);
        var streamingTask = Store.Project(i => i.StreamingTvState).FirstOrDefaultAsync().ToTask(cancellationToken);

        await Task.WhenAll(accountTask, streamingTask);
        if (!accountTask.IsCompleted || !streamingTask.IsCompleted)
        {
          throw new Exception("Unable to get Account and Streaming Info, task cancelled or failed");
        }

        var accountState = accountTask.Result;
        var streamingState = streamingTask.Result;
        if (accountState == null || streamingState == null)
        {
          throw new Exception("Unable to get Account and Streaming Info, missing info");
        }

        bool iptvBase = accountState.HasPackage("innovative-iptvbase", new Version(20, 1, 0, 0));
        var url = $"{accountState.GetExternalAddress(true)}/{(iptvBase ? "cgi-bin" : "ap-fcgi")}/iptv_cgi";
        // Channel number and station ID stay 0 when playing a recording or when no channel model
        // is set. For example, recording playback sends 0 and 0.
        uint channelNumber = 0;
        if (!streamingState.IsRecording && streamingState.StreamingChannelModel != null)
        {
          channelNumber = streamingState.StreamingChannelModel.ChannelNumber;
        }
        uint stationId = 0;
        if (!streamingState.IsRecording && streamingState.StreamingChannelModel != null)
        {
          stationId = streamingState.StreamingChannelModel.GuideProviderStationId;
        }

        // Uses WebHelper.DeviceId, the hardware identifier set in the constructor, whereas
        // FreeDevice sends the account's DeviceId.
        var useData = new UseDeviceCgi(accountState.Id, WebHelper.DeviceId, channelNumber, stationId);
        var data = JsonConvert.SerializeObject(useData);
        Logger.Log(EventType.Information, "Using Device: {0}", data.Replace(useData.DeviceID, "..."));
        var responseRaw = await WebHelper.SendJson(url, data).ConfigureAwait(false);
        Logger.Log(EventType.Information, "Use Result: {0}", responseRaw);
        var response = JsonConvert.DeserializeObject<JsonCgiResponse>(responseRaw);
        if (response?.Result != "Accepted")
        {
          throw new Exception(
              string.IsNullOrEmpty(response?.Reason) ? "No Error Provided" : response?.Reason);
        }
      }
      catch (Exception e)
      {
        Logger.Log(EventType.Error, "Use Device Error: {0}", e.Message);
        // Lets listeners react to the failed request; the same message is sent by FinishPlayback
        // and UpdateRecordingPosition.
        MessagingCenter.Send<object, string>(this, "USEDEVICEFAILED", e.Message);
      }
    }

    /// <summary>
    /// Runs when playback ends. It frees the device unless the session was casting, then uploads
    /// recording position, VOD position and VOD tracking concurrently.
    /// </summary>
    private async Task FinishPlayback(VideoPlaybackMetrics metrics, CancellationToken cancellationToken = default)
    {
      try
      {
        Logger.Log(EventType.Information, "Finished Playback");
        var accountTask = Store.Project(i => i.AccountState).FirstOrDefaultAsync().ToTask(cancellationToken);
        var streamingTask = Store.Project(i => i.StreamingTvState).FirstOrDefaultAsync().ToTask(cancellationToken);

        await Task.WhenAll(accountTask, streamingTask);
        if (!accountTask.IsCompleted || !streamingTask.IsCompleted)
        {
          throw new Exception("Unable to get Account and Streaming Info, task cancelled or failed");
        }

        var accountState = accountTask.Result;
        var streamingState = streamingTask.Result;
        if (accountState == null || streamingState == null)
        {
          throw new Exception("Unable to get Account and Streaming Info, missing info");
        }

        var tasks = new List<Task>();

        // Null metrics count as not casting, so the device is freed.
        if (!(metrics?.mIsCasting ?? false))
        {
          tasks.Add(this.FreeDevice(accountState, cancellationToken));
        }
        // Passing null for a non-recording or non-VOD session makes that helper do nothing, since
        // each helper checks its item for null.
        tasks.Add(this.UpdateRecordingPosition(accountState.ServiceReference, streamingState.IsRecording ? streamingState.Recording : null, metrics.mPosition, cancellationToken));
        tasks.Add(this.UploadVodPosition(accountState, streamingState.IsVod ? streamingState.Rental : null, metrics.mPosition, cancellationToken));
        tasks.Add(this.UploadVodTracking(accountState, streamingState.IsVod ? streamingState.Rental : null, metrics, cancellationToken));

        // Each helper catches its own exceptions, so this wait completes normally even when an
        // upload fails.
        await Task.WhenAll(tasks).ConfigureAwait(false);
        if (streamingState.IsVod && streamingState.Rental != null)
        {
          Logger.Log(EventType.Information, "Update VOD Position and Metrics");

        }

      }
      catch (Exception e)
      {
        Logger.Log(EventType.Error, "Finish Playback Error: {0}", e.Message);
        MessagingCenter.Send<object, string>(this, "USEDEVICEFAILED", e.Message);
      }
    }

    /// <summary>
    /// Stores the playback position on a recording. It picks the recording's DVR and folder from
    /// the store and dispatches UpdateRecording; a null recording does nothing.
    /// </summary>
    private async Task UpdateRecordingPosition(string serviceReference, BrasaNo.ViewModel.Recordings.Models.RecordingModel recording, long position, CancellationToken cancellationToken = default)
    {
      try
      {
        if (recording != null)
        {
          Logger.Log(EventType.Information, "Update Recording Position");
          var stbStateTask = Store.Project(i => i.SetTopBoxState).FirstOrDefaultAsync().ToTask(cancellationToken);
          var foldersTask = Store.Project(i => i.FolderState.Folders).FirstOrDefaultAsync().ToTask(cancellationToken);

          await Task.WhenAll(stbStateTask, foldersTask);
          if (!stbStateTask.IsCompleted || !foldersTask.IsCompleted)
          {
            throw new Exception("Unable to get Account and Streaming Info, task cancelled or failed");
          }

          var stbState = stbStateTask.Result;
          var folders = foldersTask.Result;

          var dvRs = stbState.DvRs;
          // Candidate DVRs are cloud DVRs, or DVRs whose status is DbsOn or Committed, ordered by
          // name. The query is lazy and is evaluated both in the fallback below and in
          // ToImmutableList.
          var dvrsOrdered = dvRs
          .Where(
            dvR => dvR.IsCloud || (stbState.Statuses.TryGetValue(dvR.Id, out var status) &&
            (status.State == BrasaNo.Common.StbState.DbsOn || status.State == BrasaNo.Common.StbState.Committed))
          )
          .OrderBy(dvR => dvR.Name);
          // Prefers the DVR with the recording's DvRId, falling back to the first candidate.
          var dvr = dvRs?.FirstOrDefault(i => i.Id == recording?.DvRId) ?? dvrsOrdered?.FirstOrDefault();

          // The DVR's folders are de-duplicated by name and sorted, then the folder named in the
          // recording options is picked. Otherwise the all-recordings folder is used, or null when
          // the DVR has no folder entry.
          var folder =
            (folders.TryGetValue(dvr.Id, out var dvrFolders) ?
              dvrFolders
                .DistinctBy(f => f.Name)
                .OrderBy(f => f, BrasaNo.ViewModel.Utilities.Comparers.FolderNameComparer.Instance)
                .ToImmutableList()
            : ImmutableList<BrasaNo.ViewModel.Recordings.Folders.Models.FolderModel>.Empty)
            .FirstOrDefault(i => i.Name == recording?.Options?.FolderName) ?? dvrFolders?.FirstOrDefault(i => i.IsAllRecordings);

          // The position is cast to uint for the message. The dispatch also carries the
          // name-ordered DVR candidate list and the service reference.
          Store.Dispatch(new BrasaNo.ViewModel.Recordings.Redux.UpdateRecording.Msg(
            dvr,
            recording,
            folder,
            recording.ProgramStartDateTime,
            recording.ProgramEndDateTime,
            recording.Options.AutoTune,
            recording.Options.Protected,
            true,
            (uint)position,
            serviceReference,
            dvrsOrdered.ToImmutableList(),
            true));
        }
      }
      catch (Exception e)
      {
        Logger.Log(EventType.Error, "Use Device Error: {0}", e.Message);
        MessagingCenter.Send<object, string>(this, "USEDEVICEFAILED", e.Message);
      }
    }

    /// <summary>
    /// Sends a rental's new playback position to the subscriber endpoint and, on success, updates
    /// the matching rental in the store. Any failure is shown to the user through ShowError.
    /// </summary>
    private async Task UploadVodPosition(AccountState accountState, BrasaNo.ViewModel.Vod.VodItem vodEntry, long newPosition, CancellationToken cancellationToken = default)
    {
      try
      {
        var vodStateTask = Store.Project(i => i.VodAppState).FirstOrDefaultAsync().ToTask(cancellationToken);
        var appStateTask = Store.Project(i => i.ApplicationState).FirstOrDefaultAsync().ToTask(cancellationToken);

        await Task.WhenAll(vodStateTask, appStateTask);
        if (!vodStateTask.IsCompleted || !appStateTask.IsCompleted)
        {
          throw new Exception("Unable to get Application and Vod State Info, task cancelled or failed");
        }

        var vodState = vodStateTask.Result;
        var appState = appStateTask.Result;
        // Does nothing unless the account, VOD state, rental entry and application state are all
        // present.
        if (accountState != null && vodState != null && vodEntry != null && appState != null)
        {
          Logger.Log(EventType.Information, $"Updating VOD Position for: {accountState.ServiceReference}, {vodEntry.AssetId}, {vodEntry.LastPosition}");
          // The command carries the account's login token and the app's device name, falling back
          // to the identifier's device name when the app has none.
          var subscriberCommand = new IptvSubscriberSettingsProto.IptvSubscriberCommand.Builder
          {
            Token = accountState.LoginToken,
            Pcname = string.IsNullOrEmpty(appState?.DeviceName) ? _DeviceIdentifier.DeviceName : appState.DeviceName,
            Username = accountState.UserName,
            Updatevodpositionreq = new IptvSubscriberSettingsProto.UpdateVodPositionRequest.Builder
            {
              Providerid = vodEntry.ProviderId,
              Assetid = vodEntry.AssetId,
              Position = (uint)newPosition
            }.Build()
          }.Build();

          // Sent with enableAuthHeader true, so WebHelper's header delegate, GetJwtHeader, runs
          // for this request.
          var responseBytes = await WebHelper.SendProtoBuf(accountState.GetExternalAddress(true) + "/cgi-bin/iptvsubscriber_cgi", subscriberCommand.ToByteArray(), cancellationToken, enableAuthHeader: true);
          var purchaseResponse = IptvSubscriberSettingsProto.IptvSubscriberResponse.ParseFrom(responseBytes);
          // A server error string, or a reply without a purchase response, both end in the
          // ShowError dispatch below.
          if (!string.IsNullOrEmpty(purchaseResponse?.Error))
          {
            throw new Exception($"From Server: {purchaseResponse.Error}");
          }

          if (purchaseResponse?.Purchasevodresp == null)
          {
            throw new Exception("No VOD Purchase Data Returned");
          }

          // The rental matching both asset and provider ID gets the new position, and the whole
          // list is dispatched with the current time.
          var vodItems = vodState.Rentals.ToList();
          var rental = vodItems.FirstOrDefault(r => r.AssetId == vodEntry.AssetId && r.ProviderId == vodEntry.ProviderId);
          if (rental != null)
          {
            rental?.UpdateLastPosition(newPosition);
          }

          this.Logger.Log(EventType.Information, "Updated VOD Position");
          App.Store.Dispatch(new BrasaNo.ViewModel.Guide.ProgramDetails.VodProgramDetailsViewModel.UpdateVodRentals.Msg(vodItems.ToImmutableList(), Utility.GetDateTime(Utility.GetCurrentEpoch())));
        }
      }
      catch (Exception e)
      {
        App.Store.Dispatch(new BrasaNo.ViewModel.Application.Redux.ShowError.Msg(e.Message));
      }
    }

    /// <summary>
    /// Reports viewing statistics for a VOD rental (duration, pauses, fast-forwards and rewinds) to
    /// the search endpoint. Errors go to ShowError.
    /// </summary>
    private async Task UploadVodTracking(AccountState accountState, BrasaNo.ViewModel.Vod.VodItem rental, VideoPlaybackMetrics videoPlaybackMetrics, CancellationToken cancellationToken = default)
    {
      try
      {
        var appState = await Store.Project(i => i.ApplicationState).FirstOrDefaultAsync().ToTask(cancellationToken);
        if (accountState != null && rental != null && videoPlaybackMetrics != null && appState != null)
        {
          Logger.Log(EventType.Information, $"Updating VOD Tracking: {rental.Name}, {rental.ProviderId}, {rental.AssetId}, Duration {videoPlaybackMetrics.GetSessionDurationSeconds()}, Pauses {videoPlaybackMetrics.mPauseCount}, FFWD {videoPlaybackMetrics.mFfwdCount}, Rew {videoPlaybackMetrics.mRewCount}");
          // RequestId is the current epoch cast to uint, and LeaseId is the purchase date as text.
          // Lease length is window end minus start; for example, start 1000 and end 173800 give
          // 172800.
          var apiBuilder = new UniversalSearch.UniversalSearchAPI.Builder
          {
            RequestId = (uint)Utility.GetCurrentEpoch(),
            MacAddress = accountState.DeviceCode,
            VodPlaybackTrackingRequest = new UniversalSearch.VodPlaybackTrackingRequest.Builder
            {
              AssetId = rental.AssetId,
              ProviderId = rental.ProviderId,
              SubscriberId = accountState.Id,
              PrimaryMacAddress = string.IsNullOrEmpty(accountState.DeviceId) ? _DeviceIdentifier.UniqueDeviceID : accountState.DeviceId,
              PurchaseTime = rental.PurchaseDate,
              LeaseId = $"{rental.PurchaseDate}",
              DeviceType = string.IsNullOrEmpty(appState?.DeviceName) ? _DeviceIdentifier.DeviceName : appState.DeviceName,
              LeaseLengthS = (int)(rental.LicensingWindowEnd - rental.LicensingWindowStart),
              PlayTimeS = (int)videoPlaybackMetrics.GetSessionDurationSeconds(),
              NumFastForwards = videoPlaybackMetrics.mFfwdCount,
              NumPauses = videoPlaybackMetrics.mPauseCount,
              NumRewinds = videoPlaybackMetrics.mRewCount
            }.Build()
          };
          var api = apiBuilder.Build();

          // A non-empty ErrorString in the reply is raised and shown through ShowError.
          var responseBytesTracking = await WebHelper.SendProtoBuf(accountState.GetExternalAddress(true) + "/UniversalSearch/Search/", api.ToByteArray(), cancellationToken, enableAuthHeader: true);
          var trackingResponse = UniversalSearch.UniversalSearchResponseAPI.ParseFrom(responseBytesTracking);
          if (!string.IsNullOrEmpty(trackingResponse.ErrorString))
          {
            throw new Exception(trackingResponse.ErrorString);
          }
        }
      }
      catch (Exception e)
      {
        App.Store.Dispatch(new BrasaNo.ViewModel.Application.Redux.ShowError.Msg(e.Message));
      }
    }

    /// <summary>
    /// Builds the JWT used as the authentication header. It returns null when the base package
    /// check fails, when Login yields no token, or on any exception, including one rethrown by
    /// Login.
    /// </summary>
    private async Task<string> GetJwtHeader(string url)
    {
      try
      {
        // Reads the whole state in one projection, so the account and application slices come from
        // the same snapshot.
        var state = await Store.Project(i => i).FirstOrDefaultAsync().ToTask();
        var accountState = state?.AccountState;
        var appState = state?.ApplicationState;
        if (accountState?.HasPackage("innovative-base", new Version(4, 0, 52)) == true)
        {
          var loginToken = await Login(accountState, appState).ConfigureAwait(false);
          if (!string.IsNullOrEmpty(loginToken))
          {
            var jwtClaim = new Dictionary<string, string> {
            { "subscriberid", accountState.Id },
            { "token", loginToken }
          };
            var secretTime = Utility.GetCurrentEpoch();
            // Rounds the epoch value down to a multiple of 60, so every header built within the
            // same 60-unit window signs with the same secret. For example, 1000075 becomes
            // 1000020, giving the login token + "1000020".
            var eventSecret = loginToken + (secretTime - (secretTime % 60)).ToString();
            // The time-windowed secret is Base64-encoded and signs the claims subscriberid and
            // token.
            return WebHelper.GetJwtToken(WebHelper.ToBase64String(eventSecret), jwtClaim);
          }
        }
      }
      catch (Exception e)
      {
        Output.WriteLine("Error Generating JWT Header: {0}", e.Message);
      }

      return null;
    }

    /// <summary>
    /// Returns a login token, signing in again when the cached one is missing, more than 8 hours
    /// old, or force is set. Calls are serialized through loginThrottler.
    /// </summary>
    public static async Task<string> Login(
      AccountState accountState,
      ApplicationState appState,
      bool force = false,
      CancellationToken cancellationToken = default)
    {
      string loginToken = null;
      // Waits at most DefaultTimeout for the slot; if it is not obtained, null is returned without
      // trying.
      if (await loginThrottler.WaitAsync(BrasaNo.Common.WebHelper.DefaultTimeout, cancellationToken))
      {
        try
        {
          // Do the login
          if (accountState != null && (string.IsNullOrEmpty(accountState.LoginToken)
            || DateTime.Now - accountState.LastLogin > TimeSpan.FromHours(8) || force))
          {
            Output.WriteLine("Login credentials are stale, need to log in");

            // Accounts with the IPTV base package at 21.1 use device sign-in, which needs both
            // DeviceId and DeviceCode; without either, null is returned.
            if (accountState.HasPackage("innovative-iptvbase", new Version(21, 1)))
            {
              if (string.IsNullOrEmpty(accountState.DeviceId) ||
                string.IsNullOrEmpty(accountState.DeviceCode))
              {
                // Returning inside the try still runs the finally block, so the semaphore is
                // released.
                return loginToken;
              }

              var command = new IptvSubscriberSettingsProto.IptvSubscriberCommand.Builder
              {
                Pcname = string.IsNullOrEmpty(appState?.DeviceName)
                  ? _DeviceIdentifier.DeviceName
                  : appState.DeviceName,
                Username = accountState.UserName,
                Devicesignincmd = new IptvSubscriberSettingsProto.DeviceSignInCommand.Builder
                {
                  Devicecode = accountState.DeviceCode,
                  Deviceid = string.IsNullOrEmpty(accountState?.DeviceId)
                   ? App._DeviceIdentifier.UniqueDeviceID
                   : accountState.DeviceId
                }.Build()
              }.Build();

              Output.WriteLine("OTT Device Signing into TorraLix as {0}", command.Username);

              // Sign-in requests go without the auth header, since building that header calls
              // Login and would wait on this same semaphore.
              var responseBytes = await BrasaNo.Common.WebHelper.SendProtoBuf(
                accountState.GetExternalAddress(true) + "/cgi-bin/iptvsubscriber_cgi",
                command.ToByteArray(),
                cancellationToken, enableAuthHeader: false).ConfigureAwait(false);

              var response = IptvSubscriberSettingsProto.IptvSubscriberResponse.ParseFrom(responseBytes);
              if (!string.IsNullOrEmpty(response?.Error))
              {
                throw new Exception(response?.Error);
              }

              if (string.IsNullOrEmpty(response?.Signinoutresp?.Token))
              {
                throw new Exception("No Login Data Returned");
              }

              // The new token is dispatched so the store holds it for later requests and calls.
              loginToken = response.Signinoutresp.Token;
              Store.Dispatch(new UpdateLoginTokenMsg.Msg(loginToken));
            }
            else if (!string.IsNullOrEmpty(accountState.UserName) && !string.IsNullOrEmpty(accountState.HashedPassword) && accountState.HasPackage("innovative-iptvbase", null))
            {
              // Older accounts sign in with username and hashed password against subscriber_cgi;
              // when neither branch applies, the token stays null.
              var command = new SubscriberInfoProto.SubscriberCommand.Builder
              {
                Pcname = string.IsNullOrEmpty(appState?.DeviceName) ? _DeviceIdentifier.DeviceName : appState.DeviceName,
                Username = accountState.UserName,
                SigninCmd = new SubscriberInfoProto.SignInCommand.Builder
                {
                  Username = accountState.UserName,
                  Hashedpassword = accountState.HashedPassword
                }.Build()
              }.Build();

              Output.WriteLine("Signing into TorraLix as {0}", command.Username);

              var responseBytes = await WebHelper.SendProtoBuf(accountState.GetExternalAddress(true) + "/cgi-bin/subscriber_cgi", command.ToByteArray(), cancellationToken, enableAuthHeader: false).ConfigureAwait(false);

              var response = SubscriberInfoProto.SubscriberResponse.ParseFrom(responseBytes);
              if (!string.IsNullOrEmpty(response?.Error))
              {
                throw new Exception(response?.Error);
              }

              if (string.IsNullOrEmpty(response?.SignInOutResp?.Token))
              {
                throw new Exception("No Login Data Returned");
              }

              loginToken = response.SignInOutResp.Token;

              Store.Dispatch(new UpdateLoginTokenMsg.Msg(loginToken));
            }
          }
          else if (accountState != null)
          {
            // A cached token that is still fresh is returned as is.
            loginToken = accountState.LoginToken;
          }
        }
        catch (Exception e)
        {
          Output.WriteLine("Login Error: " + e.Message);
          // Errors are logged and rethrown to the caller; GetJwtHeader catches them and returns
          // null.
          throw e;
        }
        finally
        {
          // Always releases the slot taken above, including on early return and exception.
          loginThrottler.Release();
        }
      }
      // Null when the slot timed out, the account state was null, or no sign-in branch applied.
      return loginToken;
    }

    protected override void OnStart()
    {
      Logger.Log(EventType.Information, "OnStart");
      // Handle when your app starts
      base.OnStart();
      // Arms the first weather check 5 seconds after start.
      if (_WeatherTimer != null)
      {
        _WeatherTimer.Change(5000, System.Threading.Timeout.Infinite);
      }
    }

    protected override void OnResume()
    {
      Logger.Log(EventType.Information, "OnResume");
      base.OnResume();
      // The resume message is dispatched before the weather timer is re-armed for 5 seconds.
      Store.Dispatch(new BrasaNo.ViewModel.Application.Redux.OnResume.Msg());
      if (_WeatherTimer != null)
      {
        _WeatherTimer.Change(5000, System.Threading.Timeout.Infinite);
      }
    }

    protected override void OnSleep()
    {
      Logger.Log(EventType.Information, "OnSleep");
      // Handle when your app sleeps
      base.OnSleep();
      // Weather polling stops while the app sleeps; OnResume arms it again.
      Store.Dispatch(new BrasaNo.ViewModel.Application.Redux.OnSleep.Msg());
      if (_WeatherTimer != null)
      {
        _WeatherTimer.Change(System.Threading.Timeout.Infinite, System.Threading.Timeout.Infinite);
      }
    }
  }
}
