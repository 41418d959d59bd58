/*
 * Builds the state for a screen that shows what the selected set-top box is tuned to, by
 * projecting slices of the Redux AppState store into reactive properties and combining them. One
 * combined subscription dispatches LoadCurrentTunerInformation whenever the selected box, its
 * watching status, the boxes, recordings, folders or channels change. The resulting
 * CurrentTunerInformationState then feeds the channel, program, recording and poster values shown
 * here. A ten-second poll dispatches GetCurrentlyWatching while IsTracking is true, which
 * refreshes the status and so re-triggers that load. Commands either dispatch messages inside
 * their lambda or return a message from it, and most subscriptions are tied to Disposables.
 */
using BrasaNo.Common;
using BrasaNo.Common.Extensions;
using BrasaNo.Common.Interfaces;
using BrasaNo.Common.Languages;
using BrasaNo.ViewModel.Account.Models;
using BrasaNo.ViewModel.Application.Redux;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Base;
using BrasaNo.ViewModel.Databases.ImageContext.Models;
using BrasaNo.ViewModel.Databases.UserDataContext.Models;
using BrasaNo.ViewModel.Extensions;
using BrasaNo.ViewModel.Guide.Channel.Models;
using BrasaNo.ViewModel.Guide.ProgramDetails.Models;
using BrasaNo.ViewModel.Guide.Redux;
using BrasaNo.ViewModel.Interfaces;
using BrasaNo.ViewModel.Recordings.Folders.Models;
using BrasaNo.ViewModel.Recordings.Models;
using BrasaNo.ViewModel.Recordings.Wrappers;
using BrasaNo.ViewModel.Search.Redux;
using BrasaNo.ViewModel.StreamingTv.Models;
using BrasaNo.ViewModel.Tuner.Models;
using BrasaNo.ViewModel.Tuner.Redux;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Runtime.InteropServices;
using CLProtoMessages;
using RaltaTix.Functional;
using RaltaTix.ManageBrasaNo;
using RaltaTix.Redux;
using IS.Redux.Navigation;
using BrasaNo.ViewModel.Recordings.Redux;
using BrasaNo.ViewModel.StreamingTv.Redux;
using BrasaNo.ViewModel.Voice.Redux;
using UniversalSearch;

namespace BrasaNo.ViewModel.Tuner
{
  /// <summary>
  /// Exposes the currently tuned channel, program and recording plus the watch, record, search and
  /// tracking actions for the selected box, all derived from the store in the constructor.
  /// </summary>
  public class CurrentlyTunedViewModel : ViewModelBase, IReduxItemsVM<AppState>
  {
    #region Commands
    public ReactiveCommand SearchCommand { get; }
    public ReactiveCommand ShowAccountManagementCommand { get; }
    public ReactiveCommand ShowRemoteCommand { get; }
    public ReactiveCommand ShowVoiceCommand { get; }
    public ReactiveCommand WakeCommand { get; }
    public ReactiveCommand StartTrackingCommand { get; }
    public ReactiveCommand StopTrackingCommand { get; }
    public ReactiveCommand RecordCommand { get; }
    /// <summary>
    /// Receives a row from CurrentRecordings and tunes the selected box to that row's channel.
    /// </summary>
    public ReactiveCommand<CurrentlyRecordingViewCellWrapper> RecordingSelectedCommand { get; }
    /// <summary>
    /// Receives one entry of WatchOptions and yields the message stored in it.
    /// </summary>
    public ReactiveCommand<WatchOption> WatchOptionSelectedCommand { get; }
    #endregion
      
    #region Properties
    /// <summary>
    /// Where the current channel can be watched: the "this device" option comes first when present,
    /// followed by each other online home box.
    /// </summary>
    public IReadOnlyReactiveProperty<ImmutableList<WatchOption>> WatchOptions { get; }
    public ReadOnlyReactiveProperty<byte[]> PosterBytes { get; }
    public ReadOnlyReactiveProperty<bool> IsSetTopBoxActive { get; }
    public ReadOnlyReactiveProperty<bool> CanRecord { get; }
    public ReadOnlyReactiveProperty<bool> CloseCaptioningAvailable { get; }
    public ReadOnlyReactiveProperty<bool> HasCurrentRecordings { get; }
    public ReadOnlyReactiveProperty<bool> IsNew { get; }
    public ReadOnlyReactiveProperty<bool> IsLive { get; }
    public ReadOnlyReactiveProperty<bool> ShowNew { get; }
    public ReadOnlyReactiveProperty<double> StarRating { get; }
    public ReadOnlyReactiveProperty<string> ChannelName { get; }
    public ReadOnlyReactiveProperty<string> Description { get; }
    public ReadOnlyReactiveProperty<string> EpisodeTitle { get; }
    public ReadOnlyReactiveProperty<string> FolderName { get; }
    public ReadOnlyReactiveProperty<string> ProgramTimeRange { get; }
    public ReadOnlyReactiveProperty<string> ProgramTitle { get; }
    public ReadOnlyReactiveProperty<ContentResolutions> Resolution { get; }
    public ReadOnlyReactiveProperty<TvRatingEnum> TvRating { get; }
    public ReadOnlyReactiveProperty<ProgramPosterStatus> PosterStatus { get; }
    public ReadOnlyReactiveProperty<StationLogo> StationLogo { get; }
    public ReadOnlyReactiveProperty<RecordingModel> Recording { get; }
    public ReadOnlyReactiveProperty<Version> IptvVersion { get; }
    public IReadOnlyReactiveProperty<ImmutableList<SetTopBox>> SetTopBoxes { get; }
    public IReadOnlyReactiveProperty<ImmutableList<CurrentlyRecordingViewCellWrapper>> CurrentRecordings { get; }
    /// <summary>
    /// Writable flag, initially true, that gates the ten-second GetCurrentlyWatching poll; toggled
    /// by the start and stop tracking commands.
    /// </summary>
    public ReactivePropertySlim<bool> IsTracking { get; }
    /// <summary>
    /// Toolbar actions rebuilt from the selected box and the UI culture.
    /// </summary>
    public IReadOnlyReactiveProperty<IEnumerable<StateAction>> StateActions { get; }
    #endregion

    public CurrentlyTunedViewModel(IStore<AppState> store) : base(store)
    {
      // Kept as slim properties so commands can read the latest value synchronously through
      // .Value, as SearchCommand does with the channels and subscribed packages.
      var channelsSlim = Store
        .Project(i => i.GuideDataState.Channels)
        .ToReadOnlyReactivePropertySlim()
        .AddTo(Disposables);

      var subscribedChannelPackagesSlim = Store
        .Project(i => i.GuideDataState.SubscribedPackages)
        .ToReadOnlyReactivePropertySlim()
        .AddTo(Disposables);

      // Subscriber id passed into the streaming messages built for WatchOptions.
      var id = Store
        .Project(i => i.AccountState.Id)
        .ToReadOnlyReactivePropertySlim()
        .AddTo(Disposables);

      var channelSlim = Store
        .Project(i => i.CurrentTunerInformationState.Channel)
        .ToReadOnlyReactivePropertySlim()
        .AddTo(Disposables);

      // Replaces a missing channel with ChannelModel.Empty so downstream lambdas can read Id and
      // GuideProviderStationId without null checks; Replay(1).RefCount shares one upstream
      // subscription and hands late subscribers the latest channel.
      var channel = channelSlim
        .MapT(ch => ch)
        .IfNoneT(() => ChannelModel.Empty)
        .Replay(1)
        .RefCount();

      var programSlim = Store
        .Project(i => i.CurrentTunerInformationState.Program)
        .ToReadOnlyReactivePropertySlim()
        .AddTo(Disposables);

      // Left as an option; the episode title, program title and TV rating pipelines each unwrap it
      // with their own fallback.
      var recordingModel = Store
        .Project(i => i.CurrentTunerInformationState.Recording)
        .Replay(1)
        .RefCount();

      var setTopBoxes = Store
          .Project(i => i.SetTopBoxState.DvRs)
          .ToReadOnlyReactivePropertySlim()
          .AddTo(Disposables);

      var stationLogos = Store
          .Project(i => i.ImagesState.StationLogos)
          .ToReadOnlyReactivePropertySlim()
          .AddTo(Disposables);

      // Looks up the selected box's status in the statuses keyed by box Id, giving null when no
      // box is selected or it has no entry; DistinctUntilChanged stops a repeated status from
      // re-dispatching the load below.
      var setTopBoxStatus = Store
          .Project(i => i.SetTopBoxState.CurrentlyWatchingStatuses)
          .CombineLatest(SetTopBox, (statuses, setTopBox) => setTopBox == null || !statuses.TryGetValue(setTopBox.Id, out var status) ? null : status)
          .DistinctUntilChanged()
          .Replay(1)
          .RefCount();

      var inHomeStreamingCDvrsRestricted = Store
        .Project(i => i.AccountState.InHomeStreamingCDvRRestricted)
        .ToReadOnlyReactivePropertySlim()
        .AddTo(Disposables);

      // Surfaces the account's IptvVersion as its own property.
      this.IptvVersion = Store
        .Project(i => i.AccountState)
        .Select(a => a.IptvVersion)
        .ToReadOnlyReactiveProperty()
        .AddTo(Disposables);

      // CombineLatest emits only after all six sources have produced a value, then again on any
      // change, and each emission dispatches a fresh LoadCurrentTunerInformation.
      Observable.CombineLatest(SetTopBox, setTopBoxes, setTopBoxStatus, Store.Project(i => i.RecordingsState.Recordings), Store.Project(i => i.FolderState.Folders), Store.Project(i => i.GuideDataState.Channels), (setTopBox, result, status, recordings, folders, channels) => (setTopBox: setTopBox, dvRs: result, status: status, recordings: recordings, folders: folders, channels:channels))
        .Subscribe((a) =>
          {
            // Stays null when the selected box has no status yet, so the load runs without a
            // watching record.
            CurrentlyWatching currentlyWatching = null;
            if (a.status != null)
            {
              currentlyWatching = a.status.CurrentlyWatching;
            }
            
            // The recordings are grouped, so SelectMany flattens every group's values into one
            // list; ServiceAreaGuid is read at the moment of each emission.
            Store.Dispatch(new LoadCurrentTunerInformation.Msg(ServiceAreaGuid.Value, currentlyWatching, a.setTopBox, a.dvRs, a.channels, a.recordings.SelectMany(i=> i.Value).ToImmutableList(), a.folders));
          })
        .AddTo(Disposables);

      var stationLogo = stationLogos
        .CombineLatest(channel, (stationLogos, channel) =>
        {
          // Matches the logo by guide provider station id; with ChannelModel.Empty or no match the
          // result is null.
          var logo = stationLogos.FirstOrDefault(i => i.GuideProviderStationId == channel.GuideProviderStationId);
          
          // An expired logo triggers a reload but is still returned, so the old image shows until
          // the refreshed StationLogos emit and this selector runs again.
          if (logo != null && logo.Expired())
          {
            Store.Dispatch(new LoadStationLogoImage.Msg(logo, ServiceAreaGuid.Value));
          }

          return logo;
        })
        .ToReadOnlyReactiveProperty();

      this.StationLogo = stationLogo
        .AddTo(Disposables);

      // Null when the tuner state holds no recording.
      this.Recording = Store
        .Project(i => i.CurrentTunerInformationState.Recording)
        .MapT(i => i)
        .IfNoneUnsafeT(() => null)
        .ToReadOnlyReactiveProperty()
        .AddTo(Disposables);

      // True only for StbState.Online; any other state, including WatchingRecording, reads as
      // inactive.
      this.IsSetTopBoxActive = SetTopBoxState
        .Select(state => state == StbState.Online)
        .ToReadOnlyReactiveProperty()
        .AddTo(this.Disposables);

      // The timer keeps ticking every ten seconds; the filter skips a tick while tracking is off
      // or no box is selected.
      Observable.Interval(TimeSpan.FromSeconds(10))
        .Where(i=> IsTracking.Value && SetTopBox.Value != null)
        .Subscribe(i =>
        {
          Store.Dispatch(new GetCurrentlyWatching.Msg(SetTopBox.Value));
        })
        .AddTo(Disposables);

      this.PosterStatus = Store
          .Project(i => i.CurrentTunerInformationState.PosterStatus)
          .ToReadOnlyReactiveProperty()
          .AddTo(Disposables);

      // Created after the poll subscription, but the filter reads it only at the first tick ten
      // seconds later, by which time it exists.
      this.IsTracking = new ReactivePropertySlim<bool>(true).AddTo(Disposables);
          
      // Null when there is no program; not replayed, so each pipeline that uses it subscribes to
      // programSlim separately.
      var tempProgram = programSlim
        .MapT(i=> i)
        .IfNoneUnsafeT(()=> null);

      // Recomputed when one of these five sources emits; Recording.Value is read inside rather
      // than combined, so a change of recording alone does not recompute it.
      this.CanRecord = Observable.CombineLatest(channel, tempProgram, setTopBoxes, Store.Project(i => i.GuideDataState.SubscribedChannels), Store.Project(i => i.SetTopBoxState.Statuses), (channel, tempProgram, dvRs, subscribedChannels, statuses) =>
        {
          bool canRecord = false;

          // Needs a known program and at least one box that is a cloud box or whose status is
          // Online or WatchingRecording.
          if (tempProgram != null && dvRs.Any(i => i.IsCloud || ( statuses.TryGetValue(i.Id, out var status) && (status.State == StbState.Online || status.State == StbState.WatchingRecording))))
          {
            // An existing recording always allows the record action, whatever the time or
            // subscription.
            if (Recording.Value != null)
            {
              canRecord = true;
            }
            else if (DateTime.Now.DatesByMinute(tempProgram.EndDateTime, Compare.Less))
            {
              // Reached only when DatesByMinute with Compare.Less holds for now against the
              // program's end, that is the program has not ended; a new recording then also needs
              // the channel to be among the subscribed channels.
              canRecord = subscribedChannels.Contains(channel.Id);
            }
          }
          else if (Recording.Value != null)
          {
            // Without a program or a usable box, an existing recording still keeps the action
            // enabled.
            canRecord = true;
          }

          return canRecord;
        })
        .ToReadOnlyReactiveProperty()
        .AddTo(Disposables);

      // Null when the current channel has no streaming counterpart with a matching ChannelId.
      var streamingChannel = channel
        .CombineLatest(Store.Project(i => i.GuideDataState.StreamingChannels), 
          (channel, streamingChannels) => streamingChannels.FirstOrDefault(i=> i.ChannelId == channel.Id))
        .ToReadOnlyReactivePropertySlim()
        .AddTo(Disposables);

      // Streaming is possible only when no remote recording is playing, the account has streaming
      // and a streaming channel exists; replayed because WatchOptions consumes it.
      var canStream = streamingChannel
        .CombineLatest(Store.Project(i => i.CurrentTunerInformationState.IsPlayingRemoteRecording), Store.Project(i => i.AccountState.HasStreaming),
          (streamingChannel, isPlayingRemoteRecording, hasStreaming) => !isPlayingRemoteRecording && hasStreaming && streamingChannel != null)
        .Replay(1)
        .RefCount();

      // Empty string when no channel is tuned; the program-derived properties below use the same
      // empty fallbacks.
      ChannelName = channelSlim
        .MapT(ch => ch.Name)
        .IfNoneT(() => string.Empty)
        .ToReadOnlyReactiveProperty()
        .AddTo(Disposables);

      this.CloseCaptioningAvailable = programSlim
        .MapT(program => program.IsCloseCaptionAvailable)
        .IfNoneT(() => false)
        .ToReadOnlyReactiveProperty()
        .AddTo(Disposables);

      this.Description = programSlim
        .MapT(program => program.Description)
        .IfNoneT(() => string.Empty)
        .ToReadOnlyReactiveProperty()
        .AddTo(Disposables);

      this.FolderName = Store.Project(i => i.CurrentTunerInformationState.Folder)
        .MapT(f => f.Name)
        .IfNoneT(() => string.Empty)
        .ToReadOnlyReactiveProperty()
        .AddTo(Disposables);

      // Falls back to the recording's episode title when the program gives none, for example when
      // only a recording is playing.
      this.EpisodeTitle = programSlim
        .MapT(program => program.EpisodeTitle)
        .IfNoneT(() => string.Empty)
        .CombineLatest(recordingModel.MapT(recording => recording.EpisodeTitle).IfNoneT(()=>string.Empty),
          (episodeTitle, recordingEpisodeTitle) => string.IsNullOrEmpty(episodeTitle) ? recordingEpisodeTitle : episodeTitle)
        .ToReadOnlyReactiveProperty()
        .AddTo(Disposables);

      IsNew = programSlim
        .MapT(program => program.IsNew)
        .IfNoneT(() => false)
        .ToReadOnlyReactiveProperty()
        .AddTo(Disposables);

      IsLive = programSlim
        .MapT(program => program.IsLive)
        .IfNoneT(() => false)
        .ToReadOnlyReactiveProperty()
        .AddTo(Disposables);

      // True only for a new airing that is not live: IsNew true with IsLive true gives false.
      ShowNew = programSlim
        .MapT(program => !program.IsLive && program.IsNew)
        .IfNoneT(() => false)
        .ToReadOnlyReactiveProperty()
        .AddTo(Disposables);

      PosterBytes = this.Store
        .Project(i => i.CurrentTunerInformationState.PosterBytes)
        .ToReadOnlyReactiveProperty()
        .AddTo(Disposables);

      // Without a program the range is formatted from DateTime.MinValue to DateTime.MinValue
      // rather than left empty.
      this.ProgramTimeRange = programSlim
        .MapT(program => program.AirDateTime.FormatRange(program.EndDateTime))
        .IfNoneT(() => DateTimeExtensions.FormatRange(DateTime.MinValue, DateTime.MinValue))
        .ToReadOnlyReactiveProperty()
        .AddTo(Disposables);

      // An empty program title falls back to the recording's EpisodeTitle, the same field
      // EpisodeTitle uses.
      this.ProgramTitle = programSlim
        .MapT(program => program.ProgramTitle)
        .IfNoneT(() => string.Empty)
        .CombineLatest(recordingModel.MapT(recording => recording.EpisodeTitle).IfNoneT(() => string.Empty),
          (programTitle, recordingTitle) => string.IsNullOrEmpty(programTitle) ? recordingTitle : programTitle)
        .ToReadOnlyReactiveProperty()
        .AddTo(Disposables);

      Resolution = programSlim
        .MapT(program => program.Resolution)
        .IfNoneT(() => default(ContentResolutions))
        .ToReadOnlyReactiveProperty()
        .AddTo(Disposables);

      StarRating = programSlim
        .MapT(program => (double)program.StarRating)
        .IfNoneT(() => default)
        .ToReadOnlyReactiveProperty()
        .AddTo(Disposables);

      // Uses the program's rating unless it equals the enum default, in which case the recording's
      // rating is shown.
      TvRating = programSlim
        .MapT(program => program.TvRating)
        .IfNoneT(() => default)
        .CombineLatest(recordingModel
          .MapT(recording => recording.TvRating)
          .IfNoneT(() => default), (programRating, recordingRating) =>  programRating != default(TvRatingEnum) ? programRating : recordingRating)
        .ToReadOnlyReactiveProperty()
        .AddTo(Disposables);

      this.SetTopBoxes = Store
        .Project(i => i.SetTopBoxState.SetTopBoxes)
        .ToReadOnlyReactiveProperty()
        .AddTo(Disposables);

      this.CurrentRecordings = Store
        .Project(i => i.CurrentTunerInformationState.CurrentRecordings)
        .ToReadOnlyReactiveProperty()
        .AddTo(Disposables);

      // Follows CurrentRecordings; an empty list gives false.
      this.HasCurrentRecordings = CurrentRecordings
        .Select(i => i.Any())
        .ToReadOnlyReactiveProperty()
        .AddTo(Disposables);

      // An external address from the account is preferred. Otherwise it is looked up among the
      // system addresses that match the first cloud box by IP or system id. Only a non-empty
      // external address that does not parse as an IP address is accepted, which in practice means
      // a host name. If no box is a cloud box, no lookup is made.
      var hostedAddress = setTopBoxes
        .Select(i => i.FirstOrDefault(d=> d.IsCloud))
        .CombineLatest(Store.Project(i => i.AccountState.TorraLixSystemsAddresses), Store.Project(i => i.AccountState.GetExternalAddress(true)),
        (cDvR, systemAddresses, hostedAddress) =>
        {
          // The account's external address wins; the system address lookup runs only when it is
          // empty and a cloud box exists.
          if (string.IsNullOrEmpty(hostedAddress) && cDvR != null)
          {
            hostedAddress = systemAddresses.FirstOrDefault(i =>
              (i.IpAddress.ToString() == cDvR.IpAddress || i.SystemId == cDvR.IpAddress) &&
              !string.IsNullOrEmpty(i.ExternalAddress) &&
              !IPAddress.TryParse(i.ExternalAddress, out _))?.ExternalAddress;
          }

          // May be null, which the streaming messages receive as their address argument.
          return hostedAddress;
        })
        .ToReadOnlyReactivePropertySlim()
        .AddTo(Disposables);

      // Rebuilt in full from eleven sources whenever any of them emits, so the list always
      // reflects the latest box states and recording.
      WatchOptions = id
        .CombineLatest(canStream, streamingChannel, hostedAddress, channelSlim, Recording, programSlim, inHomeStreamingCDvrsRestricted, Store.Project(i => i.SetTopBoxState.HomeSetTopBoxes), Store.Project(i => i.SetTopBoxState.Statuses), SetTopBox, (subscriberId, canStream, streamingChannel, cDvRAddress, channelOption, recording, programOption, inHomeStreamingCDvrsRestricted, homeSetTopBoxes, setTopBoxStates, selectedSetTopBox) =>
        {
          var watchOptions = new List<WatchOption>();

          // Without a tuned channel no option is offered and the list is empty.
          if (channelOption.TryGetValue(out var channel))
          {
            // Every home box except the currently selected one is a candidate.
            foreach (var setTopBox in homeSetTopBoxes.Where(i => !i.Id.Equals(selectedSetTopBox.Id)))
            {
              // Only boxes whose status is Online are offered; a box watching a recording is left
              // out.
              if (setTopBoxStates.TryGetValue(setTopBox.Id, out var state) && state.State == StbState.Online)
              {
                watchOptions.Add(new WatchOption(setTopBox.Name, new TuneTo.Msg(setTopBox, state.State, recording, channel)));
              }
            }

            // The this-device option is considered only when streaming is allowed and a program is
            // known.
            if (canStream && programOption.TryGetValue(out var program))
            {
              IMsg msg = null;
              if (streamingChannel != null)
              {
                // A completed recording reachable through a cloud address is streamed as a
                // recording instead of the live channel.
                if (cDvRAddress != null && recording != null && recording.Status == RecordingStatus.RECORDING_COMPLIETED)
                {
                  // Playback of the recording is offered only when the restriction value is zero.
                  if (inHomeStreamingCDvrsRestricted == 0)
                  {
                    msg = new StreamRecording.Msg(subscriberId, program, recording, streamingChannel, cDvRAddress, true);
                  }
                  else if (!watchOptions.Any())
                  {
                    // The blackout error is offered only when no other box can take the channel;
                    // otherwise the this-device option is simply omitted.
                    msg = new ShowError.Msg(MessageResources.RecordingBlackedOut);
                  }
                }
                else
                {
                  // Otherwise the live streaming channel is offered, with cDvRAddress passed even
                  // when null.
                  msg = new StreamChannel.Msg(subscriberId, program, streamingChannel, cDvRAddress, true);
                }
              }
              else if(!watchOptions.Any())
              {
                // Same rule as the blackout case: the error only appears when there is nothing
                // else to choose.
                msg = new ShowError.Msg(MessageResources.UnableToFindStreamingChannel);
              }

              if (msg != null)
              {
                // Inserted at index zero so this device precedes any other box.
                watchOptions.Insert(0, new WatchOption(AppResources.ThisDevice, msg));
              }
            }
          }

          return watchOptions.ToImmutableList();
        })
        .ToReadOnlyReactiveProperty()
        .AddTo(Disposables);

      // Opens search first, then searches the guide for the current program title using the
      // current channels and subscribed packages, with empty filter options.
      this.SearchCommand = this.CreateCommand(()=>
        {
          Store.Dispatch(new ShowSearch.Msg());

          Store.Dispatch(new SearchGuideTitle.Msg(0, 0, ServiceAreaId.Value, ProgramTitle.Value, channelsSlim.Value, subscribedChannelPackagesSlim.Value, SearchFilterOptions.Empty));
        });

      // Always dispatches the info panel load; when a box is selected it also resumes tracking and
      // fetches the watching status at once instead of waiting for the next ten-second tick.
      this.StartTrackingCommand = this.CreateCommand(() => 
        {
          Store.Dispatch(new LoadShowStbInfoPanel.Msg(ServiceReferenceNumber.Value));

          // Checked again although the command can execute only while a box is selected.
          if (SetTopBox.Value != null)
          {
            IsTracking.Value = true;

            Store.Dispatch(new GetCurrentlyWatching.Msg(SetTopBox.Value));
          }
        }, 
        SetTopBox.Select(i => i != null));

      // Clears the flag only; the poll timer keeps running and its filter skips each tick.
      this.StopTrackingCommand = this.CreateCommand(() =>
        {
          IsTracking.Value = false;
        });

      // These commands return the message from the lambda instead of dispatching it inside.
      this.ShowAccountManagementCommand = this.CreateCommand(() => new Account.Redux.ShowAccountManagement.Msg());

      this.ShowRemoteCommand = this.CreateCommand(() => new Application.Redux.ShowRemote.Msg());

      this.ShowVoiceCommand = this.CreateCommand(() => new Voice.Redux.ShowVoice.Msg());

      this.WatchOptionSelectedCommand = this.CreateCommand<AppState, WatchOption>(watchOption => watchOption.Message);

      // Sends a single wake button code to the selected box with its current state.
      this.WakeCommand = this.CreateCommand(()=>
        {
          Store.Dispatch(new SendRemoteCodes.Msg(SetTopBox.Value, SetTopBoxState.Value, ImmutableList<Gen2TvRemoteButtonCodes>.Empty.Add(Gen2TvRemoteButtonCodes.RD_WAKE)));
        });

      // Missing channel or program become their Empty models; the current recording is passed
      // along, which may be null.
      RecordCommand = this.CreateCommand(() =>
        {
          var ch = channelSlim.Value
            .Map(i => i)
            .IfNone(ChannelModel.Empty);

          var program = programSlim.Value
            .Map(i=> i)
            .IfNone(Program.Empty);

          return new LoadUpsertRecording.Msg(ch,program, Recording.Value, null);
        });

      RecordingSelectedCommand = this.CreateCommand<AppState, CurrentlyRecordingViewCellWrapper>(recordingWrapper =>
      {
        // Tunes the selected box to the chosen recording's channel, passing an empty string as the
        // last argument.
        return new TuneToChannel.Msg(SetTopBox.Value, recordingWrapper.Channel, SetTopBoxState.Value, string.Empty);
      });


      #region Action Items

      // Recomputed only when the selected box changes; the culture is read at that moment.
      this.StateActions = SetTopBox
        .Select(setTopBox =>
        {
          var actions = new List<StateAction>();

          // Account and remote actions need a selected box; the account action shows the box's
          // formatted name.
          if (setTopBox != null)
          {
            actions.Add(new StateAction(ShowAccountManagementCommand, StateActionType.SetTopBox, setTopBox.FormatName()));
            actions.Add(new StateAction(ShowRemoteCommand, StateActionType.Remote));
          }

          // The voice action is added only when the UI culture's two-letter language name contains
          // "en", so "en" qualifies and "fr" does not.
          if (CultureInfo.CurrentUICulture is { } culture && culture.TwoLetterISOLanguageName.Contains("en"))
          {
            actions.Add(new StateAction(ShowVoiceCommand, StateActionType.Voice));
          }

          return actions;
        })
        .ToReadOnlyReactiveProperty()
        .AddTo(Disposables);
      #endregion
    }
  }
}
