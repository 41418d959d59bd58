/*
 * Builds the reactive state behind a program-details screen from a Redux-style store. Each public
 * property projects one or more store slices, such as the program, the recording, the channel,
 * subscriptions, set-top boxes and account addresses, and joins them with CombineLatest, so the
 * value is recomputed whenever any input changes. The shared derived streams geoBlocked, canStream
 * and canTune feed WatchOptions and StartOverOptions. Those are lists of label-and-message pairs,
 * and the commands send those messages back to the store. Property subscriptions are added to
 * Disposables. Dispose also dispatches a message that clears the program-details state.
 */
using CLProtoMessages;



using RaltaTix.Functional;
using RaltaTix.ManageBrasaNo;
using RaltaTix.Redux;
using IS.Redux.Navigation;

using BrasaNo.Common;
using BrasaNo.Common.Extensions;
using BrasaNo.Common.Interfaces;
using BrasaNo.Common.Languages;
using BrasaNo.Common.Logger;
using BrasaNo.Common.Utilities;
using BrasaNo.ViewModel.Base;
using BrasaNo.ViewModel.Databases.ImageContext.Models;
using BrasaNo.ViewModel.Guide;
using BrasaNo.ViewModel.Guide.Channel.Models;
using BrasaNo.ViewModel.Guide.ProgramDetails.Models;
using BrasaNo.ViewModel.Guide.ProgramDetails.Redux;
using BrasaNo.ViewModel.Guide.Redux;
using BrasaNo.ViewModel.Interfaces;
using BrasaNo.ViewModel.Recordings;
using BrasaNo.ViewModel.Recordings.Folders.Models;
using BrasaNo.ViewModel.Recordings.Models;
using BrasaNo.ViewModel.Recordings.Redux;
using BrasaNo.ViewModel.Search.Redux;
using BrasaNo.ViewModel.StreamingTv.Models;
using BrasaNo.ViewModel.StreamingTv.Redux;
using BrasaNo.ViewModel.Tuner.Redux;
using BrasaNo.ViewModel.Wrappers;

using Reactive.Bindings;
using Reactive.Bindings.Extensions;

using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Collections.ObjectModel;
using System.Linq;
using System.Net;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Timers;

using Xamarin.Forms;

using UniversalSearch;

using Humanizer;

using DateTime = System.DateTime;
using BrasaNo.ViewModel.Account.Models;
using BrasaNo.ViewModel.Guide.ProgramDetails;
using BrasaNo.ViewModel.Databases.UserDataContext.Models;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Account.Redux;
using BrasaNo.ViewModel.Redux;
using BrasaNo.ViewModel.Application.Redux;
// @formatter:off
namespace BrasaNo.ViewModel.Guide.ProgramDetails;

using WatchOption = Models.WatchOption;
using Program = Databases.UserDataContext.Models.Program;
using Utility = BrasaNo.Common.Utilities.Utility;

/// <summary>
/// Exposes one guide program, or one recording when the store's IsRecording flag is set, to the
/// details view. Most values switch between a live-program rule and a recording rule depending on
/// that flag.
/// </summary>
public class ProgramDetailsViewModel : ViewModelBase, IReduxItemsVM<AppState>
{
    /// <summary>
    /// Gets the state actions.
    /// </summary>
    /// <value>
    /// The state actions.
    /// </value>
    public IReadOnlyReactiveProperty<IEnumerable<StateAction>> StateActions { get; }

    /// <summary>
    /// Gets the favorite command.
    /// </summary>
    /// <value>
    /// The favorite command.
    /// </value>
    public ReactiveCommand FavoriteCommand { get; }

    /// <summary>
    /// Gets the recording command.
    /// </summary>
    /// <value>
    /// The recording command.
    /// </value>
    public ReactiveCommand RecordingCommand { get; }

    /// <summary>
    /// Gets the search command.
    /// </summary>
    /// <value>
    /// The search command.
    /// </value>
    public ReactiveCommand SearchCommand { get; }


    /// <summary>
    /// Gets the remove notification command.
    /// </summary>
    /// <value>
    /// The remove notification command.
    /// </value>
    public ReactiveCommand RemoveNotificationCommand { get; }

    /// <summary>
    /// Gets the notification command.
    /// </summary>
    /// <value>
    /// The notification command.
    /// </value>
    public ReactiveCommand NotificationCommand { get; }

    /// <summary>
    /// Gets the close command.
    /// </summary>
    /// <value>
    /// The close command.
    /// </value>
    public ReactiveCommand CloseCommand { get; }

    /// <summary>
    /// Gets the watch option selected command.
    /// </summary>
    /// <value>
    /// The watch option selected command.
    /// </value>
    public ReactiveCommand<WatchOption> WatchOptionSelectedCommand { get; }

    /// <summary>
    /// Lists the ways to watch from the current position. Tune entries come first for idle home
    /// boxes, and a "this device" streaming entry is inserted at the front when streaming is
    /// possible. The list is empty when neither is possible.
    /// </summary>
    public IReadOnlyReactiveProperty<ImmutableList<WatchOption>?> WatchOptions { get; }
    public ReactiveCommand<WatchOption> StartOverSelectedCommand { get; }
    /// <summary>
    /// Offers at most one "this device" entry for watching from the start. It has no tune entries.
    /// It holds an error entry when live restart is not possible on a streamable channel.
    /// </summary>
    public IReadOnlyReactiveProperty<ImmutableList<WatchOption>?> StartOverOptions { get; }
    /// <summary>
    /// Gets a value indicating whether this <see cref="ProgramDetailsViewModel"/> has closed captioning.
    /// </summary>
    /// <value>
    ///   <c>true</c> if this instance has cc; otherwise, <c>false</c>.
    /// </value>
    public ReadOnlyReactiveProperty<bool> HasCC { get; }

    /// <summary>
    /// Gets a value indicating whether this instance is new.
    /// </summary>
    /// <value>
    ///   <c>true</c> if this instance is new; otherwise, <c>false</c>.
    /// </value>
    public ReadOnlyReactiveProperty<bool> IsNew { get; }

    /// <summary>
    /// Gets a value indicating whether this instance is live.
    /// </summary>
    /// <value>
    ///   <c>true</c> if this instance is live; otherwise, <c>false</c>.
    /// </value>
    public ReadOnlyReactiveProperty<bool> IsLive { get; }

    /// <summary>
    /// Gets or sets a value indicating whether this instance is casting.
    /// </summary>
    /// <value>
    /// <c>true</c> if this instance is casting; otherwise, <c>false</c>.
    /// </value>
    public bool IsCasting { get; set; }

    /// <summary>
    /// Gets a value indicating whether this instance is closing.
    /// </summary>
    public bool IsClosing { get; private set; }

    /// <summary>
    /// Gets a value indicating whether this instance is disposing.
    /// </summary>
    public bool IsDisposing { get; private set; }

    /// <summary>
    /// Gets a value indicating whether this instance is new.
    /// </summary>
    /// <value>
    ///   <c>true</c> if this instance is new; otherwise, <c>false</c>.
    /// </value>
    public ReadOnlyReactiveProperty<bool> ShowNew { get; }

    /// <summary>
    /// Gets a value indicating whether [show star rating].
    /// </summary>
    /// <value>
    ///   <c>true</c> if [show star rating]; otherwise, <c>false</c>.
    /// </value>
    public ReadOnlyReactiveProperty<bool> ShowStarRating { get; }

    /// <summary>
    /// Gets a value indicating whether [show imdb rating].
    /// </summary>
    /// <value>
    ///   <c>true</c> if [show imdb rating]; otherwise, <c>false</c>.
    /// </value>
    public ReadOnlyReactiveProperty<bool> ShowImdbRating { get; }

    /// <summary>
    /// Gets a value indicating whether this instance can record.
    /// </summary>
    /// <value>
    ///   <c>true</c> if this instance can record; otherwise, <c>false</c>.
    /// </value>
    public ReadOnlyReactiveProperty<bool> CanRecord { get; }

    /// <summary>
    /// Gets a value indicating whether this instance can watch.
    /// </summary>
    /// <value>
    ///   <c>true</c> if this instance can watch; otherwise, <c>false</c>.
    /// </value>
    public ReadOnlyReactiveProperty<bool> CanWatch { get; }


    /// <summary>
    /// Gets a value indicating whether this instance can start over.
    /// </summary>
    /// <value>
    ///   <c>true</c> if this instance can start over; otherwise, <c>false</c>.
    /// </value>
    public ReadOnlyReactiveProperty<bool> CanStartOver { get; }

    /// <summary>
    /// Gets a value indicating whether this instance is favorited.
    /// </summary>
    /// <value>
    ///   <c>true</c> if this instance is favorited; otherwise, <c>false</c>.
    /// </value>
    public ReadOnlyReactiveProperty<bool> IsFavorited { get; }

    /// <summary>
    /// Gets a value indicating whether this instance is subscribed.
    /// </summary>
    /// <value>
    ///   <c>true</c> if this instance is subscribed; otherwise, <c>false</c>.
    /// </value>
    public IReadOnlyReactiveProperty<bool> IsSubscribed { get; }

    /// <summary>
    /// Gets a value indicating whether [show not subscribed].
    /// </summary>
    /// <value>
    ///   <c>true</c> if [show not subscribed]; otherwise, <c>false</c>.
    /// </value>
    public IReadOnlyReactiveProperty<bool> ShowNotSubscribed { get; }

    /// <summary>
    /// Gets a value indicating whether this instance is blacked out.
    /// </summary>
    /// <value>
    ///   <c>true</c> if this instance is blacked out; otherwise, <c>false</c>.
    /// </value>
    public IReadOnlyReactiveProperty<bool> IsBlackedOut { get; }

    /// <summary>
    /// Gets a value indicating whether this instance can be restarted.
    /// </summary>
    /// <value>
    ///   <c>true</c> if this instance can be restarted; otherwise, <c>false</c>.
    /// </value>
    public IReadOnlyReactiveProperty<bool> IsRestartable { get; }

    /// <summary>
    /// Gets the star rating for this instance.
    /// </summary>
    /// <value>
    /// The star rating for this instance.
    /// </value>
    public ReadOnlyReactiveProperty<double> StarRating { get; }

    /// <summary>
    /// Gets this instance's IMDB rating.
    /// </summary>
    /// <value>
    /// The IMDB rating for this instance.
    /// </value>
    public ReadOnlyReactiveProperty<string> ImdbRating { get; }

    /// <summary>
    /// Gets the notification minute offset.
    /// </summary>
    /// <value>
    /// The notification minute offset.
    /// </value>
    public ReactiveProperty<OffsetWrapper?> NotificationMinuteOffset { get; }

    /// <summary>
    /// Gets the program title.
    /// </summary>
    /// <value>
    /// The program title.
    /// </value>
    public ReadOnlyReactiveProperty<string> ProgramTitle { get; }

    /// <summary>
    /// Gets the episode title.
    /// </summary>
    /// <value>
    /// The episode title.
    /// </value>
    public ReadOnlyReactiveProperty<string?> EpisodeTitle { get; }

    /// <summary>
    /// Gets the airing information.
    /// </summary>
    /// <value>
    /// The airing information.
    /// </value>
    public ReadOnlyReactiveProperty<string> AiringInfo { get; }

    /// <summary>
    /// Gets the channel.
    /// </summary>
    /// <value>
    /// The channel.
    /// </value>
    public ReadOnlyReactiveProperty<ChannelModel?> Channel { get; }

    /// <summary>
    /// Gets the description.
    /// </summary>
    /// <value>
    /// The description.
    /// </value>
    public ReadOnlyReactiveProperty<string> Description { get; }

    /// <summary>
    /// Gets the recording location.
    /// </summary>
    /// <value>
    /// The recording location.
    /// </value>
    public IReadOnlyReactiveProperty<string?> RecordingLocation { get; }

    /// <summary>
    /// Gets the black out reason.
    /// </summary>
    /// <value>
    /// The black out reason.
    /// </value>
    public IReadOnlyReactiveProperty<string?> BlackOutReason { get; }

    /// <summary>
    /// Gets the notification.
    /// </summary>
    /// <value>
    /// The notification.
    /// </value>
    public ReadOnlyReactiveProperty<INotification?> Notification { get; }

    /// <summary>
    /// Gets a value indicating whether [program has not aired yet].
    /// </summary>
    /// <value>
    ///   <c>true</c> if [program has not aired yet]; otherwise, <c>false</c>.
    /// </value>
    public ReadOnlyReactiveProperty<bool> FutureProgram { get; }

    /// <summary>
    /// Gets a value indicating whether [notification on].
    /// </summary>
    /// <value>
    ///   <c>true</c> if [notification on]; otherwise, <c>false</c>.
    /// </value>
    public ReadOnlyReactiveProperty<bool> NotificationOn { get; }

    /// <summary>
    /// Gets the large program image URL.
    /// </summary>
    /// <value>
    /// The large program image URL.
    /// </value>
    public ReactiveProperty<string?> ProgramUrlLarge { get; }

    /// <summary>
    /// Holds the poster URL last computed from the account's external address. Setting it also
    /// pushes Uri values to SetPosterUrl.
    /// </summary>
    public ReactiveProperty<string?> ProgramUrl { get; }

    /// <summary>
    /// Holds the station logo URL built from the external address. It is null when the account has
    /// no external address.
    /// </summary>
    public ReactiveProperty<string?> ChannelUrl { get; }

    /// <summary>
    /// Gets the station logo.
    /// </summary>
    /// <value>
    /// The station logo.
    /// </value>
    public ReadOnlyReactiveProperty<StationLogo?> StationLogo { get; }
    
    /// <summary>
    /// Gets the resolution.
    /// </summary>
    /// <value>
    /// The resolution.
    /// </value>
    public ReadOnlyReactiveProperty<global::UniversalSearch.ContentResolutions> Resolution { get; }

    /// <summary>
    /// Gets the TV rating.
    /// </summary>
    /// <value>
    /// The TV rating.
    /// </value>
    public ReadOnlyReactiveProperty<TvRatingEnum> TvRating { get; }

    /// <summary>
    /// Gets the recording.
    /// </summary>
    /// <value>
    /// The recording.
    /// </value>
    public ReadOnlyReactiveProperty<RecordingModel?> Recording { get; }

    /// <summary>
    /// Gets the guide details (cast, seasons), null until loaded.
    /// </summary>
    public IReadOnlyReactiveProperty<GuideEntryModel?> GuideDetails { get; }

    /// <summary>
    /// Holds the current guide program from the program-details state. Nearly every derived
    /// property starts from this value.
    /// </summary>
    private ReadOnlyReactivePropertySlim<Program?> Program { get; }

    /// <summary>
    /// Holds a constant empty filter that SearchCommand passes along with the title.
    /// </summary>
    private ReadOnlyReactivePropertySlim<SearchFilterOptions?> FilterOptions { get; }

    /// <summary>
    /// Binary semaphore (initial and maximum count 1) so that only one GetUpcomingPrograms call
    /// runs its body at a time.
    /// </summary>
    private SemaphoreSlim programsThrottler;

    /// <summary>
    /// Gets the upcoming shows for this program's channel.
    /// </summary>
    public ObservableCollection<Program> UpcomingPrograms { get; }

    /// <summary>
    /// Gets the time of the next reload of the upcoming programs.
    /// </summary>
    public long NextReload { get; private set; }

    /// <summary>
    /// Gets the minute offsets.
    /// </summary>
    /// <value>
    /// The minute offsets.
    /// </value>
    public IReadOnlyReactiveProperty<ImmutableList<OffsetWrapper>?> MinuteOffsets { get; }

    /// <summary>
    /// Holds the program's show type text, or an empty string when there is no program.
    /// </summary>
    public ReadOnlyReactiveProperty<string> ShowType { get; }

    /// <summary>
    /// Percentage this program has aired.
    /// </summary>
    public IReadOnlyReactiveProperty<double> Progress { get; }

    /// <summary>
    /// Logger tagged with this class name and created in the constructor.
    /// </summary>
    private ILogger Logger { get; }

    /// <summary>
    /// Decides whether cloud DVR playback is allowed for the account's version. When it is null,
    /// CanStream refuses recording playback.
    /// </summary>
    private IFeatureValidator? FeatureValidator { get; }

    /// <summary>
    /// Set by the view to receive the poster Uri and an optional large-image Uri whenever
    /// ProgramUrl computes a non-null URL.
    /// </summary>
    public Action<Uri, Uri?> SetPosterUrl { get; set; }

    /// <summary>
    /// Set by the view to receive the station logo Uri whenever ChannelUrl computes one.
    /// </summary>
    public Action<Uri> SetChannelUrl { get; set; }
    /// <summary>
    /// Wires every reactive property in dependency order. A stream must be assigned before anything
    /// that combines it, so for example Program and Channel come early and WatchOptions comes
    /// before CanWatch.
    /// </summary>
    public ProgramDetailsViewModel(IStore<AppState> store, IFeatureValidator featureValidator) : base(store)
    {
        UpcomingPrograms = new ObservableCollection<Program>();
        // Registers the collection for cross-thread binding access. Xamarin.Forms then routes
        // reads and writes through ObservableCollectionCallback, which takes a lock on the
        // collection.
        BindingBase.EnableCollectionSynchronization(UpcomingPrograms, null, ObservableCollectionCallback);
        Logger = new CloudLogger(nameof(ProgramDetailsViewModel));
        FeatureValidator = featureValidator;
        (programsThrottler) = (new SemaphoreSlim(1, 1));
        // Account id that is passed as the subscriber id in streaming messages.
        var accountIdSlim = Store.Project(i => i.AccountState.Id)
           .ToReadOnlyReactivePropertySlim()
           .AddTo(Disposables);

        // External address that is captured at execution time by NotificationCommand.
        var hostAddressSlim = Store.Project(i => i.AccountState.GetExternalAddress())
           .ToReadOnlyReactivePropertySlim()
           .AddTo(Disposables);

        // Resolves the address used to reach the first cloud DVR. A non-empty hosted external
        // address wins outright. Otherwise a system address is searched for.
        var dvRSlim = Store.Project(i => i.SetTopBoxState.DvRs)
           .Select(i => i.FirstOrDefault(d => d.IsCloud))
           .CombineLatest(
               Store.Project(i => i.AccountState.TorraLixSystemsAddresses),
               Store.Project(i => i.AccountState.GetExternalAddress()),
               (cDvR, systemAddresses, hostedAddress) =>
               {
                   // Without a hosted address, falls back to a system whose IP string or SystemId
                   // equals the cloud DVR's IpAddress. That system must also have an external
                   // address that is a host name rather than a parseable IP address.
                   if (string.IsNullOrEmpty(hostedAddress!))
                   {
                       var address = systemAddresses.FirstOrDefault(i =>
                           (i.IpAddress.ToString() == cDvR?.IpAddress || i.SystemId == cDvR?.IpAddress)
                           && !string.IsNullOrEmpty(i.ExternalAddress) && !IPAddress.TryParse(i.ExternalAddress, out _));

                       // Yields null when no system matches or when there is no cloud DVR. The
                       // stream branches later skip recording playback in that case.
                       return address?.ExternalAddress;
                   }
                   else
                   {
                       return hostedAddress;
                   }
               })
           .ToReadOnlyReactivePropertySlim()
           .AddTo(Disposables);

        // Guide channels, read only by SearchCommand.
        var channelsSlim = Store.Project(i => i.GuideDataState.Channels)
          .ToReadOnlyReactivePropertySlim()
          .AddTo(Disposables);

        // Subscribed channel packages, read only by SearchCommand.
        var subscribedChannelPackagesSlim = Store.Project(i => i.GuideDataState.SubscribedPackages)
          .ToReadOnlyReactivePropertySlim()
          .AddTo(Disposables);

        // Replay(1).RefCount() shares one upstream subscription and hands the latest recording
        // option to late subscribers. Several properties below read this stream.
        var recordingSlim = Store.Project(i => i.ProgramDetailsState.Recording)
                .Replay(1)
                .RefCount();

        // Shared stream of IMDb info for the rating text and its visibility flag.
        var imdbInfo = Store.Project(i => i.ProgramDetailsState.ImdbRatingsInfo)
                .Replay(1)
                .RefCount();

        // Unwraps the optional guide details into a nullable value, with null when none are
        // loaded. Description waits on it for the season line.
        GuideDetails = Store.Project(i => i.ProgramDetailsState.GuideDetails)
                .Replay(1)
                .RefCount()
                .MapT<GuideEntryModel?, GuideEntryModel?>(i => i)
                .IfNoneUnsafeT(() => (GuideEntryModel?)null)
                .ToReadOnlyReactivePropertySlim()
                .AddTo(Disposables);

        // Nullable view of the shared recording option, which is null when there is no recording.
        Recording = recordingSlim.MapT(i => i)
                .IfNoneUnsafeT(() => (RecordingModel?)null)
                .ToReadOnlyReactiveProperty()
                .AddTo(Disposables);

        Program = Store.Project(i => i.ProgramDetailsState.Program)
                .ToReadOnlyReactivePropertySlim()
                .AddTo(Disposables);

        // Falls back to version 0.0 when the account state or its IPTV version is missing. Version
        // checks then treat the account as older than any real threshold.
        var applicationVersionSlim = Store.Project(i => i?.AccountState?.IptvVersion ?? new Version())
          .ToReadOnlyReactivePropertySlim()
          .AddTo(Disposables);

        // Channel for this program. It drives subscription, favorite, streaming-channel and logo
        // lookups.
        Channel = Store.Project(i => i.ProgramDetailsState.Channel)
                .ToReadOnlyReactiveProperty()
                .AddTo(Disposables);

        // True when the current channel's id is in the subscribed-channel set. It is recomputed
        // when either the set or the channel changes.
        IsSubscribed = Store.Project(i => i.GuideDataState.SubscribedChannels)
                .CombineLatest(Channel, (subscribedChannels, channel) => subscribedChannels.Contains(channel?.Id))
                .ToReadOnlyReactivePropertySlim()
                .AddTo(Disposables);

        // Streaming channel whose ChannelId equals the current channel's id. It is null when none
        // matches or the channel is null.
        var streamingChannelSlim = Store.Project(i => i.GuideDataState.StreamingChannels)
                .CombineLatest(Channel, (streamingChannels, channel) => streamingChannels.FirstOrDefault(i => i.ChannelId == channel?.Id))
                .ToReadOnlyReactivePropertySlim()
                .AddTo(Disposables);

        // Decides whether a notification can be set. It is true for a scheduled recording that is
        // not airing yet. It is also true for a non-empty, non-blacked-out program whose air time
        // is later than now at minute resolution. It feeds StateActions only.
        var showNewSlim = Program.CombineLatest(recordingSlim, IsSubscribed, (program, recordingOption, isSubscribed) =>
                recordingOption.Map(recording => !recording.CurrentlyAiring && recording.Status == RecordingStatus.Scheduled).IfNone(false)
                || (!program.IsNullOrEmpty() && !program!.IsBlackedOut && program.AirDateTime.CompareByMinute(DateTime.Now, Compare.Later)))
                .Replay(1)
                .RefCount();

        // Starts at 0. CanStream treats any non-zero value as restricting out-of-home cloud DVR
        // playback.
        var inHomeStreamingCDvRRestricted = Store.Project(i => i.AccountState.InHomeStreamingCDvRRestricted).ToReadOnlyReactivePropertySlim(0).AddTo(Disposables);

        // Mode switch used below: true means the screen shows a recording, and false means a live
        // guide program.
        var isRecordingSlim = Store.Project(i => i.ProgramDetailsState.IsRecording).ToReadOnlyReactivePropertySlim().AddTo(Disposables);

        // The not-subscribed notice is hidden for recordings even when the channel is not
        // subscribed.
        ShowNotSubscribed = IsSubscribed.CombineLatest(isRecordingSlim, (isSubscribed, isRecording) => (!isRecording && !isSubscribed))
                .ToReadOnlyReactiveProperty()
                .AddTo(Disposables);

        // Restart needs a currently airing program and a streaming channel with EnableRestart.
        // DisableTrickPlay must not carry both the Restart and StartOver flags. With only Restart
        // set it still yields true, and with both set it yields false.
        IsRestartable = Program.CombineLatest(streamingChannelSlim, (program, streamingChannel) =>
                !program.IsNullOrEmpty() && program!.CurrentlyAiring && streamingChannel?.EnableRestart == true
                && (!streamingChannel.DisableTrickPlay.HasFlag(RestartTvOptions.Restart) || !streamingChannel.DisableTrickPlay.HasFlag(RestartTvOptions.StartOver)))
                .ToReadOnlyReactiveProperty()
                .AddTo(Disposables);

        // Combines seven inputs to decide whether the record button is enabled.
        CanRecord = this.Channel.CombineLatest(
            IsSubscribed,
            Store.Project(i => i.SetTopBoxState.DvRs),
            Store.Project(i => i.SetTopBoxState.Statuses),
            Recording,
            Program,
            isRecordingSlim,
            (channel, isSubscribed, dvRs, dvRStatuses, recording, program, isRecording) =>
            {
                // A recording being shown can always be edited, so the other checks are skipped.
                if (isRecording)
                    return true;

                // A recorder is available when the channel allows recording and some DVR is either
                // cloud-based or reports Idle or Busy in the status map. A DVR with no status
                // entry counts only if it is cloud-based.
                var hasRecorder = channel?.RecordingAllowed == true && dvRs.Any(dvR => dvR.IsCloud
                    || (dvRStatuses.TryGetValue(dvR.Id, out var status) && (status.State == StbState.Idle || status.State == StbState.Busy)));

                // Besides a recorder, it requires a subscription and no blackout. It also requires
                // either an existing recording or a program that has not ended yet, so for example
                // a program ending at 21:00 can be recorded until 21:00.
                return hasRecorder && isSubscribed && program?.IsBlackedOut != true
                    && (recording is not null || (program is not null && DateTime.Now <= program.EndDateTime));
            })
            .ToReadOnlyReactiveProperty()
            .AddTo(Disposables);

        var remoteAddressSlim = Store.Project(i => i.AccountState.RemoteAddress)
            .ToReadOnlyReactivePropertySlim()
            .AddTo(Disposables);

        // Yields true when streaming must be refused for location reasons. The check runs only for
        // a live program with a channel and a streaming channel. Recording mode and missing inputs
        // always yield false.
        var geoBlocked = this.Channel.CombineLatest(
            Program,
            Recording,
            streamingChannelSlim,
            remoteAddressSlim,
            Store.Project(i => i.StreamingTvState.Program),
            isRecordingSlim,
            Store.Project(i => i.AccountState),
            (channel,
                program,
                recording,
                streamingChannel,
                remoteAddressInfo,
                streamingProgram,
                isRecording, accountState) =>
            {
                // Outside these conditions the stream is never geo-blocked.
                if (channel is not null && program is not null && !isRecording && streamingChannel is not null)

                {
                    // An unparsable or null address string leaves remoteAddress null, which is
                    // replaced with IPAddress.None next.
                    IPAddress.TryParse(remoteAddressInfo!.RemoteAddress, out var remoteAddress);

                    if(remoteAddress is null)
                    {
                        remoteAddress = IPAddress.None;
                    }

                    var canStream = false;

                    // An unknown remote address, or an access-control id of 0, skips all access
                    // rules and allows streaming.
                    if (!remoteAddress.Equals(IPAddress.None) && channel.AccessControlId != 0)
                    {
                        // Access-control id uint.MaxValue allows streaming unless the remote
                        // address info reports InHome as exactly "no".
                        if (channel.AccessControlId == uint.MaxValue)
                        {
                            if (remoteAddressInfo?.InHome != "no")
                            {
                                canStream |= true;
                            }
                        }
                        else
                        {   
                           // Other ids first try subnet matching against each access control that
                           // has both an IP address and a mask. A missing AccessControls list is
                           // treated as empty.
                           foreach (AccessControlModel accessControl in (streamingChannel.AccessControls?.Where(e => e.IpAddress != null && e.SubnetMask != null))
                              .OrEmpty())
                           {
                                canStream |= remoteAddress.IsInSameSubnet(accessControl.IpAddress!, accessControl.SubnetMask!);

                                // The first matching subnet is enough, so the loop stops there.
                                if (canStream)
                                {
                                   break;
                                }
                           }

                           if(!canStream)
                           {
                               // When the caller's country is unknown (empty or "-") but some
                               // access control names a country, streaming is allowed rather than
                               // blocked.
                               if((string.IsNullOrEmpty(remoteAddressInfo?.GeoLocation?.Country) || remoteAddressInfo.GeoLocation.Country == "-")
                                   && streamingChannel.AccessControls?.Any(a=>!string.IsNullOrEmpty(a.Country) && a.Country != "-") == true)
                                {
                                    canStream |= true;
                                }
                               else
                               {
                                   // Otherwise streaming is allowed when a country rule matches
                                   // the caller's country. A rule's region and city narrow the
                                   // match unless they are empty or "-".
                                   foreach (AccessControlModel accessControl in (streamingChannel.AccessControls?.Where(e => !string.IsNullOrEmpty(e.Country) && e.Country != "-"))
                                       .OrEmpty())
                                   {
                                       if (accessControl.Country == remoteAddressInfo?.GeoLocation?.Country)
                                       {
                                           if(!string.IsNullOrEmpty(accessControl?.Region) && accessControl.Region != "-")
                                           {
                                               // A rule with a region skips callers from other
                                               // regions. For example, rule US/CA rejects a caller
                                               // from US/NY, and later rules are still tried.
                                               if(accessControl.Region != remoteAddressInfo?.GeoLocation?.Region)
                                               {
                                                    continue;
                                               }
                                               else if(!string.IsNullOrEmpty(accessControl?.City) && accessControl.City != "-")
                                               {
                                                    // With the region matched, a named city must also
                                                    // match. For example, rule US/CA/"-" accepts any
                                                    // Californian, while US/CA/Fresno accepts only that
                                                    // city.
                                                    if (accessControl.City != remoteAddressInfo?.GeoLocation?.City)
                                                    {
                                                        continue;
                                                    }
                                               }
                                           }

                                           // The first rule that survives the region and city
                                           // checks allows streaming.
                                           canStream |= true;
                                           break;
                                       }
                                   }
                               }
                           }
                        }
                    }
                    else
                    {
                        canStream = true;
                    }

                    // Inverts the result: refusing to stream means geo-blocked.
                    if (!canStream)
                    {
                        return true;
                    }
                }

                return false;
            })
            .Replay(1)
            .RefCount();

        // Passes twelve streams to the CanStream method. Their order must match that method's
        // parameter list exactly, because the selector receives them positionally.
        var canStream = IsSubscribed.CombineLatest(
            this.Channel,
            Program,
            Recording,
            Store.Project(i => i.SetTopBoxState.DvRs),
            streamingChannelSlim,
            remoteAddressSlim,
            inHomeStreamingCDvRRestricted,
            Store.Project(i => i.StreamingTvState.Program),
            isRecordingSlim,
            applicationVersionSlim,
            geoBlocked,
            CanStream)
            .Replay(1)
            .RefCount();

        // Decides whether any home set-top box can be tuned to this program or recording.
        var canTune = Program.CombineLatest(
            Recording,
            IsSubscribed,
            isRecordingSlim,
            Store.Project(i => i.SetTopBoxState.HomeSetTopBoxes),
            Store.Project(i => i.SetTopBoxState.Statuses),
            (program, recording, isSubscribed, isRecording, homeSetTopBoxes, setTopBoxStates) =>
            {
                var result = false;

                // In recording mode, only boxes in the recording DVR's whole-home group are
                // considered. If the DVR is not among the home boxes, every box is considered.
                if (isRecording && recording is not null)
                {
                    var dvR = homeSetTopBoxes.FirstOrDefault(stb => stb.Id == recording?.DvRId);

                    foreach (var setTopBox in homeSetTopBoxes)
                    {
                        if (dvR is not null && setTopBox.WholeHomeGroupId != dvR.WholeHomeGroupId)
                            continue;

                        // The first idle box decides the result. A recording in progress or
                        // complete is tunable, and any other status is not. If no box is idle the
                        // result stays false.
                        if (setTopBoxStates.TryGetValue(setTopBox.Id, out var dvrState) && dvrState.State == StbState.Idle)
                        {
                            result = recording.Status == RecordingStatus.InProgress || recording.Status == RecordingStatus.Complete;
                            break;
                        }
                    }
                }
                else
                {
                    // For a live program, tuning needs a currently airing program that is not
                    // blacked out, plus a subscription.
                    result = program is not null && !program.IsBlackedOut && program.CurrentlyAiring && isSubscribed;
                }

                return result;
            })
            .Replay(1)
            .RefCount();

        // Blacked out by the program's own flag or by the location rules above.
        IsBlackedOut = Program.CombineLatest(
                geoBlocked,
                (program, isGeoBlocked) => program?.IsBlackedOut == true || isGeoBlocked)
                .ToReadOnlyReactiveProperty()
                .AddTo(Disposables);

        BlackOutReason = Program.CombineLatest(
                geoBlocked,
                (program, isGeoBlocked) =>
                {
                    // The program's own blackout reason takes priority. The generic geo-blocked
                    // message is used only when that reason is empty.
                    var reason = program?.IsBlackedOut == true ? program.BlackOutReason : null;

                    if (string.IsNullOrEmpty(reason) && isGeoBlocked)
                        reason = MessageResources.GeoBlocked;

                    return reason;
                })
                .ToReadOnlyReactiveProperty()
                .AddTo(Disposables);

        // This property and the next few fall back to false, 0 or defaults when no program is
        // loaded.
        HasCC = Program.Select(p => p?.IsCloseCaptionAvailable ?? false)
                .ToReadOnlyReactiveProperty()
                .AddTo(Disposables);

        IsNew = Program.Select(p => p?.IsNew ?? false)
                .ToReadOnlyReactiveProperty()
                .AddTo(Disposables);

        IsLive = Program.Select(p => p?.IsLive ?? false)
            .ToReadOnlyReactiveProperty()
            .AddTo(Disposables);

        // A program that is both new and live does not show the new badge.
        ShowNew = Program.Select(p => p is not null && p.IsNew && !p.IsLive)
                .ToReadOnlyReactiveProperty()
                .AddTo(Disposables);
        // True only for a non-null channel whose id is in the favorite-channel set.
        IsFavorited = Store.Project(i => i.GuideDataState.FavoriteChannels)
                .CombineLatest(Channel, (tempFavoriteChannels, channel) => channel is not null && tempFavoriteChannels.Contains(channel.Id))
                .ToReadOnlyReactiveProperty()
                .AddTo(Disposables);

        ShowNew = Program.Select(p => p is not null && p.IsNew && !p.IsLive)
                .ToReadOnlyReactiveProperty()
                .AddTo(Disposables);
        StarRating = Program.Select(p => (double)(p?.StarRating ?? 0))
                .ToReadOnlyReactiveProperty()
                .AddTo(Disposables);
        // Star ratings show only for IPTV versions below 21.1.0.0. For example, 20.9 shows stars,
        // while 21.1 shows the IMDb rating instead through ShowImdbRating.
        ShowStarRating = Program.CombineLatest(applicationVersionSlim, (program, iptvVersion) => program is not null && program.StarRating > 0 && ((iptvVersion != null) && iptvVersion < new Version(21, 1, 0, 0)))
                .ToReadOnlyReactiveProperty()
                .AddTo(Disposables);
        // Formats the rating as text such as "7.5 / 10" when the IMDb info has an id and a
        // positive rating. Otherwise it yields an empty string.
        ImdbRating = Program.CombineLatest(imdbInfo, (program, imdb) => !string.IsNullOrEmpty(imdb?.Id) && imdb is { Rating: > 0 }
                    ? $"{imdb?.Rating} / 10"
                    : "")
                .ToReadOnlyReactiveProperty()
                .AddTo(Disposables);
        ShowImdbRating = Program.CombineLatest(
                imdbInfo, 
                applicationVersionSlim,
                (program, imdb, iptvVersion) => !string.IsNullOrEmpty(imdb?.Id) && imdb is { Rating: > 0 } && iptvVersion >= new Version(21, 1, 0, 0))
                .ToReadOnlyReactiveProperty()
                .AddTo(Disposables);
        // A non-empty recording title wins. An empty or missing one falls back to the program
        // title.
        ProgramTitle = Program.CombineLatest(recordingSlim.MapT(recording => recording.Title).IfNoneT(()=>string.Empty), (program, recordingTitle) => !string.IsNullOrEmpty(recordingTitle) ? recordingTitle : program?.ProgramTitle!)
                .ToReadOnlyReactiveProperty()
                .AddTo(Disposables);
        // Same precedence as ProgramTitle, applied to the episode title.
        EpisodeTitle = Program.CombineLatest(recordingSlim.MapT(recording => recording.EpisodeTitle).IfNoneT(()=>string.Empty), (program, recordingEpisodeTitle) => !string.IsNullOrEmpty(recordingEpisodeTitle) ? recordingEpisodeTitle : program?.EpisodeTitle!)
                .ToReadOnlyReactiveProperty()
                .AddTo(Disposables);
        // A null or empty program uses the recording's scheduled start and end. With neither a
        // program nor a recording, the text is empty.
        AiringInfo = Program.CombineLatest(recordingSlim,
            (program, recordingOption) =>
            {
                if (program is null || program.IsEmpty)
                {
                    return recordingOption.Map(recording => DateTimeExtensions.FormatRange(recording.Options.StartDateTime, recording.Options.EndDateTime)).IfNone(string.Empty);
                }
                else
                {
                    return DateFormatter.FormatTimeRange(program.AirDateTime, program.EndDateTime);
                }
            })
            .ToReadOnlyReactiveProperty()
            .AddTo(Disposables);
        // Builds the description text in a fixed order. An expiry notice with a blank line comes
        // first, then the synopsis, then a separator, then a season/episode line, then a
        // first-aired line.
        Description = Program.CombineLatest(
            recordingSlim,
            GuideDetails,
            (program, recordingOption, details) =>
            {
                var description = string.Empty;

                // Adds the expiry notice only for recordings flagged as expiring soon. It shows
                // the delete date's day name and localized short time.
                description += recordingOption.Map(recording =>
                {
                    if (!recording.IsExpiringSoon)
                        return string.Empty;

                    return $"{MessageResources.ExpiringDescription.FormatWith(recording.Options.DeleteDateTime.ToString("ddd ") + recording.Options.DeleteDateTime.ToLocalizedShortTimeString())}\n\n";
                })
                .IfNone(string.Empty);
                // Uses the recording's synopsis when a recording exists. Otherwise it uses the
                // program description, or an empty string.
                description += recordingOption.Map(recording => recording?.Details?.Synopsis).IfNone(program?.Description ?? string.Empty);

                // The separator is added only after non-empty text, so a missing synopsis does not
                // leave leading blank lines.
                if (!string.IsNullOrEmpty(description))
                    description += "\n\n";

                // Shows the season line only when both the season number and the sequence are
                // non-zero.
                if (details is not null && details.SeasonNumber != 0 && details.SeasonSequence != 0)
                {
                    description += $"{MessageResources.EpisodeSeason.FormatWith(details.SeasonNumber, details.SeasonSequence)}\n";
                }

                // Adds the first-aired line only for programs not marked new that have an original
                // air date.
                if (program is { IsNew: false } && program.OriginalAirDate is not null &&
                    !string.IsNullOrEmpty(program.OriginalAirDate))
                {
                    DateTime? originalAirDate = null;
                    // A date that does not parse leaves originalAirDate null, so no first-aired
                    // line is added. A parsed date is written like "March 5 2019".
                    if (!string.IsNullOrEmpty(program.OriginalAirDate) && DateTime.TryParse(program.OriginalAirDate, out var airDate))
                    {
                        originalAirDate = airDate;
                    }
                    if (originalAirDate.HasValue)
                    {
                        description += $"{MessageResources.FirstAired.FormatWith(originalAirDate.Value.ToString("MMMM d yyyy"))}";
                    }
                }
                return description;
            })
            .ToReadOnlyReactiveProperty()
            .AddTo(Disposables);

        // Builds text of the form "DVR name - folder name". The unknown-DVR or unknown-folder
        // resource is used when either is missing. With no recording, the text is empty.
        RecordingLocation = Recording.CombineLatest(
                Store.Project(i => i.SetTopBoxState.DvRs),
                Store.Project(i => i.FolderState.Folders),
                (recording, dvRs, folders) =>
                {
                    if (recording is null)
                        return string.Empty;

                    var dvR = dvRs.FirstOrDefault(i => i.Id == recording.DvRId);

                    var recordingLocation = $"{dvR?.Name ?? AppResources.UnknownDvR} - {(string.IsNullOrEmpty(recording.Options?.FolderName) ? AppResources.UnknownFolder : recording.Options!.FolderName)}";

                    return recordingLocation;
                })
                .ToReadOnlyReactivePropertySlim()
                .AddTo(Disposables);

        Notification = Store.Project(i => i.ProgramDetailsState.Notification)
                .ToReadOnlyReactiveProperty()
                .AddTo(Disposables);

        // In recording mode the program is never treated as a future program. Otherwise it must be
        // a future program that is not blacked out, on a subscribed channel.
        FutureProgram = Program.CombineLatest(Recording, IsSubscribed, isRecordingSlim, (program, recording, isSubscribed, isRecording) =>
            {
                if (recording is not null && isRecording)
                    return false;

                return program is not null && !program.IsBlackedOut && program.FutureProgram && isSubscribed;
            })
            .ToReadOnlyReactiveProperty()
            .AddTo(Disposables);

        // The notification counts as on whenever one exists in the store.
        NotificationOn = Notification.Select(i => i is not null)
                .ToReadOnlyReactiveProperty()
                .AddTo(Disposables);

        // Defaults to the enum's zero value when no program is loaded. The same applies to
        // TvRating below.
        Resolution = Program.Select(p => p?.Resolution ?? default(global::UniversalSearch.ContentResolutions))
                .ToReadOnlyReactiveProperty()
                .AddTo(Disposables);

        TvRating = Program.Select(p => p?.TvRating ?? default(TvRatingEnum))
                .ToReadOnlyReactiveProperty()
                .AddTo(Disposables);

        // Picks the logo whose guide-provider station id equals the channel's. It is null when
        // none matches.
        StationLogo = Store.Project(i => i.ImagesState.StationLogos)
                .CombineLatest(Channel, (stationLogos, channel) => stationLogos.FirstOrDefault(i => i.GuideProviderStationId == channel?.GuideProviderStationId))
                .ToReadOnlyReactiveProperty()
                .AddTo(Disposables);

        // Chooses the poster source. In recording mode it is the recording's image URL. Otherwise
        // it is the program's poster address on the external address. No URL is produced without
        // an external address.
        ProgramUrl = Program.CombineLatest(Recording, isRecordingSlim, Store.Project(i => i.AccountState), (program, recording, isRecording, app) =>
            {
                string? url = null;
                var externalAddress = app?.GetExternalAddress(true);

                if (externalAddress is not null)
                {
                    url = isRecording ? recording?.ImageUrl : program?.GetPosterAddress(externalAddress);
                }

                if (url is not null)
                {
                    // Constructing a Uri throws on a malformed string, and the exception would
                    // surface in this stream.
                    var imageUri = new Uri(url);
                    Uri? largeUri = null;
                    // A large variant is offered only when the iptvbase package is at version
                    // 23.1.0 or later. It is formed by appending "&large=1" to the URL.
                    var largeImageSupported = app!.GetPackageVersion("innovative-iptvbase", true) >= new Version(23,1,0);

                    if(largeImageSupported)
                    {
                        largeUri = new Uri(url + "&large=1");
                    }

                    // Pushes the URIs to the view as a side effect every time a non-null URL is
                    // computed.
                    SetPosterUrl?.Invoke(imageUri, largeUri);
                }

                return url;
            }).ToReactiveProperty()
            .AddTo(Disposables);

        // Recomputes whenever the logo or the account state changes, and forwards each non-null
        // logo address to SetChannelUrl.
        ChannelUrl = StationLogo
                .CombineLatest(Store.Project(i => i.AccountState), (stationLogo, app) =>
                {
                    var externalAddress = app?.GetExternalAddress(true);

                    if (externalAddress is null)
                        return null;

                    var result = stationLogo?.GetLogoAddress(externalAddress);

                    if (result is not null)
                        SetChannelUrl?.Invoke(new Uri(result));

                    return result;

                }).ToReactiveProperty()
                .AddTo(Disposables);


        FilterOptions = Observable.Return(SearchFilterOptions.Empty)
                .ToReadOnlyReactivePropertySlim()
                .AddTo(Disposables);
            
        // Rebuilds the watch choices from fourteen inputs. The selector itself reads only some of
        // them.
        WatchOptions = canTune.CombineLatest(
            accountIdSlim,
            canStream, 
            streamingChannelSlim, 
            dvRSlim, 
            Channel, 
            Recording, 
            Program, 
            inHomeStreamingCDvRRestricted,
            remoteAddressSlim, 
            Store.Project(i => i.SetTopBoxState.HomeSetTopBoxes),
            Store.Project(i => i.SetTopBoxState.Statuses),
            isRecordingSlim,   
            Store.Project(i => i.AccountState), 
            (canTune, subscriberId, canStream, streamingChannel, cDvRAddress, channel, recording, program, inHomeStreamingCDvRRestricted, remoteAddressInfo, homeSetTopBoxes, setTopBoxStates, isRecording, accountState) =>
            {
                var watchOptions = new List<WatchOption>();

                // Adds one tune entry per idle box. In recording mode these are limited to the
                // recording DVR's whole-home group, or all boxes when no DVR is found. Boxes with
                // no status entry are skipped.
                if (canTune)
                {
                    var dvR = homeSetTopBoxes.FirstOrDefault(stb => stb.Id == recording?.DvRId);

                    foreach (var setTopBox in homeSetTopBoxes)
                    {
                        if (dvR is not null && setTopBox.WholeHomeGroupId != dvR.WholeHomeGroupId)
                            continue;
                        if (setTopBoxStates.TryGetValue(setTopBox.Id, out var dvrState))
                            if (dvrState.State == StbState.Idle)
                            {
                                watchOptions.Add(new WatchOption(setTopBox.Name, new TuneTo.Msg(setTopBox, dvrState.State, recording, channel)));
                            }
                    }
                }

                if (canStream)
                {
                    RaltaTix.Redux.IMsg? message = null;

                    // Recording playback needs a recording and a resolved cloud DVR address. The
                    // status must be in progress or complete, and playback must not be disabled.
                    // Otherwise no device entry is added.
                    if (isRecording)
                    {
                        if (recording is not null && cDvRAddress is not null)
                        {
                            if (recording?.Status == RecordingStatus.InProgress || recording?.Status == RecordingStatus.Complete)
                            {
                                if (!recording.PlaybackDisabled)
                                    message = new StreamRecording.Msg(subscriberId!, program, recording, streamingChannel, cDvRAddress, true);
                            }
                        }
                    }
                    else
                    {
                        // A live stream needs a matching streaming channel. Without one, an error
                        // entry is added, but only when there are no tune entries, so an existing
                        // tune list is not hidden.
                        if (streamingChannel is not null)
                        {
                            message = new StreamChannel.Msg(subscriberId!, program, streamingChannel, cDvRAddress, true);
                        }
                        else if (!watchOptions.Any())
                        {
                            message = new ShowError.Msg(MessageResources.UnableToFindStreamingChannel);
                        }
                    }

                    if (message is not null)
                    {

                        // Inserted at index 0 so the device option is listed before any set-top
                        // boxes.
                        watchOptions.Insert(0, new WatchOption(AppResources.ThisDevice, message));
                    }
                }

                return watchOptions.ToImmutableList();

            })
            .ToReadOnlyReactiveProperty()
            .AddTo(Disposables);

        // Mirrors WatchOptions for start-over, but passes false as the last message argument where
        // WatchOptions passes true. It also requires IsRestartable for live streams.
        StartOverOptions = accountIdSlim.CombineLatest(
            canStream,
            streamingChannelSlim,
            dvRSlim,
            Channel,
            Recording,
            Program,
            inHomeStreamingCDvRRestricted,
            remoteAddressSlim,
            IsRestartable,
            Store.Project(i => i.SetTopBoxState.HomeSetTopBoxes),
            Store.Project(i => i.SetTopBoxState.Statuses),
            isRecordingSlim,
            Store.Project(i => i.AccountState),
            (subscriberId, canStream, streamingChannel, cDvRAddress, channel, recording, program, inHomeStreamingCDvRRestricted, remoteAddressInfo, isRestartable, homeSetTopBoxes, setTopBoxStates, isRecording, accountState) =>
            {
                var watchOptions = new List<WatchOption>();

                if (canStream)
                {
                    RaltaTix.Redux.IMsg? message = null;

                    if (isRecording)
                    {
                        if (recording is not null && cDvRAddress is not null && (recording?.Status == RecordingStatus.InProgress || recording?.Status == RecordingStatus.Complete))
                        {
                            if (!recording!.PlaybackDisabled)
                                message = new StreamRecording.Msg(subscriberId!, program, recording, streamingChannel, cDvRAddress, false);
                        }
                    }
                    else
                    {
                        if (streamingChannel is not null && isRestartable)
                        {
                            message = new StreamChannel.Msg(subscriberId!, program, streamingChannel, cDvRAddress, false);
                        }
                        else if (!watchOptions.Any())
                        {
                            message = new ShowError.Msg(MessageResources.UnableToFindStreamingChannel);
                        }
                    }

                    if (message is not null)
                    {
                        watchOptions.Insert(0, new WatchOption(AppResources.ThisDevice, message));
                    }
                }

                return watchOptions.ToImmutableList();

            })
            .ToReadOnlyReactiveProperty()
            .AddTo(Disposables);

        // Enabled when tuning or streaming is possible and the watch list has at least one entry,
        // which may be the error entry.
        CanWatch = canTune.CombineLatest(canStream, WatchOptions, (canTune, canStream, watchOptions) => (canTune || canStream) && watchOptions is not null && watchOptions.Any())
                .ToReadOnlyReactiveProperty()
                .AddTo(Disposables);

        // Needs streaming and a non-empty WatchOptions list. A recording additionally needs a
        // non-zero last position, and a live program needs IsRestartable.
        CanStartOver = canStream.CombineLatest(WatchOptions, IsRestartable, Recording, isRecordingSlim, (canStream, watchOptions, isRestartable, recording, isRecording) => !(!canStream || watchOptions is null || !watchOptions.Any()) && (isRecording ? (recording?.Options?.LastPosition ?? 0) != 0 : isRestartable))
                .ToReadOnlyReactiveProperty()
                .AddTo(Disposables);

        // Both selection commands produce the message stored in the chosen option.
        WatchOptionSelectedCommand = this.CreateCommand<AppState, WatchOption>(watchOption => watchOption.Message);
        StartOverSelectedCommand = this.CreateCommand<AppState, WatchOption>(watchOption => watchOption.Message);
        // These commands read the .Value of their source properties when executed, not when they
        // are created.
        FavoriteCommand = this.CreateCommand(() => new ToggleFavoriteChannel.Msg(ServiceReferenceNumber.Value, Channel.Value));
        RemoveNotificationCommand = this.CreateCommand(() => new RemoveNotification.Msg(Notification.Value));
        // Uses the program and external host address current at execution time.
        NotificationCommand = this.CreateCommand(() => new UpsertNotification.Msg(5, Program.Value, hostAddressSlim.Value));
        SearchCommand = this.CreateCommand(() => new ShowSearchAndExecute.Msg(ServiceAreaId.Value, ProgramTitle.Value, channelsSlim.Value, subscribedChannelPackagesSlim.Value, FilterOptions.Value));
        RecordingCommand = this.CreateCommand(() => new LoadUpsertRecording.Msg(Channel.Value, Program.Value, Recording.Value, null, RecordingViewType.Unknown));

        // Pops the screen only on the first execution. Both flags are set afterwards, so later
        // calls, including the one from the upsert-recording watcher, do not pop again.
        CloseCommand = this.CreateCommand(() =>
        {
            if (!IsClosing)
                Store.Dispatch(new Pop.Msg());
            IsClosing = true;
            IsDisposing = true;
        });

        // When no notification can be set, there are no actions. Otherwise there is one action:
        // NotificationOn with no command when no notification exists, or NotificationOff bound to
        // RemoveNotificationCommand.
        this.StateActions = Notification.CombineLatest(showNewSlim, (notification, canNotify) =>
        (!canNotify) ? Enumerable.Empty<StateAction>() : new List<StateAction>(0)
        {
            (notification is null) ? new StateAction(default, StateActionType.NotificationOn) : new StateAction(RemoveNotificationCommand, StateActionType.NotificationOff)
        }).ToReadOnlyReactiveProperty().AddTo(Disposables);

        ShowType = Program.Select(p => p?.TypeOfShow ?? "")
            .ToReadOnlyReactiveProperty()
            .AddTo(Disposables);

        // Computes the fraction played. It starts at 0 and stays 0 when neither branch applies.
        Progress = Program.CombineLatest(Recording, isRecordingSlim, inHomeStreamingCDvRRestricted, remoteAddressSlim,
                (program, recording, isRecording, inHomeRestricted, remoteAddress) =>
                {
                    var progress = 0d;

                    if (!isRecording && program is not null)
                    {
                        // For a live program it is elapsed time since air start over the program
                        // length. For example, 30 minutes into a 60-minute program gives 0.5.
                        progress = GetProgress((DateTimeExtensions.GetCurrentEpoch().ToDateTime() - program!.AirDateTime).TotalMilliseconds,
                            (program.EndDateTime - program.AirDateTime).TotalMilliseconds);
                    }
                    else if (isRecording && recording is not null)
                    {
                        // For a recording it is the last playback position over the recorded
                        // program's length. A missing position counts as 0.
                        var programLength = (recording.ProgramEndDateTime - recording.ProgramStartDateTime).TotalMilliseconds;
                        var progressMs = (double)(recording?.Options?.LastPosition ?? 0);
                        progress = GetProgress(progressMs, programLength);
                    }

                    return progress;
                }).ToReadOnlyReactiveProperty(0d)
                    .AddTo(Disposables);

        // When the upsert-recording screen reports closing while a recording is shown, this screen
        // closes as well.
        Store.Project(i => i.UpsertRecordingState.Closing)
                .Subscribe(closing =>
                {
                    if (isRecordingSlim.Value && closing)
                        CloseCommand.Execute();
                }).AddTo(Disposables);
    }

    /// <inheritdoc/>
    public override void Dispose()
    {
        // The base class disposes the subscriptions first, and then the program-details state is
        // cleared in the store.
        base.Dispose();

        Store.Dispatch(new ClearProgramDetails.Msg());
    }

    /// <summary>
    /// Logs the current time against the next reload of the upcoming programs.
    /// </summary>
    /// <param name="force">if set to <c>true</c> [force].</param>
    /// <returns></returns>
    public async Task GetUpcomingPrograms(bool force = false)
    {
        // Waits up to the default web timeout for the semaphore. If it is not acquired in time,
        // the method returns without doing anything.
        if (await programsThrottler.WaitAsync(WebHelper.DefaultTimeout).ConfigureAwait(false))
        {
            try
            {
                var now = Utility.GetCurrentEpoch();

                this.Logger.Log(EventType.Normal, "GetUpcomingPrograms Current Time: {0}, Next Reload {1}", now, NextReload);
            }
            finally
            {
                // Released in finally so that an exception while logging cannot keep the semaphore
                // held.
                programsThrottler.Release();
            }
        }
    }

    /// <summary>
    /// Selector for the canStream stream, with parameters in the same order as that CombineLatest.
    /// The first failing check returns false.
    /// </summary>
    private bool CanStream(bool isSubscribed, ChannelModel? channel, Program? program, RecordingModel? recording, ImmutableList<SetTopBox>? dvrs, StreamingChannelModel? streamingChannel, RemoteAddressResult? remoteAddressInfo, int inHomeStreamingCDvRRestricted, IProgram? streamingProgram, bool isRecording, Version? iptvVersion, bool geoBlocked)
    {
        // Live mode requires a subscribed channel, a watchable streaming channel, no geo-block and
        // a program that is currently airing.
        if (!isRecording)
        {
            if (channel is null || !isSubscribed)
                return false;

            if (streamingChannel is null || !streamingChannel.CanWatch())
                return false;

            if (geoBlocked)
                return false;

            if (program is null || !program.CurrentlyAiring)
                return false;
        }
        else
        {
            // Recording mode checks the recording instead of the subscription.
            if (recording is null)
                return false;

            // Out-of-home playback on an in-home-only channel (uint.MaxValue) is refused when the
            // account's restriction value is non-zero.
            if (channel is not null && channel.AccessControlId == uint.MaxValue
                && remoteAddressInfo?.InHome == "no" && inHomeStreamingCDvRRestricted != 0)
                return false;

            // The recording must sit on a cloud DVR from the DVR list, because local DVR
            // recordings cannot be streamed here.
            if (dvrs is null || !dvrs.Any(d => d.Id == recording.DvRId && d.IsCloud))
                return false;

            // A recording scheduled to start in the future cannot be played yet.
            if (recording.Options?.StartDateTime > DateTime.Now)
                return false;

            if (recording.PlaybackDisabled)
                return false;

            if (recording.Status != RecordingStatus.InProgress && recording.Status != RecordingStatus.Complete)
                return false;

            // A missing validator counts as not valid. A missing version is checked as 0.0.
            if (!(FeatureValidator?.IsValidForCDvRPlayback(iptvVersion ?? new Version()) ?? false))
                return false;
        }

        // In both modes, a loaded program that is blacked out still refuses streaming.
        return program is null || !program.IsBlackedOut;
    }

    private void ObservableCollectionCallback(IEnumerable collection, object context, Action accessMethod, bool writeAccess)
    {
        // Locks on the collection instance itself, so every synchronized access to it is
        // serialized.
        lock (collection)
        {
            if (accessMethod is null)
                return;

            accessMethod();
        }
    }

    /// <summary>
    /// Returns position over end as a fraction. A position past the end is capped at 1; for
    /// example, 90 over 60 sets end to 90 and returns 1.0.
    /// </summary>
    public double GetProgress(double position, double end)
    {
        if (position > end)
            end = position;

        return position / end;
    }
}
