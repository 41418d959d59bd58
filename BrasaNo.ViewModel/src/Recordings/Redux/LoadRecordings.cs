/*
 * Stores a fetched recordings list for one DVR. Handler sets the DVR's LastRecordingRefreshDate
 * and updates it through DbFetcher's user-data database query. It then emits a Finished.Msg
 * holding single-entry dictionaries keyed by the DVR id, one for current recordings and one for
 * deleted recordings. Finished's handler merges those into RecordingsState, replacing only the
 * entries for that DVR.
 */
using System;
using System.Collections.Immutable;
using System.Reactive.Linq;
using RaltaTix.Functional;
using RaltaTix.Redux;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Databases.UserDataContext.Models;
using BrasaNo.ViewModel.Interfaces.Internal;
using BrasaNo.ViewModel.Recordings.Models;

namespace BrasaNo.ViewModel.Recordings.Redux
{
    public static class LoadRecordings
    {
        public class Msg : IMsg
        {
            /// <summary>
            /// Passed to DbFetcher.QueryUserDataDb together with the update callback.
            /// </summary>
            public string ServiceReference { get; }
            public ImmutableList<RecordingModel> Recordings { get; }
            public ImmutableList<RecordingModel> Deleted { get; }
            public SetTopBox Dvr { get; }

            public Msg(string serviceReference, SetTopBox dvr, ImmutableList<RecordingModel> recordings, ImmutableList<RecordingModel> deleted)
            {
                ServiceReference = serviceReference;
                Dvr = dvr;
                Recordings = recordings;
                Deleted = deleted;
            }
        }

        public class Handler : IRxHandler<AppState>
        {
            public IDbFetcher DbFetcher { get; }

            public Handler(IDbFetcher dbFetcher)
            {
                DbFetcher = dbFetcher;
            }

            public IObservable<IMsg> Handle(IObservable<IMsg> msgs, IObservable<AppState> states) =>
                msgs.OfType<Msg>().SelectMany(msg =>
                {
                    // The date is set inside the callback that receives the database, right before
                    // db.Update writes the DVR.
                    DbFetcher.QueryUserDataDb(msg.ServiceReference, db =>
                    {
                        msg.Dvr.LastRecordingRefreshDate = DateTime.Now;
                        db.Update(msg.Dvr);
                    });
                    // Each dictionary holds exactly one key, msg.Dvr.Id, so the Finished handler
                    // touches only this DVR's entries.
                    var recordingsData = ImmutableDictionary<string, ImmutableList<RecordingModel>>.Empty.Add(msg.Dvr.Id, msg.Recordings);
                    var deletedData = ImmutableDictionary<string, ImmutableList<RecordingModel>>.Empty;
                    deletedData = deletedData.Add(msg.Dvr.Id, msg.Deleted);
                    // Finished is emitted once QueryUserDataDb returns; nothing from that call is
                    // checked first.
                    return  Observable.Return(new Finished.Msg(recordingsData, deletedData));
                });
            
            public static class Finished
            {
                public class Msg : IMsg
                {
                    public ImmutableDictionary<string, ImmutableList<RecordingModel>> RecordingsData { get; }
                    public ImmutableDictionary<string, ImmutableList<RecordingModel>> DeletedData { get; }

                    public Msg(ImmutableDictionary<string, ImmutableList<RecordingModel>> recordingsData, ImmutableDictionary<string, ImmutableList<RecordingModel>> deletedData)
                    {
                        RecordingsData = recordingsData;
                        DeletedData = deletedData;
                    }
                }

                public class Handler : IMsgHandler<Msg, AppState>
                {
                    public AppState Handle(AppState current, Msg msg)
                    {
                        // The state is keyed by DVR id, so lists for other DVRs pass through
                        // unchanged.
                        var recordings = current.RecordingsState.Recordings;
                        foreach (var r in msg.RecordingsData)
                        {
                            // Removing first turns Add into a replace, because
                            // ImmutableDictionary.Add throws when the key already holds a
                            // different value, and Remove of a missing key is a no-op. Example:
                            // the state holds {"A": old, "B": list} and the message holds {"A":
                            // new}, so the result is {"A": new, "B": list}.
                            recordings = recordings.Remove(r.Key);
                            recordings = recordings.Add(r.Key, r.Value);
                        }
                        current = current.With(i => i.RecordingsState.Recordings, recordings);
                        var deleted = current.RecordingsState.DeletedRecordings;
                        foreach (var r in msg.DeletedData)
                        {
                            // The deleted lists use the same remove-then-add replace, so a DVR
                            // seen for the first time is simply added.
                            deleted = deleted.Remove(r.Key);
                            deleted = deleted.Add(r.Key, r.Value);
                        }
                        current = current.With(i => i.RecordingsState.DeletedRecordings, deleted);
                        return current;
                    }
                }
            }
        }
    }
}
