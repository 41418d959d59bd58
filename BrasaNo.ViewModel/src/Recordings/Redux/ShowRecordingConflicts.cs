/*
 * Holds a recording request together with the ids of the recordings it conflicts with. The handler
 * copies each field of the request into the app state's RecordingConflictState and queues one
 * navigation message that pushes the RecordingConflictViewModel popup. The handler's result comes
 * only from the current state and the message.
 */
using System.Collections.Immutable;
using System.Linq.Expressions;
using IS.Redux.Navigation.Navigation;
using IS.Redux.Navigation.Navigation.Msgs;
using RaltaTix.Functional;
using RaltaTix.Redux;
using BrasaNo.ViewModel.Databases.UserDataContext.Models;
using BrasaNo.ViewModel.Guide.Channel.Models;
using BrasaNo.ViewModel.Recordings.Folders.Models;
using BrasaNo.Common.Interfaces;
using BrasaNo.ViewModel.AppStates;
using static RaltaTix.Functional.Prelude;

namespace BrasaNo.ViewModel.Recordings.Redux
{
    public static class ShowRecordingConflicts
    {
        public class Msg : IMsg
        {
            public SetTopBox DvR { get; }
            public ChannelModel Channel { get; }
            public IProgram Program { get; }
            public FolderModel Folder { get; }
            public bool AutoTune { get; }
            public int PaddingBefore { get; }
            public int PaddingAfter { get; }
            public bool RestartRecording { get; }
            /// <summary>
            /// The ids of the conflicting recordings, stored unchanged into
            /// RecordingConflictState.ConflictIds.
            /// </summary>
            public ImmutableList<uint> ConflictingIds { get; }

            public Msg(SetTopBox dvR, ChannelModel channel, IProgram program, FolderModel folder, bool autoTune, int paddingBefore, int paddingAfter, bool restartRecording, ImmutableList<uint> conflictingIds)
            {
                DvR = dvR;
                Channel = channel;
                Program = program;
                Folder = folder;
                AutoTune = autoTune;
                PaddingBefore = paddingBefore;
                PaddingAfter = paddingAfter;
                RestartRecording = restartRecording;
                ConflictingIds = conflictingIds;
            }
        }

        public class Handler : IMsgHandler<Msg, AppState>
        {
            public AppState Handle(AppState current, Msg msg)
            {
                // Each With call sets the member named by its expression path to the message's
                // value, and the calls are chained to build the returned state. NavMsgs is
                // replaced rather than appended to. It becomes a list with one PushPopupMsg for
                // RecordingConflictViewModel, with its flag set to true.
                return current.With(i => i.RecordingConflictState.DvR, msg.DvR)
                    .With(i => i.RecordingConflictState.Channel, msg.Channel)
                    .With(i => i.RecordingConflictState.Program, msg.Program)
                    .With(i => i.RecordingConflictState.Folder, msg.Folder)
                    .With(i => i.RecordingConflictState.AutoTune, msg.AutoTune)
                    .With(i => i.RecordingConflictState.PaddingBefore, msg.PaddingBefore)
                    .With(i => i.RecordingConflictState.PaddingAfter, msg.PaddingAfter)
                    .With(i => i.RecordingConflictState.RestartRecording, msg.RestartRecording)
                    .With(i => i.RecordingConflictState.ConflictIds, msg.ConflictingIds)
                    .With(i => i.NavMsgs, List<INavMsg>(new PushPopupMsg(typeof(RecordingConflictViewModel), true)));
            }
        }
    }
}
