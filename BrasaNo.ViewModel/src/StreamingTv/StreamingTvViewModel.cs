using Humanizer;
using MediatR;
using RaltaTix.Redux;
using IS.Redux.Navigation;
using BrasaNo.Common;
using BrasaNo.Common.Extensions;
using BrasaNo.Common.Languages;
using BrasaNo.Common.Logger;
using BrasaNo.Common.Utilities;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Base;
using BrasaNo.ViewModel.Databases.UserDataContext.Models;
using BrasaNo.ViewModel.Guide.Channel.Models;
using BrasaNo.ViewModel.Recordings.Folders.Models;
using BrasaNo.ViewModel.Recordings.Models;
using static BrasaNo.ViewModel.Redux.Pop;
using BrasaNo.ViewModel.Redux;
using static BrasaNo.ViewModel.StreamingTv.Redux.AdvanceNextStreamingProgram;
using BrasaNo.ViewModel.StreamingTv.Redux;
using BrasaNo.ViewModel.Utilities.Comparers;
using BrasaNo.ViewModel.Vod;
using Newtonsoft.Json;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using IS.DeviceIdentifier;
using BrasaNo.ViewModel.Interfaces;

namespace BrasaNo.ViewModel.StreamingTv
{
    /// <summary>
    /// Streaming Tv View Model
    /// </summary>
    /// <seealso cref="BrasaNo.ViewModel.Base.ViewModelBase" />
    public class StreamingTvViewModel : ViewModelBase
    {
        #region variables
        VideoPlaybackMetrics videoPlaybackMetrics;
        #endregion
        #region Commands
        /// <summary>
        /// Gets the close command.
        /// </summary>
        /// <value>
        /// The close command.
        /// </value>
        public ReactiveCommand CloseCommand { get; }
        /// <summary>
        /// Gets the disappearing command.
        /// </summary>
        /// <value>
        /// The disappearing command.
        /// </value>
        public ReactiveCommand DisappearingCommand { get; }
        /// <summary>
        /// Gets the on back command.
        /// </summary>
        /// <value>
        /// The on back command.
        /// </value>
        public ReactiveCommand OnBackCommand { get; }
        /// <summary>
        /// Gets the play pause command.
        /// </summary>
        /// <value>
        /// The play pause command.
        /// </value>
        public ReactiveCommand PlayPauseCommand { get; }
        /// <summary>
        /// Gets the advance program command.
        /// </summary>
        /// <value>
        /// The advance program command.
        /// </value>
        public ReactiveCommand AdvanceProgramCommand { get; }
        #endregion
        #region Properties

        /// <summary>
        /// Gets or sets a value indicating whether this instance is playing.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is playing; otherwise, <c>false</c>.
        /// </value>
        public ReactiveProperty<bool> IsPlaying { get; }
        /// <summary>
        /// Gets the streaming mode.
        /// </summary>
        /// <value>
        /// The streaming mode.
        /// </value>
        public ReadOnlyReactiveProperty<StreamingModeEnum> StreamingMode { get; }
        /// <summary>
        /// Gets the streaming URL.
        /// </summary>
        /// <value>
        /// The streaming URL.
        /// </value>
        public ReadOnlyReactiveProperty<string> StreamingUrl { get; }
        /// <summary>
        /// Gets the poster URL.
        /// </summary>
        /// <value>
        /// The poster URL.
        /// </value>
        public ReadOnlyReactiveProperty<string> PosterUrl { get; }
        /// <summary>
        /// Gets the program start date time.
        /// </summary>
        /// <value>
        /// The program start date time.
        /// </value>
        public ReadOnlyReactiveProperty<DateTime?> ProgramStartDateTime { get; }
        /// <summary>
        /// Gets the program end date time.
        /// </summary>
        /// <value>
        /// The program end date time.
        /// </value>
        public ReadOnlyReactiveProperty<DateTime?> ProgramEndDateTime { get; }
        /// <summary>
        /// Gets a value indicating whether this instance can pause.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance can pause; otherwise, <c>false</c>.
        /// </value>
        public IReadOnlyReactiveProperty<bool> CanPause { get; }
        /// <summary>
        /// Gets a value indicating whether this instance can fast forward.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance can fast forward; otherwise, <c>false</c>.
        /// </value>
        public IReadOnlyReactiveProperty<bool> CanFastForward { get; }
        /// <summary>
        /// Gets a value indicating whether this instance can rewind.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance can rewind; otherwise, <c>false</c>.
        /// </value>
        public IReadOnlyReactiveProperty<bool> CanRewind { get; }
        /// <summary>
        /// Gets a value indicating whether this instance can seek.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance can seek; otherwise, <c>false</c>.
        /// </value>
        public IReadOnlyReactiveProperty<bool> CanSeek { get; }
        /// <summary>
        /// Gets a value indicating whether this instance can restart.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance can restart; otherwise, <c>false</c>.
        /// </value>
        public IReadOnlyReactiveProperty<bool> CanRestart { get; }
        /// <summary>
        /// Gets a value indicating whether this instance can skip to live.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance can skip to live; otherwise, <c>false</c>.
        /// </value>
        public IReadOnlyReactiveProperty<bool> CanSkipToLive { get; }
        /// <summary>
        /// Gets the subscriber identifier.
        /// </summary>
        /// <value>
        /// The subscriber identifier.
        /// </value>
        public IReadOnlyReactiveProperty<string> SubscriberId { get; }
        /// <summary>
        /// Gets the channel number.
        /// </summary>
        /// <value>
        /// The channel number.
        /// </value>
        public IReadOnlyReactiveProperty<uint> ChannelNumber { get; }
        /// <summary>
        /// Gets the guide provider station identifier.
        /// </summary>
        /// <value>
        /// The guide provider station identifier.
        /// </value>
        public IReadOnlyReactiveProperty<uint> GuideProviderStationId { get; }
        /// <summary>
        /// Gets the free device URL.
        /// </summary>
        /// <value>
        /// The free device URL.
        /// </value>
        public IReadOnlyReactiveProperty<string> FreeDeviceUrl { get; }

        /// <summary>
        /// Gets the external address.
        /// </summary>
        /// <value>
        /// The external address.
        /// </value>
        public IReadOnlyReactiveProperty<string> ExternalAddress { get; }
        /// <summary>
        /// Gets the name of the streaming.
        /// </summary>
        /// <value>
        /// The name of the streaming.
        /// </value>
        public ReadOnlyReactiveProperty<string> StreamingName { get; }
        /// <summary>
        /// Gets the start position.
        /// </summary>
        /// <value>
        /// The start position.
        /// </value>
        public ReadOnlyReactiveProperty<long?> StartPosition { get; }
        /// <summary>
        /// Gets the progress.
        /// </summary>
        /// <value>
        /// The progress.
        /// </value>
        public IReadOnlyReactiveProperty<double> Progress { get; }
        /// <summary>
        /// Gets the progress display.
        /// </summary>
        /// <value>
        /// The progress display.
        /// </value>
        public IReadOnlyReactiveProperty<string> ProgressDisplay { get; }

        /// <summary>
        /// Gets the progress percent.
        /// </summary>
        /// <value>
        /// The progress percent.
        /// </value>
        public ReactiveProperty<Double> ProgressPercent { get; }
        /// <summary>
        /// Gets the position.
        /// </summary>
        /// <value>
        /// The position.
        /// </value>
        public ReactiveProperty<Int64> Position { get; }
        /// <summary>
        /// Gets the display position.
        /// </summary>
        /// <value>
        /// The display position.
        /// </value>
        public ReactiveProperty<Int64> DisplayPosition { get; }
        /// <summary>
        /// Gets the duration.
        /// </summary>
        /// <value>
        /// The duration.
        /// </value>
        public ReactiveProperty<Int64> Duration { get; }
        /// <summary>
        /// Gets the type of the program.
        /// </summary>
        /// <value>
        /// The type of the program.
        /// </value>
        public ReadOnlyReactiveProperty<string> ProgramType { get; }
        /// <summary>
        /// Gets the name of the episode.
        /// </summary>
        /// <value>
        /// The name of the episode.
        /// </value>
        public ReadOnlyReactiveProperty<string> EpisodeTitle { get; }

        /// <summary>
        /// Gets the recording dv r.
        /// </summary>
        /// <value>
        /// The recording dv r.
        /// </value>
        public IReadOnlyReactiveProperty<SetTopBox> RecordingDvR { get; }
        /// <summary>
        /// Gets the recording folder.
        /// </summary>
        /// <value>
        /// The recording folder.
        /// </value>
        public IReadOnlyReactiveProperty<FolderModel> RecordingFolder { get; }
        /// <summary>
        /// Gets the dv rs.
        /// </summary>
        /// <value>
        /// The dv rs.
        /// </value>
        public ReadOnlyReactiveProperty<ImmutableList<SetTopBox>> DvRs { get; }
        /// <summary>
        /// Gets the allow picture in picture.
        /// </summary>
        /// <value>
        /// The allow picture in picture.
        /// </value>
        public ReadOnlyReactiveProperty<bool> AllowPictureInPicture { get; }
        /// <summary>
        /// Gets the inactivity timeout.
        /// </summary>
        /// <value>
        /// The inactivity timeout.
        /// </value>
        public ReadOnlyReactiveProperty<TimeSpan> InactivityTimeout { get; }
        #endregion
        #region readonly

        /// <summary>
        /// Gets the logger.
        /// </summary>
        /// <value>
        /// The logger.
        /// </value>
        public ILogger Logger { get; } = new CloudLogger("StreamingTvViewModel");
        /// <summary>
        /// Gets the device identifier.
        /// </summary>
        /// <value>
        /// The device identifier.
        /// </value>
        public IDeviceIdentifier DeviceIdentifier { get; }
        IFeatureValidator featureValidator { get; set; }
        /// <summary>
        /// Gets a value indicating whether this instance is tablet.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is tablet; otherwise, <c>false</c>.
        /// </value>
        public IReadOnlyReactiveProperty<bool> IsTablet { get; set; }
        /// <summary>
        /// Gets the type of the stream.
        /// </summary>
        /// <value>
        /// The type of the stream.
        /// </value>
        public IReadOnlyReactiveProperty<uint> StreamType { get; }

        /// <summary>
        /// Gets the device identifier.
        /// </summary>
        /// <value>
        /// The device identifier.
        /// </value>
        public ReadOnlyReactiveProperty<string> DeviceId { get; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is casting.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is casting; otherwise, <c>false</c>.
        /// </value>
        public bool IsCasting { get; set; } = false;

        /// <summary>
        /// Gets a value indicating whether this instance is closing.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is closing; otherwise, <c>false</c>.
        /// </value>
        public bool IsClosing { get; private set; } = false;

        /// <summary>
        /// Gets a value indicating whether this instance is disposing.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is disposing; otherwise, <c>false</c>.
        /// </value>
        public bool IsDisposing { get; private set; } = false;
        /// <summary>
        /// Gets a value indicating whether the progran is live.
        /// </summary>
        /// <value>
        ///   <c>true</c> if the program is live; otherwise, <c>false</c>.
        /// </value>
        public IReadOnlyReactiveProperty<bool> IsLive { get; }
        /// <summary>
        /// Gets the login token.
        /// </summary>
        /// <value>
        /// The login token.
        /// </value>
        public IReadOnlyReactiveProperty<string> LoginToken { get; }

        #endregion
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="StreamingTvViewModel"/> class.
        /// </summary>
        /// <param name="deviceIdentifier">The device identifier.</param>
        /// <param name="device"></param>
        /// <param name="featureValidator"></param>
        /// <param name="store">The store.</param>
        public StreamingTvViewModel(IDeviceIdentifier deviceIdentifier, BrasaNo.Common.Interfaces.IDevice device, IFeatureValidator featureValidator, RaltaTix.Redux.IStore<AppState> store) : base(store)
        {
            DeviceIdentifier = deviceIdentifier;
            this.featureValidator = featureValidator;
            videoPlaybackMetrics = new VideoPlaybackMetrics();
            //Observables
            SubscriberId = Store.Project(i => i.AccountState.Id).ToReadOnlyReactivePropertySlim().AddTo(Disposables);

            var externalAddress = Store.Project(i => i.StreamingTvState.CDvRSystemsAddress).Replay(1).RefCount();
            var programSlim = Store.Project(i => i.StreamingTvState.Program).ToReadOnlyReactiveProperty().AddTo(Disposables);
            var sendLiveWatching = Store.Project(i => i.AccountState.ServiceAreaInfo.ProgramRestartTvControl).Replay(1).RefCount();
            var isRecording = Store.Project(i => i.StreamingTvState.IsRecording).Replay(1).RefCount().ToReactiveProperty();
            var recording = Store.Project(i => i.StreamingTvState.IsRecording ? i.StreamingTvState.Recording : null).Replay(1).RefCount().ToReactiveProperty();
            var isVod = Store.Project(i => i.StreamingTvState.IsVod).Replay(1).RefCount().ToReactiveProperty();
            var rental = Store.Project(i => i.StreamingTvState.IsVod ? i.StreamingTvState.Rental : null).Replay(1).RefCount().ToReactiveProperty();
            var hasRestart = Store.Project(i => i.AccountState.HasRestart).ToReadOnlyReactiveProperty().AddTo(Disposables);
            var streamingChannelInfo = Store.Project(i => i.StreamingTvState.StreamingChannelModel).Replay(1).RefCount();
            var channelSlim = streamingChannelInfo.CombineLatest(Store.Project(i => i.GuideDataState.Channels), (streamingChannel, channels) => channels.FirstOrDefault(c => c != null && c?.Id == streamingChannel?.ChannelId)).Replay(1).RefCount().ToReactiveProperty();
            var resume = Store.Project(i => i.StreamingTvState.Resume).Replay(1).RefCount().ToReactiveProperty();
            var vodState = Store.Project(i => i.VodAppState).ToReactiveProperty();
            IsPlaying = new ReactiveProperty<bool>().AddTo(Disposables);
            // Mode precedence is recording first, then on-demand rental, then restart; anything
            // else stays OnDemand, which is the plain live channel stream. Restart needs a channel
            // with restart enabled, a non-empty program that is currently airing, and at least one
            // of the Skip or Beginning trick-play options left enabled on the channel.
            StreamingMode = streamingChannelInfo.CombineLatest(programSlim, recording, rental, hasRestart, isRecording, isVod, (streamingChannel, program, recording, rental, hasRestart, isRecording, isVod) =>
            {
                StreamingModeEnum mode = StreamingModeEnum.OnDemand;
                if ((isRecording && recording != null))
                    mode = StreamingModeEnum.Recording;
                else if (isVod && rental != null)
                    mode = StreamingModeEnum.Vod;
                else if (streamingChannel != null && program != null && streamingChannel.EnableRestart && !program.IsNullOrEmpty() && program.CurrentlyAiring && (!streamingChannel.DisableTrickPlay.HasFlag(RestartTvOptions.Skip) || !streamingChannel.DisableTrickPlay.HasFlag(RestartTvOptions.Beginning)))
                    mode = StreamingModeEnum.Restart;
                return mode;
            })
                .ToReadOnlyReactiveProperty()
                .AddTo(Disposables);

            // Pause is always allowed for recordings and rentals. For restart it needs the
            // account's restart feature, the channel not disabling Pause, and, when the service
            // area's ProgramRestartTvControl is on, the program itself not disabling Pause.
            CanPause = streamingChannelInfo.CombineLatest(programSlim, sendLiveWatching, hasRestart, StreamingMode, (streamingChannel, program, programRestartTvControl, hasRestart, streamingMode) =>
            {
                bool enabled = false;
                // The inner Recording branch below is never reached, because Recording is already
                // handled here.
                if (streamingMode == StreamingModeEnum.Recording || streamingMode == StreamingModeEnum.Vod)
                    enabled = true;
                else
                if (streamingChannel != null && streamingChannel.EnableRestart)
                    if (streamingMode == StreamingModeEnum.Restart && hasRestart && !streamingChannel.DisableTrickPlay.HasFlag(RestartTvOptions.Pause))
                        enabled = (!programRestartTvControl || !program.RestartTvOptions.HasFlag(RestartTvOptions.Pause));
                    else if (streamingMode == StreamingModeEnum.Recording)
                        enabled = true;
                return enabled;
            })
                .ToReadOnlyReactivePropertySlim()
                .AddTo(Disposables);

            // Restart is allowed in restart mode unless ProgramRestartTvControl is on and the
            // program disables both Skip and Beginning; one of the two left open is enough.
            CanRestart = streamingChannelInfo.CombineLatest(programSlim, sendLiveWatching, hasRestart, StreamingMode, (streamingChannel, program, programRestartTvControl, hasRestart, streamingMode) =>
            {
                bool enabled = false;
                if (streamingMode == StreamingModeEnum.Recording || streamingMode == StreamingModeEnum.Vod)
                    enabled = true;
                else
                if (streamingChannel != null && streamingChannel.EnableRestart)
                    if (streamingMode == StreamingModeEnum.Restart && hasRestart)
                        enabled = (!programRestartTvControl || !program.RestartTvOptions.HasFlag(RestartTvOptions.Skip) || !program.RestartTvOptions.HasFlag(RestartTvOptions.Beginning));
                return enabled;
            })
                .ToReadOnlyReactivePropertySlim()
                .AddTo(Disposables);

            // Skip to live only applies in restart mode and is blocked when
            // ProgramRestartTvControl is on and the program disables Skip.
            CanSkipToLive = streamingChannelInfo.CombineLatest(programSlim, sendLiveWatching, hasRestart, StreamingMode, (streamingChannel, program, programRestartTvControl, hasRestart, streamingMode) =>
            {
                bool enabled = false;

                if (streamingChannel != null && streamingChannel.EnableRestart && streamingMode == StreamingModeEnum.Restart && hasRestart)
                    enabled = (!programRestartTvControl || !program.RestartTvOptions.HasFlag(RestartTvOptions.Skip));

                return enabled;
            })
                .ToReadOnlyReactivePropertySlim().AddTo(Disposables);

            // Fast forward in restart mode depends on CanRestart as well as on the channel and
            // program FastForward flags, so disabling restart also disables fast forward.
            CanFastForward = streamingChannelInfo.CombineLatest(programSlim, sendLiveWatching, StreamingMode, CanRestart, (streamingChannel, program, programRestartTvControl, streamingMode, canRestart) =>
            {
                bool enabled = false;
                if (streamingMode == StreamingModeEnum.Recording || streamingMode == StreamingModeEnum.Vod)
                    enabled = true;
                else
                if (streamingChannel != null && streamingChannel.EnableRestart)
                    if (streamingMode == StreamingModeEnum.Restart && canRestart && !streamingChannel.DisableTrickPlay.HasFlag(RestartTvOptions.FastForward))
                        enabled = (!programRestartTvControl || !program.RestartTvOptions.HasFlag(RestartTvOptions.FastForward));
                return enabled;
            })
                .ToReadOnlyReactivePropertySlim()
                .AddTo(Disposables);

            // Rewind follows the same rule as fast forward, using the Rewind flags.
            CanRewind = streamingChannelInfo.CombineLatest(programSlim, sendLiveWatching, StreamingMode, CanRestart, (streamingChannel, program, programRestartTvControl, streamingMode, canRestart) =>
            {
                bool enabled = false;
                if (streamingMode == StreamingModeEnum.Recording || streamingMode == StreamingModeEnum.Vod)
                    enabled = true;
                else
                if (streamingChannel != null && streamingChannel.EnableRestart)
                    if (streamingMode == StreamingModeEnum.Restart && canRestart && !streamingChannel.DisableTrickPlay.HasFlag(RestartTvOptions.Rewind))
                        enabled = (!programRestartTvControl || !program.RestartTvOptions.HasFlag(RestartTvOptions.Rewind));
                return enabled;
            })
                .ToReadOnlyReactivePropertySlim()
                .AddTo(Disposables);

            // Seeking is offered when either direction is allowed.
            CanSeek = CanFastForward.CombineLatest(CanRewind, (canSkipAhead, canSkipBack) => canSkipAhead | canSkipBack)
            .ToReadOnlyReactiveProperty().AddTo(Disposables);

            // A recording's own times take precedence over the guide program; a rental does not
            // supply times, so in VOD mode the value falls back to the program's times.
            ProgramStartDateTime = programSlim.CombineLatest(recording, rental, (program, recording, rental) => recording != null ? recording.ProgramStartDateTime : program?.AirDateTime).ToReadOnlyReactiveProperty().AddTo(Disposables);
            ProgramEndDateTime = programSlim.CombineLatest(recording, rental, (program, recording, rental) => recording != null ? recording.ProgramEndDateTime : program?.EndDateTime).ToReadOnlyReactiveProperty().AddTo(Disposables);

            // Builds the address the player opens. Each mode needs its own source to be present:
            // restart needs the channel and program, recording needs the external address and the
            // recording's disk location, and VOD needs the rental's movie path.
            StreamingUrl = streamingChannelInfo.CombineLatest(StreamingMode, programSlim, recording, rental, externalAddress, vodState, (streamingChannel, streamingModeEnum, program, recording, vodDetails, externalAddress, vodState) =>
            {
                Logger.Information($"Streaming URL Mode: {streamingModeEnum}");
                switch (streamingModeEnum)
                {
                    case StreamingModeEnum.Restart:
                        // For restart, everything after the last slash of the channel stream is
                        // replaced with a name built from the program, and the channel's file
                        // extension is kept. For example, ".../live.m3u8" becomes ".../<end UTC
                        // seconds>-<show type>-00001234-0005.m3u8" for program 1234, episode 5.
                        string originalStreamingUrl = streamingChannel?.GetVideoStream();
                        // Remove the timestamp which doesn't work with restart tv
                        int slash = originalStreamingUrl.LastIndexOf('/');
                        string fileExt = originalStreamingUrl.Substring(originalStreamingUrl.LastIndexOf('.'));
                        StringBuilder sb = new StringBuilder(originalStreamingUrl.Remove(slash + 1));
                        sb.Append(program.EndDateTime.GetUTCSeconds());
                        sb.Append('-');
                        sb.Append(program.TypeOfShow);
                        sb.Append('-');
                        sb.Append(program.ProgramNumber.ToString().PadLeft(8, '0'));
                        sb.Append('-');
                        sb.Append(program.EpisodeNumber.ToString().PadLeft(4, '0'));
                        sb.Append(fileExt);
                        // The URL is enciphered before logging so the plain address is not written
                        // to the log.
                        Logger.Information($"Streaming URL: " + Utility.Encipher(sb.ToString(), 77));
                        return sb.ToString();
                    case StreamingModeEnum.Recording:
                        // A DNS name gets https and any other address gets http.
                        StringBuilder recordingUrl = new StringBuilder(WebHelper.IsDns(externalAddress) ? "https://" : "http://");
                        recordingUrl.Append(externalAddress);
                        recordingUrl.Append("/vhls/");
                        // ".ts" in the disk location becomes "_ts" so the HLS playlist name can be
                        // formed. For example, "a/b.ts" gives "/vhls/a/b_ts.m3u8".
                        recordingUrl.Append(recording.DiskLocation.Replace(".ts", "_ts"));
                        recordingUrl.Append(".m3u8");
                        Logger.Information($"Streaming URL: " + Utility.Encipher(recordingUrl.ToString(), 77));
                        return recordingUrl.ToString();
                    case StreamingModeEnum.Vod:
                        var fileNameIndex = vodDetails.MoviePath.LastIndexOf('.');
                        // Only the last dot is replaced with an underscore, as in "movie.mp4"
                        // becoming "movie_mp4"; a path with no dot is used unchanged.
                        string filteredMoviePath = fileNameIndex < 0 ? vodDetails.MoviePath : vodDetails.MoviePath.Remove(fileNameIndex, 1).Insert(fileNameIndex, "_");
                        string vodStreamUrl = vodState.GetVodServerAddress(externalAddress, null);
                        var vodUrl = $"{(WebHelper.IsDns(vodStreamUrl) ? "https://" : "http://")}{vodStreamUrl}/vhls/{filteredMoviePath}.m3u8";
                        Logger.Information($"Streaming URL: " + vodUrl);
                        return vodUrl;
                    default:
                        Logger.Information($"Streaming URL: " + Utility.Encipher(streamingChannel?.GetVideoStream(), 77));
                        return streamingChannel?.GetVideoStream();
                }
            }).ToReadOnlyReactiveProperty().AddTo(Disposables);

            // Poster precedence is recording image, then rental image, then the guide program's
            // poster, then the channel poster. An empty result falls back to the bundled default
            // banner.
            PosterUrl = streamingChannelInfo.CombineLatest(StreamingMode, programSlim, recording, rental, Store.Project(i => i.AccountState), (streamingChannel, streamingModeEnum, program, recording, vodInfo, accountState) =>
            {
                string externalAddress = accountState?.GetExternalAddress(true);
                string posterUrl = null;

                if (recording != null)
                    posterUrl = recording.ImageUrl;
                else if (vodInfo != null)
                    posterUrl = vodInfo.ImageUrl;
                else
                {
                    if (program is Program programi)
                        posterUrl = programi.GetPosterAddress(externalAddress);
                    else if (streamingChannel != null)
                        posterUrl = streamingChannel.Poster;
                }


                if (!string.IsNullOrEmpty(posterUrl))
                    return posterUrl;

                return "defaultBannerDark.png";
            })
                    .ToReadOnlyReactiveProperty()
                    .AddTo(Disposables);
            StreamingName = streamingChannelInfo.CombineLatest(StreamingMode, programSlim, recording, rental, (channel, mode, program, recording, rental) =>
            {
                if (mode == StreamingModeEnum.Recording)
                    return recording?.Title ?? AppResources.Recording ?? "";
                if (mode == StreamingModeEnum.Vod)
                    return rental?.Name ?? AppResources.OnDemand ?? "";
                // Live titles read like "12 - Title". The channel number prefix is left out when
                // there is no channel.
                return $"{(channel == null ? "" : channel.ChannelNumber.ToString() + " - ")}{ program?.ProgramTitle ?? channel?.Name ?? AppResources.Live}";
            })
                    .ToReadOnlyReactiveProperty()
                    .AddTo(Disposables);
            // Fallback type codes are used when nothing supplies one: recordings fall back to
            // "MV", VOD is always "EP", and live falls back to "SH".
            ProgramType = streamingChannelInfo.CombineLatest(StreamingMode, programSlim, recording, (channel, mode, program, recording) =>
            {
                if (mode == StreamingModeEnum.Recording)
                    return recording?.ProgramType ?? "MV";
                if (mode == StreamingModeEnum.Vod)
                    return "EP";
                return program?.TypeOfShow ?? "SH";
            })
                    .ToReadOnlyReactiveProperty()
                    .AddTo(Disposables);
            EpisodeTitle = streamingChannelInfo.CombineLatest(StreamingMode, programSlim, recording, rental, (channel, mode, program, recording, vodInfo) =>
                 {
                     if (mode == StreamingModeEnum.Recording)
                         return recording?.EpisodeTitle ?? "";
                     if (mode == StreamingModeEnum.Vod)
                         return vodInfo?.EpisodeTitle ?? "";
                     return program?.EpisodeTitle ?? "";
                 })
                   .ToReadOnlyReactiveProperty()
                   .AddTo(Disposables);
            // Returns the start offset in milliseconds, or null to leave the player at its
            // default, which is the live edge. A resumed recording uses its last position only
            // when more than 20 seconds remain. For example, a 60-minute recording at 59:50
            // restarts from the beginning.
            StartPosition = recording.CombineLatest(StreamingMode, programSlim, rental, resume, (recording, mode, program, rental, resume) =>
            {
                TimeSpan recordingDuration;
                if (mode == StreamingModeEnum.Recording && recording != null && resume)
                {
                    recordingDuration = recording.ProgramEndDateTime - recording.ProgramStartDateTime;
                    var duration = recordingDuration.TotalMilliseconds;
                    var position = (double?)recording?.Options?.LastPosition;
                    var remainingTime = duration - position;
                    var limit = 20 * 1000;
                    if (remainingTime > limit && remainingTime != null)
                        return (long?)(recording?.Options?.LastPosition ?? 0);
                }
                else
                if (mode == StreamingModeEnum.Recording && recording != null && !resume)
                    return 0;
                else
                if (mode == StreamingModeEnum.Vod && rental != null && resume)
                {
                    // Rental duration is in seconds, so it is multiplied to get milliseconds. Both
                    // branches below return LastPosition, so the 20-second limit has no effect for
                    // rentals.
                    var duration = rental.Duration * 1000d;
                    var position = (double?)rental?.LastPosition;
                    var remainingTime = duration - position;
                    var limit = 20 * 1000;
                    if (remainingTime > limit && remainingTime != null)
                        return rental?.LastPosition ?? 0;
                    else
                        return rental.LastPosition;
                }
                else
                if (mode == StreamingModeEnum.Vod && rental != null && !resume)
                    return 0;
                else
                if (mode == StreamingModeEnum.Restart && program != null && !resume)
                    return 0;
                return default(long?);
            })
                .ToReadOnlyReactiveProperty().AddTo(Disposables);

            Position = new ReactiveProperty<Int64>().AddTo(Disposables);
            DisplayPosition = new ReactiveProperty<Int64>().AddTo(Disposables);
            Duration = new ReactiveProperty<Int64>().AddTo(Disposables);

            // Progress is a 0–1 fraction. Plain live is measured by wall-clock time against the
            // program's air window; the other modes use the player's Position and Duration.
            Progress = programSlim.CombineLatest(recording, StreamingMode, Position, Duration, (program, recording, mode, position, duration) =>
            {
                if (mode == StreamingModeEnum.OnDemand && program != null)
                {
                    // Elapsed time since air start. For example, a program that started 15 minutes
                    // into a 60-minute slot gives 0.25.
                    var currentTime = (DateTimeExtensions.GetCurrentEpoch(0).ToDateTime() - program.AirDateTime).TotalMilliseconds;
                    return GetProgress(currentTime, (program.EndDateTime - program.AirDateTime).TotalMilliseconds);
                }
                else if (mode == StreamingModeEnum.Restart)
                    return GetProgress(position, duration);
                else if (mode == StreamingModeEnum.Recording)
                    return GetProgress(position, duration);
                else if (mode == StreamingModeEnum.Vod)
                    return GetProgress(position, duration);
                return 0;
            })
                .ToReadOnlyReactiveProperty().AddTo(Disposables);

            // The text uses DisplayPosition, not Position, so the label can differ from the bar
            // while scrubbing.
            ProgressDisplay = programSlim.CombineLatest(recording, StreamingMode, Position, DisplayPosition, Duration, (program, recording, mode, position, displayPosition, duration) =>
            {
                if (mode == StreamingModeEnum.OnDemand && program != null)
                {
                    var currentTime = (DateTimeExtensions.GetCurrentEpoch(0).ToDateTime() - program.AirDateTime).TotalMilliseconds;
                    return GetProgressDisplay(currentTime, (program.EndDateTime - program.AirDateTime).TotalMilliseconds);
                }
                else if (mode == StreamingModeEnum.Restart)
                    return GetProgressDisplay(displayPosition, duration);
                else if (mode == StreamingModeEnum.Recording)
                    return GetProgressDisplay(displayPosition, duration);
                else if (mode == StreamingModeEnum.Vod)
                    return GetProgressDisplay(displayPosition, duration);
                return "";
            })
                .ToReadOnlyReactiveProperty().AddTo(Disposables);

            var dvRsSlim = Store.Project(i => i.SetTopBoxState.DvRs).Replay(1).RefCount();

            // Cloud DVRs are always listed. Other DVRs are listed only when their status is
            // Connected or Busy, and the list is sorted by name.
            DvRs = dvRsSlim
                .CombineLatest(Store.Project(i => i.SetTopBoxState.Statuses), (dvRs, statuses) => dvRs.Where(dvR => dvR.IsCloud || (statuses.TryGetValue(dvR.Id, out var value) && (value.State == StbState.Connected || value.State == StbState.Busy))).OrderBy(dvR => dvR.Name).ToImmutableList())
                .ToReadOnlyReactiveProperty().AddTo(Disposables);

            // The recording's own DVR is looked up in the unfiltered list, so it is found even
            // when offline; otherwise the first available DVR is used.
            RecordingDvR = dvRsSlim
                .CombineLatest(DvRs, recording, (dvRs, filteredDvRs, recording) => dvRs?.FirstOrDefault(i => i.Id == recording?.DvRId) ?? filteredDvRs?.FirstOrDefault())
                .ToReadOnlyReactiveProperty().AddTo(Disposables);

            var folderDictionarySlim = Store.Project(i => i.FolderState.Folders);
            // Folders are de-duplicated by name and ordered. The recording's folder is chosen,
            // falling back to the all-recordings folder, or null when neither exists.
            RecordingFolder = RecordingDvR
                .CombineLatest(folderDictionarySlim, (dvr, folderDictionary) => dvr != null && folderDictionary.TryGetValue(dvr.Id, out var folders) ? folders.DistinctBy(f => f.Name).OrderBy(f => f, FolderNameComparer.Instance).ToImmutableList() : ImmutableList<FolderModel>.Empty)
                .Replay(1)
                .RefCount()
                .CombineLatest(recording, (folders, recording) => folders.FirstOrDefault(i => i.Name == recording?.Options?.FolderName) ?? folders.FirstOrDefault(i => i.IsAllRecordings))
                .ToReadOnlyReactivePropertySlim()
                .AddTo(Disposables);
            DeviceId = Store.Project(i => i.AccountState.DeviceId).ToReadOnlyReactiveProperty().AddTo(Disposables);
            IsTablet = Observable.Return<bool>(device.IsTablet).ToReadOnlyReactivePropertySlim().AddTo(Disposables);
            FreeDeviceUrl = Store.Project(i =>
            {
                // Package version 20.1 and later use the cgi-bin path; earlier versions use
                // ap-fcgi.
                bool useCgiBin = i.AccountState.HasPackage("innovative-iptvbase", new Version(20, 1, 0, 0));
                return $"{i.AccountState.GetExternalAddress(true)}/{(useCgiBin ? "cgi-bin" : "ap-fcgi")}/iptv_cgi";
            }).ToReadOnlyReactivePropertySlim().AddTo(Disposables);
            ExternalAddress = Store.Project(i => i.AccountState.GetExternalAddress(true)).ToReadOnlyReactivePropertySlim().AddTo(Disposables);
            // Channel number and station id only apply to live and restart; recordings and VOD
            // report 0.
            ChannelNumber = StreamingMode.CombineLatest(streamingChannelInfo, (mode, channel) =>
            {
                uint val = 0;
                if (mode == StreamingModeEnum.OnDemand || mode == StreamingModeEnum.Restart)
                    if (channel != null)
                        val = channel?.ChannelNumber ?? 0;
                return val;
            })
                .ToReadOnlyReactiveProperty()
                .AddTo(Disposables);
            GuideProviderStationId = StreamingMode.CombineLatest(streamingChannelInfo, (mode, channel) =>
            {
                uint val = 0;
                if (mode == StreamingModeEnum.OnDemand || mode == StreamingModeEnum.Restart)
                    if (channel != null)
                        val = channel?.GuideProviderStationId ?? 0;
                return val;
            })
                .ToReadOnlyReactiveProperty()
                .AddTo(Disposables);
            AllowPictureInPicture = PipAllowed.CombineLatest(Store.Project(i => i.ApplicationState.AllowPictureInPicture), (available, enabled) =>
            {
                return available && enabled;
            }).ToReadOnlyReactiveProperty().AddTo(Disposables);
            // A recording counts as live while its program end time is still in the future, which
            // means it is still being recorded.
            IsLive = recording.CombineLatest(StreamingMode, programSlim, (recording, mode, program) =>
            {

                if (mode == StreamingModeEnum.Recording && recording != null)
                {
                    if (recording.ProgramEndDateTime > DateTimeExtensions.GetCurrentEpoch(0).ToDateTime())
                        return true;
                }
                else if (mode == StreamingModeEnum.Restart && program != null)
                    return true;
                else if (mode == StreamingModeEnum.OnDemand && program != null)
                    return true;
                return false;
            })
                .ToReadOnlyReactiveProperty().AddTo(Disposables);
            LoginToken = Store.Project(i => i.AccountState.LoginToken).ToReadOnlyReactiveProperty().AddTo(Disposables);
            // The timeout is in hours. With no service-area info it is 4 hours. The extended value
            // is used only when it is larger, the user picked the maximum setting, and the base
            // package is version 24.1 or later.
            InactivityTimeout = (Store.Project(i =>
            {
                if (i?.AccountState?.ServiceAreaInfo == null)
                    return TimeSpan.FromHours(4); // set default to 4 hours
                if (i.AccountState.ServiceAreaInfo.ExtendedInactivityTimeout > i.AccountState.ServiceAreaInfo.InactivityTimeout && i.ApplicationState.TimeoutSetting == BrasaNo.Common.InactivityTimeout.Max && i.AccountState.HasPackage("innovative-iptvbase", new Version(24, 1, 0)))
                {
                    BrasaNo.Common.Logger.Output.WriteLine("Extended Inactivity Timeout {0}", i.AccountState.ServiceAreaInfo.ExtendedInactivityTimeout);
                    return TimeSpan.FromHours(i.AccountState.ServiceAreaInfo.ExtendedInactivityTimeout);
                }
                else
                {
                    BrasaNo.Common.Logger.Output.WriteLine("Inactivity Timeout {0}", i.AccountState.ServiceAreaInfo.InactivityTimeout);
                    return TimeSpan.FromHours(i.AccountState.ServiceAreaInfo.InactivityTimeout);
                }
            })).ToReadOnlyReactiveProperty().AddTo(Disposables);
            // Commands
            AdvanceProgramCommand = this.CreateCommand(() => new BrasaNo.ViewModel.StreamingTv.Redux.AdvanceNextStreamingProgram.Msg(ServiceAreaGuid.Value, channelSlim.Value, programSlim.Value.EndDateTime), StreamingMode.Select(i => i == StreamingModeEnum.Restart || i == StreamingModeEnum.OnDemand));

            PlayPauseCommand = this.CreateCommand(() => {
                IsPlaying.Value = !IsPlaying.Value;
            }, CanPause);
            CloseCommand = this.CreateCommand(() =>
            {
                // Pop is dispatched only once, even if close is invoked repeatedly.
                if (!IsClosing)
                    Store.Dispatch(new BrasaNo.ViewModel.Redux.Pop.Msg());
                IsClosing = true;
                IsDisposing = true;
            });
            DisappearingCommand = this.CreateCommand(() =>
            {
                IsDisposing = true;
            });
            OnBackCommand = this.CreateCommand(() =>
            {
            });
        }

        #endregion


        /// <summary>
        /// Dispose streaming tv resources
        /// </summary>
        public override void Dispose()
        {
            base.Dispose();
        }


        /// <summary>
        /// Gets the progress.
        /// </summary>
        /// <param name="position">The position in milliseconds.</param>
        /// <param name="end">The end position in milliseconds.</param>
        /// <returns></returns>
        public double GetProgress(double position, double end)
        {
            // Position past the end stretches the end, so progress caps at 1. A zero end with zero
            // position divides 0 by 0.
            if (position > end)
                end = position;
            return position / end;

        }
        /// <summary>
        /// Gets the progress display.
        /// </summary>
        /// <param name="position">The position in milliseconds.</param>
        /// <param name="end">The end position in milliseconds.</param>
        /// <returns></returns>
        public string GetProgressDisplay(double position, double end)
        {
            if (position > end)
                end = position;
            var posTimeSpan = TimeSpan.FromMilliseconds(position);
            var endTimeSpan = TimeSpan.FromMilliseconds(end);
            var posStr = posTimeSpan.ToString("m\\:ss");
            // Hours are shown only from one hour up. For example, 59:59 becomes 1:00:00.
            if (posTimeSpan.TotalHours >= 1)
                posStr = posTimeSpan.ToString("h\\:mm\\:ss");
            var endStr = endTimeSpan.ToString("m\\:ss");
            if (endTimeSpan.TotalHours >= 1)
                endStr = endTimeSpan.ToString("h\\:mm\\:ss");
            return $"{posStr} / {endStr}";
        }
        /// <summary>
        /// Gets the thumbnail URL.
        /// </summary>
        /// <param name="videoUrl">The video URL.</param>
        /// <param name="position">The position.</param>
        /// <param name="period">The period.</param>
        /// <returns></returns>
        public string GetThumbnailUrl(string videoUrl, double position, double period)
        {
            // Live and restart thumbnails sit in a folder next to the stream, such as
            // ".../stream/42.jpg". Recordings and VOD cut at the last underscore and add a dash,
            // such as ".../name-42.jpg".
            var thumbnailsSuffix = '/';
            switch (StreamingMode.Value)
            {
                case StreamingModeEnum.OnDemand:
                case StreamingModeEnum.Restart:
                    thumbnailsSuffix = '/';
                    break;
                case StreamingModeEnum.Recording:
                    thumbnailsSuffix = '_';
                    break;
                case StreamingModeEnum.Vod:
                    thumbnailsSuffix = '_';
                    break;
                default:
                    thumbnailsSuffix = '/';
                    break;
            }
            if (videoUrl == null)
                return null;
            var extensionPosition = videoUrl.LastIndexOf(thumbnailsSuffix == '_' ? '_' : '.');
            var url = extensionPosition < 0 ? videoUrl : videoUrl.Substring(0, extensionPosition);
            // The index is the position divided by the thumbnail period, and negative values clamp
            // to 0. For example, position 95 with period 10 gives 9.
            long positionInterval = (long)(position / period);
            return $"{url}{(thumbnailsSuffix == '_' ? '-' : '/')}{Math.Max(positionInterval, 0)}.jpg";
        }

        public async Task<bool> ThumbnailsAvailable(CancellationToken cancellationToken = default)
        {
            var accountTask = Store.Project(i => i.AccountState).FirstOrDefaultAsync().ToTask(cancellationToken); ;
            await accountTask.ConfigureAwait(false);
            if (!accountTask.IsCompleted)
                return false;
            // Thumbnails require both the base package at version 21.1 or later and the packager
            // at version 6.5 or later.
            var isIptvBase = accountTask.Result.HasPackage("innovative-iptvbase", new Version(21, 1, 0, 0));
            var isPackager = accountTask.Result.HasPackage("innovative-hls-packager", new Version(6, 5, 0, 0));
            return isIptvBase && isPackager;
        }
        /// <summary>
        /// Gets the thumbnail interval.
        /// </summary>
        /// <returns></returns>
        public async Task<long> GetThumbnailInterval(string videoUrl, CancellationToken cancellationToken = default)
        {
            long interval = 0;
            try
            {
                if (await ThumbnailsAvailable(cancellationToken))
                {
                    // The "thumbnails=no" query asks the stream for its thumbnail metadata as
                    // JSON.
                    var url = $"{videoUrl}?thumbnails=no";
                    Logger.Log(EventType.Debug, "Getting Thumbnail Interval for " + url);

                    var resultMessage = await WebHelper.GetJson(url, cancellationToken, TimeSpan.FromSeconds(10), null, null, true).ConfigureAwait(false);
                    var byteRequestCount = resultMessage.Length;
                    Logger.Log(EventType.Debug, "Thumbnail Interval Result: {0}", resultMessage?.Trim());
                    // The server signals errors in text form; the message part is thrown so it
                    // gets logged below.
                    if (resultMessage != null && resultMessage.Contains("result=error;"))
                        throw new Exception(resultMessage.Substring(resultMessage.LastIndexOf("\nmessage=", StringComparison.CurrentCulture)));
                    var ThumbnailsResults = JsonConvert.DeserializeObject<ThumbnailJsonResult>(resultMessage);
                    return ThumbnailsResults?.intervalSecs ?? 0;
                }
            }
            catch (Exception ex)
            {
                // Any failure, including a timeout or a parse error, yields 0, which callers can
                // treat as no thumbnails.
                Logger.Log(EventType.Error, "Thumbnail Interval Error: {0}", ex.Message);
            }
            return interval;
        }

        public bool NeedSecondLevelUrl()
        {
            // Recording and VOD streams need the second-level playlist URL.
            if (StreamingMode.Value == StreamingModeEnum.Recording || StreamingMode.Value == StreamingModeEnum.Vod)
                return true;
            return false;
        }

        /// <summary>
        /// Gets the width of the image.
        /// </summary>
        /// <returns></returns>
        public int ImageWidth() => IsTablet.Value ? 320 : 160;
        /// <summary>
        /// Gets the height of the image.
        /// </summary>
        /// <returns></returns>
        public int ImageHeight() => IsTablet.Value ? 180 : 90;

        /// <summary>
        /// Gets the application state.
        /// </summary>
        /// <returns></returns>
        public async Task<AppState> GetAppState()
        {
            return await Store.Project(i => i).FirstOrDefaultAsync().ToTask();
        }
    }
}
