/*
 * Drives a full-screen streaming player page. It shows and auto-hides the playback controls, turns
 * slider drags into seeks the view model allows, and fetches seek-preview thumbnails in the
 * background. The constructor builds two timers. One fades the controls out five seconds after
 * they are started. The other, created to repeat at the same interval, advances or closes a
 * finished TV program, enforces the inactivity timeout and refreshes the login. The bound
 * StreamingTvViewModel holds playback state and commands, and every handler acts only when the
 * binding context is that type. Thumbnail work runs on Task.Run and posts UI changes back to the
 * main thread, sharing the cached interval and the download list under a one-slot semaphore.
 */
using BrasaNo.Base;
using BrasaNo.Common;
using BrasaNo.Common.Extensions;
using BrasaNo.Common.Logger;
using BrasaNo.Common.Utilities;
using BrasaNo.CustomControls;
using BrasaNo.Utilities.EventArgs;
using static BrasaNo.ViewModel.Application.Redux.ShowAlert;
using ErrorMsg = BrasaNo.ViewModel.Application.Redux.ShowError.Msg;
using BrasaNo.ViewModel.StreamingTv;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.Views.AppNavigation;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using System;
using System.Linq;
using Humanizer;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using System.Collections.Generic;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
using Slider = Xamarin.Forms.Slider;
using Xamarin.Forms.Xaml;
using System.Threading;
using BrasaNo.Common.Languages;
using FFImageLoading.Work;
using FFImageLoading.Cache;
using System.Threading.Tasks;
using ImageSource = Xamarin.Forms.ImageSource;

namespace ManageBrasaNo.Views.SetTopBox
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class StreamingTvPage : BrasaNoBasePage
    {
        /// <summary>
        /// Dismisses the controls five seconds after being started. The button handlers restart it,
        /// so each press keeps the controls up for another five seconds.
        /// </summary>
        readonly ExecuteTimer _HideControlsTimer;
        readonly ExecuteTimer _ProgramTimer;
        /// <summary>
        /// Set when a slider drag pauses a playing video, so DragCompleted knows to resume
        /// playback. It is cleared at the end of every completed drag.
        /// </summary>
        bool _PlayingBeforeSeeking = false;
        /// <summary>
        /// Holds the master-detail swipe setting from before this page appeared. OnAppearing
        /// disables swiping, and the value is put back in VideoPlayer_PlaybackFinished when the
        /// page closes.
        /// </summary>
        bool _ExistingSwipeValue;
        /// <summary>
        /// URL last put into ThumbnailImage, so consecutive positions that map to the same
        /// thumbnail do not reload the image.
        /// </summary>
        string lastThumbnail = null;

        /// <summary>
        /// -1 means the interval has not been fetched yet, 0 disables thumbnails, and a positive
        /// value is the spacing passed to GetThumbnailUrl. It is read and written while holding
        /// thumbnailThrottler.
        /// </summary>
        private long thumbnailInterval = -1;
        /// <summary>
        /// Guarded by imageLock. Once it reaches 5, GetThumbnaiInterval pins the interval to 0 and
        /// previews stop.
        /// </summary>
        private long failedThumbnailCount = 0;
        private object imageLock = new object();
        /// <summary>
        /// Initial and maximum count of 1 make this an async lock. It wraps the interval lookup and
        /// every read or write of downloadedThumbnails, which happen on thread-pool tasks.
        /// </summary>
        private SemaphoreSlim thumbnailThrottler;
        private SemaphoreSlim imageThrottler;
        private bool loadedThumbnails = false;

        /// <summary>
        /// Thumbnail URLs already handed to the preloader, capped at 500 entries with the oldest
        /// dropped first.
        /// </summary>
        List<string> downloadedThumbnails;
        /// <summary>
        /// Time of the last user interaction; the program timer compares it with the view model's
        /// InactivityTimeout.
        /// </summary>
        private DateTime lastActivity;
        /// <summary>
        /// Passed by reference to Utility.ManageCTS. The token it returns from thumbnailCts is what
        /// each LoadThumbnail task checks before touching the UI.
        /// </summary>
        private CancellationTokenSource thumbnailCts, preloadCts;

        /// <summary>
        /// Counts quick taps on the details gesture. It is created per binding context in
        /// OnBindingContextChanged, so it stays null until a StreamingTvViewModel is bound.
        /// </summary>
        protected ReactiveProperty<int> GestureTappedCount { get; set; }

        public StreamingTvPage()
        {
            InitializeComponent();

            thumbnailThrottler = new SemaphoreSlim(1, 1);
            imageThrottler = new SemaphoreSlim(5, 5);
            thumbnailInterval = -1;
            failedThumbnailCount = 0;
            loadedThumbnails = false;
            downloadedThumbnails = new List<string>();

            // Starting the activity clock here makes the inactivity timeout count from page
            // creation even if the user never taps.
            ResetLastActivity();
            
            _HideControlsTimer = new ExecuteTimer(TimeSpan.FromSeconds(5), () =>
            {
                // Fading the controls is posted to the main thread because it changes visual
                // elements.
                Device.BeginInvokeOnMainThread(async () =>
                {
                    // While casting, the controls are left on screen.
                    if (VideoPlayer.IsCasting == false)
                    {
                        await DismissPlaybackControls();
                    }
                });
            });

            // Each tick runs on the main thread and makes three independent checks: program end,
            // inactivity, and login refresh.
            _ProgramTimer = new ExecuteTimer(TimeSpan.FromSeconds(5), () =>
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    if (BindingContext is StreamingTvViewModel viewModel)
                    {
                        if (viewModel.StreamingMode.Value == StreamingModeEnum.TV)
                        {
                            if (viewModel.ProgramEndDateTime.Value.HasValue)
                            {
                                // In TV mode, a program whose end time has passed is replaced by
                                // the next one when AdvanceProgramCommand allows it. Otherwise the
                                // user is told the program finished and the page closes.
                                if (viewModel.ProgramEndDateTime.Value.Value < DateTime.Now)
                                {
                                    if (viewModel.AdvanceProgramCommand.CanExecute())
                                    {
                                        viewModel.AdvanceProgramCommand.Execute();
                                    }
                                    else
                                    {
                                        // IsClosing suppresses the alert when a close is already
                                        // under way, but CloseCommand still runs.
                                        if (!viewModel.IsClosing)
                                        {
                                            viewModel.Store.Dispatch(new Msg(MessageResources.ProgramFinished,
                                                                             MessageResources.ProgramFinishedMessage));
                                        }

                                        viewModel.CloseCommand.Execute();
                                    }
                                }
                            }
                        }

                        // A timeout of zero seconds turns the inactivity check off.
                        if (viewModel.InactivityTimeout.Value.TotalSeconds > 0)
                        {
                            var delta = DateTime.Now - lastActivity;
                            // Example: with a four-hour timeout and 3 h 59 min 40 s since the last
                            // activity, 20 seconds remain, so the warning shows 20. Once delta
                            // exceeds the timeout, the alert shows the timeout in hours (4) and
                            // the page closes.
                            if (delta > viewModel.InactivityTimeout.Value)
                            {
                                if (!viewModel.IsClosing)
                                {
                                    viewModel.Store.Dispatch(new Msg(MessageResources.ProgramFinished,
                                                                     MessageResources.InactiveInstructions.FormatWith(viewModel.InactivityTimeout.Value.TotalHours)));
                                }

                                viewModel.CloseCommand.Execute();
                            }
                            else if ((viewModel.InactivityTimeout.Value - delta).TotalSeconds <= 30)
                            {
                                LblInactivityWarning.Text = MessageResources.InactiveWarning.FormatWith((uint)((viewModel.InactivityTimeout.Value - delta).TotalSeconds));

                            }
                            else
                            {
                                LblInactivityWarning.Text = "";
                            }

                            // The label is visible only while it holds warning text, which is
                            // during the last 30 seconds before the timeout.
                            LblInactivityWarning.IsVisible = !string.IsNullOrEmpty(LblInactivityWarning.Text);
                        }

                        // Every tick also re-runs App.Login with the current app state on a
                        // thread-pool task without awaiting it. Failures are only logged, so the
                        // timer callback is not interrupted.
                        var t = Task.Run(async () =>
                        {
                            try
                            {
                                AppState appstate = await viewModel.GetAppState();
                                await App.Login(appstate.AccountState, appstate.ApplicationState, false);
                            }
                            catch (Exception ex)
                            {
                                Output.WriteLine("Update Login Token Error: {0}", ex.Message);
                            }
                        });
                    }
                });
            }, repeat: true);
        }

        protected override void OnAppearing()
        {
            // The timer is restarted when returning to the page, since OnDisappearing stops it.
            if (_ProgramTimer != null && _ProgramTimer.IsRunning == false)
            {
                _ProgramTimer.Start();
            }

            // Swiping the master-detail page is disabled while the player is shown; the earlier
            // value is saved so it can be restored when playback finishes.
            _ExistingSwipeValue = TVsMasterDetailPage.SwipeGestureEnabled;
            TVsMasterDetailPage.SwipeGestureEnabled = false;

            VideoPlayer?.OnVideoAppearing();

            if (BindingContext is StreamingTvViewModel viewModel)
            {
                viewModel.Logger.Log(EventType.Info, "Player is Appearing");
            }

            base.OnAppearing();
        }

        protected override void OnDisappearing()
        {
            // In picture-in-picture mode the page can disappear while playback continues, so the
            // timers and closing logic are left running.
            if (VideoPlayer?.PipEnabled != true)
            {
                _HideControlsTimer?.Stop();
                _ProgramTimer?.Stop();

                if (BindingContext is StreamingTvViewModel viewModel)
                {
                    // On iOS, the player is told it is closing only when the view model has
                    // started a close, not on other disappearances.
                    if (viewModel.IsClosing && Device.RuntimePlatform == "iOS")
                    {
                        VideoPlayer?.OnVideoClosing();
                    }

                    viewModel.Logger.Log(EventType.Info, "Player is Disappearing");
                }
            }

            base.OnDisappearing();
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();

            if (BindingContext is StreamingTvViewModel viewModel)
            {
                // A fresh counter is made for each view model. It and its subscriptions are added
                // to that view model's Disposables, tying their lifetime to it.
                GestureTappedCount = new ReactiveProperty<int>().AddTo(viewModel.Disposables);

                // Throttle emits only after 250 ms with no new tap, and that emission resets the
                // count, so only taps less than 250 ms apart add up.
                GestureTappedCount
                    .Throttle(250.ToMilliseconds())
                    .Subscribe(_ => GestureTappedCount.Value = 0)
                    .AddTo(viewModel.Disposables);

                // Six fast taps toggle the bitrate label. Taps at 0, 200, 400, 600, 800 and 1000
                // ms reach 6; a pause of 300 ms anywhere resets the count to 0 first.
                GestureTappedCount
                    .Where(i => i == 6)
                    .Subscribe(_ =>
                    {
                        GestureTappedCount.Value = 0;

                        LblDetails.IsVisible = !LblDetails.IsVisible;
                    })
                    .AddTo(viewModel.Disposables);
            }
        }

        /// <summary>
        /// A playback error sends a log request over MessagingCenter, dispatches the error text to
        /// the store, and closes the player.
        /// </summary>
        private void VideoPlayer_OnError(object sender, string e)
        {
            if (BindingContext is StreamingTvViewModel viewModel)
            {
                MessagingCenter.Send<object, SendLogData>(this, "SENDLOG", new SendLogData("Video Playback Error"));

                viewModel.Store.Dispatch(new ErrorMsg(e));
                viewModel.CloseCommand.Execute();
            }
        }

        /// <summary>
        /// Tapping toggles the controls. When casting, they are not faded out, but the hide timer
        /// is still stopped, so they stay visible.
        /// </summary>
        public async void VideoPlayer_OnTapped(object sender, EventArgs e)
        {
            ResetLastActivity();

            if (PlaybackControls.IsVisible)
            {
                if (VideoPlayer.IsCasting == false)
                {
                    await PlaybackControls.FadeTo(0, 500);
                    PlaybackControls.IsVisible = false;
                }

                _HideControlsTimer.Stop();
            }
            else
            {
                await ShowPlaybackControls();
            }
        }

        /// <summary>
        /// Once the video is prepared, the controls get the normal five-second hide countdown.
        /// </summary>
        private void VideoPlayer_OnPrepared(object sender, EventArgs e)
        {
            _HideControlsTimer.Start();
        }

        private async void VideoPlayer_PlaybackChanged(object sender, EventArgs e)
        {
            await ShowPlaybackControls();
        }

        /// <summary>
        /// Any pending hide is stopped first so an earlier countdown cannot fade out controls that
        /// were just shown. In picture-in-picture nothing is shown and no countdown starts.
        /// </summary>
        async Task ShowPlaybackControls()
        {
            _HideControlsTimer.Stop();

            if (VideoPlayer.PipEnabled == false)
            {
                PlaybackControls.IsVisible = true;

                await PlaybackControls.FadeTo(1, 250);

                if (VideoPlayer.IsCasting == false)
                {
                    _HideControlsTimer.Start();
                }
            }
        }

        /// <summary>
        /// Called from the hide timer. Casting keeps the controls visible; the timer is stopped in
        /// both cases.
        /// </summary>
        private async Task DismissPlaybackControls()
        {
            if (BindingContext is StreamingTvViewModel viewModel)
            {
                if (viewModel.IsCasting == false)
                {
                    await PlaybackControls.FadeTo(0, 500);
                    PlaybackControls.IsVisible = false;
                }
            }

            _HideControlsTimer.Stop();
        }

        /// <summary>
        /// Each control button marks activity and restarts the hide countdown before acting on the
        /// player, so the controls stay up five seconds after the last press.
        /// </summary>
        private void BtnRestart_Clicked(object sender, EventArgs e)
        {
            ResetLastActivity();
            _HideControlsTimer.Start();

            VideoPlayer.Restart();
        }

        private void BtnGoToLive_Clicked(object sender, EventArgs e)
        {
            ResetLastActivity();
            _HideControlsTimer.Start();

            VideoPlayer.GoToLive();
        }

        private void BtnJumpBack10_Clicked(object sender, EventArgs e)
        {
            ResetLastActivity();
            _HideControlsTimer.Start();

            VideoPlayer.Jump(-10000);
        }

        private void BtnJumpForward30_Clicked(object sender, EventArgs e)
        {
            ResetLastActivity();
            _HideControlsTimer.Start();

            VideoPlayer.Jump(30000);
        }

        private void BtnClosedCaptioning_Clicked(object sender, EventArgs e)
        {
            ResetLastActivity();
            _HideControlsTimer.Start();

            VideoPlayer.ClosedCaptioning();
        }

        /// <summary>
        /// Wired to the details gesture; the subscriptions made in OnBindingContextChanged turn
        /// these increments into the six-tap toggle.
        /// </summary>
        private void ShowDetails(object sender, EventArgs e)
        {
            GestureTappedCount.Value += 1;
        }

        private void VideoPlayer_PlaybackDetailsChanged(object sender, PlaybackDetails e)
        {
            // Bit rates are truncated to whole numbers and shown on two lines; for example,
            // 2500000.7 becomes "Ind: 2500000 b/s".
            LblDetails.Text = string.Format("Ind: {0} b/s{1}Obs: {2} b/s", (long)e.IndicatedBitRate, Environment.NewLine, (long)e.ObservedBitRate);
        }

        private void VideoPlayer_OnClosedCaptioningChanged(object sender, EventArgs e)
        {
            ResetLastActivity();
            _HideControlsTimer.Start();
        }

        /// <summary>
        /// When closeVideo is false, the view model advances to the next program, but only if a
        /// program end time is known. Otherwise, or when closeVideo is true, the page restores
        /// swiping and closes.
        /// </summary>
        private void VideoPlayer_PlaybackFinished(object sender, bool closeVideo)
        {
            if (BindingContext is StreamingTvViewModel viewModel)
            {
                viewModel.Logger.Log(EventType.Info, "Playback Finished: Close Video {0}", closeVideo);

                if (viewModel.AdvanceProgramCommand.CanExecute() && closeVideo == false)
                {
                    if (viewModel.ProgramEndDateTime.Value != null)
                    {
                        viewModel.AdvanceProgramCommand.Execute();
                        return;
                    }
                }

                if (viewModel.CloseCommand.CanExecute())
                {
                    TVsMasterDetailPage.SwipeGestureEnabled = _ExistingSwipeValue;

                    Utility.ManageCTS(ref thumbnailCts);
                    Utility.ManageCTS(ref preloadCts);
                    // The close command runs only if no close is already in progress.
                    if (!viewModel.IsClosing)
                    {
                        viewModel.CloseCommand.Execute();
                    }
                }
            }
        }

        /// <summary>
        /// Position is updated on every event. The displayed position and the thumbnail follow the
        /// player only when not seeking, so an active drag keeps showing the slider's position.
        /// </summary>
        private void VideoPlayer_PositionChanged(object sender, long e)
        {
            if (BindingContext is StreamingTvViewModel viewModel)
            {
                viewModel.Position.Value = e;

                if (VideoPlayer.Seeking == false)
                {
                    viewModel.DisplayPosition.Value = e;

                    // Seeking is false on this path, so LoadThumbnail preloads the image instead
                    // of showing it.
                    LoadThumbnail(e, VideoPlayer.Seeking);
                }
            }
        }

        private void VideoPlayer_DurationChanged(object sender, long e)
        {
            if (BindingContext is StreamingTvViewModel viewModel)
            {
                if (VideoPlayer.Seeking == false)
                {
                    // Negative durations are stored as 0.
                    viewModel.Duration.Value = e > 0 ? e : 0;

                    // Thumbnails for the whole duration are requested only once the player has a
                    // current URL of the level the view model needs.
                    if (string.IsNullOrEmpty(VideoPlayer.GetCurrentUrl(viewModel.NeedSecondLevelUrl())) == false)
                    {
                        LoadThumbnails(viewModel.Duration.Value);
                    }
                }
            }
        }

        private void VideoPlayer_SecondLevelUrlChanged(object sender, string e)
        {
            if (BindingContext is StreamingTvViewModel viewModel)
            {
                if (VideoPlayer.Seeking == false)
                {
                    // When the view model needs the second-level URL, thumbnail loading starts
                    // here once that URL is available.
                    if (viewModel.NeedSecondLevelUrl() && string.IsNullOrEmpty(VideoPlayer.GetCurrentUrl(true)) == false)
                    {
                        LoadThumbnails(viewModel.Duration.Value);
                    }
                }
            }
        }

        /// <summary>
        /// While dragging, the slider value is a fraction of the duration. For example, 0.25 of
        /// 3,600,000 gives a target of 900,000. If that is behind the current position and
        /// CanRewind is false, DisplayPosition keeps its old value.
        /// </summary>
        private void Slider_ValueChanged(object sender, ValueChangedEventArgs e)
        {
            if (sender is Slider slider)
            {
                if (BindingContext is StreamingTvViewModel viewModel)
                {
                    if (VideoPlayer.Seeking == true)
                    {
                        ResetLastActivity();
                        _HideControlsTimer.Stop();

                        // If the position delegate is missing, currentPosition is null, both
                        // comparisons are false, and the move is allowed.
                        var currentPosition = VideoPlayer.GetPosition?.Invoke();
                        var newPosition = (long)(slider.Value * VideoPlayer.GetDuration?.Invoke());
                        var seekAllowed = true;
                        if (newPosition < currentPosition && viewModel.CanRewind.Value == false)
                        {
                            seekAllowed = false;
                        }
                        else if (newPosition > currentPosition && viewModel.CanFastForward.Value == false)
                        {
                            seekAllowed = false;
                        }

                        if (seekAllowed)
                        {
                            viewModel.DisplayPosition.Value = newPosition;
                        }

                        ThumbnailImage.WidthRequest = viewModel.ImageWidth();
                        ThumbnailImage.HeightRequest = viewModel.ImageHeight();
                        // The preview is sized by the view model, and its layout X is set from the
                        // slider value with a Y of 1.
                        AbsoluteLayout.SetLayoutBounds(ThumbnailImage, new Rectangle(slider.Value, 1,
                                                                                     viewModel.ImageWidth(),
                                                                                     viewModel.ImageHeight()));
                        // Seeking is true on this path, so the thumbnail for the dragged position
                        // is shown rather than preloaded.
                        LoadThumbnail(viewModel.DisplayPosition.Value, VideoPlayer.Seeking);
                    }
                }
            }
        }

        /// <summary>
        /// Pauses a playing video for the drag and records that it was playing. Setting Seeking
        /// stops position events from overwriting the displayed position.
        /// </summary>
        private void Slider_DragStarted(object sender, EventArgs e)
        {
            if (sender is Slider slider)
            {
                if (BindingContext is StreamingTvViewModel viewModel)
                {
                    ResetLastActivity();

                    _HideControlsTimer.Stop();

                    if (VideoPlayer.IsPlaying)
                    {
                        _PlayingBeforeSeeking = true;

                        VideoPlayer.Pause();
                    }

                    VideoPlayer.Seeking = true;
                    LoadThumbnail(viewModel.DisplayPosition.Value, VideoPlayer.Seeking);
                }
            }
        }

        /// <summary>
        /// Applies the same rewind and fast-forward checks as ValueChanged before seeking, so a
        /// disallowed drag leaves playback where it was.
        /// </summary>
        private void Slider_DragCompleted(object sender, EventArgs e)
        {
            if (sender is Slider slider)
            {
                if (BindingContext is StreamingTvViewModel viewModel)
                {
                    ResetLastActivity();

                    _HideControlsTimer.Start();

                    var currentPosition = VideoPlayer.GetPosition?.Invoke();
                    var newPosition = (long)(slider.Value * VideoPlayer.GetDuration?.Invoke());
                    var seekAllowed = true;
                    if (newPosition < currentPosition && viewModel.CanRewind.Value == false)
                    {
                        seekAllowed = false;
                    }
                    else if (newPosition > currentPosition && viewModel.CanFastForward.Value == false)
                    {
                        seekAllowed = false;
                    }

                    if (seekAllowed)
                    {
                        VideoPlayer.Seek(newPosition);
                    }

                    // Playback resumes only if the drag paused it; Seeking is cleared and the
                    // preview is hidden afterward.
                    if (_PlayingBeforeSeeking)
                    {
                        VideoPlayer.Play();
                    }

                    _PlayingBeforeSeeking = false;
                    VideoPlayer.Seeking = false;
                    ThumbnailLayout.IsVisible = false;
                }
            }
        }

        /// <summary>
        /// On iOS versions above 11, the controls and the video are inset by the left, top and
        /// right safe-area margins; the bottom margin stays 0.
        /// </summary>
        private void VideoPage_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "SafeAreaInsets")
            {
                if (Device.RuntimePlatform == "iOS" && DeviceInfo.Version.Major > 11)
                {
                    var inset = On<iOS>().SafeAreaInsets();
                    PlaybackControls.Margin = new Thickness(inset.Left, inset.Top, inset.Right, 0);
                    VideoPlayer.Margin = new Thickness(inset.Left, inset.Top, inset.Right, 0);
                }
            }
        }

        /// <summary>
        /// Also hides the inactivity warning at once instead of waiting for the next program tick.
        /// </summary>
        private void ResetLastActivity()
        {
            lastActivity = DateTime.Now;

            LblInactivityWarning.IsVisible = false;
        }

        private void UpdateFailedThumbnailCount(long increment = 1)
        {
            lock (imageLock)
            {
                failedThumbnailCount += increment;
            }
        }

        private long GetFailedThumbnailCount()
        {
            long count = 0;
            lock (imageLock)
            {
                count = failedThumbnailCount;
            }

            return count;
        }

        /// <summary>
        /// Returns the cached interval, asking the view model only while it is still -1 and a URL
        /// exists. After five failed thumbnails it pins the interval to 0, which turns previews
        /// off. If the semaphore is not acquired within WebHelper.DefaultTimeout, or the fetch
        /// throws, the current cached value is returned unchanged.
        /// </summary>
        private async Task<long> GetThumbnaiInterval(StreamingTvViewModel viewModel)
        {
            try
            {
                if (await thumbnailThrottler.WaitAsync(WebHelper.DefaultTimeout).ConfigureAwait(false))
                {
                    try
                    {
                        var url = VideoPlayer.GetCurrentUrl(viewModel.NeedSecondLevelUrl());

                        if (GetFailedThumbnailCount() >= 5)
                        {
                            thumbnailInterval = 0;
                        }
                        else if (thumbnailInterval < 0 && string.IsNullOrEmpty(url) == false)
                        {
                            Output.WriteLine("Thumbnails Get Interval, {0}", url);

                            thumbnailInterval = await viewModel.GetThumbnailInterval(url);
                        }

                        return thumbnailInterval;
                    }
                    catch (Exception e)
                    {
                        Output.WriteLine("Thumbnail Interval Error: {0}", e.Message);
                    }
                    finally
                    {
                        thumbnailThrottler.Release();
                    }
                }
            }
            catch (Exception e)
            {
                Output.WriteLine("Thumbnail Interval Error, Throttler: {0}", e.Message);
            }

            return thumbnailInterval;
        }

        /// <summary>
        /// Position is divided by 1000 for GetThumbnailUrl, so 65000 becomes 65.0. With display
        /// true the image is shown in ThumbnailImage; with display false it is only preloaded
        /// through FFImageLoading.
        /// </summary>
        private void LoadThumbnail(double position, bool display)
        {
            if (BindingContext is StreamingTvViewModel viewModel)
            {
                if (viewModel.CanSeek.Value)
                {
                    // A bundled placeholder fills the image until the first real thumbnail
                    // arrives.
                    if (ThumbnailImage.Source == null)
                    {
                        ThumbnailImage.Source = ImageSource.FromResource("defaultBannerDark.png");
                    }

                    if (string.IsNullOrEmpty(VideoPlayer.GetCurrentUrl(viewModel.NeedSecondLevelUrl())) == false)
                    {
                        // The token returned by ManageCTS is checked after the interval lookup and
                        // again before the image is set or preloaded, so a cancelled request stops
                        // without touching the UI.
                        var token = Utility.ManageCTS(ref thumbnailCts);

                        var t = Task.Run(async () =>
                        {
                            try
                            {
                                var interval = await GetThumbnaiInterval(viewModel).ConfigureAwait(false);
                                if (token.IsCancellationRequested)
                                {
                                    return;
                                }

                                // The preview layout is visible only while dragging and when
                                // thumbnails are enabled, meaning the interval is above 0.
                                await Device.InvokeOnMainThreadAsync(() => ThumbnailLayout.IsVisible = VideoPlayer.Seeking && interval > 0);
                                if (interval > 0)
                                {
                                    string thumbnailUrl = viewModel.GetThumbnailUrl(VideoPlayer.GetCurrentUrl(viewModel.NeedSecondLevelUrl()), position / 1000.0, interval);
                                    // A URL equal to the last displayed thumbnail, or an empty
                                    // one, is skipped.
                                    if (thumbnailUrl != lastThumbnail && string.IsNullOrEmpty(thumbnailUrl) == false)
                                    {
                                        if (token.IsCancellationRequested)
                                        {
                                            return;
                                        }

                                        // lastThumbnail changes only when displaying, so
                                        // preloading a URL does not stop it from being shown
                                        // later.
                                        if (display)
                                        {
                                            lastThumbnail = thumbnailUrl;
                                            await Device.InvokeOnMainThreadAsync(() => ThumbnailImage.Source = ImageSource.FromUri(new Uri(thumbnailUrl)));
                                        }
                                        else
                                        {
                                            bool downloaded = false;
                                            if (await thumbnailThrottler.WaitAsync(WebHelper.DefaultTimeout).ConfigureAwait(false))
                                            {
                                                try
                                                {
                                                    // The download list is read under the semaphore. If
                                                    // the semaphore is not acquired in time, the
                                                    // thumbnail counts as not downloaded and is
                                                    // preloaded again.
                                                    downloaded = downloadedThumbnails?.Any(url => url == thumbnailUrl) == true;
                                                }
                                                finally
                                                {
                                                    thumbnailThrottler.Release();
                                                }
                                            }

                                            if (downloaded == false)
                                            {
                                                // Preloads into FFImageLoading's memory and disk
                                                // cache for two days, at high priority, with one
                                                // retry after 200 ms and the bundled banner as the
                                                // error placeholder.
                                                FFImageLoading.ImageService.Instance
                                                            .LoadUrl(thumbnailUrl, TimeSpan.FromDays(2))
                                                            .WithPriority(LoadingPriority.High)
                                                            .WithCache(CacheType.All)
                                                            .ErrorPlaceholder("defaultBannerDark.png", FFImageLoading.Work.ImageSource.ApplicationBundle)
                                                            .Retry(1, 200)
                                                            .Preload();

                                                if (await thumbnailThrottler.WaitAsync(WebHelper.DefaultTimeout).ConfigureAwait(false))
                                                {
                                                    try
                                                    {
                                                        downloadedThumbnails.Add(thumbnailUrl);
                                                        // The list keeps the newest 500 URLs; adding the
                                                        // 501st removes the first one.
                                                        if (downloadedThumbnails.Count > 500)
                                                        {
                                                            downloadedThumbnails.RemoveAt(0);
                                                        }
                                                    }
                                                    finally
                                                    {
                                                        thumbnailThrottler.Release();
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            catch (Exception e)
                            {
                                // Any failure in the background task is only logged, and the task
                                // ends.
                                Output.WriteLine("Thumbnail Error: {0}", e.Message);
                            }
                        });
                    }
                }
            }

        }
    }
}
