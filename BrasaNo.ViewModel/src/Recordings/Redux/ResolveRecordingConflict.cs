/*
 * Replaces a conflicting recording on a set-top box by deleting one recording and then adding the
 * requested one, as a Redux flow over the app state. A Msg carries everything both steps need.
 * StartedHandler raises the conflict-processing flag, and the Rx Handler runs the delete and then
 * the add through TryRx with retries, emitting follow-up messages. Finished clears the flag on
 * both success and failure. Succeeded is emitted only when both calls report no error, and it
 * resets the detail navigation root and closes the conflict and upsert popups.
 */
using System;
using System.Collections.Immutable;
using System.Linq;
using System.Reactive.Linq;
using RaltaTix.Functional;
using RaltaTix.Redux;
using BrasaNo.Common;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Databases.UserDataContext.Models;
using BrasaNo.ViewModel.Guide.Channel.Models;
using BrasaNo.ViewModel.Helpers;
using BrasaNo.ViewModel.Recordings.Folders.Models;
using BrasaNo.ViewModel.Recordings.Models;
using BrasaNo.ViewModel.Redux;
using IProgram = BrasaNo.Common.Interfaces.IProgram;
using BrasaNo.Common.Languages;
using BrasaNo.ViewModel.Application.Redux;
using static RaltaTix.Functional.Prelude;
using IS.Redux.Navigation;
using IS.Redux.Navigation.Navigation.Msgs;

namespace BrasaNo.ViewModel.Recordings.Redux
{
    public static class ResolveRecordingConflict
    {        
        /// <summary>
        /// Payload for one resolve attempt: the delete uses DvR and RecordingToDelete, the add uses
        /// DvR, Channel, Program, Folder, AutoTune, both paddings and RestartRecording, and the
        /// later refresh uses ServiceReferenceNumber, DvRsToRefresh and the deleted recording's
        /// IptvVersion.
        /// </summary>
        public class Msg: IMsg
        {
            public SetTopBox DvR { get; }
            public ChannelModel Channel { get; }
            public IProgram Program { get; }
            public FolderModel Folder { get; }
            public bool AutoTune { get; }
            public int PaddingBefore { get; }
            public int PaddingAfter { get; }
            public bool RestartRecording { get; }
            public RecordingModel RecordingToDelete { get; }
            public string ServiceReferenceNumber { get; }
            public ImmutableList<SetTopBox> DvRsToRefresh { get; }
            public Msg(SetTopBox dvR, ChannelModel channel, IProgram program, FolderModel folder, bool autoTune,
                        int paddingBefore, int paddingAfter, bool restartRecording, RecordingModel recordingToDelete,
                        string serviceReferenceNumber, ImmutableList<SetTopBox> dvRsToRefresh)
            {
                DvR = dvR;
                Channel = channel;
                Program = program;
                Folder = folder;
                AutoTune = autoTune;
                PaddingBefore = paddingBefore;
                PaddingAfter = paddingAfter;
                RestartRecording = restartRecording;
                RecordingToDelete = recordingToDelete;
                ServiceReferenceNumber = serviceReferenceNumber;
                DvRsToRefresh = dvRsToRefresh;
            }
        }
        public class Handler: IRxHandler<AppState>
        {
            public ITryRx TryRx { get; }
            public Handler(ITryRx tryRx)
            {
                TryRx = tryRx;
            }
            /// <summary>
            /// Only Finished.Msg turns this flag back off, so each outcome of Handle has to emit
            /// it.
            /// </summary>
            public class StartedHandler: IMsgHandler<Msg, AppState>
            {
                public AppState Handle(AppState current, Msg msg)
                {
                    return current.With(i => i.RecordingConflictState.IsProcessing, true);
                }
            }
            public  IObservable<IMsg> Handle(IObservable<IMsg> msgs, IObservable<AppState> states)
            {
                // SelectMany merges the work for each message, so two Msgs arriving close together
                // run their delete and add sequences concurrently. Each returned list is flattened
                // into single messages in list order.
                return msgs.OfType<Msg>().SelectMany(msg => Observable
                    .FromAsync(async () =>
                    {
                        // Reduces the delete outcome to one string: the response's Error when the
                        // call returned, or the exception message when TryWithRetry ended in an
                        // error. An empty or null value counts as success.
                        var mapped = await TryRx
                            .TryWithRetry(new DeleteRecording.Request(msg.DvR, msg.RecordingToDelete))
                            .MapT(response => response.Error)
                            .IfErrorT(e => e.Message);

                        // When the delete fails, the add is never attempted. Finished comes before
                        // ShowError, so the busy flag is cleared before the error is shown.
                        if (!string.IsNullOrEmpty(mapped))
                        {
                            return List<IMsg>(new Finished.Msg(), new ShowError.Msg(mapped));
                        }
                        
                        // This is reached only after the delete reported no error, so the
                        // conflicting recording is already gone when the add is sent. Its result
                        // is reduced to an error string in the same way.
                        var addedMapped = await TryRx
                            .TryWithRetry(new AddRecording.Request(msg.DvR, msg.Channel, msg.Program,
                                                        msg.Folder, msg.AutoTune, msg.PaddingBefore,
                                                        msg.PaddingAfter, msg.RestartRecording))
                            .MapT(response => response.Error)
                            .IfErrorT(e => e.Message);  
                        
                        // On success four messages go out in this order: a notification, a refresh
                        // for the listed boxes using the deleted recording's IptvVersion,
                        // Finished, and Succeeded.
                        if(string.IsNullOrEmpty(addedMapped))
                            return List<IMsg>(
                                            new ShowNotification.Msg(MessageResources.RecordingSuccessfullyAdded),
                                            new RefreshAllRecordingData.Msg(msg.ServiceReferenceNumber, 
                                                                            msg.DvRsToRefresh,
                                                                            msg.RecordingToDelete.IptvVersion),
                                            new Finished.Msg(),
                                            new Succeeded.Msg()
                                        );
                        else
                            return List<IMsg>(new Finished.Msg(), new ShowError.Msg(addedMapped));
                    })
                    .SelectMany(msg => msg)
                );
            }                
            public static class Finished
            {
                public class Msg: IMsg { }
                public class Handler: IMsgHandler<Finished.Msg, AppState>
                {
                    public AppState Handle(AppState current, Finished.Msg msg)
                    {
                        return current.With(i => i.RecordingConflictState.IsProcessing, false);
                    }
                }
            }

            public static class Succeeded
            {
                public class Msg: IMsg { }
                public class Handler: IMsgHandler<Succeeded.Msg, AppState>
                {
                    public AppState Handle(AppState current, Succeeded.Msg msg)
                    {
                        // Replaces NavMsgs outright with a ResetMsg on the current detail root,
                        // followed by the popup-removal messages for RecordingConflictViewModel
                        // and then UpsertRecordingViewModel.
                        return current.With(i => i.NavMsgs, i =>
                            List( 
                                    new ResetMsg(i.NavigationState.CurrentDetailRoot),
                                    ReduxNavigator.Instance.Popup
                                              .Remove<RecordingConflictViewModel>()
                                              .And.Popup
                                              .Remove<UpsertRecordingViewModel>()
                                              .GetMsgs().ToArray()
                            ));
                    }
                }
            }
        }
    }
}
