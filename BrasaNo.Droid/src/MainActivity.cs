/*
 * Hosts the Xamarin.Forms app on Android and ties platform state to it. Startup brings up the
 * libraries, the crash handlers and a Cast session listener. The lifecycle callbacks keep a
 * persisted running flag, so the next launch can tell whether the previous run ended without
 * passing through leave, pause, stop or destroy. Video renderer events drive SetScreenMode, which
 * switches fullscreen and keep-screen-on and then refreshes the picture-in-picture parameters. The
 * nested CastManagerListener turns Cast session and remote media status changes into static
 * events, and it stores the connected RemoteMediaClient in static fields that also decide whether
 * picture-in-picture may start. Permission requests park one callback in _PermissionAction until a
 * result arrives or the user returns.
 */
using Android.OS;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Runtime;
using Android.Views;
using Xamarin.Forms;
using BrasaNo.Droid;
using System;
using System.Threading.Tasks;
using FFImageLoading.Forms.Platform;
using Rg.Plugins.Popup;
using IS.Widgets.Droid;
using BrasaNo.Droid.Renderers;
using Xamarin.Forms.PlatformConfiguration;
using System.Collections.Generic;
using System.Linq;
using BrasaNo.Common.Languages;
using IS.Licensing;
using IS.Essentials;
using IS.AnimationUtilities.Droid;
using IS.Widgets.Interfaces;
using Android.Gms.Cast.Framework.Media;
using Android.Gms.Cast;
using Com.Google.Android.Exoplayer2;
using Android.Gms.Cast.Framework;
using Xamarin.Forms.Internals;
using Com.Google.Android.Exoplayer2.UI;
using BrasaNo.Common;
using BrasaNo.Common.Logger;
using BrasaNo.Common.Utilities;
using Android.Graphics;
using Android.Util;
using MR = AndroidX.MediaRouter.App.MediaRouteButton;
using IS.Widgets.Utilities;
using Android.Gms.Cast.Framework.Media.Widget;
using Android.Gms.Common;
using IS.Widgets.Droid.Utilities;

namespace BrasaNo.Droid
{
    /// <summary>
    /// The listed configuration changes reach OnConfigurationChanged instead of recreating the
    /// activity, so rotation keeps the player and the static state. With SingleTask, a second
    /// launch is handed to the running instance through OnNewIntent.
    /// </summary>
    [Activity(ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize | ConfigChanges.ScreenLayout | ConfigChanges.UiMode | ConfigChanges.SmallestScreenSize, ScreenOrientation = ScreenOrientation.User, LaunchMode = LaunchMode.SingleTask, MainLauncher = true, ResizeableActivity = true, SupportsPictureInPicture = true)]
    [IntentFilter(new[] { Android.Content.Intent.ActionView }, DataScheme = "brasano", Categories = new[] { Android.Content.Intent.CategoryDefault, Android.Content.Intent.CategoryBrowsable } )]
    public class MainActivity : Xamarin.Forms.Platform.Android.FormsAppCompatActivity, IOrientationTracker
    {
        public static MR castButton;
        // Static so other code can attach a player view. A null value means no local player, which
        // _IsPlayerConnected and the picture-in-picture checks treat as "not playing here".
        public static Com.Google.Android.Exoplayer2.UI.PlayerView _PlayerView;
        // Null when no view is set or when the view's player is not a SimpleExoPlayer.
        public static Com.Google.Android.Exoplayer2.SimpleExoPlayer _ExoPlayer => _PlayerView?.Player as Com.Google.Android.Exoplayer2.SimpleExoPlayer;
        // Assigned in OnCreate before LoadApplication, so code run while the app loads can already
        // reach this activity.
        public static MainActivity _MainActivity;
        public static VideoPlaybackMetrics _VideoPlaybackMetrics;
        // Gates the manual picture-in-picture entry in OnUserLeaveHint, the auto-enter flag on API
        // 31+ and _IsPipEnabled.
        public static bool _PipAllowed;
        // True from OnPause until the next OnResume or OnRestart.
        private bool _IsInBackground;
        // Set after OnStop and OnDestroy and cleared on resume or restart.
        // OnPictureInPictureModeChanged reads it to tell whether a closing picture-in-picture
        // window leaves the activity invisible.
        private bool _IsStopped;
        // Holds the pre-API-30 system UI flags saved on the switch into fullscreen, so that
        // leaving fullscreen can restore them.
        private SystemUiFlags _ExistingFlags;
        ILogger Logger { get; set; }

        // Both checks are needed, because the view may exist while its player is missing or is not
        // a SimpleExoPlayer.
        public bool _IsPlayerConnected => _PlayerView != null && _ExoPlayer != null;
        // Follows the static client that OnApplicationConnected sets and OnApplicationDisconnected
        // clears, not the session object.
        public bool _IsCasting => _RemoteMediaClient != null;
        // Requires the app-level allowance, API 26 or later and the device's picture-in-picture
        // feature, all three at once.
        public bool _IsPipEnabled => _PipAllowed && Android.OS.Build.VERSION.SdkInt >= BuildVersionCodes.O && PackageManager.HasSystemFeature(Android.Content.PM.PackageManager.FeaturePictureInPicture);

        // Settings key that is true while the activity is in the foreground. If OnCreate finds it
        // still true, the last run ended without any of the callbacks that write false.
        private const string RunningFlag = "@RUNNING@";
        // One listener object serves as session listener, remote media callback and progress
        // listener. It is replaced each time OnCreate runs.
        private static CastManagerListener castManagerListener;
        public static CastContext _CastContext;
        public static CastSession _CastSession;
        // Non-null only while a Cast application is connected. Screen mode, picture-in-picture and
        // the idle-state handling all key off it.
        public static RemoteMediaClient _RemoteMediaClient;
        // The order matters: the crash flag is read before it is overwritten, the theme and
        // toolbar resources are set before base.OnCreate, the libraries are set up before
        // LoadApplication, and Cast is wired up last. Any exception is written to the log, the log
        // is closed, and the exception is rethrown.
        protected override void OnCreate(Bundle bundle)
        {
            try
            {
                var hadCrash = Utility.GetSetting<bool>(RunningFlag);
                // Captured before the log is built for this run, so it still describes the
                // previous run.
                var lastLogEntry = Output.GetLastLogEntry();
                Utility.WriteSetting<bool>(RunningFlag, true);
                Output.BuildLog();
                if (hadCrash)
                {
                    Output.DebugLine($"Last Log Entry: {lastLogEntry}");
                    try
                    {
                        // Reports the previous run's last entry as an improper close. A failure
                        // here is only printed, and startup continues.
                        Output.SendLogWait(new SendLogData("App did not close properly", lastLogEntry)).ConfigureAwait(false);
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine(e);
                    }
                }
                // Created only after the crash check, so the Logger?. calls elsewhere tolerate the
                // window in which it is still null.
                Logger = new CloudLogger("MainActivity");
                Logger?.Log(EventType.Information, "OnCreate");

                // Three separate hooks: the managed domain, unobserved task faults and Java-side
                // throwables. Each one logs through LogUnhandledException.
                AppDomain.CurrentDomain.UnhandledException += CurrentDomain_UnhandledException;
                TaskScheduler.UnobservedTaskException += TaskScheduler_UnobservedTaskException;
                AndroidEnvironment.UnhandledExceptionRaiser += AndroidEnvironment_UnhandledExceptionRaiser;

                // Static layout resources for the Forms toolbar and tabs, assigned before
                // base.OnCreate runs.
                Xamarin.Forms.Platform.Android.FormsAppCompatActivity.ToolbarResource = Resource.Layout.toolbar;
                Xamarin.Forms.Platform.Android.FormsAppCompatActivity.TabLayoutResource = Resource.Layout.tabs;

                // The theme is applied before base.OnCreate so the first views are created with
                // MainTheme.
                base.SetTheme(Resource.Style.MainTheme);

                base.OnCreate(bundle);

                // Platform libraries and custom renderers are set up here, ahead of
                // LoadApplication, so the Forms pages the app creates find them ready.
                Xamarin.Forms.Forms.Init(this, bundle);
                Xamarin.Essentials.Platform.Init(this, bundle);
                Widgets.Init(this);
                Rg.Plugins.Popup.Popup.Init(this);
                ISAnimationUtilities.Init();
                Licensing.Init(null);
                Xamarin.Essentials.Platform.Init(this, bundle);
                Essentials.Init();
                CachedImageRenderer.Init(true);
                Syncfusion.XForms.Android.PopupLayout.SfPopupLayoutRenderer.Init();

                _MainActivity = this;
                // These are static events and hold this activity. OnDestroy detaches all three so
                // a destroyed instance is not kept alive or called again.
                VideoPlayerRenderer.VideoPlayerStarted += VideoPlayerRendererVideoPlayerStarted;
                VideoPlayerRenderer.VideoPlayerEnded += VideoPlayerRendererVideoPlayerEnded;
                VideoPlayerRenderer.VideoStateChanged += VideoPlayerRenderer_VideoStateChanged;

                // start the screen off as non-fullscreen
                SetScreenMode(false, false, false);

                // Builds the dependency container from this activity and starts the shared Forms
                // application on it.
                this.LoadApplication(new ManageBrasaNo.App(DependencyInjection.SimpleInjectDependencies(this)));


                // Cast
                castManagerListener = new CastManagerListener(this);
                // Runs after the app has loaded. A session that is already active is picked up
                // into _CastSession, and the listener created just above is registered to follow
                // later starts, resumes and ends.
                _CastContext = CastContext.GetSharedInstance(this);


                _CastSession = _CastContext.SessionManager.CurrentCastSession;

                _CastContext.SessionManager.AddSessionManagerListener(castManagerListener);

                // Handles notification extras carried by the launch intent itself; later intents
                // come through OnNewIntent.
                CreateNotificationFromIntent(Intent);
            }
            catch (Exception e)
            {
                // A secondary failure while writing the log is only printed, so it cannot hide the
                // original exception.
                try
                {
                    var msg = $"Unexpected Exception Type: {e.GetType()}\n" +
                              $"Unexpected Exception Message: {e.Message}\n" +
                              $"Unexpected Exception Trace: {e.StackTrace}";
                    Output.AddFinalText(msg);
                    Output.CloseLog();
                }
                catch (Exception e2)
                {
                    Console.WriteLine(e2);
                }
                // Rethrows with the original stack, so a startup failure still surfaces after it
                // has been logged.
                throw;
            }
        }

        // Writes false to the running flag so that a normal close is not reported as a crash on
        // the next launch, and detaches the static event and Cast listener subscriptions made in
        // OnCreate.
        protected override void OnDestroy()
        {
            Logger?.Log(EventType.Information, "OnDestroy");
            Output.AddFinalText("Closing Application");
            Output.CloseLog();
            Utility.WriteSetting(RunningFlag, false);
            VideoPlayerRenderer.VideoPlayerStarted -= VideoPlayerRendererVideoPlayerStarted;
            VideoPlayerRenderer.VideoPlayerEnded -= VideoPlayerRendererVideoPlayerEnded;
            VideoPlayerRenderer.VideoStateChanged -= VideoPlayerRenderer_VideoStateChanged;
            _CastContext?.SessionManager.RemoveSessionManagerListener(castManagerListener);
            base.OnDestroy();
            _IsStopped = true;
        }

        protected override void OnUserLeaveHint()
        {
            Logger?.Log(EventType.Information, "OnUserLeaveHint");
            // Below API 31, picture-in-picture must be entered by hand when the user leaves. This
            // happens only while a local player is set to play and nothing is casting; from API 31
            // the auto-enter flag set in SetPictureInPictureParameters covers it. Example: on API
            // 29 with _PipAllowed true, a player present, PlayWhenReady true and no remote client,
            // the activity enters picture-in-picture.
            if (Android.OS.Build.VERSION.SdkInt < BuildVersionCodes.S && _PipAllowed && _IsPlayerConnected && _ExoPlayer.PlayWhenReady && !_IsCasting)
            {
                EnterPictureInPictureMode();
            }
            Utility.WriteSetting(RunningFlag, false);
            base.OnUserLeaveHint();
        }

        protected override void OnPause()
        {
            Logger?.Log(EventType.Information, "OnPause");
            _IsInBackground = true;
            // Every path that leaves the foreground writes false, so only a run killed without
            // these callbacks leaves the flag true.
            Utility.WriteSetting(RunningFlag, false);
            base.OnPause();
        }

        protected override void OnResume()
        {
            Logger?.Log(EventType.Information, "OnResume");
            Utility.WriteSetting(RunningFlag, true);
            _IsInBackground = false;
            _IsStopped = false;
            base.OnResume();

            // A callback still pending here is answered with the current exact-alarm ability. This
            // covers the user returning from the alarm settings screen opened by AlarmPermission,
            // which sends no permission result. The callback is cleared either way, so it fires at
            // most once; with no AlarmManager available it is dropped without being called.
            if (_PermissionAction != null)
            {
                var alarmManager = Android.App.Application.Context.GetSystemService(Context.AlarmService) as Android.App.AlarmManager;
                if (alarmManager != null)
                {
                    _PermissionAction(alarmManager.CanScheduleExactAlarms());
                }

                _PermissionAction = null;
            }
        }

        protected override void OnStop()
        {
            Logger?.Log(EventType.Information, "OnStop");
            Utility.WriteSetting<bool>(RunningFlag, false);
            base.OnStop();
            _IsStopped = true;
            // EnteredBackground is raised only for local playback that is no longer visible. While
            // casting, or while picture-in-picture still shows the video, the stop is not treated
            // as going to the background.
            if (_IsPlayerConnected)
            {
                if (!_IsCasting)
                {
                    if (!IsInPictureInPictureMode)
                    {
                        EnteredBackground?.Invoke(this, null);
                    }
                }
            }
        }
        protected override void OnRestart()
        {
            Utility.WriteSetting(RunningFlag, true);
            Logger?.Log(EventType.Information, "OnRestart");
            base.OnRestart();
            _IsInBackground = false;
            _IsStopped = false;
        }

        /// <summary>
        /// Handles messages passed down from notifications.
        /// </summary>
        protected override void OnNewIntent(Intent intent)
        {
            // Because the activity is SingleTask, a notification tapped while it is running
            // arrives here instead of OnCreate, so both paths share the same extras handling.
            CreateNotificationFromIntent(intent);
        }
        /// <summary>
        /// Reads the notification intent to get information.
        /// </summary>
        private void CreateNotificationFromIntent(Intent intent)
        {
            // Intents without extras, such as a plain launcher start, are ignored. A missing title
            // or message key yields null, which is passed on as it stands.
            if (intent?.Extras != null)
            {
                string title = intent.GetStringExtra("title");
                string description = intent.GetStringExtra("message");
                DependencyService.Get<DroidNotificationHandler>().ReceiveNotification(title, description);

            }
        }

        public override void OnWindowFocusChanged(bool hasFocus)
        {
            Logger?.Log(EventType.Information, $"OnWindowFocusChanged: {hasFocus}");
            base.OnWindowFocusChanged(hasFocus);
        }

        public override void OnPictureInPictureModeChanged(bool isInPictureInPictureMode, Android.Content.Res.Configuration newConfig)
        {
            Logger?.Log(EventType.Information, $"OnPictureInPictureModeChanged: {isInPictureInPictureMode}");
            base.OnPictureInPictureModeChanged(isInPictureInPictureMode, newConfig);
            // Picture-in-picture ending while the activity is stopped means the video is no longer
            // visible anywhere. That is reported as EnteredBackground, and PipChanged is skipped.
            if (_IsStopped && !isInPictureInPictureMode)
            {
                EnteredBackground?.Invoke(this, null);
                return;
            }
            PipChanged?.Invoke(this, isInPictureInPictureMode);
        }

        public override void OnMultiWindowModeChanged(bool isInMultiWindowMode, Android.Content.Res.Configuration newConfig)
        {
            Logger?.Log(EventType.Information, $"OnMultiWindowModeChanged: {isInMultiWindowMode}");
            base.OnMultiWindowModeChanged(isInMultiWindowMode, newConfig);
            // Reapplies the screen mode because SetScreenMode refuses fullscreen in multi-window.
            // For example, leaving multi-window with a player attached turns fullscreen and
            // keep-screen-on back on, while with no player everything is turned off.
            SetScreenMode(_IsPlayerConnected, _IsPlayerConnected, _IsPlayerConnected);
        }

        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, Android.Content.PM.Permission[] grantResults)
        {
            // Essentials gets the result first so that its own permission requests complete. The
            // request code is not checked, so any permission result answers the pending callback.
            Xamarin.Essentials.Platform.OnRequestPermissionsResult(requestCode, permissions, grantResults);
            base.OnRequestPermissionsResult(requestCode, permissions, grantResults);
            if (_PermissionAction != null)
            {
                // The first result decides. An empty result array, as from a cancelled request,
                // counts as denied.
                _PermissionAction(grantResults != null && grantResults.Length > 0 && grantResults[0] == Android.Content.PM.Permission.Granted);
                _PermissionAction = null;
            }
        }

        // Logs the full exception, then the innermost inner exception under the outer message.
        // Setting Handled keeps the runtime from rethrowing the throwable.
        void AndroidEnvironment_UnhandledExceptionRaiser(object sender, RaiseThrowableEventArgs e)
        {
            LogUnhandledException("AndroidEnvironment_UnhandledExceptionRaiser", e.Exception);

            var ex = e.Exception;
            while (ex?.InnerException != null)
                ex = ex.InnerException;

            Logger.Error(e.Exception.Message, ex);
            e.Handled = true;
        }

        void TaskScheduler_UnobservedTaskException(object sender, UnobservedTaskExceptionEventArgs e)
        {
            LogUnhandledException("TaskScheduler_UnobservedTaskException", e.Exception);
            // Marking the exception observed stops it from escalating. Handle then runs the lambda
            // once per inner exception, and because the lambda returns true, all of them count as
            // handled.
            e.SetObserved();

            e.Exception.Handle(ex =>
            {
                Exception aex = e.Exception;
                // Follows InnerException from the aggregate down to the deepest one, independent
                // of the lambda's argument.
                while (aex?.InnerException != null)
                    aex = aex.InnerException;
                Logger.Error(e.Exception.Message, aex);
                return true;
            });
        }

        void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            // ExceptionObject is not always an Exception, in which case ex and aex are null.
            var ex = e.ExceptionObject as Exception;
            LogUnhandledException("CurrentDomain_UnhandledException", ex);
            var aex = e.ExceptionObject as Exception;
            while (aex?.InnerException != null)
                aex = aex.InnerException;
            Logger.Error(ex.Message, aex);
            // Unlike the other two hooks, this one has no Handled flag, so it writes a final
            // summary and closes the log itself.
            var msg = $"Unexpected Exception Type: {ex?.GetType()}\n" +
                      $"Unexpected Exception Message: {ex.Message}\n" +
                      $"Unexpected Exception Trace: {ex.StackTrace}";
            Output.AddFinalText(msg);
            Output.CloseLog();
        }

        // Builds a report from the hook name, local time and exception.ToString() and writes it
        // under "Crash Report". Any failure, such as a null exception making ToString throw, is
        // swallowed so a crash hook cannot raise a second exception.
        internal static void LogUnhandledException(string exceptionType, Exception exception)
        {
            try
            {
                var message = $"Exception Type: {exceptionType}\r\n" +
                              $"Time: {DateTime.Now}\r\n" +
                              "Error: Unhandled Exception\r\n" +
                              $"{exception.ToString()}";

                Output.WriteLine("Crash Report", message);
            }
            catch
            {
                // just suppress any error logging exceptions
            }
        }


        #region STATES
        private void VideoPlayerRendererVideoPlayerStarted(object sender, EventArgs e)
        {
            // Keep-screen-on is requested only when nothing is casting, because during a cast the
            // video plays on the remote device.
            SetScreenMode(true, true, _RemoteMediaClient==null);
        }

        private void VideoPlayerRendererVideoPlayerEnded(object sender, EventArgs e)
        {
            SetScreenMode(false, false, false);
        }

        private void VideoPlayerRenderer_VideoStateChanged(object sender, EventArgs e)
        {
            // Refreshes the picture-in-picture parameters so the API 31+ auto-enter flag follows
            // the player's PlayWhenReady state.
            SetPictureInPictureParameters();
        }

        // Fullscreen is applied only outside multi-window. API 30+ hides the navigation bars
        // through InsetsController; older versions swap the system UI visibility flags. Every call
        // ends by refreshing the picture-in-picture parameters, even when there is no window.
        public void SetScreenMode(bool fullscreen, bool allowRotation, bool keepScreenOn)
        {
            Logger?.Log(EventType.Information, $"SetScreenMode: fullscreen: {fullscreen}; allowRotation: {allowRotation}; keepScreenOn: {keepScreenOn}");

            var window = Window;
            if (window != null)
            {
                if (fullscreen && !IsInMultiWindowMode)
                {
                    if (Android.OS.Build.VERSION.SdkInt >= BuildVersionCodes.R)
                    {
                        window.InsetsController?.Hide(WindowInsets.Type.NavigationBars());
                    }
                    else
                    {
                        // The current system UI flags are saved when going fullscreen from
                        // non-fullscreen, so the non-fullscreen branch can restore exactly these flags.
                        if ((window.Attributes.Flags & WindowManagerFlags.Fullscreen) == 0)
                            _ExistingFlags = (SystemUiFlags)window.DecorView.SystemUiVisibility;
                        // ImmersiveSticky lets a swipe show the bars for a moment before they hide
                        // again, without leaving fullscreen.
                        SystemUiFlags flags = SystemUiFlags.LowProfile | SystemUiFlags.Fullscreen | SystemUiFlags.HideNavigation | SystemUiFlags.ImmersiveSticky;
                        window.DecorView.SystemUiVisibility = (StatusBarVisibility)flags;
                    }
                    // Besides its own effect, this flag marks the window as already fullscreen.
                    // The check above uses it so that a repeated fullscreen call does not
                    // overwrite the saved flags with the immersive ones.
                    window.AddFlags(WindowManagerFlags.Fullscreen);
                }
                else
                {
                    if (Android.OS.Build.VERSION.SdkInt >= BuildVersionCodes.R)
                    {
                        window.InsetsController?.Show(WindowInsets.Type.NavigationBars());
                    }
                    else
                    {
                        // Restores whatever was saved on the last switch into fullscreen.
                        window.DecorView.SystemUiVisibility = (StatusBarVisibility)_ExistingFlags;
                    }
                    window.ClearFlags(WindowManagerFlags.Fullscreen);
                }
                RequestedOrientation = ScreenOrientation.FullSensor;
                if (keepScreenOn)
                {
                    window.AddFlags(WindowManagerFlags.KeepScreenOn);
                }
                else
                {
                    window.ClearFlags(WindowManagerFlags.KeepScreenOn);
                }
            }
            SetPictureInPictureParameters();
        }

        public void SetPictureInPictureParameters()
        {
            // Skipped while already in picture-in-picture, because the window's parameters are
            // only set beforehand. Also skipped below API 26 and on devices without the feature.
            if (!IsInPictureInPictureMode && Android.OS.Build.VERSION.SdkInt >= BuildVersionCodes.O && PackageManager.HasSystemFeature(Android.Content.PM.PackageManager.FeaturePictureInPicture))
            {
                var actions = new List<Android.App.RemoteAction>();
                // Uses the playing video's size, or 16:9 when there is no player or no format yet.
                var ratioWidth = _ExoPlayer?.VideoFormat?.Width ?? 16;
                var ratioHeight = _ExoPlayer?.VideoFormat?.Height ?? 9;
                var aspectRatio = new Rational(ratioWidth, ratioHeight);
                // PiP only accepts ratios between 100:239 and 239:100.
                if ((long)ratioWidth * 100 > (long)ratioHeight * 239)
                    aspectRatio = new Rational(239, 100);
                else if ((long)ratioWidth * 239 < (long)ratioHeight * 100)
                    aspectRatio = new Rational(100, 239);
                Android.Graphics.Rect rect = null;

                var builder = new Android.App.PictureInPictureParams.Builder();
                builder.SetAspectRatio(aspectRatio);
                if (Android.OS.Build.VERSION.SdkInt >= BuildVersionCodes.S)
                {
                    // Mirrors the conditions OnUserLeaveHint checks below API 31. Because this
                    // runs on state, screen-mode and configuration changes, auto-enter stays in
                    // step with playback and casting.
                    builder.SetAutoEnterEnabled(_PipAllowed && _IsPlayerConnected && _ExoPlayer.PlayWhenReady && !_IsCasting);
                }
                if (rect != null)
                {
                    builder.SetSourceRectHint(rect);
                }

                if (actions.Any())
                {
                    builder.SetActions(actions);
                }
                // Replaces any parameters set earlier; the system reads them when
                // picture-in-picture starts.
                SetPictureInPictureParams(builder.Build());
            }
        }
        #endregion

        #region EVENTS
        // Raised with the new state from OnPictureInPictureModeChanged, and with true from
        // Minimize.
        public static event EventHandler<bool> PipChanged;
        // Raised from OnStop, or when picture-in-picture closes while the activity is stopped, and
        // only while a local player is attached.
        public static event EventHandler EnteredBackground;
        #endregion

        #region UI_ENHANCE

        public void Minimize()
        {
            // Does not enter system picture-in-picture; it only raises PipChanged with true, and
            // only when a local player exists.
            if (!_IsPlayerConnected) return;
            PipChanged?.Invoke(this, true);
        }
        #endregion

        #region PERMISSIONS
        // A single slot shared by the notification and alarm requests, so a new request replaces
        // an earlier pending callback. OnRequestPermissionsResult, OnResume or the dialog's Cancel
        // answers it, and each clears it after calling.
        private Action<bool> _PermissionAction;
        public void NotificationPermission(Action<bool> permissionResult)
        {
            _PermissionAction = permissionResult;
            var permissions = new List<string>();
            // The notification permission is requested at runtime only from API 33. On older
            // versions, or when it is already granted, the callback gets true at once.
            if (Android.OS.Build.VERSION.SdkInt >= BuildVersionCodes.Tiramisu 
                && CheckSelfPermission(Android.Manifest.Permission.PostNotifications) != Android.Content.PM.Permission.Granted)
            {
                permissions.Add(Android.Manifest.Permission.PostNotifications);
            }
            if (permissions.Any())
            {
                // The answer comes back through OnRequestPermissionsResult, which ignores the
                // request code.
                RequestPermissions(permissions.ToArray(), 0);
            }
            else
            {
                _PermissionAction?.Invoke(true);
                _PermissionAction = null;
            }
        }

        public void AlarmPermission(Action<bool> permissionResult)
        {
            _PermissionAction = permissionResult;
            // Only API 34+ gates exact alarms here. Older versions, or a missing AlarmManager,
            // answer true straight away.
            if (Android.OS.Build.VERSION.SdkInt >= BuildVersionCodes.UpsideDownCake)
            {
                var alarmManager = Android.App.Application.Context.GetSystemService(Context.AlarmService) as Android.App.AlarmManager;
                if (alarmManager != null && !alarmManager.CanScheduleExactAlarms())
                {
                    var alert = new AlertDialog.Builder(this);
                    alert.SetTitle("Allow Setting Reminder");
                    alert.SetMessage("In order to set a program reminder this app needs permission to set alarms and reminders. Tap Ok to go open Alarm & Reminders, then allow alarms and reminders for this application");
                    alert.SetPositiveButton("Ok", (senderAlert, args) => {
                        // The callback stays pending on purpose: the settings screen sends no
                        // result, so OnResume answers it when the user comes back.
                        StartActivity(new Intent("android.settings.REQUEST_SCHEDULE_EXACT_ALARM"));
                    });
                    // Cancel answers false right away and clears the slot, so OnResume finds
                    // nothing left to answer.
                    alert.SetNegativeButton("Cancel", (senderAlert, args) => {
                        _PermissionAction?.Invoke(false);
                        _PermissionAction = null;
                    });
                    alert.Create().Show();
                }
                else
                {
                    _PermissionAction?.Invoke(true);
                    _PermissionAction = null;
                }
            }
            else
            {
                _PermissionAction?.Invoke(true);
                _PermissionAction = null;
            }
        }
        #endregion

        #region ORIENTATION TRACKING
        // Updated only by OnConfigurationChanged.
        public DeviceOrientation CurrentOrientation { get; private set; }

        public event EventHandler<OrientationChangedEventArgs> OrientationChanged;

        // Because orientation is declared in ConfigurationChanges, rotation arrives here instead
        // of recreating the activity. The new orientation is published, and the picture-in-picture
        // parameters are refreshed since the layout changed.
        public override void OnConfigurationChanged(Android.Content.Res.Configuration newConfig)
        {
            base.OnConfigurationChanged(newConfig);

            CurrentOrientation = newConfig.Orientation.ToDeviceOrientation();
            OrientationChanged?.Invoke(this, new OrientationChangedEventArgs(CurrentOrientation));
            SetPictureInPictureParameters();
        }
        #endregion



        #region CHROMECAST
        // One object acts as session listener, custom message receiver, remote media callback and
        // progress listener. It writes the outer static _CastSession and _RemoteMediaClient, and
        // it publishes everything through static events so subscribers need no instance.
        public class CastManagerListener : RemoteMediaClient.Callback, ISessionManagerListener, CastClass.IMessageReceivedCallback, RemoteMediaClient.IProgressListener
        {
            public static event EventHandler<CastingChangedEventArgs> CastingChanged;
            public static event EventHandler<CastingMessageEventArgs> CastingMessageReceived;
            public static event EventHandler<string> CastingError;
            public static event EventHandler CastingCompleted;
            public static event EventHandler CastingStatusUpdated;
            /// <summary>
            /// The last queue item seen whose content URL differed from the one before. It becomes
            /// null when the receiver has no current item.
            /// </summary>
            private MediaQueueItem _CurrentItem;
            /// <summary>
            /// The last idle reason already acted on, with -1 meaning none. Comparing against it
            /// makes each finished, cancelled or error transition raise its event only once.
            /// </summary>
            private int _IdleState = -1;
            private long mCurrentPosition;
            private long mCurrentDuration;

            MainActivity mainActivity;

            public CastManagerListener(MainActivity player)
            {
                mainActivity = player;
            }


            #region ISessionManagerListener
            /// <summary>
            /// An ended session, a failed resume and a failed start all lead to the same disconnect
            /// cleanup.
            /// </summary>
            public void OnSessionEnded(Java.Lang.Object session, int error)
            {
                mainActivity.Logger.Log(EventType.Information, $"CAST SESSION ENDED");
                OnApplicationDisconnected();
            }

            public void OnSessionResumed(Java.Lang.Object session, bool wasSuspended)
            {
                // Resumed and started sessions both take the connect path.
                _CastSession = session as CastSession;
                OnApplicationConnected(_CastSession);
            }

            public void OnSessionResumeFailed(Java.Lang.Object session, int error)
            {
                mainActivity.Logger.Log(EventType.Information, $"CAST SESSION RESUME FAILED");
                OnApplicationDisconnected();
            }

            public void OnSessionStarted(Java.Lang.Object session, string sessionId)
            {
                _CastSession = session as CastSession;
                OnApplicationConnected(_CastSession);
            }

            public void OnSessionStartFailed(Java.Lang.Object session, int error)
            {
                mainActivity.Logger.Log(EventType.Information, $"CAST SESSION START FAILED");
                OnApplicationDisconnected();
            }

            /// <summary>
            /// The transitional callbacks need no action; only the final outcome of a start, resume
            /// or end changes state.
            /// </summary>
            public void OnSessionStarting(Java.Lang.Object session)
            {
            }

            public void OnSessionEnding(Java.Lang.Object session)
            {
            }

            public void OnSessionResuming(Java.Lang.Object session, string sessionId)
            {
            }

            public void OnSessionSuspended(Java.Lang.Object session, int reason)
            {
            }
            #endregion

            /// <summary>
            /// Called when our RemoteMediaClient (player) connects
            /// </summary>
            private void OnApplicationConnected(CastSession castSession)
            {
                mainActivity.Logger.Log(EventType.Information, "CAST SESSION :: " + castSession);
                // The shared field takes the session manager's current session rather than the
                // argument. A null argument then stops here, before any client is attached.
                _CastSession = _CastContext.SessionManager.CurrentCastSession;
                if (castSession == null)
                {
                    mainActivity.Logger.Log(EventType.Information, $"NO CAST SESSION");
                    return;
                }
                // Only this namespace is registered, so OnMessageReceived does not check the
                // namespace it is given.
                castSession.SetMessageReceivedCallbacks("urn:x-cast:BrasaNoCasting", this);
                // Reset so that the first finished, cancelled or error status of the new session
                // raises its event.
                _IdleState = -1;
                _RemoteMediaClient = castSession.RemoteMediaClient;
                _RemoteMediaClient.RegisterCallback(castManagerListener);
                // Progress is reported every 500 ms into OnProgressUpdated.
                _RemoteMediaClient.AddProgressListener(castManagerListener, 500);
                CastingChanged?.Invoke(this, new CastingChangedEventArgs(_RemoteMediaClient != null, _RemoteMediaClient));
                // Keep-screen-on is false because the video now plays on the receiver.
                mainActivity.SetScreenMode(mainActivity._IsPlayerConnected, mainActivity._IsPlayerConnected, false);
            }
            /// <summary>
            /// Called when our RemoteMediaClient (player) disconnects
            /// </summary>
            private void OnApplicationDisconnected()
            {
                mainActivity.Logger.Log(EventType.Information, $"Remote Client Disconnected");
                // The callbacks are removed before the client is dropped, so a stale client stops
                // calling into this listener.
                _RemoteMediaClient?.UnregisterCallback(castManagerListener);
                _RemoteMediaClient?.RemoveProgressListener(castManagerListener);
                _RemoteMediaClient = null;
                _IdleState = -1;
                CastingChanged?.Invoke(this, new CastingChangedEventArgs(false, null));
                if (!mainActivity._IsPlayerConnected)
                {
                    // When no local player is left to carry on, the static playback metrics are
                    // sent with this message.
                    Xamarin.Forms.MessagingCenter.Send<object, VideoPlaybackMetrics>(this, "FINISHPLAYBACKMESSAGE", MainActivity._VideoPlaybackMetrics);
                }
                // Falls back to the local player's state: fullscreen, rotation and keep-on are all
                // on when a player is attached, and all off otherwise.
                mainActivity.SetScreenMode(mainActivity._IsPlayerConnected, mainActivity._IsPlayerConnected, mainActivity._IsPlayerConnected);
            }
            public void OnMessageReceived(CastDevice castDevice, string @namespace, string message)
            {
                mainActivity.Logger.Log(EventType.Information, $"{message}");
                CastingMessageReceived?.Invoke(this, new CastingMessageEventArgs(message));
            }

            public override void OnAdBreakStatusUpdated()
            {
                base.OnAdBreakStatusUpdated();
            }

            public override void OnMediaError(MediaError p0)
            {
                base.OnMediaError(p0);

                // A missing client or status also passes this test, because null compared with 0
                // is unequal. Only an idle reason of 0 suppresses CastingError; a null error
                // passes a null reason.
                if (_RemoteMediaClient?.MediaStatus?.IdleReason != 0)
                {
                    CastingError?.Invoke(this, p0?.Reason);
                }
            }

            public override void OnMetadataUpdated()
            {
                base.OnMetadataUpdated();
            }

            public override void OnPreloadStatusUpdated()
            {
                base.OnPreloadStatusUpdated();
            }

            public override void OnQueueStatusUpdated()
            {
                base.OnQueueStatusUpdated();
            }

            public override void OnSendingRemoteMediaRequest()
            {
                base.OnSendingRemoteMediaRequest();
            }

            /// <summary>
            /// Example: while playing, each update stores the idle reason and raises
            /// CastingStatusUpdated. When a finished status arrives, it differs from the stored
            /// value, so CastingCompleted fires once, and later finished updates repeat nothing. An
            /// error status ends the session and raises CastingError with the localized message.
            /// </summary>
            public override void OnStatusUpdated()
            {
                base.OnStatusUpdated();
                if (_RemoteMediaClient != null)
                {
                    var mediaStatus = _RemoteMediaClient.MediaStatus;
                    var mediaInfo = _RemoteMediaClient.MediaInfo;
                    var client = _RemoteMediaClient;
                    var session = _CastSession;

                    // Compares content URLs rather than item objects, so a new status for the same
                    // media keeps the stored item.
                    if (_RemoteMediaClient?.CurrentItem?.Media?.ContentUrl != _CurrentItem?.Media?.ContentUrl)
                    {
                        _CurrentItem = _RemoteMediaClient.CurrentItem;
                    }

                    if (mediaStatus != null && mediaStatus.IdleReason == MediaStatus.IdleReasonFinished)
                    {
                        if (_IdleState != mediaStatus?.IdleReason)
                        {
                            _IdleState = mediaStatus.IdleReason;
                            CastingCompleted?.Invoke(this, null);
                        }
                    }
                    // Cancellation is split by whether an item exists: this branch handles the
                    // no-item case, and the branch below handles the case with an item. Both end
                    // the session and raise CastingCompleted once.
                    if (mediaStatus != null && mediaStatus.IdleReason == MediaStatus.IdleReasonCanceled)
                    {
                        if (_IdleState != mediaStatus?.IdleReason && _CurrentItem == null)
                        {
                            _IdleState = mediaStatus.IdleReason;
                            _CastContext.SessionManager.EndCurrentSession(true);
                            CastingCompleted?.Invoke(this, null);
                        }
                    }
                    if (mediaStatus != null && mediaStatus.IdleReason == MediaStatus.IdleReasonError)
                    {
                        if (_IdleState != mediaStatus?.IdleReason)
                        {
                            _IdleState = mediaStatus.IdleReason;
                            _CastContext.SessionManager.EndCurrentSession(true);
                            CastingError?.Invoke(this, MessageResources.CastingFailed);
                        }
                    }

                    if (_CurrentItem != null)
                    {
                        if (mediaStatus != null && mediaStatus.IdleReason == MediaStatus.IdleReasonCanceled)
                        {
                            if (_IdleState != mediaStatus?.IdleReason)
                            {
                                _IdleState = mediaStatus.IdleReason;
                                _CastContext.SessionManager.EndCurrentSession(true);
                                CastingCompleted?.Invoke(this, null);
                                // Returns so that a cancelled item does not also raise
                                // CastingStatusUpdated.
                                return;
                            }
                        }
                        // A missing status is stored as 0.
                        _IdleState = mediaStatus?.IdleReason ?? 0;
                        CastingStatusUpdated?.Invoke(this, null);
                    }
                }
            }

            public void OnProgressUpdated(long progressMs, long durationMs)
            {
                // Only a non-negative position and a positive duration are kept, so the unknown
                // values reported during loading leave the last known figures in place.
                if (progressMs >= 0)
                {
                    this.mCurrentPosition = progressMs;
                }

                if (durationMs > 0)
                {
                    this.mCurrentDuration = durationMs;
                }
            }

            /// <summary>
            /// Returns 0 until the first progress update arrives.
            /// </summary>
            public long GetCurrentPosition()
            {
                return this.mCurrentPosition;
            }
            public long GetCurrentDuration()
            {
                return this.mCurrentDuration;
            }
        }

        // On connect it carries true and the client; on disconnect it carries false and null.
        public class CastingChangedEventArgs : EventArgs
        {
            private readonly RemoteMediaClient remoteClient;
            private bool isConnected;

            public CastingChangedEventArgs(bool isConnected, RemoteMediaClient remoteClient = null)
            {
                this.isConnected = isConnected;
                this.remoteClient = remoteClient;
            }

            public RemoteMediaClient RemoteClient => remoteClient;
            public bool IsConnected => isConnected;
        }

        public class CastingMessageEventArgs : EventArgs
        {
            private string message;
            public CastingMessageEventArgs(string message)
            {
                this.message = message;
            }
            public string Message => message;
        }
        #endregion

        #region PICTURE IN PICTURE

        /// <summary>
        /// A BroadcastReceiver implementation that handles action that the user selects on the PiP
        /// window. 
        /// </summary>
        public class PIPBroadcastReceiver : BroadcastReceiver
        {
            MainActivity mainActivity;

            public PIPBroadcastReceiver(MainActivity self)
            {
                mainActivity = self;
            }
            /// <summary>
            /// Play and pause only change PlayWhenReady on the static player and leave its position
            /// alone.
            /// </summary>
            public override void OnReceive(Context context, Intent intent)
            {
                // Broadcasts with any other action are ignored.
                if (intent == null || !Constants.ACTION_MEDIA_CONTROL.Equals(intent.Action))
                {
                    return;
                }

                // An intent without the control extra reads 0, which matches neither case, so
                // nothing happens.
                switch (intent.GetIntExtra(Constants.EXTRA_CONTROL_TYPE, 0))
                {
                    case Constants.CONTROL_TYPE_PLAY:
                        {
                            MainActivity._ExoPlayer.PlayWhenReady = true;
                            break;
                        }
                    case Constants.CONTROL_TYPE_PAUSE:
                        {
                            MainActivity._ExoPlayer.PlayWhenReady = false;
                            break;
                        }
                }
            }

            /// <summary>
            /// Constants used by the Activity.
            /// </summary>
            public class Constants
            {
                public const int FAST_FORWARD_REWIND_INTERVAL = 5000;
                public const int TIMEOUT_CONTROLS = 3000;
                public const string ACTION_MEDIA_CONTROL = "media_control";
                public const string EXTRA_CONTROL_TYPE = "control_type";

                // Request code for media control actions.
                public const int REQUEST_PLAY = 1;
                public const int REQUEST_PAUSE = 2;
                public const int REQUEST_INFO = 3;

                public const int CONTROL_TYPE_PLAY = 1;
                public const int CONTROL_TYPE_PAUSE = 2;

                public const int MESSAGE_HIDE_CONTROLS = 1;
            };
        }
        #endregion
    }
}
