/*
 * Turns the store's upsert-recording state into an editing form for one recording or one series
 * rule, then turns the form back into Redux messages. The constructor merges the forced view type,
 * program, recording and series rule into one replayed stream. From it, it derives display facts
 * and seeds each editable value from the existing recording or rule, or from a default when there
 * is none. Each edited value is paired with its seeded original so IsEdited can tell whether
 * anything changed. The commands read the current property values when they run and build add,
 * update, delete or dismiss messages, choosing recording or series messages by CurrentView.
 * Because seeded properties follow their source, a new store emission overwrites unsaved edits and
 * the user's chosen view.
 */
using System;
using System.Collections.Immutable;
using System.Linq;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using RaltaTix.ManageBrasaNo;
using RaltaTix.Redux;
using IS.Redux.Navigation;
using BrasaNo.Common;
using BrasaNo.Common.Extensions;
using BrasaNo.Common.Interfaces;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Base;
using BrasaNo.ViewModel.Databases.UserDataContext.Models;
using BrasaNo.ViewModel.Guide.Channel.Models;
using BrasaNo.ViewModel.Recordings.Folders.Models;
using BrasaNo.ViewModel.Recordings.Models;
using BrasaNo.ViewModel.Recordings.SeriesRules.Models;
using BrasaNo.ViewModel.Recordings.Wrappers;
using BrasaNo.ViewModel.Utilities.Comparers;
using BrasaNo.ViewModel.Wrappers;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;

namespace BrasaNo.ViewModel.Recordings
{
    /// <summary>
    /// Every property is built once in the constructor and added to Disposables, so their lifetimes
    /// end together with the view model's disposables.
    /// </summary>
    public class UpsertRecordingViewModel : ViewModelBase
    {
        public ReactiveCommand CreateCommand { get; }
        public ReactiveCommand DeleteRecordingCommand { get; }
        public ReactiveCommand DeleteSeriesRuleCommand { get; }
        /// <summary>
        /// Built with IsEdited passed to the command factory, alongside the message builder.
        /// </summary>
        public ReactiveCommand UpdateCommand { get; }
        public ReactiveCommand DismissCommand { get; }

        /// <summary>
        /// Both unless exactly one of recording and series rule exists, or a forced view type
        /// overrides the choice.
        /// </summary>
        public ReadOnlyReactiveProperty<RecordingViewType> AllowedViewType { get; }

        /// <summary>
        /// True only when the store lists more than one box and the item shown in the current view
        /// does not exist yet, so an existing recording or rule keeps its box.
        /// </summary>
        public ReadOnlyReactiveProperty<bool> CanSelectDvR { get; }

        /// <summary>
        /// Only cloud boxes or boxes whose reported state is Idle or Interacting, sorted by name; a
        /// non-cloud box with no status entry is left out.
        /// </summary>
        public ReadOnlyReactiveProperty<ImmutableList<SetTopBox>> DvRs { get; }

        /// <summary>
        /// Fixed minute choices; StopOffsets holds the same values plus 60.
        /// </summary>
        public IReadOnlyReactiveProperty<ImmutableList<OffsetWrapper>> StartOffsets { get; }

        public IReadOnlyReactiveProperty<ImmutableList<OffsetWrapper>> StopOffsets { get; }

        // Recording
        public ReactiveProperty<SetTopBox> RecordingDvR { get; }

        public IReadOnlyReactiveProperty<ImmutableList<FolderModel>> RecordingFolders { get; }

        public ReactiveProperty<FolderModel> RecordingFolder { get; }

        /// <summary>
        /// True when the program is not airing and the recording is either absent or still has
        /// Future status.
        /// </summary>
        public ReadOnlyReactiveProperty<bool> IsFutureRecording { get; }

        /// <summary>
        /// True only for a recording with Recorded or InProgress status while CurrentlyAiring is
        /// false.
        /// </summary>
        public ReadOnlyReactiveProperty<bool> IsPastRecording { get; }

        public ReactiveProperty<bool> AutoTuneRecording { get; }

        public ReadOnlyReactiveProperty<bool> CanAutoTuneRecording { get; }

        public ReactiveProperty<bool> ProtectRecording { get; }

        /// <summary>
        /// True only for a new recording of a program airing now whose channel allows restart
        /// recording; see the constructor for the full rule.
        /// </summary>
        public ReadOnlyReactiveProperty<bool> CanRestartRecording { get; }

        /// <summary>
        /// Starts false and is never seeded from the store; only CreateCommand reads it.
        /// </summary>
        public ReactiveProperty<bool> RestartRecording { get; }

        public ReactiveProperty<OffsetWrapper> StartOffsetRecording { get; }

        public ReactiveProperty<OffsetWrapper> StopOffsetRecording { get; }

        /// <summary>
        /// The inverse of the account's DisableRecordingProtection flag.
        /// </summary>
        public ReadOnlyReactiveProperty<bool> AllowProtection { get; }

        // SeriesRule
        public ReactiveProperty<SetTopBox> SeriesRuleDvR { get; }

        public IReadOnlyReactiveProperty<ImmutableList<FolderModel>> SeriesRuleFolders { get; }

        public ReactiveProperty<FolderModel> SeriesRuleFolder { get; }

        public ReadOnlyReactiveProperty<bool> CanAutoTuneSeries { get; }

        public ReactiveProperty<bool> AutoTuneSeries { get; }

        public ReactiveProperty<bool> NewOnlySeries { get; }

        /// <summary>
        /// Wrappers for the counts 0 through 9.
        /// </summary>
        public IReadOnlyReactiveProperty<ImmutableList<KeepEpisodeCountWrapper>> KeepEpisodesCounts { get; }

        /// <summary>
        /// Seeded from the rule's EpisodesToKeep, or 3 when there is no rule or no value.
        /// </summary>
        public ReactiveProperty<KeepEpisodeCountWrapper> KeepEpisodesCountSeries { get; }

        /// <summary>
        /// Minutes, converted from the rule's StartPadding by dividing by 60.
        /// </summary>
        public ReactiveProperty<OffsetWrapper> StartOffsetSeries { get; }

        public ReactiveProperty<OffsetWrapper> StopOffsetSeries { get; }

        /// <summary>
        /// Writable so UpdateViewType can switch views, but every new tuple from the store stream
        /// resets it to the derived view.
        /// </summary>
        public ReactiveProperty<RecordingViewType> CurrentView { get; }

        // External

        public ReadOnlyReactiveProperty<bool> CanDeleteRecording { get; }

        public ReadOnlyReactiveProperty<bool> CanDeleteSeries { get; }

        public ReadOnlyReactiveProperty<bool> CanModifyStartOffset { get; }

        public ReadOnlyReactiveProperty<bool> CanModifyEndOffset { get; }

        public ReadOnlyReactiveProperty<bool> CurrentlyAiring { get; }

        /// <summary>
        /// Compares each edited value of the current view with the value it was seeded from.
        /// </summary>
        public ReadOnlyReactiveProperty<bool> IsEdited { get; }

        /// <summary>
        /// True when the item for the current view does not exist yet, and always true for any view
        /// other than Recording or Series.
        /// </summary>
        public ReadOnlyReactiveProperty<bool> IsNew { get; }

        public ReadOnlyReactiveProperty<string> ProgramTitle { get; }

        public ReadOnlyReactiveProperty<string> Information { get; }

        /// <summary>
        /// For a new recording this is the program start minus the chosen offset; for an existing
        /// one it is the stored start, whatever offset is picked.
        /// </summary>
        public ReadOnlyReactiveProperty<DateTime> ModifiedStartTime { get; }

        public ReadOnlyReactiveProperty<DateTime> ModifiedEndTime { get; }

        public ReadOnlyReactiveProperty<ChannelModel> Channel { get; }

        public ReadOnlyReactiveProperty<IProgram> Program { get; }

        public ReadOnlyReactiveProperty<RecordingModel> Recording { get; }

        public ReadOnlyReactiveProperty<SeriesRuleModel> SeriesRule { get; }

        public UpsertRecordingViewModel(IStore<AppState> store) : base(store)
        {
            // CombineLatest emits only after all four projections have produced a value;
            // Replay(1).RefCount shares one subscription among the many properties below and hands
            // each new subscriber the latest tuple.
            var all = store.Project(i => i.UpsertRecordingState.ForcedViewType)
                .CombineLatest(store.Project(i => i.UpsertRecordingState.Program),
                    store.Project(i => i.UpsertRecordingState.Recording),
                    store.Project(i => i.UpsertRecordingState.SeriesRule),
                    (forcedViewType, program, recording, seriesRule) => (forcedViewType, program, recording, seriesRule))
                .Replay(1).RefCount();

            // Kept as a property so CreateCommand can read the latest version synchronously
            // through Value.
            var iptvVersionSlim = store.Project(i => i.AccountState.IptvVersion)
                .ToReadOnlyReactivePropertySlim()
                .AddTo(Disposables);

            // Example: with forcedViewType Unknown, a recording and no rule give Recording; a rule
            // and no recording give Series; both or neither give Both. Any forced type wins
            // outright.
            AllowedViewType = all.Select(i =>
                {
                    var db = RecordingViewType.Both;

                    if (i.forcedViewType == RecordingViewType.Unknown)
                    {
                        if (i.recording != null && i.seriesRule == null)
                        {
                            db = RecordingViewType.Recording;
                        }
                        else if (i.recording == null && i.seriesRule != null)
                        {
                            db = RecordingViewType.Series;
                        }
                    }
                    else
                    {
                        db = i.forcedViewType;
                    }

                    return db;
                })
                .ToReadOnlyReactiveProperty(RecordingViewType.Unknown)
                .AddTo(Disposables);

            // Recording by default, Series only when the rule exists without a recording, so when
            // both exist the recording view opens first. The initial value Unknown holds until the
            // first tuple arrives.
            CurrentView = all.Select(i =>
                {
                    var db = RecordingViewType.Recording;

                    if (i.recording == null && i.seriesRule != null)
                    {
                        db = RecordingViewType.Series;
                    }

                    return db;
                })
                .Replay(1).RefCount()
                .ToReactiveProperty(RecordingViewType.Unknown)
                .AddTo(Disposables);

            // Read straight from the store because the channel is not part of the combined tuple.
            Channel = store.Project(i => i.UpsertRecordingState.Channel).Replay(1).RefCount()
                .ToReadOnlyReactiveProperty()
                .AddTo(Disposables);

            Program = all.Select(i => i.program)
                .ToReadOnlyReactiveProperty()
                .AddTo(Disposables);

            Recording = all.Select(i => i.recording)
                .ToReadOnlyReactiveProperty()
                .AddTo(Disposables);

            SeriesRule = all.Select(i => i.seriesRule)
                .ToReadOnlyReactiveProperty()
                .AddTo(Disposables);

            // Example: when the program is null or empty, the recording's title is used; without a
            // recording, the rule's name; with neither, an empty string.
            ProgramTitle = all.Select(i => i.program == null || i.program.IsEmpty
                    ? i.recording == null ? i.seriesRule == null ? string.Empty : i.seriesRule.Name : i.recording.Title
                    : i.program.ProgramTitle)
                .ToReadOnlyReactiveProperty()
                .AddTo(Disposables);

            // Re-evaluated on every view switch, so the same bundle can be new in one view and
            // existing in the other.
            IsNew = CurrentView.CombineLatest(all, (view, bundle) => view switch
                {
                    RecordingViewType.Recording => bundle.recording == null,
                    RecordingViewType.Series => bundle.seriesRule == null,
                    _ => true
                })
                .ToReadOnlyReactiveProperty()
                .AddTo(Disposables);

            // The unfiltered box list, used when resolving the box an existing item belongs to, so
            // a busy or offline box still resolves.
            var storeDvRs = store.Project(i => i.SetTopBoxState.DvRs).Replay(1).RefCount();

            // Statuses are looked up by box Id; the && binds tighter than ||, so cloud boxes pass
            // without any status check.
            DvRs = storeDvRs.CombineLatest(store.Project(i => i.SetTopBoxState.Statuses), (dvRs, statuses) => dvRs.Where(dvR => dvR.IsCloud ||
                        statuses.TryGetValue(dvR.Id, out var status) && (status.State == Common.StbState.Idle ||
                                                                         status.State == Common.StbState.Interacting))
                    .OrderBy(dvR => dvR.Name)
                    .ToImmutableList())
                .ToReadOnlyReactiveProperty()
                .AddTo(Disposables);

            // Example: a recording whose DvRId matches a box in the store list gets that box even
            // if it was filtered out; no match, or no recording, falls back to the first filtered
            // box, or null when the filtered list is empty.
            var originalRecordingDvR = storeDvRs.CombineLatest(DvRs, all, (dvRs, filteredDvRs, bundle) => dvRs.FirstOrDefault(i => i.Id == bundle.recording?.DvRId) ?? filteredDvRs.FirstOrDefault())
                .ToReadOnlyReactivePropertySlim()
                .AddTo(Disposables);

            // Each new original value overwrites the picker, so a store change to boxes or
            // statuses resets the selection.
            RecordingDvR = originalRecordingDvR
                .ToReactiveProperty()
                .AddTo(Disposables);

            // Same resolution as the recording box, keyed by the series rule's DvRId.
            var originalSeriesRuleDvR = storeDvRs.CombineLatest(DvRs, all, (dvRs, filteredDvRs, bundle) => dvRs.FirstOrDefault(i => i.Id == bundle.seriesRule?.DvRId) ?? filteredDvRs.FirstOrDefault())
                .ToReadOnlyReactivePropertySlim()
                .AddTo(Disposables);

            SeriesRuleDvR = originalSeriesRuleDvR
                .ToReactiveProperty()
                .AddTo(Disposables);

            // False when there is no recording or it has no options.
            var originalProtect = all.Select(i => i.recording?.Options?.Protected ?? false)
                .ToReadOnlyReactivePropertySlim()
                .AddTo(Disposables);

            ProtectRecording = originalProtect.ToReactiveProperty()
                .AddTo(Disposables);

            // dvrs.Count counts the unfiltered list, so a second box that is busy still enables
            // the picker.
            CanSelectDvR = CurrentView.CombineLatest(storeDvRs, all,
                    (view, dvrs, data) => dvrs.Count > 1 &&
                                          ((view == RecordingViewType.Series && data.seriesRule == null) ||
                                           (view == RecordingViewType.Recording && data.recording == null)))
                .ToReadOnlyReactiveProperty()
                .AddTo(Disposables);

            // Uses the edited ProtectRecording value, so switching protection off in the form
            // enables deletion before anything is saved.
            CanDeleteRecording = CurrentView.CombineLatest(IsNew, ProtectRecording, (view, isNew, isProtected) => view == RecordingViewType.Recording && !isNew && !isProtected)
                    .ToReadOnlyReactiveProperty()
                    .AddTo(Disposables);

            // True whenever a rule exists, whatever the current view, so the series rule can be
            // deleted from the recording view too.
            CanDeleteSeries = CurrentView.CombineLatest(all, IsNew, (view, data, isNew) => data.seriesRule != null || (view == RecordingViewType.Series && !isNew))
                    .ToReadOnlyReactiveProperty()
                    .AddTo(Disposables);

            // Re-evaluated whenever the selected box, bundle, account restart flag, channel,
            // restart channel list or the service area control flag changes, and each evaluation
            // writes its inputs to the log.
            CanRestartRecording = RecordingDvR.CombineLatest(all, store.Project(i => i.AccountState.HasRestart), store.Project(i => i.UpsertRecordingState.Channel), store.Project(i => i.GuideDataState.RestartChannels), store.Project(i => i.AccountState.ServiceAreaInfo.ProgramRestartTvControl), (selectedDvr, data, userHasRestart, channel, restartChannels, programRestartTvControl) =>
            {
                BrasaNo.Common.Logger.Output.WriteLine($"Program Currently Airing {data.program?.CurrentlyAiring}");
                BrasaNo.Common.Logger.Output.WriteLine($"New Recording {data.recording == null}");
                BrasaNo.Common.Logger.Output.WriteLine($"Channel {channel?.Number} {channel?.Name} {channel?.Id} {channel?.GuideProviderStationId}");
                BrasaNo.Common.Logger.Output.WriteLine($"New Recording {data.recording == null}");
                BrasaNo.Common.Logger.Output.WriteLine($"User Has Restart {userHasRestart}");
                BrasaNo.Common.Logger.Output.WriteLine("Selected DVR " + (selectedDvr?.Name ?? "None"));
                BrasaNo.Common.Logger.Output.WriteLine($"Restart Channels {restartChannels?.Count()}");

                // Only a new recording of a program airing now qualifies, and only once a box and
                // a channel are known; everything else falls through to false.
                if (data.program?.CurrentlyAiring == true && data.recording == null && selectedDvr != null && channel != null)
                {
                    // The channel is matched by Id against the restart channel list; a channel
                    // missing from it cannot restart.
                    var restartChannel = restartChannels.FirstOrDefault(i => i.ChannelID == channel.Id);

                    if (restartChannel != null)
                    {
                        BrasaNo.Common.Logger.Output.WriteLine($"Streaming Channel Restartable {restartChannel.EnableRestart}");
                        BrasaNo.Common.Logger.Output.WriteLine($"Streaming Channel Disable Restart Recording {restartChannel.DisableTrickPlay.HasFlag(Common.RestartTvOptions.RecordInstantReplay)}");
                        BrasaNo.Common.Logger.Output.WriteLine($"Program Restart Control {programRestartTvControl}, Program Disable Recording {data.program.RestartTvOptions.HasFlag(Common.RestartTvOptions.RecordInstantReplay)}");
                        // The channel must enable restart and must not carry the
                        // RecordInstantReplay disable flag. The program's own flag counts only
                        // when programRestartTvControl is true; for example, with control off, a
                        // program that disables instant replay still passes.
                        var programIPCheck = !restartChannel.DisableTrickPlay.HasFlag(Common.RestartTvOptions.RecordInstantReplay) && restartChannel.EnableRestart && (!programRestartTvControl || !data.program.RestartTvOptions.HasFlag(Common.RestartTvOptions.RecordInstantReplay));

                        // When the box reports DvR capabilities it must also have the Restart
                        // flag; a box without capability data is judged on the account and channel
                        // checks alone.
                        if (selectedDvr.Capabilities?.DvRCapabilities is { } dvr)
                        {
                            BrasaNo.Common.Logger.Output.WriteLine($"DVR Capabilities {dvr.Capabilities} Has Record Restart {dvr.Capabilities.HasFlag(Common.Capabilities.DvR.Restart)}");
                            return userHasRestart && dvr.Capabilities.HasFlag(Common.Capabilities.DvR.Restart) && programIPCheck;
                        }

                        return userHasRestart && programIPCheck;
                    }
                }

                return false;
            })
                .ToReadOnlyReactiveProperty()
                .AddTo(Disposables);

            // Prefers the program's flag; with no program or an empty one it uses the recording's
            // flag, and false when both are missing.
            CurrentlyAiring = all.Select(i => i.program.IsNullOrEmpty() 
                    ? i.recording?.CurrentlyAiring ?? false
                    : i.program.CurrentlyAiring)
                .ToReadOnlyReactiveProperty()
                .AddTo(Disposables);

            IsFutureRecording = CurrentlyAiring.CombineLatest(all, (currentAiring, data) => !currentAiring && (data.recording == null || data.recording.Status == CLProtoMessages.RecordingStatus.Future))
                .ToReadOnlyReactiveProperty()
                .AddTo(Disposables);

            IsPastRecording = CurrentlyAiring.CombineLatest(all, (currentAiring, data) =>
                        !currentAiring &&
                        (data.recording?.Status == CLProtoMessages.RecordingStatus.Recorded ||
                         data.recording?.Status == CLProtoMessages.RecordingStatus.InProgress))
                    .ToReadOnlyReactiveProperty()
                    .AddTo(Disposables);

            // Folders belong to a box by Id. Duplicate names are collapsed, keeping the first, and
            // the rest are sorted with FolderNameComparer; no box or no entry gives an empty list.
            var folderSlimBundle = RecordingDvR.CombineLatest(store.Project(i => i.FolderState.Folders),
                (dvr, folderDictionary) =>
                {
                    // Covers both a missing selection and a box whose folders have not been loaded
                    // into the dictionary.
                    if (dvr == null || !folderDictionary.TryGetValue(dvr.Id, out var fm))
                    {
                        return ImmutableList<FolderModel>.Empty;
                    }

                    return fm.DistinctBy(f => f.Name).OrderBy(f => f, FolderNameComparer.Instance).ToImmutableList();
                }).Replay(1).RefCount();

            // The list is taken before the selection, so a new box's folders reach a picker bound
            // to both before the folder picked from them.
            RecordingFolders = folderSlimBundle
                .ToReadOnlyReactivePropertySlim()
                .AddTo(Disposables);

            // Example: a recording in a folder whose name is not in the new box's list falls back
            // to the folder flagged IsAllRecordings, or null if there is none.
            var folderSlim = folderSlimBundle.CombineLatest(all, (folders, bundle) => folders.FirstOrDefault(i => i.Name == bundle.recording?.Options.FolderName) ?? folders.FirstOrDefault(i => i.IsAllRecordings))
                .ToReadOnlyReactivePropertySlim()
                .AddTo(Disposables);

            // Because folderSlim depends on RecordingDvR, picking another box reseeds the folder
            // from that box's list.
            RecordingFolder = folderSlim
                .ToReactiveProperty()
                .AddTo(Disposables);

            AllowProtection = store.Project(i => !i.AccountState.DisableRecordingProtection)
                .Replay(1).RefCount()
                .ToReadOnlyReactiveProperty()
                .AddTo(Disposables);

            // Same as the recording folder list but for the rule's box, sorted without collapsing
            // duplicate names.
            var seriesRuleFolderSlimBundle = SeriesRuleDvR.CombineLatest(store.Project(i => i.FolderState.Folders),
                (dvr, folderDictionary) =>
                {
                    if (dvr == null || !folderDictionary.TryGetValue(dvr.Id, out var fm))
                    {
                        return ImmutableList<FolderModel>.Empty;
                    }
                    
                    return fm.OrderBy(f => f, FolderNameComparer.Instance).ToImmutableList();
                }).Replay(1).RefCount();

            SeriesRuleFolders = seriesRuleFolderSlimBundle
            .ToReadOnlyReactivePropertySlim()
            .AddTo(Disposables);

            // Matches the rule's folder by name, falling back to the IsAllRecordings folder.
            var seriesRuleFolderSlim = seriesRuleFolderSlimBundle.CombineLatest(all, (folders, bundle) => folders.FirstOrDefault(i => i.Name == bundle.seriesRule?.Options.FolderName) ?? folders.FirstOrDefault(i => i.IsAllRecordings))
                .ToReadOnlyReactivePropertySlim()
                .AddTo(Disposables);

            SeriesRuleFolder = seriesRuleFolderSlim
                .ToReactiveProperty()
                .AddTo(Disposables);

            // A null box gives false, because null compared with false is false; cloud boxes never
            // allow auto-tune.
            CanAutoTuneRecording = IsFutureRecording.CombineLatest(RecordingDvR, (isFuture, selectedDvR) => isFuture && selectedDvR?.IsCloud == false)
                .ToReadOnlyReactiveProperty()
                .AddTo(Disposables);

            var originalAutoTune = all.Select(i => i.recording?.Options?.AutoTune ?? false)
                .ToReadOnlyReactivePropertySlim()
                .AddTo(Disposables);

            AutoTuneRecording = originalAutoTune.ToReactiveProperty()
                .AddTo(Disposables);

            RestartRecording = new ReactiveProperty<bool>(false).AddTo(Disposables);

            // The values are minutes, shared by the start lists of recordings and series rules.
            var tempStartOffsets = ImmutableList.Create(new OffsetWrapper(0),
                new OffsetWrapper(1),
                new OffsetWrapper(2),
                new OffsetWrapper(3),
                new OffsetWrapper(4),
                new OffsetWrapper(5),
                new OffsetWrapper(10),
                new OffsetWrapper(15),
                new OffsetWrapper(30));

            // Observable.Return emits once and completes; CombineLatest keeps that single list and
            // re-pairs it with every later offset.
            var tempStartOffsetsStream = Observable.Return(tempStartOffsets);
            // ImmutableList.Add returns a new list, so the start list stays without 60.
            var tempStopOffsetsStream = Observable.Return(tempStartOffsets.Add(new OffsetWrapper(60)));

            StartOffsets = tempStartOffsetsStream
                .ToReadOnlyReactivePropertySlim()
                .AddTo(Disposables);

            StopOffsets = tempStopOffsetsStream
                .ToReadOnlyReactivePropertySlim()
                .AddTo(Disposables);

            // Example: a program starting at 20:00 and a recording starting at 19:55 give 5. The
            // cast to short drops fractions, so 90 seconds early gives 1.
            var recordFromBeginning = all.Select(i => (short)(i.recording != null
                    ? // Positive means started earlier 
                    (i.recording.ProgramStartDateTime - i.recording.Options.StartDateTime)
                    .TotalMinutes
                    : 0))
                .ToReadOnlyReactiveProperty()
                .AddTo(Disposables);

            // Example: a program ending at 21:00 and a recording ending at 21:10 give 10; when
            // ProgramEndDateTime compares by day equal to default(DateTime), the offset is 0.
            var postProgramRecording = all.Select(i => (short)(i.recording != null
                    ? !i.recording.ProgramEndDateTime.CompareByDay(default(DateTime)) ? (i.recording.Options.EndDateTime - i.recording.ProgramEndDateTime)
                    .TotalMinutes : 0 : 0))
                .ToReadOnlyReactiveProperty()
                .AddTo(Disposables);

            // An offset matching a list entry reuses that instance so the picker can select it;
            // any other value, such as 7, becomes a new wrapper outside the list.
            StartOffsetRecording = tempStartOffsetsStream.CombineLatest(recordFromBeginning, (tempOffsets, startOffset) => tempOffsets.FirstOrDefault(i => i.Offset == startOffset) ?? new OffsetWrapper(startOffset))
                .ToReactiveProperty()
                .AddTo(Disposables);

            StopOffsetRecording = tempStopOffsetsStream.CombineLatest(postProgramRecording, (tempOffsets, stopOffset) => tempOffsets.FirstOrDefault(i => i.Offset == stopOffset) ?? new OffsetWrapper(stopOffset))
                .ToReactiveProperty()
                .AddTo(Disposables);

            // Pairs each edited recording value with its seed; by position, the tuple's
            // recordFromBeginning field carries CanRestartRecording, and originalStartOffset and
            // originalStopOffset carry the minutes read from the recording. Nothing is emitted
            // until all thirteen sources have a value.
            var recordingBoolean = RecordingDvR
                .CombineLatest(RecordingFolder,
                    AutoTuneRecording,
                    ProtectRecording,
                    CanRestartRecording,
                    StartOffsetRecording,
                    StopOffsetRecording,
                    originalRecordingDvR,
                    folderSlim,
                    originalAutoTune,
                    originalProtect,
                    recordFromBeginning,
                    postProgramRecording,
                    (recordingDvR, folder, autoTune, protect, recordFromBeginning, startOffset, stopOffset, originalDvR, originalFolder, originalAutoTune, originalProtect, originalStartOffset, originalStopOffset) => (recordingDvR, folder, autoTune, protect, recordFromBeginning, startOffset, stopOffset, originalDvR, originalFolder, originalAutoTune, originalProtect, originalStartOffset, originalStopOffset))
                .Replay(1).RefCount();

            // A null box yields false, as in CanAutoTuneRecording.
            CanAutoTuneSeries = SeriesRuleDvR.Select(i => i?.IsCloud == false)
                .ToReadOnlyReactiveProperty()
                .AddTo(Disposables);

            var autoTuneSeriesSlim = all.Select(i => i.seriesRule?.Options?.AutoTune ?? false)
                .ToReadOnlyReactivePropertySlim()
                .AddTo(Disposables);

            AutoTuneSeries = autoTuneSeriesSlim.ToReactiveProperty()
                .AddTo(Disposables);

            var newOnlySlim = all.Select(i => i.seriesRule?.Options?.NewOnly ?? false)
                .ToReadOnlyReactivePropertySlim()
                .AddTo(Disposables);

            NewOnlySeries = newOnlySlim.ToReactiveProperty()
                .AddTo(Disposables);

            // Built once from a single-value observable, so the list never changes after
            // construction.
            KeepEpisodesCounts = Observable.Return(Enumerable.Range(0, 10).Select(i => new KeepEpisodeCountWrapper((uint)i)).ToImmutableList())
                .ToReactiveProperty()
                .AddTo(Disposables);

            // An unsigned count, 3 when no rule or value exists.
            var keepEpisodesCountSlim = all.Select(i => i.seriesRule?.Options?.EpisodesToKeep ?? 3u)
                .ToReadOnlyReactivePropertySlim()
                .AddTo(Disposables);

            // Example: a rule keeping 15 episodes has no entry in the 0 to 9 list, so a new
            // wrapper for 15 is selected.
            KeepEpisodesCountSeries = KeepEpisodesCounts.CombineLatest(keepEpisodesCountSlim, (counts, keepEpisodeCount) => counts.FirstOrDefault(i => i.Count == keepEpisodeCount) ?? new KeepEpisodeCountWrapper(keepEpisodeCount))
                .ToReactiveProperty()
                .AddTo(Disposables);

            // Example: 300 becomes 5 and 90 becomes 1, since the cast to short drops the
            // remainder.
            var startPaddingSlim = all.Select(i => i.seriesRule?.Options?.StartPadding ?? 0)
                .Select(i => (short)(i / 60))
                .ToReadOnlyReactivePropertySlim()
                .AddTo(Disposables);

            // Reuses the recording start list, so series start padding offers the same minute
            // choices.
            StartOffsetSeries = tempStartOffsetsStream.CombineLatest(startPaddingSlim, (tempOffsets, startOffset) => tempOffsets.FirstOrDefault(i => i.Offset == startOffset) ?? new OffsetWrapper(startOffset))
                .ToReactiveProperty()
                .AddTo(Disposables);

            // Same conversion as the start padding.
            var endPaddingSlim = all.Select(i => i.seriesRule?.Options?.EndPadding ?? 0)
                .Select(i => (short)(i / 60))
                .ToReadOnlyReactivePropertySlim()
                .AddTo(Disposables);

            StopOffsetSeries = tempStopOffsetsStream.CombineLatest(endPaddingSlim, (tempOffsets, stopOffset) => tempOffsets.FirstOrDefault(i => i.Offset == stopOffset) ?? new OffsetWrapper(stopOffset))
                .ToReactiveProperty()
                .AddTo(Disposables);

            // Pairs each of the seven edited series values with the seed it came from, position by
            // position, for IsEdited.
            var seriesRuleBoolean = SeriesRuleDvR.CombineLatest(SeriesRuleFolder,
                    AutoTuneSeries,
                    NewOnlySeries,
                    KeepEpisodesCountSeries,
                    StartOffsetSeries,
                    StopOffsetSeries,
                    originalSeriesRuleDvR,
                    seriesRuleFolderSlim,
                    autoTuneSeriesSlim,
                    newOnlySlim,
                    keepEpisodesCountSlim,
                    startPaddingSlim,
                    endPaddingSlim,
                    (seriesRuleDvR, folder, autoTune, newOnly, keepEpisodes, startOffset, stopOffset, originalDvR, originalFolder, originalAutoTune, originalNewOnly, originalKeepEpisodeCount, originalStartOffset, originalStopOffset) => (seriesRuleDvR, folder, autoTune, newOnly, keepEpisodes, startOffset, stopOffset, originalDvR, originalFolder, originalAutoTune, originalNewOnly, originalKeepEpisodeCount, originalStartOffset, originalStopOffset))
                .Replay(1).RefCount();

            // Boxes are compared by Id, folders by Name and offsets and counts by value, so
            // picking a different instance with equal content counts as unedited. Example: a start
            // offset changed from 5 to 10 gives true; moving it back to 5 gives false again.
            IsEdited = CurrentView.CombineLatest(recordingBoolean, seriesRuleBoolean, CanRestartRecording, (view, recordingData, seriesRuleData, recordFromBeginning) => view switch
                {
                    RecordingViewType.Recording => recordingData.recordingDvR?.Id != recordingData.originalDvR?.Id ||
                                           recordingData.folder?.Name != recordingData.originalFolder?.Name ||
                                           recordingData.autoTune != recordingData.originalAutoTune ||
                                           recordingData.protect != recordingData.originalProtect ||
                                           recordingData.recordFromBeginning != recordFromBeginning ||
                                           recordingData.startOffset?.Offset != recordingData.originalStartOffset ||
                                           recordingData.stopOffset?.Offset != recordingData.originalStopOffset,
                    RecordingViewType.Series => seriesRuleData.seriesRuleDvR?.Id != seriesRuleData.originalDvR?.Id ||
                                               seriesRuleData.folder?.Name != seriesRuleData.originalFolder?.Name ||
                                               seriesRuleData.autoTune != seriesRuleData.originalAutoTune ||
                                               seriesRuleData.newOnly != seriesRuleData.originalNewOnly ||
                                               seriesRuleData.keepEpisodes?.Count != seriesRuleData.originalKeepEpisodeCount ||
                                               seriesRuleData.startOffset?.Offset != seriesRuleData.originalStartOffset ||
                                               seriesRuleData.stopOffset?.Offset != seriesRuleData.originalStopOffset,
                    _ => false
                })
                .ToReadOnlyReactiveProperty()
                .AddTo(Disposables);

            // In the recording view the start is locked while the program airs or when the
            // recording is InProgress or Missed; every other view may always change it.
            CanModifyStartOffset = CurrentView.CombineLatest(store.Project(i => i.UpsertRecordingState.Recording), CurrentlyAiring, (view, recording, currentlyAiring) => view switch
                {
                    RecordingViewType.Recording => !currentlyAiring && (recording == null || (recording.Status != CLProtoMessages.RecordingStatus.InProgress && recording.Status != CLProtoMessages.RecordingStatus.Missed)),
                    _ => true
                })
                .ToReadOnlyReactiveProperty()
                .AddTo(Disposables);

            // Unlike the start, the end stays editable while the program airs; only InProgress or
            // Missed recordings lock it.
            CanModifyEndOffset = CurrentView.CombineLatest(store.Project(i => i.UpsertRecordingState.Recording), CurrentlyAiring, (view, recording, currentlyAiring) => view switch
                {
                    RecordingViewType.Recording => recording == null || (recording.Status != CLProtoMessages.RecordingStatus.InProgress && recording.Status != CLProtoMessages.RecordingStatus.Missed),
                    _ => true
                })
                .ToReadOnlyReactiveProperty()
                .AddTo(Disposables);

            // Shows the program's time range except in the series view or when the program is null
            // or empty.
            Information = CurrentView.CombineLatest(store.Project(i => i.UpsertRecordingState.Program),
                    (currentView, program) =>
                        currentView != RecordingViewType.Series && program != null && !program.IsNullOrEmpty()
                            ? DateFormatter.FormatTimeRange(program.AirDateTime, program.EndDateTime)
                            : string.Empty)
                .ToReadOnlyReactiveProperty()
                .AddTo(Disposables);

            // Example: a new recording of a program airing at 20:00 with offset 5 gives 19:55;
            // with neither recording nor program the result is DateTime.MinValue.
            ModifiedStartTime = StartOffsetRecording.CombineLatest(store.Project(i => i.UpsertRecordingState.Recording), store.Project(i => i.UpsertRecordingState.Program), (startOffset, recording, program) => recording == null ? program == null ? DateTime.MinValue : program.AirDateTime.AddMinutes(-startOffset.Offset) : recording.Options.StartDateTime)
                .ToReadOnlyReactiveProperty()
                .AddTo(Disposables);

            // Example: a program ending at 21:00 with offset 60 gives 22:00 for a new recording;
            // an existing recording shows its stored end.
            ModifiedEndTime = StopOffsetRecording.CombineLatest(store.Project(i => i.UpsertRecordingState.Recording), store.Project(i => i.UpsertRecordingState.Program), (stopOffset, recording, program) => recording == null ? program == null ? DateTime.MinValue : program.EndDateTime.AddMinutes(stopOffset.Offset) : recording.Options.EndDateTime)
                .ToReadOnlyReactiveProperty()
                .AddTo(Disposables);

            // Values are read when the command runs, not when it is built, so the message carries
            // the form's latest state, with offsets in minutes.
            CreateCommand = ReduxVmExtensions.CreateCommand(this, () =>
            {
                if (CurrentView.Value == RecordingViewType.Recording)
                {
                    return new Redux.AddRecording.Msg(RecordingDvR.Value,
                        Channel.Value,
                        Program.Value,
                        RecordingFolder.Value,
                        AutoTuneRecording.Value,
                        StartOffsetRecording.Value.Offset,
                        StopOffsetRecording.Value.Offset,
                        RestartRecording.Value,
                        ServiceReferenceNumber.Value,
                        DvRs.Value,
                        iptvVersionSlim.Value);
                }
                // Any view other than Recording falls through to a series rule message.
                return new SeriesRules.Redux.AddSeriesRule.Msg(ServiceReferenceNumber.Value,
                    SeriesRuleDvR.Value,
                    Channel.Value,
                    Program.Value,
                    SeriesRuleFolder.Value,
                    AutoTuneSeries.Value,
                    NewOnlySeries.Value,
                    KeepEpisodesCountSeries.Value.Count,
                    StartOffsetSeries.Value.Offset,
                    StopOffsetSeries.Value.Offset,
                    DvRs.Value,
                    iptvVersionSlim.Value);

            });

            // The recording branch dereferences Recording.Value, so it needs an existing recording
            // in the store state.
            UpdateCommand = ReduxVmExtensions.CreateCommand(this, () =>
            {
                if (CurrentView.Value == RecordingViewType.Recording)
                {
                    // The start comes from the recording's own program start minus the chosen
                    // offset. The end comes from the recording's own program end plus the chosen offset,
                    // or from the recording's end where the box sent no program end, as the offset was read.
                    // For example, a program starting at 20:00 with offset 5 gives 19:55.
                    return new Redux.UpdateRecording.Msg(RecordingDvR.Value,
                        Recording.Value,
                        RecordingFolder.Value,
                        Recording.Value.ProgramStartDateTime.AddMinutes(-StartOffsetRecording.Value.Offset),
                        (Recording.Value.ProgramEndDateTime.CompareByDay(default(DateTime)) ? Recording.Value.Options.EndDateTime : Recording.Value.ProgramEndDateTime).AddMinutes(StopOffsetRecording.Value.Offset),
                        AutoTuneRecording.Value,
                        ProtectRecording.Value,
                        Recording.Value.Options.Viewed,
                        Recording.Value.Options.LastPosition,
                        ServiceReferenceNumber.Value,
                        DvRs.Value,
                        false);
                }
                // Series updates pass the picked offsets in minutes as they are, with no program
                // times involved.
                return new SeriesRules.Redux.UpdateSeriesRule.Msg(SeriesRuleDvR.Value,
                    SeriesRule.Value,
                    SeriesRuleFolder.Value,
                    NewOnlySeries.Value,
                    AutoTuneSeries.Value,
                    KeepEpisodesCountSeries.Value.Count,
                    StartOffsetSeries.Value.Offset,
                    StopOffsetSeries.Value.Offset,
                    ServiceReferenceNumber.Value,
                    DvRs.Value);

            }, IsEdited);

            // Targets the box resolved from the recording's own DvRId rather than the picker's
            // current value, so changing the picker does not redirect the delete.
            DeleteRecordingCommand = ReduxVmExtensions.CreateCommand(this, () =>
            {
                return new Redux.DeleteRecording.Msg(originalRecordingDvR.Value,
                    Recording.Value,
                    ServiceReferenceNumber.Value,
                    DvRs.Value);
            });

            // Likewise uses the box resolved from the rule's DvRId.
            DeleteSeriesRuleCommand = ReduxVmExtensions.CreateCommand(this, () =>
            {
                return new SeriesRules.Redux.DeleteSeriesRule.Msg(ServiceReferenceNumber.Value,
                    originalSeriesRuleDvR.Value,
                    SeriesRule.Value,
                    DvRs.Value);
            });

            DismissCommand = ReduxVmExtensions.CreateCommand(this, () =>
            {
                return new Redux.DismissUpsertRecording.Msg(false);
            });
        }

        /// <summary>
        /// Switching views re-evaluates IsNew, IsEdited, CanSelectDvR and the other view-dependent
        /// properties; the next store tuple overwrites the choice.
        /// </summary>
        public void UpdateViewType(RecordingViewType viewType)
        {
            if (viewType != CurrentView.Value)
            {
                CurrentView.Value = viewType;
            }
        }
    }
}
