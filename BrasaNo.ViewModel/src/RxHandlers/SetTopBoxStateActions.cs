/*
 * Drives periodic polling of set-top boxes. A timer started after account data loads emits a poll
 * message, and the poll handler reads the latest app state to decide, for each box, whether to ask
 * what it is currently watching or to refresh its recording folders. It emits those requests along
 * with a Finished message that carries three immutable dictionaries keyed by box id: status,
 * currently-watching request flag and date, and recordings request date. The Finished handler
 * writes back only the dictionaries whose entries differ by instance from those already in state.
 */
using IS.DeviceIdentifier;
using RaltaTix.Redux;
using BrasaNo.Common.Logger;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Helpers;
using static BrasaNo.ViewModel.Tuner.Redux.GetCurrentlyWatching;
using BrasaNo.ViewModel.Tuner.Redux;
using System;
using System.Linq;
using System.Reactive.Linq;
using static BrasaNo.ViewModel.Account.Redux.Pre20_1.LoadAccountData;
using BrasaNo.ViewModel.Account.Redux.Pre20_1;
using BrasaNo.ViewModel.Search.Redux;
using BrasaNo.ViewModel.Databases.UserDataContext.Models;
using System.Collections.Generic;
using System.Collections.Immutable;
using SQLite;
using BrasaNo.Common;
using BrasaNo.Common.Extensions;
using RaltaTix.Functional;
using BrasaNo.ViewModel.Requests;
using static BrasaNo.ViewModel.Guide.Redux.RefreshGuideDateRange;
using System.Reactive;
using BrasaNo.ViewModel.Account.Redux;
using static BrasaNo.ViewModel.Application.Redux.OnSleep;
using BrasaNo.ViewModel.Application.Redux;
using static BrasaNo.ViewModel.Application.Redux.OnResume;
using static BrasaNo.ViewModel.Application.Redux.RefreshAllData;
using BrasaNo.ViewModel.Recordings.Redux;
using static BrasaNo.ViewModel.Account.Redux.v20_1.LoadAccountData;
using BrasaNo.ViewModel.Account.Redux.v20_1;
using BrasaNo.ViewModel.Interfaces.Internal;

namespace BrasaNo.ViewModel.RxHandlers
{
    public static class SetTopBoxStateActions
    {
        /// <summary>
        /// Poll request. Refresh true resets every box's tracking entries, while false keeps
        /// existing entries and only fills in missing ones.
        /// </summary>
        public class Msg : IMsg
        {
            public bool Refresh { get; }

            public Msg(bool refresh)
            {
                this.Refresh = refresh;
            }
        }

        /// <summary>
        /// Turns each poll message into per-box request messages using the state most recently
        /// published when the message arrives. WithLatestFrom drops polls that arrive before any
        /// state has been published.
        /// </summary>
        public class Handler : IRxHandler<AppState>
        {
            /// <summary>
            /// Used only to persist the currently-watching request time on the box record.
            /// </summary>
            public IDbFetcher DbFetcher { get; }

            public Handler(IDbFetcher dbFetcher)
            {
                this.DbFetcher = dbFetcher;
            }

            public IObservable<IMsg> Handle(IObservable<IMsg> msgs, IObservable<AppState> states) {
                // Works on local copies of the three dictionaries so all boxes are judged against
                // one snapshot and published together. Entries for ids that are no longer in
                // SetTopBoxes are carried over untouched.
                return msgs.OfType<SetTopBoxStateActions.Msg>().WithLatestFrom(states, (msg, state) => {
                    var msgs = new List<IMsg>();
                    var statuses = state.SetTopBoxState.Statuses;
                    var currentlyWatching = state.SetTopBoxState.CurrentlyWatchingStatuses;
                    var recordings = state.SetTopBoxState.RecordingStatuses;
                    foreach (var setTopBox in state.SetTopBoxState.SetTopBoxes)
                    {
                        // Taken once per box so the stored date and the tracking date written
                        // below share one timestamp.
                        var now = DateTime.Now;
                        SetTopBoxStatusState status;
                        // A missing entry or a refresh resets the status to Empty. Remove before
                        // Add keeps ImmutableDictionary.Add from throwing when the id already
                        // holds a different value.
                        if (!statuses.TryGetValue(setTopBox.Id, out status) || msg.Refresh)
                        {
                            status = SetTopBoxStatusState.Empty;
                            statuses = statuses.Remove(setTopBox.Id);
                            statuses = statuses.Add(setTopBox.Id, status);
                        }

                        SetTopBoxStatusCurrentlyWatching stbCurrentlyWatching;
                        // A reset entry is seeded from the date stored on the box rather than a
                        // default, so the time windows in GetActionForStbState still count from
                        // the last recorded request.
                        if (!currentlyWatching.TryGetValue(setTopBox.Id, out stbCurrentlyWatching) || msg.Refresh)
                        {
                            stbCurrentlyWatching = SetTopBoxStatusCurrentlyWatching.Empty
                                .With(i => i.CurrentlyWatchingRequestedDate, setTopBox.LastCurrentlyWatchingRequestedDate);

                            currentlyWatching = currentlyWatching.Remove(setTopBox.Id);
                            currentlyWatching = currentlyWatching.Add(setTopBox.Id, stbCurrentlyWatching);
                        }

                        SetTopBoxStatusRecordings stbRecordings;
                        // Same reset for recordings, seeded from the box's last recording refresh
                        // date, which this handler reads but never writes.
                        if (!recordings.TryGetValue(setTopBox.Id, out stbRecordings) || msg.Refresh)
                        {
                            stbRecordings = SetTopBoxStatusRecordings.Empty
                                .With(i => i.RecordingsDataRequestedDate, setTopBox.LastRecordingRefreshDate);

                            recordings = recordings.Remove(setTopBox.Id);
                            recordings = recordings.Add(setTopBox.Id, stbRecordings);
                        }

                        var action = GetActionForStbState(setTopBox, status, stbCurrentlyWatching, stbRecordings);

                        switch (action)
                        {
                            case StbAction.UpdateCurrentlyWatching:
                                // Stores the request time on the box record, where a later reset
                                // picks it up. The lambda also changes the box object held in the
                                // state.
                                this.DbFetcher.QueryUserDataDb(state.AccountState.ServiceReference,
                                    db => {
                                        setTopBox.LastCurrentlyWatchingRequestedDate = now;
                                        db.Update(setTopBox);
                                    });

                                msgs.Add(new BrasaNo.ViewModel.Tuner.Redux.GetCurrentlyWatching.Msg(setTopBox));
                                // Marks the request as pending. While this flag is set, a box
                                // whose status is Unknown gets no further request.
                                stbCurrentlyWatching = stbCurrentlyWatching
                                    .With(i => i.CurrentlyWatchingRequested, true)
                                    .With(i => i.CurrentlyWatchingRequestedDate, now);
                                currentlyWatching = currentlyWatching.SetItem(setTopBox.Id, stbCurrentlyWatching);

                                break;
                            case StbAction.RefreshRecordings:
                                msgs.Add(new RefreshRecordingFoldersData.Msg(state.AccountState.ServiceReference, setTopBox, state.AccountState.IptvVersion));
                                // Only the date is written back: no handler clears the requested
                                // flag again, so setting it would stop all later refreshes.
                                recordings = recordings.SetItem(setTopBox.Id, stbRecordings.With(i => i.RecordingsDataRequestedDate, now));
                                break;
                        }

                        // When the status was not reset, this puts the same instance back, which
                        // the Finished handler treats as unchanged.
                        statuses = statuses.Remove(setTopBox.Id);
                        statuses = statuses.Add(setTopBox.Id, status);
                    }

                    // Placed first so the updated flags and dates are emitted ahead of the request
                    // messages. SelectMany then flattens the list into single messages in this
                    // order.
                    msgs.Insert(0, new Finished.Msg(statuses, currentlyWatching, recordings));

                    return msgs;
                }).SelectMany(msg => msg);
            }

            /// <summary>
            /// Picks at most one action per box per poll. Cloud boxes only get recordings
            /// refreshes. Other boxes first get a currently-watching request while Unknown and not
            /// pending. After that, a recording box prefers a due recordings refresh, otherwise a
            /// currently-watching request after 1.5 minutes, and a watching box gets one after 5
            /// minutes. Example: recording, with recordings requested 3 minutes ago and
            /// currently-watching requested 2 minutes ago, gives UpdateCurrentlyWatching, since 3
            /// is not over 5 but 2 is over 1.5.
            /// </summary>
            private static StbAction GetActionForStbState(SetTopBox setTopBox, SetTopBoxStatusState status, SetTopBoxStatusCurrentlyWatching currentlyWatching,
                SetTopBoxStatusRecordings recordings)
            {
                StbAction action = StbAction.None;

                if (!setTopBox.IsCloud)
                {
                    if (status.State == StbState.Unknown && !currentlyWatching.CurrentlyWatchingRequested)
                    {
                        action = StbAction.UpdateCurrentlyWatching;
                    }
                    else
                    {
                        if (status.State == StbState.Recording || status.State == StbState.Recording_fullscreen)
                        {
                            if (!recordings.RecordingsDataRequested)
                            {
                                // Returns at once, so a due recordings refresh wins over the
                                // currently-watching checks below. Exactly 5 minutes is not enough
                                // because the test is strictly greater.
                                if ((DateTime.Now - recordings.RecordingsDataRequestedDate).TotalMinutes > 5)
                                {
                                    return StbAction.RefreshRecordings;
                                }
                            }
                        }

                        // These time-based checks ignore the CurrentlyWatchingRequested flag and
                        // go only by the request date.
                        if (status.State == StbState.Watching)
                        {
                            if ((DateTime.Now - currentlyWatching.CurrentlyWatchingRequestedDate).TotalMinutes > 5)
                            {
                                action = StbAction.UpdateCurrentlyWatching;
                            }
                        }
                        else if (status.State == StbState.Recording || status.State == StbState.Recording_fullscreen)
                        {
                            // Recording boxes are checked on a shorter window: 90 seconds, against
                            // 5 minutes for watching.
                            if ((DateTime.Now - currentlyWatching.CurrentlyWatchingRequestedDate).TotalMinutes > 1.5)
                            {
                                action = StbAction.UpdateCurrentlyWatching;
                            }
                        }
                    }
                }
                else
                {
                    // Cloud boxes get no currently-watching requests here, only recordings
                    // refreshes.
                    if (!recordings.RecordingsDataRequested)
                    {
                        if ((DateTime.Now - recordings.RecordingsDataRequestedDate).TotalMinutes > 5)
                        {
                            action = StbAction.RefreshRecordings;
                        }
                    }
                }
                return action;
            }

            /// <summary>
            /// Starts the poll timer. Each account-load success, of either API version, starts an
            /// interval that emits a non-refresh poll every 120 seconds, the first one 120 seconds
            /// after the load. It runs until a refresh-all, resume, sleep or sign-out message
            /// arrives. Types are matched exactly with GetType, so subclasses neither start nor
            /// stop it. Two successes with no stop message between them give two running intervals.
            /// </summary>
            public class SyncHandler : IRxHandler<AppState>
            {
                public IObservable<IMsg> Handle(IObservable<IMsg> msgs, IObservable<AppState> states)
                {
                    return msgs.Where(msg => msg.GetType() == typeof(BrasaNo.ViewModel.Account.Redux.Pre20_1.LoadAccountData.Succeeded.Msg) || msg.GetType() == typeof(BrasaNo.ViewModel.Account.Redux.v20_1.LoadAccountData.Succeeded.Msg))
                        .SelectMany(msg => Observable.Interval(120.ToSeconds())
                            .Select(_ => new BrasaNo.ViewModel.RxHandlers.SetTopBoxStateActions.Msg(false))
                            .TakeUntil(msgs.Where(stopMsg => stopMsg.GetType() == typeof(RefreshAllData.Msg) ||
                                stopMsg.GetType() == typeof(OnResume.Msg) ||
                                stopMsg.GetType() == typeof(OnSleep.Msg) ||
                                stopMsg.GetType() == typeof(SignOutUser.Msg))));
                }
            }

            /// <summary>
            /// Carries the dictionaries built by the poll handler into the state.
            /// </summary>
            public static class Finished
            {
                public class Msg : IMsg
                {
                    public ImmutableDictionary<string, SetTopBoxStatusState> Statuses { get; }

                    public ImmutableDictionary<string, SetTopBoxStatusCurrentlyWatching> CurrentlyWatching { get; }

                    public ImmutableDictionary<string, SetTopBoxStatusRecordings> Recordings { get; }

                    public Msg(ImmutableDictionary<string, SetTopBoxStatusState> statuses,
                        ImmutableDictionary<string, SetTopBoxStatusCurrentlyWatching> currentlyWatching, ImmutableDictionary<string, SetTopBoxStatusRecordings> recordings)
                    {
                        this.Statuses = statuses;
                        this.CurrentlyWatching = currentlyWatching;
                        this.Recordings = recordings;
                    }
                }

                public class Handler : IMsgHandler<Finished.Msg, AppState>
                {
                    /// <summary>
                    /// For each dictionary, a different count, a key missing from the state, or any
                    /// value that is not the very same instance counts as a change. When none of
                    /// the three changed, the passed-in state is returned as is.
                    /// </summary>
                    public AppState Handle(AppState current, Finished.Msg msg)
                    {
                        // Instance equality suffices here: entries the poll handler left alone are
                        // the objects it read from state, while reset or updated entries come from
                        // Empty or With.
                        bool statuses = false;
                        if (msg.Statuses?.Count == current?.SetTopBoxState?.Statuses?.Count)
                        {
                            // When both sides are empty, the loop does nothing and the flag stays
                            // false.
                            foreach (KeyValuePair<string, SetTopBoxStatusState> pair in msg?.Statuses?.OrEmpty())
                            {
                                SetTopBoxStatusState status;
                                if (current.SetTopBoxState.Statuses.TryGetValue(pair.Key, out status))
                                {
                                    if (ReferenceEquals(pair.Value, status))
                                    {
                                        continue;
                                    }
                                    else
                                    {
                                        statuses = true;
                                        break;
                                    }
                                }
                                else
                                {
                                    statuses = true;
                                    break;
                                }
                            }
                        }
                        else
                        {
                            statuses = true;
                        }

                        bool cw = false;
                        // Same instance check for the currently-watching dictionary.
                        if (msg.CurrentlyWatching?.Count == current?.SetTopBoxState?.CurrentlyWatchingStatuses?.Count)
                        {
                            foreach (KeyValuePair<string, SetTopBoxStatusCurrentlyWatching> pair in msg?.CurrentlyWatching?.OrEmpty())
                            {
                                SetTopBoxStatusCurrentlyWatching cw1;
                                if (current.SetTopBoxState.CurrentlyWatchingStatuses.TryGetValue(pair.Key, out cw1))
                                {
                                    if (ReferenceEquals(pair.Value, cw1))
                                    {
                                        continue;
                                    }
                                    else
                                    {
                                        cw = true;
                                        break;
                                    }
                                }
                                else
                                {
                                    cw = true;
                                    break;
                                }
                            }
                        }
                        else
                        {
                            cw = true;
                        }

                        bool stbs = false;
                        if (msg.Statuses?.Count == current?.SetTopBoxState?.RecordingStatuses?.Count)
                        {
                            // Same instance check for the recordings dictionary.
                            foreach (KeyValuePair<string, SetTopBoxStatusRecordings> pair in msg?.Recordings?.OrEmpty())
                            {
                                SetTopBoxStatusRecordings cw2;
                                if (current.SetTopBoxState.RecordingStatuses.TryGetValue(pair.Key, out cw2))
                                {
                                    if (ReferenceEquals(pair.Value, cw2))
                                    {
                                        continue;
                                    }
                                    else
                                    {
                                        stbs = true;
                                        break;
                                    }
                                }
                                else
                                {
                                    stbs = true;
                                    break;
                                }
                            }
                        }
                        else
                        {
                            stbs = true;
                        }

                        // Only the dictionaries found changed are swapped in, each along the
                        // nested SetTopBoxState path.
                        if (statuses)
                        {
                            current = current.With(i => i.SetTopBoxState.Statuses, msg.Statuses);
                        }

                        if (cw)
                        {
                            current = current.With(i => i.SetTopBoxState.CurrentlyWatchingStatuses, msg.CurrentlyWatching);
                        }

                        if (stbs)
                        {
                            current = current.With(i => i.SetTopBoxState.RecordingStatuses, msg.Recordings);
                        }

                        return current;
                    }
                }
            }
        }
    }

}
