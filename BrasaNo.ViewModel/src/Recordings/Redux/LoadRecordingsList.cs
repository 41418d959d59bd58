/*
 * Opens the recordings list for a series group. Handler maps each Msg to a ShowRecordingsList.Msg
 * followed by a Finished.Msg carrying the group's recordings. The trailing SelectMany flattens the
 * array, so the two messages go out in that order. Finished's handler stores the recordings' ids
 * as SelectedRecordingIds.
 */
using System;
using System.Collections.Immutable;
using System.Linq;
using System.Reactive.Linq;
using RaltaTix.Functional;
using RaltaTix.Redux;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Recordings.Models;
using BrasaNo.ViewModel.Recordings.Wrappers;

namespace BrasaNo.ViewModel.Recordings.Redux
{
    public static class LoadRecordingsList
    {
        public class Msg : IMsg
        {
            public RecordingSeriesViewWrapper RecordingGroup { get; }

            public Msg(RecordingSeriesViewWrapper recordingGroup)
            {
                RecordingGroup = recordingGroup;
            }
        }

        public class Handler : IRxHandler<AppState>
        {
            public IObservable<IMsg> Handle(IObservable<IMsg> msgs, IObservable<AppState> states) =>
                msgs.OfType<Msg>().SelectMany(msg =>
                {
                    // The show message comes first; the selection is updated by the Finished
                    // message that follows it.
                    return Observable.Return(new IMsg[]
                    {
                        new ShowRecordingsList.Msg(),
                        new Finished.Msg(msg.RecordingGroup.Recordings)
                    });
                }).SelectMany(msg => msg);
        }
        
        public static class Finished
        {
            public class Msg : IMsg
            {
                public ImmutableList<RecordingModel> Recordings { get; }

                public Msg(ImmutableList<RecordingModel> recordings)
                {
                    Recordings = recordings;
                }
            }
            
            public class Handler : IMsgHandler<Msg, AppState>
            {
                public AppState Handle(AppState current, Msg msg) =>
                        current.With(i => i.RecordingsState.SelectedRecordingIds, msg.Recordings.Select(i => i.Id).ToImmutableList());
            }
        }
    }
}
