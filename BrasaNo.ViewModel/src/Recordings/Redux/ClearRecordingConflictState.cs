/*
 * Resets the recording-conflict part of the app state to empty defaults in one reducer step. It
 * turns processing off and clears the set-top box, program, channel and folder. It also turns
 * auto-tune and restart off, sets both paddings to zero and empties the conflict id list.
 */
using System.Collections.Immutable;
using RaltaTix.Functional;
using RaltaTix.Redux;
using BrasaNo.Common.Interfaces;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Databases.UserDataContext.Models;
using BrasaNo.ViewModel.Guide.Channel.Models;
using BrasaNo.ViewModel.Recordings.Folders.Models;

namespace BrasaNo.ViewModel.Recordings.Redux
{
    public static class ClearRecordingConflictState
    {
        public class Msg : IMsg
        {
        }

        public class Handler : IMsgHandler<Msg, AppState>
        {
            public AppState Handle(AppState current, Msg msg)
            {
                 // Each With returns a new state with one field replaced, so the chain yields one
                 // new state. The casts give each bare null a type, so every With call can infer
                 // its value type.
                 return current.With(i => i.RecordingConflictState.IsProcessing, false)
                               .With(i => i.RecordingConflictState.DvR, (SetTopBox)null)
                               .With(i => i.RecordingConflictState.Program, (IProgram)null)
                               .With(i => i.RecordingConflictState.Channel, (ChannelModel)null)
                               .With(i => i.RecordingConflictState.Folder, (FolderModel)null)
                               .With(i => i.RecordingConflictState.AutoTune, false)
                               .With(i => i.RecordingConflictState.PaddingBefore, 0)
                               .With(i => i.RecordingConflictState.PaddingAfter, 0)
                               .With(i => i.RecordingConflictState.RestartRecording, false)
                               .With(i => i.RecordingConflictState.ConflictIds, ImmutableList<uint>.Empty);
            }
        }
    }
}
