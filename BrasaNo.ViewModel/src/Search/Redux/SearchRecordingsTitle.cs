/*
 * Runs a title search over recordings the app already holds, with no service call. StartedHandler
 * sets IsSearching when a Msg arrives. Handler filters the recordings in the Msg, groups them into
 * series by exact title, and emits a Finished.Msg. Finished.Handler then stores those series,
 * resets the paging fields and clears IsSearching. Both the started and finished state changes
 * depend on the same Msg flowing through the reducer and the reactive handler.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using CLProtoMessages;
using Humanizer;
using RaltaTix.Functional;
using RaltaTix.Redux;
using BrasaNo.Common;
using BrasaNo.Common.Extensions;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Guide.Channel;
using BrasaNo.ViewModel.Guide.Channel.Models;
using BrasaNo.ViewModel.Helpers;
using BrasaNo.ViewModel.Recordings.Models;
using BrasaNo.ViewModel.Recordings.Redux;
using BrasaNo.ViewModel.Recordings.Wrappers;
using SimpleInjector;

namespace BrasaNo.ViewModel.Search.Redux
{
    public static class SearchRecordingsTitle
    {
        public class Msg : IMsg
        {
            public string Title { get; }

            public AppStates.SearchFilterOptions FilterOptions { get; }

            public System.Collections.Immutable.ImmutableList<Recordings.Models.RecordingModel> Recordings { get; }

            public System.Collections.Immutable.ImmutableList<Guide.Channel.Models.ChannelModel> Channels {get;}

            public Msg(string title, AppStates.SearchFilterOptions filterOptions, System.Collections.Immutable.ImmutableList<Recordings.Models.RecordingModel> recordings, System.Collections.Immutable.ImmutableList<Guide.Channel.Models.ChannelModel> channels)
            {
                this.Title = title;
                this.FilterOptions = filterOptions;
                this.Recordings = recordings;
                this.Channels = channels;
            }
        }

        /// <summary>
        /// Reducer-side half of the search: it only raises the flag, and Finished.Handler is what
        /// clears it.
        /// </summary>
        public class StartedHandler : IMsgHandler<Msg, AppStates.AppState>
        {
            public AppStates.AppState Handle(AppStates.AppState current, Msg msg)
            {
                return current
                    .With(i => i.SearchState.IsSearching, true);
            }
        }

        public class Handler : IRxHandler<AppStates.AppState>
        {
            public IObservable<IMsg> Handle(
                IObservable<IMsg> msgs,
                IObservable<AppStates.AppState> states)
            {
                // Each Msg yields an observable of a one-item list, and the trailing SelectMany
                // flattens that list, so every Msg produces exactly one Finished.Msg.
                return  msgs
                            .OfType<Msg>()
                            .SelectMany(msg =>
                            {
                                string[] programTitleSegments = null;
                                Dictionary<string, RecordingSeriesViewWrapper> recordingsDictionary = new Dictionary<string, RecordingSeriesViewWrapper>();

                                if (string.IsNullOrEmpty(msg.Title) == false)
                                {
                                    // Splits on single spaces with empty entries kept, so "Late
                                    // Night" gives ["Late", "Night"] and a double space adds an
                                    // empty segment.
                                    programTitleSegments = msg.Title.Split(' ');
                                    // GroupBy on the exact Title makes each group one series, so
                                    // titles differing only in case form separate groups.
                                    var filteredRecordings = msg.Recordings
                                                            .Where(rec => CanAddRecording(rec, msg.FilterOptions, programTitleSegments))
                                                            .GroupBy(e => e.Title);

                                    foreach (var recording in filteredRecordings)
                                    {
                                        // A group from GroupBy is never empty, so this is the
                                        // first matching recording in input order, and its rating
                                        // stands for the whole series; None is used only if that
                                        // element is null.
                                        var firstOrDefault = recording.FirstOrDefault();
                                        // Keys come from GroupBy and are unique, so no entry is
                                        // overwritten.
                                        recordingsDictionary[recording.Key] = new RecordingSeriesViewWrapper(
                                                                                            recording.Key,
                                                                                            firstOrDefault?.TvRating ?? TvRatingEnum.None,
                                                                                            recording.ToImmutableList());
                                    }
                                    return Observable.Return(
                                        Prelude.List<IMsg>(
                                            new Finished.Msg(
                                                msg.Title,
                                                recordingsDictionary.Values.ToImmutableList())
                                        )
                                        );
                                }
                                else
                                {
                                    // A null or empty title still emits Finished with an empty
                                    // list, so IsSearching is cleared and earlier results are
                                    // replaced by nothing.
                                    return Observable.Return(
                                                        Prelude.List<IMsg>(
                                                        new Finished.Msg(
                                                            msg.Title,
                                                            System.Collections.Immutable.ImmutableList<RecordingSeriesViewWrapper>.Empty))
                                                        );
                                }
                            })
                            .SelectMany(msg => msg);
            }

            /// <summary>
            /// A recording passes only if its status is Scheduled or Completed and its title
            /// matches the segments through the Contains overload that takes them. When the
            /// NewEpisodesOnly flag is set it must also be marked New. For example, a Completed
            /// recording whose New field is not New passes without the flag and fails with it.
            /// </summary>
            private static bool CanAddRecording(Recordings.Models.RecordingModel recording, AppStates.SearchFilterOptions filterOptions, IEnumerable<string> programTitleSegments)
            {
                if(recording.Status == RecordingStatus.Scheduled || recording.Status == RecordingStatus.Completed)
                {
                    if(recording.Title.Contains(programTitleSegments))
                    {
                        return filterOptions.FilterFlags.HasFlag(GuideFilterFlags.NewEpisodesOnly) == false
                                || recording.New == NewFlag.New;
                    }
                }
                return false;
            }
        }

        public static class Finished
        {
            public class Msg : IMsg
            {
                public String Title { get; }

                public System.Collections.Immutable.ImmutableList<RecordingSeriesViewWrapper> Recordings { get; }

                public Msg(String title, System.Collections.Immutable.ImmutableList<RecordingSeriesViewWrapper> recordings)
                {
                    this.Title = title;

                    this.Recordings = recordings;
                }
            }

            public class Handler : IMsgHandler<Msg, AppStates.AppState>
            {
                public AppStates.AppState Handle(AppStates.AppState current, Msg msg)
                {
                    // The whole result arrives in one batch, so the tracker is reset to page 0,
                    // data set 0 and no next page, and the results are replaced rather than
                    // appended.
                    return current
                        .With(i => i.SearchState.Title, msg.Title)
                        .With(i => i.SearchState.RecordingSearchTracker.CurrentPage, 0u)
                        .With(i => i.SearchState.RecordingSearchTracker.DataSetId, 0u)
                        .With(i => i.SearchState.RecordingSearchTracker.HasNextPage, false)
                        .With(i => i.SearchState.RecordingSearchTracker.Results, msg.Recordings)
                        .With(i => i.SearchState.IsSearching, false);
                }
            }
        }
    }
}
