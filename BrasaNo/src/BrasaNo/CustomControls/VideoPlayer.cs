using System;
using Xamarin.Forms;
using BrasaNo.Utilities.EventArgs;

namespace BrasaNo.CustomControls
{
    /// <summary>
    /// Shared bridge between the app and the device-specific player. Commands go out as events that
    /// only a subscribed platform player acts on. The platform reports back through the On…
    /// methods, which update the bindable properties and raise the matching notification events.
    /// </summary>
    public class VideoPlayer : View
    {
        #region Events

        /// <summary>
        /// Event that fires when the outside requests the player play the video.
        /// </summary>
        public event EventHandler PlayVideo;

        /// <summary>
        /// Event that fires when the outside request the player to pause the video.
        /// </summary>
        public event EventHandler PauseVideo;

        /// <summary>
        /// Event that fires when the outside request the player to jump baack to the
        /// beginning of the video.
        /// </summary>
        public event EventHandler RestartVideo;

        /// <summary>
        /// Event that fires when the outside requests the player to jump back to live.
        /// </summary>
        public event EventHandler GoToLiveVideo;

        /// <summary>
        /// Event that fires when the outside requests the player to jump the video forwards or backwards.
        /// The argument is the number of milliseconds to jump, positive to jump forward and negative
        /// to jump backward.
        /// </summary>
        public event EventHandler<long> JumpVideo;
		
		/// <summary>
		/// Event that fires when the outside requests the player to jump the video to a given position.
		/// The argument is the number of milliseconds from the beginning to seek to.
		/// </summary>
		public event EventHandler<long> SeekVideo;

        /// <summary>
        /// Event that fires when the player should stop the video and close itsef out.
        /// </summary>
        public event EventHandler StopVideo;

        /// <summary>
        /// Event that fires when the player indicates that it is about to be closed.
        /// </summary>
        public event EventHandler VideoClosing;

        /// <summary>
        /// Event that fires when the player indicates that is has been opened.
        /// </summary>
        public event EventHandler VideoAppearing;

        /// <summary>
        /// Event that fires when the player should toggle the closed captioning
        /// subtitles.
        /// </summary>
        public event EventHandler ToggleClosedCaptioning;

        /// <summary>
        /// Event that fires when the player has finished loading and had prepared the
        /// video stream for playback.
        /// </summary>
        public event EventHandler Prepared;

        /// <summary>
        /// Event that fires when the video playing state has changed.
        /// </summary>
        public event EventHandler PlaybackChanged;

        /// <summary>
        /// Event that fires when the video has reached the end of available video and
        /// playback has stopped.
        /// </summary>
        public event EventHandler<bool> PlaybackFinished;

        /// <summary>
        /// Event that fires when the current closed captioning setting has changed.
        /// </summary>
        public event EventHandler ClosedCaptioningChanged;

        /// <summary>
        /// Event that indicates that an error has occurred withe reason given.
        /// </summary>
        public event EventHandler<string> Error;

        /// <summary>
        /// Event that fires when the playback details of the player have changed.  The
        /// argument is an immutable object with the updated information.
        /// </summary>
        public event EventHandler<PlaybackDetails> PlaybackDetailsChanged;

        /// <summary>
        /// Event that fires when the current raw position of the player in the video has changed.
        /// </summary>
        public event EventHandler<long> PositionChanged;

        /// <summary>
        /// Event that fires when the current raw duration of the player in the video has been
        /// established or changed.  This might be called before the video is ready to begin
        /// playback.
        /// </summary>
        public event EventHandler<long> DurationChanged;

        /// <summary>
        /// Event that fires when the second level video URL has changed to the given new URL.
        /// </summary>
        public event EventHandler<string> SecondLevelUrlChanged;

        /// <summary>
        /// Event that fires when the active video URL has changed to the given new URL.
        /// </summary>
        public event EventHandler<string> ActiveVideoUrlChanged;

        /// <summary>
        /// Event that indicates that the status of casting has changed.  The given boolean
        /// indicates whether casting is enabled or disabled.
        /// </summary>
        public event EventHandler<bool> CastingChanged;

        /// <summary>
        /// Event that indicates that the PiP state has changed.  The given boolean indicates
        /// whether PiP is on or off..
        /// </summary>
        public event EventHandler<bool> PipChanged;

        #endregion  // Events

        /// <summary>
        /// Bindable property that identifies the URL from which to download the video.
        /// 
        /// This binding is read only.
        /// </summary>
        public static readonly BindableProperty VideoUrlProperty =
            BindableProperty.Create(nameof(VideoUrl), typeof(string), typeof(VideoPlayer), null,
                BindingMode.OneWay);

        /// <summary>
        /// Gets or sets the URL from which to download the video.
        /// 
        /// This property is read only.
        /// </summary>
        public string VideoUrl
        {
            get => (string)GetValue(VideoUrlProperty);
            set
            {
                // The guard skips the store and the extra PropertyChanged notification when the
                // same address is assigned again.
                if (value != VideoUrl)
                {
                    SetValue(VideoUrlProperty, value);
                    OnPropertyChanged(nameof(VideoUrl));
                }
            }
        }

        /// <summary>
        /// Bindable property that identifies whether the state of the video is loading.
        /// </summary>
        public static readonly BindableProperty IsLoadingProperty =
            BindableProperty.Create(nameof(IsLoading), typeof(bool), typeof(VideoPlayer), true,
                BindingMode.OneWayToSource);

        ///<summary>
        /// Gets or sets whether the player is in the middle of loading video.
        /// </summary>
        public bool IsLoading
        {
            get => (bool)GetValue(IsLoadingProperty);
            set
            {
                // Defaults to true, so anything bound to it shows loading until the platform
                // reports otherwise.
                SetValue(IsLoadingProperty, value);
            }
        }

        /// <summary>
        /// Bindable property that identifies the video player's current playing state.
        /// </summary>
        public static readonly BindableProperty IsPlayingProperty =
            BindableProperty.Create(nameof(IsPlaying), typeof(bool), typeof(VideoPlayer),
                null, BindingMode.TwoWay,
                propertyChanged: (bindable, value, newValue) => ((VideoPlayer)bindable).UpdateIsPlaying((bool)newValue));

        ///<summary>
        /// Gets or sets whether the player is currently playing video.
        /// </summary>
        public bool IsPlaying
        {
            get => (bool)GetValue(IsPlayingProperty);
            set
            {
                // Writing this property is how the app requests play or pause. The callback on
                // IsPlayingProperty turns a change into a command.
                SetValue(IsPlayingProperty, value);
            }
        }

        /// <summary>
        /// Runs from the IsPlaying property-changed callback, which fires only when the stored
        /// value actually changes. It compares the requested state against what the platform player
        /// reports, so that when OnPlaybackChanged copies the platform's own state into IsPlaying,
        /// no second Play or Pause request bounces back to the player.
        /// </summary>
        private void UpdateIsPlaying(bool isPlaying)
        {
            // With no GetIsPlaying function attached the player counts as not playing. Setting
            // IsPlaying to true then always raises PlayVideo, while setting it to false raises
            // nothing.
            bool currentPlaying = GetIsPlaying?.Invoke() ?? false;

            // Don't try to pause/play unless we need to.
            if (currentPlaying != isPlaying)
            {
                if (isPlaying == true)
                {
                    Play();
                }
                else
                {
                    Pause();
                }
            }
        }

        /// <summary>
        /// Bindable property that identifies whether closed captioning is to be
        /// enabled or disabled.
        /// </summary>
        public static readonly BindableProperty   IsClosedCaptioningEnabledProperty =
            BindableProperty.Create(nameof(IsClosedCaptioningEnabled), typeof(bool), typeof(VideoPlayer), false,
                BindingMode.OneWay);

        /// <summary>
        /// Gets or sets whether to enable or disable closed captioning overlay subtitling.
        /// </summary>
        public bool IsClosedCaptioningEnabled
        {
            get => (bool)GetValue(IsClosedCaptioningEnabledProperty);
            set
            {
                SetValue(IsClosedCaptioningEnabledProperty, value);
            }
        }

        /// <summary>
        /// Bindable property that identifies whether closed captioning data exists for
        /// this stream..
        /// </summary>
        public static readonly BindableProperty ClosedCaptioningExistsProperty =
            BindableProperty.Create(nameof(ClosedCaptioningExists), typeof(bool), typeof(VideoPlayer), false,
                BindingMode.OneWay);

        /// <summary>
        /// Gets whether closed captioning exists for this stream.
        /// 
        /// This property is read-only.
        /// </summary>
        public bool ClosedCaptioningExists
        {
            get => (bool)GetValue(ClosedCaptioningExistsProperty);
            set
            {
                SetValue(ClosedCaptioningExistsProperty, value);
            }
        }

        /// <summary>
        /// Bindable property that identifies the scheduled start time of this program.
        /// </summary>
        public static readonly BindableProperty ProgramStartDateTimeProperty =
            BindableProperty.Create(nameof(ProgramStartDateTime), typeof(DateTime?), typeof(VideoPlayer), null,
                BindingMode.OneWay);

        /// <summary>
        /// Gets or sets the scheduled start time of the current program.
        /// 
        /// This is a read-only property.
        /// </summary>
        public DateTime? ProgramStartDateTime
        {
            get => (DateTime?)GetValue(ProgramStartDateTimeProperty);
            set
            {
                SetValue(ProgramStartDateTimeProperty, value);
            }
        }

        /// <summary>
        /// Bindable property that identifies the scheduled end time of the current program.
        /// </summary>
        public static readonly BindableProperty ProgramEndDateTimeProperty =
            BindableProperty.Create(nameof(ProgramEndDateTime), typeof(DateTime?), typeof(VideoPlayer), null,
                BindingMode.OneWay);

        /// <summary>
        /// Gets or sets the scheduled end time of the current program.
        /// 
        /// This is a read-only property.
        /// </summary>
        public DateTime? ProgramEndDateTime
        {
            get => (DateTime?)GetValue(ProgramEndDateTimeProperty);
            set
            {
                SetValue(ProgramEndDateTimeProperty, value);
            }
        }

        /// <summary>
        /// Plays the video.  If the video is loaded but the video is already playing,
        /// the playing video will be restarted.  If no video is loaded, such as in tying
        /// to play a video reguardless of the loaded state of the movie, no functionon as
        /// performed.
        /// </summary>
        public void Play()
        {
            // Each command method only raises its event. With no handler attached, the call does
            // nothing, and no state on this element changes.
            PlayVideo?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Pauses any video that had been playing,
        /// </summary>
        public void Pause()
        {
            PauseVideo?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Jumps back to the beginning of the currently loaded VOX stream.
        /// </summary>
        public void Restart()
        {
            RestartVideo?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Tells the player to go to the live edge of the stream if it isn't already there.
        /// </summary>
        public void GoToLive()
        {
            GoToLiveVideo?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Initiaites a jump forward or backwards in the stream.  The given argument is the
        /// number of milliseconds to jump - positive numbers jump forward, negative numbers
        /// jump backwards.
        /// </summary>
        /// <param name="milliseconds">The number of milliseconds to jump.</param>
        public void Jump(long milliseconds)
        {
            // The offset is relative to the current position. For example, -10000 asks for 10
            // seconds back and 30000 asks for 30 seconds forward.
            JumpVideo?.Invoke(this, milliseconds);
        }
		
		/// <summary>
		/// Jumps to a specific position in the stream.  The argument is the number of
		/// milliseconds from the beginning to seek to.
		/// </summary>
		/// <param name="milliseconds">The number of milliseconds into the stream to seek
		/// to.
		/// </param>
		public void Seek(long milliseconds)
		{
			// The position is absolute from the start of the stream, unlike Jump. For example,
			// 90000 asks the player to seek to 1:30.
			SeekVideo?.Invoke(this, milliseconds);
		}

        /// <summary>
        /// Requests that the video be stopped and closed.
        /// </summary>
        public void Stop()
        {
            StopVideo?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Toggles closed captioning on and off.
        /// </summary>
        public void ClosedCaptioning()
        {
            // This is a toggle request, not a setting. The resulting state comes back through
            // OnClosedCaptioningChanged, which is what updates IsClosedCaptioningEnabled.
            ToggleClosedCaptioning?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Invoke by the platform-specific code when the platform is closing the video
        /// player.
        /// </summary>
        public void OnVideoClosing()
        {
            // Only notifies subscribers; playback state and stored properties are left as they
            // are.
            VideoClosing?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Invoked by the platform-specific code when the platform is opening a video
        /// player.
        /// </summary>
        public void OnVideoAppearing()
        {
            VideoAppearing?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Invoked by the platform-specific code when the player has finished loading
        /// and has prepared the stream for playback.
        /// </summary>
        public void OnPrepared()
        {
            // Only the event is raised. IsLoading changes separately, through OnLoadingChanged.
            Prepared?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Invoked by the platform-specific code when the playing state of the player
        /// has changed.
        /// </summary>
        public void OnPlaybackChanged()
        {
            PlaybackChanged?.Invoke(this, EventArgs.Empty);
            // IsPlaying is written from the platform's answer after the event, so PlaybackChanged
            // handlers still read the previous IsPlaying. Because the value now matches the
            // platform, UpdateIsPlaying sees no difference and sends no play or pause request
            // back.
            IsPlaying = GetIsPlaying();
        }

        /// <summary>
        /// Invoked by the platform-specific code when the player has completed play back
        /// of all available video.  The given boolean indicates whether to close the video.
        /// Normally, this is true because the end of playback has been reached, but this
        /// might be false if playback set to loop the video.
        /// </summary>
        /// <param name="closeVideo">True if the end of the video has been reached and
        /// the player should shut itself down, false if playback is set to loop.
        /// </param>
        public void OnPlaybackFinished(bool closeVideo)
        {
            // The flag is passed through unchanged. True means the player should shut down, and
            // false means playback loops.
            PlaybackFinished?.Invoke(this, closeVideo);
        }

        /// <summary>
        /// Invoked by the platform-specific code when the player's current closed
        /// captioning state has changed.
        /// </summary>
        public void OnClosedCaptioningChanged()
        {
            ClosedCaptioningChanged?.Invoke(this, EventArgs.Empty);
            // Raised before the property is refreshed, so ClosedCaptioningChanged handlers still
            // read the previous IsClosedCaptioningEnabled. With no GetIsClosedCaptioningEnabled
            // function attached, captioning reads as disabled.
            IsClosedCaptioningEnabled = GetIsClosedCaptioningEnabled?.Invoke() ?? false;
        }

        /// <summary>
        /// Invoked by the platform-specific code to indicate whether closed
        /// captioning exists in the current streaming video.
        /// </summary>
        /// <param name="exists">True if closed captioning exists in the currently playing
        /// video, false if closed captioning does not exist.
        /// </param>
        public void OnClosedCaptioningExistsChanged(bool exists)
        {
            // Only the property is updated. No event is raised, so observers must bind to
            // ClosedCaptioningExists to learn of the change.
            ClosedCaptioningExists = exists;
        }

        /// <summary>
        /// Invoked by the player's platform-specific code when the playback details has
        /// changed and should be updated.
        /// 
        /// Any observers will be triggered.
        /// </summary>
        /// <param name="playbackDetails">The newly updated playback details.</param>
        public void OnPlaybackDetailsChanged(PlaybackDetails playbackDetails)
        {
            // The details object is handed to every handler as given. Nothing is stored on this
            // element, so a late subscriber gets nothing until the next report.
            PlaybackDetailsChanged?.Invoke(this, playbackDetails);
        }

        /// <summary>
        /// Invoked by the player's platform-specific code when the player
        /// is loading or has stopped loading.
        /// </summary>
        /// <param name="loading">True if the player is loading video, false if
        /// the player has stopped loading video</param>
        public void OnLoadingChanged(bool loading)
        {
            // Only the bindable property changes and no event is raised. Because IsLoading is
            // OneWayToSource, the new value is pushed to whatever the owner has bound.
            IsLoading = loading;
        }

        public void OnError(string error)
        {
            // The reason text goes to Error handlers as is. No state on this element is changed by
            // an error.
            Error?.Invoke(this, error);
        }
        
        /// <summary>
        /// Bindable property that identifies the number of milliseconds into the current
        /// video that playback is.
        /// </summary>
        public static readonly BindableProperty PositionProperty =
            BindableProperty.Create(nameof(Position), typeof(long), typeof(VideoPlayer), null,
                BindingMode.OneWay);

        /// <summary>
        /// Gets the number of milliseconds into the current video that playback is.
        /// 
        /// This property is read-only.
        /// </summary>
        public long Position
        {
            get => (long)GetValue(PositionProperty);
            set
            {
                SetValue(PositionProperty, value);
            }
        }

        /// <summary>
        /// Invoked by the platform-specific code when the player's playback position
        /// has changed.
        /// </summary>
        /// <param name="position">The current player's playback position.</param>
        public void OnPositionChanged(long position)
        {
            // Repeated reports of the same position are dropped, so PositionChanged fires only on
            // real movement. Position is stored before the event, so handlers reading the property
            // already see the new value.
            if (position != Position)
            {
                Position = position;
                PositionChanged?.Invoke(this, position);
            }
        }

        /// <summary>
        /// Bindable property that identifies the duration in milliseconds of all available
        /// video.
        /// </summary>
        public static readonly BindableProperty DurationProperty =
            BindableProperty.Create(nameof(Duration), typeof(long), typeof(VideoPlayer), null,
                BindingMode.OneWay);

        /// <summary>
        /// Gets the duration in milliseconds of al available video.
        /// 
        /// This property is read only.
        /// </summary>
        public long Duration
        {
            get => (long)GetValue(DurationProperty);
            set
            {
                SetValue(DurationProperty, value);
            }
        }

        /// <summary>
        /// Invoked by the platform-depoendent code when the player's video duration has
        /// changed.
        /// </summary>
        /// <param name="duration">The new playback duration of ther player.</param>
        public void OnDurationChanged(long duration)
        {
            if (duration != Duration)
            {
                // The event is raised before Duration is stored, so handlers that read Duration
                // during DurationChanged see the previous value. The event argument carries the
                // new one. A repeated report of the same duration raises nothing.
                DurationChanged?.Invoke(this, duration);
                Duration = duration;
            }
        }

        /// <summary>
        /// Bindable property that identifies where in the given video to start
        /// playback.
        /// </summary>
        public static readonly BindableProperty StartPositionProperty =
            BindableProperty.Create(nameof(StartPosition), typeof(long?), typeof(VideoPlayer), null);

        /// <summary>
        /// Gets or sets the point in the video to start playback.
        /// </summary>
        public long? StartPosition
        {
            get => (long?)GetValue(StartPositionProperty);
            set
            {
                // Null means no start point was requested. The guard keeps a repeated assignment
                // from raising another notification.
                if (value != StartPosition)
                {
                    SetValue(StartPositionProperty, value);
                    OnPropertyChanged(nameof(StartPosition));
                }
            }
        }

        /// <summary>
        /// Bindable property that identifies whether playback is currently seeking.
        /// </summary>
        public static readonly BindableProperty SeekingProperty =
            BindableProperty.Create(nameof(Seeking),
                                    typeof(bool),
                                    typeof(VideoPlayer),
                                    false);
        
        /// <summary>
        /// Identifies whether the player is currently seeking.
        /// </summary>
        public bool Seeking
        {
            get => (bool)GetValue(SeekingProperty);
            set
            {
                // An unchanged value is ignored, so notifications only go out on a real transition
                // into or out of seeking.
                if(value != Seeking)
                {
                    SetValue(SeekingProperty, value);
                    OnPropertyChanged(nameof(Seeking));
                }
            }
        }

        /// <summary>
        /// Bindable property that identifies what URL is currently being used for video
        /// playback.
        /// </summary>
        public static readonly BindableProperty ActiveVideoURLProperty =
            BindableProperty.Create(nameof(ActiveVideoURL), typeof(string), typeof(VideoPlayer), null);

        /// <summary>
        /// Identifies what URL is currently being used for video playback.
        /// 
        /// This property is read-only.
        /// </summary>
        public string ActiveVideoURL
        {
            get => (string)GetValue(ActiveVideoURLProperty);
            set
            {
                // Skips the store and notification when the address is unchanged.
                // OnActiveVideoUrlChanged applies the same check before raising its event.
                if (value != ActiveVideoURL)
                {
                    SetValue(ActiveVideoURLProperty, value);
                    OnPropertyChanged(nameof(ActiveVideoURLProperty));
                }
            }
        }

        /// <summary>
        /// Invoked by the platform-dependent code when the active video URL has changed.
        /// Typically, this happens when the player switches between the 1st and 2nd level
        /// streams.
        /// </summary>
        /// <param name="activeUrl">The new active URL.</param>
        public void OnActiveVideoUrlChanged(string activeUrl)
        {
            // Strings compare by value, so reporting the same address again, or null while none is
            // set, raises no event. ActiveVideoURL is stored before the event, so handlers can
            // read it back.
            if (activeUrl != ActiveVideoURL)
            {
                ActiveVideoURL = activeUrl;
                ActiveVideoUrlChanged?.Invoke(this, activeUrl);
            }
        }

        /// <summary>
        /// Bindable property that identifies the URL for the second level stream, if any
        /// was given.
        /// </summary>
        public static readonly BindableProperty SecondLevelVideoURLProperty =
            BindableProperty.Create(nameof(SecondLevelVideoURL), typeof(string), typeof(VideoPlayer), null);

        /// <summary>
        /// Identifies the URL for the second level stream, if any was given.
        /// 
        /// This property is read-only.
        /// </summary>
        public string SecondLevelVideoURL
        {
            get => (string)GetValue(SecondLevelVideoURLProperty);
            set
            {
                // Unchanged addresses are ignored here as well. OnSecondLevelUrlChanged relies on
                // this and also checks before raising its own event.
                if (value != SecondLevelVideoURL)
                {
                    SetValue(SecondLevelVideoURLProperty, value);
                    OnPropertyChanged(nameof(SecondLevelVideoURLProperty));
                }
            }
        }

        /// <summary>
        /// Invoked from the platform-dependent code whenever the second level URL
        /// has changed for a StreamReflector-based movie.
        /// </summary>
        /// <param name="secondLevelUrl">The new second level URL</param>
        public void OnSecondLevelUrlChanged(string secondLevelUrl)
        {
            // Same pattern as the active URL: a repeated or unchanged address raises nothing, and
            // the property holds the new address before SecondLevelUrlChanged fires.
            if (secondLevelUrl != SecondLevelVideoURL)
            {
                SecondLevelVideoURL = secondLevelUrl;
                SecondLevelUrlChanged?.Invoke(this, secondLevelUrl);
            }
        }

        /// <summary>
        /// Gets the current video URL to use - either the second level or active
        /// URL.
        /// </summary>
        /// <param name="secondLevel">True if the second level url is to be
        /// provided, false if the active URL is to be used.</param>
        /// <returns></returns>
        public string GetCurrentUrl(bool secondLevel)
        {
            // Either address can be null when the platform has not reported one yet. A null
            // second-level address means none has been supplied, and this method does not fall
            // back to the active URL.
            return secondLevel == true ? SecondLevelVideoURL : ActiveVideoURL;
        }

        /// <summary>
        /// Bindable property that identifies whether casting can become an option
        /// on this platform.
        /// </summary>
        public static readonly BindableProperty CastingExistsProperty =
            BindableProperty.Create(nameof(CastingExists), typeof(bool), typeof(VideoPlayer), false,
                BindingMode.OneWay);

        /// <summary>
        /// Gets whether casting can be supported in this platform.
        /// 
        /// This property is read-only.
        /// </summary>
        public bool CastingExists
        {
            get => (bool)GetValue(CastingExistsProperty);
            set
            {
                SetValue(CastingExistsProperty, value);
            }
        }
        /// <summary>
        /// Bindable property that identifies whether casting is currently supported
        /// for what is playing at the moment.
        /// </summary>
        public static readonly BindableProperty IsCastingCastingProperty =
            BindableProperty.Create(nameof(IsCasting), typeof(bool), typeof(VideoPlayer), false,
                BindingMode.OneWay);
        /// <summary>
        /// Gets whether the player is currently playing back a stream that can
        /// be end by the alternative player.
        /// 
        /// This property is read-only.
        /// </summary>
        public bool IsCasting
        {
            get => (bool)GetValue(IsCastingCastingProperty);
            set
            {
                SetValue(IsCastingCastingProperty, value);
            }
        }

        /// <summary>
        /// Indicates to the platform-dependent code that the casting state of the
        /// movie has changed.
        /// 
        /// This method will trigger the OnCastingChanged events as needed.
        /// </summary>
        /// <param name="casting">Indicates whether casting has been enabled.</param>
        public void OnCastingChanged(bool casting)
        {
            // No change check here, unlike the URL and position reports. CastingChanged fires on
            // every call, even when the casting state is the same as before.
            IsCasting = casting;
            CastingChanged?.Invoke(this, casting);
        }

        /// <summary>
        /// Bindable property that identifies the URL to use for the poster when
        /// static cover art is displayed.
        /// </summary>
        public static readonly BindableProperty PosterUrlProperty =
            BindableProperty.Create(
                nameof(PosterUrl),
                typeof(string),
                typeof(VideoPlayer),
                null,
                BindingMode.OneWay);
        
        /// <summary>
        /// Gets or sets the URL to use for the poster when static cover art
        /// is displayed.
        /// </summary>
        public string PosterUrl
        {
            get => (string)GetValue(PosterUrlProperty);
            set => SetValue(PosterUrlProperty, value);
        }

        /// <summary>
        /// Bindable property that identifies the type of program currently being
        /// displayed - "movie", "mini", "livetv" or "natgeo".
        /// </summary>
        public static readonly BindableProperty ProgramTypeProperty =
            BindableProperty.Create(
                nameof(ProgramType),
                typeof(string),
                typeof(VideoPlayer),
                null,
                BindingMode.OneWay);

        /// <summary>
        /// Gets or sets the type of the current program being displayed -
        /// "movie", "mini", "livetv" or "natgeo".
        /// </summary>
        public string ProgramType
        {
            get => (string)GetValue(ProgramTypeProperty);
            // Stored as free text. The documented values are "movie", "mini", "livetv" or
            // "natgeo", but nothing here checks them.
            set => SetValue(ProgramTypeProperty, value);
        }
        /// <summary>
        /// Bindable property that identifies the title to be displayed for
        /// the current program.
        /// </summary>
        public static readonly BindableProperty TitleProperty =
            BindableProperty.Create(
                nameof(Title),
                typeof(string),
                typeof(VideoPlayer),
                null,
                BindingMode.OneWay);
        /// <summary>
        /// Gets or sets the title of the main program being displayed.
        /// </summary>
        public string Title
        {
            get => (string)GetValue(TitleProperty);
            set => SetValue(TitleProperty, value);
        }

        /// <summary>
        /// Bindable device that identifies an episode title for the
        /// current program.
        /// </summary>
        public static readonly BindableProperty EpisodeTitleProperty =
            BindableProperty.Create(
                nameof(EpisodeTitle),
                typeof(string),
                typeof(VideoPlayer),
                null,
                BindingMode.OneWay);
        /// <summary>
        /// Gets or sets the current program's episode title.  This should
        /// be null or empty when empty if the program has no episode titles.
        /// </summary>
        public string EpisodeTitle
        {
            get => (string)GetValue(EpisodeTitleProperty);
            // Null or empty means the program has no episode title.
            set => SetValue(EpisodeTitleProperty, value);
        }

        public static readonly BindableProperty CanPauseProperty =
            BindableProperty.Create(nameof(CanPause), typeof(bool), typeof(VideoPlayer), false,
                BindingMode.OneWay);

        public bool CanPause
        {
            // Defaults to false, so pause stays unavailable until the owner sets it.
            get => (bool)GetValue(CanPauseProperty);
            set => SetValue(CanPauseProperty, value);
        }

        public static readonly BindableProperty CanSeekProperty =
            BindableProperty.Create(nameof(CanSeek), typeof(bool), typeof(VideoPlayer), false,
                BindingMode.OneWay);

        public bool CanSeek
        {
            // Defaults to false until the owner states that seeking is possible.
            get => (bool)GetValue(CanSeekProperty);
            set => SetValue(CanSeekProperty, value);
        }

        public static readonly BindableProperty CanFastForwardProperty =
            BindableProperty.Create(nameof(CanFastForward), typeof(bool), typeof(VideoPlayer), false,
                BindingMode.OneWay);

        public bool CanFastForward
        {
            // Defaults to false until fast forward is enabled by the owner.
            get => (bool)GetValue(CanFastForwardProperty);
            set => SetValue(CanFastForwardProperty, value);
        }

        public static readonly BindableProperty CanRewindProperty =
            BindableProperty.Create(nameof(CanRewind), typeof(bool), typeof(VideoPlayer), false,
                BindingMode.OneWay);

        public bool CanRewind
        {
            // Defaults to false until rewinding is enabled by the owner.
            get => (bool)GetValue(CanRewindProperty);
            set => SetValue(CanRewindProperty, value);
        }

        public static readonly BindableProperty CanRestartProperty =
            BindableProperty.Create(nameof(CanRestart), typeof(bool), typeof(VideoPlayer), false,
                BindingMode.OneWay);

        public bool CanRestart
        {
            // Defaults to false until restarting is enabled by the owner.
            get => (bool)GetValue(CanRestartProperty);
            set => SetValue(CanRestartProperty, value);
        }

        public static readonly BindableProperty CanSkipToLiveProperty =
            BindableProperty.Create(nameof(CanSkipToLive), typeof(bool), typeof(VideoPlayer), false,
                BindingMode.OneWay);

        public bool CanSkipToLive
        {
            // Defaults to false until skipping to live is enabled by the owner.
            get => (bool)GetValue(CanSkipToLiveProperty);
            set => SetValue(CanSkipToLiveProperty, value);
        }

        public static readonly BindableProperty DeviceIdProperty =
            BindableProperty.Create(nameof(DeviceId), typeof(string), typeof(VideoPlayer), null,
                BindingMode.OneWay);

        public string DeviceId
        {
            get => (string)GetValue(DeviceIdProperty);
            set => SetValue(DeviceIdProperty, value);
        }

        public static readonly BindableProperty StreamModeProperty =
            BindableProperty.Create(nameof(StreamMode), typeof(int), typeof(VideoPlayer), null,
                BindingMode.OneWay);

        public int StreamMode
        {
            get => (int)GetValue(StreamModeProperty);
            set => SetValue(StreamModeProperty, value);
        }

        public static readonly BindableProperty SubscriberIdProperty =
            BindableProperty.Create(nameof(SubscriberId), typeof(string), typeof(VideoPlayer), null,
                BindingMode.OneWay);

        public string SubscriberId
        {
            get => (string)GetValue(SubscriberIdProperty);
            set => SetValue(SubscriberIdProperty, value);
        }

        /// <summary>
        /// The default is cast to uint because a bindable property's default value must match its
        /// declared type. A plain 0 would be an int and Create would reject it.
        /// </summary>
        public static readonly BindableProperty ChannelNumberProperty =
            BindableProperty.Create(nameof(ChannelNumber), typeof(uint), typeof(VideoPlayer), (uint)0,
                BindingMode.OneWay);

        public uint ChannelNumber
        {
            get => (uint)GetValue(ChannelNumberProperty);
            set => SetValue(ChannelNumberProperty, value);
        }

        /// <summary>
        /// The default is cast to uint for the same reason as ChannelNumber. Zero is the value seen
        /// until the owner sets one.
        /// </summary>
        public static readonly BindableProperty GuideProviderStationIdProperty =
            BindableProperty.Create(nameof(GuideProviderStationId), typeof(uint), typeof(VideoPlayer), (uint)0,
                BindingMode.OneWay);

        public uint GuideProviderStationId
        {
            get => (uint)GetValue(GuideProviderStationIdProperty);
            set => SetValue(GuideProviderStationIdProperty, value);
        }

        public static readonly BindableProperty FreeDeviceUrlProperty =
            BindableProperty.Create(nameof(FreeDeviceUrl), typeof(string), typeof(VideoPlayer), null,
                BindingMode.OneWay);

        public string FreeDeviceUrl
        {
            get => (string)GetValue(FreeDeviceUrlProperty);
            set => SetValue(FreeDeviceUrlProperty, value);
        }

        public static readonly BindableProperty ExternalAddressProperty =
            BindableProperty.Create(nameof(ExternalAddress), typeof(string), typeof(VideoPlayer), null,
                BindingMode.OneWay);

        public string ExternalAddress
        {
            get => (string)GetValue(ExternalAddressProperty);
            set => SetValue(ExternalAddressProperty, value);
        }

        /// <summary>
        /// Gets or sets a function that returns whether video is currently playing.
        /// </summary>
        public Func<bool> GetIsPlaying;

        /// <summary>
        /// Gets or sets a function that returns whether closed captioning is
        /// currently enabled.
        /// </summary>
        public Func<bool> GetIsClosedCaptioningEnabled;

        /// <summary>
        /// Gets or sets a function the returns the current playback position.
        /// </summary>
        public Func<long> GetPosition;

        /// <summary>
        /// Gets or sets a function that returns the duration of all available video.
        /// </summary>
        public Func<long> GetDuration;

        /// <summary>
        /// Bindable property that identifies whether casting can be attempted or not.
        /// </summary>
        public static readonly BindableProperty CanCastProperty =
            BindableProperty.Create(nameof(CanCast),
                                    typeof(bool), 
                                    typeof(VideoPlayer), 
                                    false);
        
        /// <summary>
        /// Gets or sets whether casting can be attempted or not - this might not mean
        /// that casting is currently taking place.
        /// </summary>
        public bool CanCast
        {
            // This says casting may be attempted, and IsCasting says whether it is in progress.
            // Both default to false.
            get => (bool)GetValue(CanCastProperty);
            set => SetValue(CanCastProperty, value);
        }

        /// <summary>
        /// Bindable property that identifies whether Picture in Picture is allowed or not.
        /// </summary>
        public static readonly BindableProperty PipAllowedProperty =
            BindableProperty.Create(nameof(PipAllowed),
                                    typeof(bool),
                                    typeof(VideoPlayer),
                                    false);

        /// <summary>
        /// Gets or sets whether PiP is currently allowed.
        /// </summary>
        public bool PipAllowed
        {
            // Allowed and enabled are separate. OnPipChanged only sets PipEnabled and never checks
            // this flag.
            get => (bool)GetValue(PipAllowedProperty);
            set => SetValue(PipAllowedProperty, value);
        }

        /// <summary>
        /// Bindable property that identifies whether PiP is currently enabled.
        /// </summary>
        public static readonly BindableProperty PipEnabledProperty =
            BindableProperty.Create(nameof(PipEnabled),
                                    typeof(bool), 
                                    typeof(VideoPlayer), 
                                    false);

        /// <summary>
        /// Gets or sets whether PiP is currently enabled.
        /// </summary>
        public bool PipEnabled
        {
            get => (bool)GetValue(PipEnabledProperty);
            set => SetValue(PipEnabledProperty, value);
        }

        /// <summary>
        /// Invoked by the platform-dependent code when the UI has changed between a
        /// PiP and a fullscreen view.  This method triggers the PipChanged event.
        /// </summary>
        /// <param name="pipEnabled">True if PiP is enabled, false otherwise.</param>
        public void OnPipChanged(bool pipEnabled)
        {
            // Like casting, PipChanged fires on every call whether or not the PiP state actually
            // changed. PipEnabled is set first so handlers see the new state.
            PipEnabled = pipEnabled;
            PipChanged?.Invoke(this, pipEnabled);
        }

        /// <summary>
        /// Bindable property that identifies whether the content being played is live or has
        /// a definite duration.
        /// </summary>
        public static readonly BindableProperty IsLiveProperty =
            BindableProperty.Create(nameof(IsLive),
                typeof(bool),
                typeof(VideoPlayer),
                false);

        /// <summary>
        /// Identifies whether the content being played is live or has a definite duration.
        /// </summary>
        public bool IsLive
        {
            get => (bool)GetValue(IsLiveProperty);
            set => SetValue(IsLiveProperty, value);
        }

        /// <summary>
        /// Bindable property that assists the PMP in loading the proper position in the
        /// chapter strip.
        /// </summary>
        public static readonly BindableProperty LoginTokenProperty =
            BindableProperty.Create(nameof(LoginToken),
                typeof(string),
                typeof(VideoPlayer),
                null);

        /// <summary>
        /// Identifies the login token to obtain the proper position in the chapter strip.
        /// </summary>
        public string LoginToken
        {
            get => (string)GetValue(LoginTokenProperty);
            set => SetValue(LoginTokenProperty, value);
        }
    }
}
