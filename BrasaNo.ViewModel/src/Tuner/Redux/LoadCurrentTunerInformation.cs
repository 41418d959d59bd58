/*
 * Works out what the set-top box is showing right now and stores it in the app state. A Msg
 * carries a full snapshot: service area, watching status, box, DVRs, channels, recordings and
 * folders. Handler resolves it to a channel, a program, a matching recording and folder, and the
 * recordings under way. It then emits a Succeeded message followed by a LoadProgramPoster message,
 * or a Failed message when there is no box or nothing being watched. The nested handlers write the
 * outcome into CurrentTunerInformationState; Failed resets every field there.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Reactive.Linq;
using BrasaNo.Common.Extensions;
using BrasaNo.Common.Interfaces;
using BrasaNo.Common.Utilities;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Databases.UserDataContext.Models;
using BrasaNo.ViewModel.Extensions;
using BrasaNo.ViewModel.Guide.Channel.Models;
using BrasaNo.ViewModel.Guide.ProgramDetails.Redux;
using BrasaNo.ViewModel.Helpers;
using BrasaNo.ViewModel.Interfaces.Internal;
using BrasaNo.ViewModel.Recordings.Folders.Models;
using BrasaNo.ViewModel.Recordings.Models;
using BrasaNo.ViewModel.Recordings.Wrappers;
using static BrasaNo.ViewModel.Search.Requests.GetGuideSchedule;
using BrasaNo.ViewModel.Tuner.Models;
using RaltaTix.Functional;
using RaltaTix.ManageBrasaNo;
using RaltaTix.Redux;

namespace BrasaNo.ViewModel.Tuner.Redux
{
    public static class LoadCurrentTunerInformation
    {
        /// <summary>
        /// Input snapshot; the handler reads nothing except this message, so all lookups are only
        /// as current as the lists passed in here.
        /// </summary>
        public class Msg : IMsg
        {
            public Guid ServiceAreaGuid { get; }
            public CurrentlyWatching CurrentlyWatching { get; }
            public SetTopBox SetTopBox { get; }
            /// <summary>
            /// Matched by Id against a recording's DvRId to find which box holds each recording.
            /// </summary>
            public ImmutableList<SetTopBox> DvRs { get; }
            public ImmutableList<ChannelModel> Channels { get; }
            public ImmutableList<RecordingModel> Recordings { get; }
            /// <summary>
            /// Keyed by DVR id; each list is searched by name against a recording's
            /// Options.FolderName.
            /// </summary>
            public ImmutableDictionary<string, ImmutableList<FolderModel>> Folders { get; }


            public Msg(Guid serviceAreaGuid, CurrentlyWatching currentlyWatching, SetTopBox setTopBox, ImmutableList<SetTopBox> dvRs, ImmutableList<ChannelModel> channels, ImmutableList<RecordingModel> recordings, ImmutableDictionary<string, ImmutableList<FolderModel>> folders)
            {
                ServiceAreaGuid = serviceAreaGuid;
                CurrentlyWatching = currentlyWatching;
                SetTopBox = setTopBox;
                DvRs = dvRs;
                Channels = channels;
                Recordings = recordings;
                Folders = folders;
            }
        }

        public class Handler : IRxHandler<AppState>
        {
            public IDbFetcher DbFetcher { get; }
            public ITryRx TryRx { get; }

            public Handler(IDbFetcher dbFetcher, ITryRx tryRx)
            {
                DbFetcher = dbFetcher;
                TryRx = tryRx;
            }

            /// <summary>
            /// Each message is resolved asynchronously, and the list of messages it yields is
            /// flattened into the output stream. With Switch, a newer message supersedes any
            /// earlier one still in progress, so only the latest result is emitted.
            /// </summary>
            public IObservable<IMsg> Handle(IObservable<IMsg> msgs, IObservable<AppState> states)
            {
                // The states stream is never read. Both the success path and the Failed path build
                // a list of messages, which is why the result is flattened after Switch.
                return msgs.OfType<Msg>()
                    .Select(msg => Observable.FromAsync(async () =>
                    {
                        // A null SetTopBox, or a null CurrentlyWatching below, skips everything
                        // and ends in the single Failed message.
                        if (msg.SetTopBox != null)
                        {
                            IProgram program = null;
                            RecordingModel recording = null;
                            FolderModel folderModel = null;
                            var currentRecordings = new List<CurrentlyRecordingViewCellWrapper>();

                            var currentlyWatching = msg.CurrentlyWatching;
                            if (currentlyWatching != null)
                            {
                                ChannelModel channel;

                                // If the flag is set but PlayingRecordingId is not in Recordings,
                                // recording stays null and the live-guide branch runs instead.
                                // Succeeded still reports IsPlayingRemoteRecording as true in that
                                // case.
                                if (currentlyWatching.IsPlayingRemoteRecording)
                                {
                                    recording = msg.Recordings.FirstOrDefault(i => i.Id == currentlyWatching.PlayingRecordingId);
                                }

                                if (recording != null)
                                {
                                    // Channel may be null when no channel has the recording's
                                    // number; it is passed on as null.
                                    channel = msg.Channels.FirstOrDefault(i => i.Number == recording.ChannelNumber);

                                    // For playback, the program is built from the recording
                                    // itself, so no guide request is made.
                                    program = recording.ToSkeletonProgram();

                                    // Null when the DVR id has no folder list, or when no folder
                                    // in that list has the recording's folder name.
                                    folderModel = msg.Folders.TryGetValue(recording.DvRId, out var folders) ? folders.FirstOrDefault(i => i.Name == recording.Options.FolderName) : null;
                                }
                                else
                                {
                                    // The 5-minute window starts at the present moment, so the
                                    // request asks about the program airing now. For example, at
                                    // 14:47 the window is 14:47 to 14:52.
                                    var now = DateTime.Now;
                                    var range = new TimeRange(now, now.AddMinutes(5));

                                    // The channel number is cast to int here but to uint for the
                                    // guide request. The two lookups only agree for channel
                                    // numbers that survive both casts.
                                    channel = msg.Channels.FirstOrDefault(i => (int)i.Number == currentlyWatching.ChannelNumber);

                                    // Requests the guide schedule for just the watched channel
                                    // over the 5-minute window. The await finishes before
                                    // recordings are matched, because matching needs the resulting
                                    // program, which may be null.
                                    program = await TryRx.TryWithRetry(new Request(msg.ServiceAreaGuid, ImmutableList<uint>.Empty.Add((uint) currentlyWatching.ChannelNumber), range))
                                        .MapT(response =>
                                        {
                                            IProgram result = null;
                                            // A missing response or entry list gives an empty
                                            // sequence, so result stays null. Each pass overwrites
                                            // result, so with several channel entries the last one
                                            // wins.
                                            foreach (var guideChannelScheduleEntry in response.GetGuideScheduleResponse?.GuideScheduleEntriesList?.OrEmpty() ?? Enumerable.Empty<global::UniversalSearch.GuideChannelScheduleEntry>())
                                            {
                                                // Only the first schedule entry listed for the
                                                // channel is turned into a program, tied to the
                                                // channel found above.
                                                var firstOrDefault = guideChannelScheduleEntry.ScheduleEntriesList.FirstOrDefault();
                                                result = firstOrDefault?.ToProgram(channel);
                                            }

                                            return result;
                                        })
                                        .EmptyIfErrorT();

                                    // Matches the guide program, which may be null, to one of the
                                    // known recordings.
                                    recording = msg.Recordings.FindRecordingForProgram(program);

                                    if (recording != null)
                                    {
                                        folderModel = msg.Folders.TryGetValue(recording.DvRId, out var folders) ? folders.FirstOrDefault(i => i.Name == recording.Options.FolderName) : null;
                                    }
                                }

                                // Ids that the box reports as active but that are missing from
                                // Recordings are silently skipped.
                                foreach (var recordingId in currentlyWatching.ActiveRecordingIds)
                                {
                                    var tempRecording = msg.Recordings.FirstOrDefault(i => i.Id == recordingId);
                                    if (tempRecording != null)
                                    {
                                        var recordingChannel = msg.Channels.FirstOrDefault(i => i.Number == tempRecording.ChannelNumber);
                                        var setTopBox = msg.DvRs.FirstOrDefault(i => i.Id == tempRecording.DvRId);
                                        // The folder is looked up through the found box's Id, so
                                        // it is null whenever the recording's DVR is not in DvRs.
                                        // In the playback branch, by contrast, the lookup uses
                                        // recording.DvRId directly.
                                        var folder = setTopBox != null && msg.Folders.TryGetValue(setTopBox.Id, out var folders) ? folders.FirstOrDefault(i => i.Name == tempRecording.Options.FolderName) : null;

                                        currentRecordings.Add(new CurrentlyRecordingViewCellWrapper(tempRecording, recordingChannel, setTopBox, folder));
                                    }
                                }

                                // One timestamp is taken so every recording is tested against the
                                // same instant.
                                var now2 = DateTime.Now;

                                foreach (var tempRecording in msg.Recordings)
                                {
                                    var recordingChannel = msg.Channels.FirstOrDefault(i => i.Number == tempRecording.ChannelNumber);
                                    var setTopBox = msg.DvRs.FirstOrDefault(i => i.Id == tempRecording.DvRId);
                                    var folder = setTopBox != null && msg.Folders.TryGetValue(setTopBox.Id, out var folders) ? folders.FirstOrDefault(i => i.Name == tempRecording.Options.FolderName) : null;

                                    // Half-open window: a recording from 14:00 to 15:00 counts at
                                    // 14:00 and at 14:59, but not at 15:00.
                                    if (tempRecording.Options.StartDateTime <= now2 && now2 < tempRecording.Options.EndDateTime)
                                    {
                                        currentRecordings.Add(new CurrentlyRecordingViewCellWrapper(tempRecording, recordingChannel, setTopBox, folder));
                                    }
                                }

                                // A recording can be added by both loops. DistinctBy on
                                // Recording.Id keeps the first copy, the one from the active-id
                                // loop. CanStream is always false from here. The Succeeded message
                                // is emitted before the poster request.
                                return Prelude.List<IMsg>(new Succeeded.Msg(currentlyWatching.IsPlayingRemoteRecording, false, channel, folderModel, program, recording, currentRecordings.DistinctBy(i => i.Recording.Id).ToImmutableList()), new LoadProgramPoster.Msg(channel, program, recording, LoadProgramPoster.State.CurrentlyTuned));
                            }
                        }

                        // Reached when there is no set-top box or nothing is being watched.
                        return Prelude.List<IMsg>(new Failed.Msg());
                    }))
                    .Switch()
                    .SelectMany(list => list);
            }

            /// <summary>
            /// Carries the resolved tuner details into the state; any of channel, folder, program
            /// or recording may be null.
            /// </summary>
            public static class Succeeded
            {
                public class Msg : IMsg
                {
                    public bool IsPlayingRemoteRecording { get; }
                    public bool CanStream { get; }
                    public ChannelModel Channel { get; }
                    public FolderModel Folder { get; }
                    public IProgram Program { get; }
                    public RecordingModel Recording { get; }
                    public ImmutableList<CurrentlyRecordingViewCellWrapper> CurrentRecordings { get; }


                    public Msg(bool isPlayingRemoteRecording, bool canStream, ChannelModel channel, FolderModel folder, IProgram program, RecordingModel recording, ImmutableList<CurrentlyRecordingViewCellWrapper> currentRecordings)
                    {
                        IsPlayingRemoteRecording = isPlayingRemoteRecording;
                        CanStream = canStream;
                        Channel = channel;
                        Folder = folder;
                        Program = program;
                        Recording = recording;
                        CurrentRecordings = currentRecordings;
                    }
                }
                
                public class Handler : IMsgHandler<Msg, AppState>
                {
                    /// <summary>
                    /// Overwrites all seven tuner fields at once, so values from an earlier result
                    /// never carry over.
                    /// </summary>
                    public AppState Handle(AppState current, Msg msg)
                    {
                        return current
                            .With(i => i.CurrentTunerInformationState.IsPlayingRemoteRecording, msg.IsPlayingRemoteRecording)
                            .With(i => i.CurrentTunerInformationState.CanStream, msg.CanStream)
                            .With(i => i.CurrentTunerInformationState.Channel, msg.Channel)
                            .With(i => i.CurrentTunerInformationState.Folder, msg.Folder)
                            .With(i => i.CurrentTunerInformationState.Program, msg.Program)
                            .With(i => i.CurrentTunerInformationState.Recording, msg.Recording)
                            .With(i => i.CurrentTunerInformationState.CurrentRecordings, msg.CurrentRecordings);
                    }
                }
            }

            public static class Failed
            {
                public class Msg : IMsg
                {
                    public Msg()
                    {
                    }
                }

                public class Handler : IMsgHandler<Msg, AppState>
                {
                    public AppState Handle(AppState current, Msg msg)
                    {
                        // Resets every tuner field, including Folder: flags to false, references
                        // to null, and the recording list to an empty list rather than null.
                        return current
                            .With(i => i.CurrentTunerInformationState.IsPlayingRemoteRecording, false)
                            .With(i => i.CurrentTunerInformationState.CanStream, false)
                            .With(i => i.CurrentTunerInformationState.Channel, (ChannelModel)null)
                            .With(i => i.CurrentTunerInformationState.Program, (IProgram)null)
                            .With(i => i.CurrentTunerInformationState.Folder, (FolderModel)null)
                            .With(i => i.CurrentTunerInformationState.Recording, (RecordingModel)null)
                            .With(i => i.CurrentTunerInformationState.CurrentRecordings, ImmutableList<CurrentlyRecordingViewCellWrapper>.Empty);
                    }
                }
            }
        }
    }
}
