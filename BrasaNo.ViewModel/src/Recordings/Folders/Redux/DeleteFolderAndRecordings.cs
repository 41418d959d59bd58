/*
 * Deletes a folder from a DvR along with the recordings filed in it. When a Msg arrives,
 * StartedHandler marks folder processing as started. Handler pairs the message with the latest
 * AppState and deletes, one at a time, each recording on that DvR whose folder name matches. It
 * then emits a DeleteFolder.Msg with the same service reference, DvR, folder, refresh list and
 * IPTV version, so removing the folder follows the recording deletions.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Reactive.Linq;
using RaltaTix.Functional;
using RaltaTix.Redux;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Databases.UserDataContext.Models;
using BrasaNo.ViewModel.Helpers;
using BrasaNo.ViewModel.Interfaces;
using BrasaNo.ViewModel.Interfaces.Internal;
using BrasaNo.ViewModel.Recordings.Folders.Models;
using BrasaNo.ViewModel.Recordings.Models;
using BrasaNo.ViewModel.Recordings.Redux;

namespace BrasaNo.ViewModel.Recordings.Folders.Redux
{
    public static class DeleteFolderAndRecordings
    {
        /// <summary>
        /// Carries everything the follow-up DeleteFolder.Msg needs; Handler passes these values
        /// through unchanged.
        /// </summary>
        public class Msg : IMsg
        {
            public SetTopBox DvR { get; }
            public FolderModel Folder { get; }
            public string ServiceReferenceNumber { get; }
            public ImmutableList<SetTopBox> DvRsToRefresh { get; }
            public Version IptvVersion { get; }

            public Msg(SetTopBox dvR, FolderModel folder, string serviceReferenceNumber, ImmutableList<SetTopBox> dvRsToRefresh, Version iptvVersion)
            {
                DvR = dvR;
                Folder = folder;
                ServiceReferenceNumber = serviceReferenceNumber;
                DvRsToRefresh = dvRsToRefresh;
                IptvVersion = iptvVersion;
            }
        }

        public class Handler : IRxHandler<AppState>
        {
            public IDbFetcher DbFetcher { get; }
            public IFeatureValidator FeatureValidator { get; }
            public ITryRx TryRx { get; }

            public Handler(IDbFetcher dbFetcher, IFeatureValidator featureValidator, ITryRx tryRx)
            {
                DbFetcher = dbFetcher;
                FeatureValidator = featureValidator;
                TryRx = tryRx;
            }

            public IObservable<IMsg> Handle(IObservable<IMsg> msgs, IObservable<AppState> states)
            {
                return msgs
                    .OfType<Msg>()
                    .WithLatestFrom(states, async (msg, state) =>
                    {
                        var recordings = ImmutableList<RecordingModel>.Empty;
                        
                        var recordingsInDvRAndFolder = ImmutableList<RecordingModel>.Empty;
                        
                        // A DvR with no entry in the recordings state leaves the list empty, so
                        // the folder is deleted straight away.
                        if (state.RecordingsState.Recordings.TryGetValue(msg.DvR.Id, out recordings))
                        {
                            // Folder names match by ordinal, case-sensitive string equality, so
                            // "News" does not match "news".
                            recordingsInDvRAndFolder = recordingsInDvRAndFolder.AddRange(recordings.Where(r => r.Options.FolderName == msg.Folder.Name));
                        }

                        foreach (var recording in recordingsInDvRAndFolder)
                        {
                            // Each deletion is awaited before the next one starts and its result
                            // is discarded; DefaultIfEmpty gives the awaited sequence a value,
                            // since awaiting an observable that produces nothing throws.
                            await TryRx.TryWithRetry(new DeleteRecording.Request(msg.DvR, recording))
                                .MapT(response => Observable.Empty<IMsg>())
                                .EmptyIfErrorT()
                                .DefaultIfEmpty();

                        }

                        return new DeleteFolder.Msg(msg.ServiceReferenceNumber, msg.DvR, msg.Folder, msg.DvRsToRefresh, msg.IptvVersion);
                    })
                    .SelectMany(msg => msg);

            }

            public class StartedHandler : IMsgHandler<Msg, AppState>
            {
                /// <summary>
                /// Sets FolderState.IsProcessing to true when the Msg is reduced.
                /// </summary>
                public AppState Handle(AppState current, Msg msg) =>
                    current.With(i => i.FolderState.IsProcessing, true);
            }
        }

    }

}
