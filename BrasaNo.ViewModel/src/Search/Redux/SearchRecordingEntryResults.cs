/*
 * Builds the list of recordings shown for a chosen recording group in search and stores it in the
 * app state. Handler pairs each non-null recording of the group with the first channel whose
 * Number equals the recording's ChannelNumber, then emits a Finished.Msg at once. Finished.Handler
 * writes the selected group and that list into SearchState.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Reactive.Linq;
using RaltaTix.Functional;
using RaltaTix.Redux;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Guide.Channel.Models;
using BrasaNo.ViewModel.Recordings.Models;
using BrasaNo.ViewModel.Recordings.Wrappers;
using BrasaNo.ViewModel.Search.Wrappers;

namespace BrasaNo.ViewModel.Search.Redux
{
    public static class SearchRecordingEntryResults
    {
        /// <summary>
        /// Input for one selection: the group whose recordings are listed, plus the channels used
        /// to look up each recording's channel.
        /// </summary>
        public class Msg : IMsg
        {
            public RecordingSeriesViewWrapper RecordingGroup { get; }
            public ImmutableList<ChannelModel> Channels { get; }
            public ImmutableList<RecordingModel> Recordings { get; }

            public Msg(RecordingSeriesViewWrapper recordingGroup,
                       ImmutableList<ChannelModel> channels,
                       ImmutableList<RecordingModel> recordings)
            {
                RecordingGroup = recordingGroup;
                Channels = channels;
                Recordings = recordings;
            }
        }

        public class Handler : IRxHandler<AppState>
        {
            public IObservable<IMsg> Handle(IObservable<IMsg> msgs,
                                            IObservable<AppState> states)
            {
                // The work is synchronous, so each Msg yields exactly one Finished.Msg through
                // Observable.Return.
                return msgs.OfType<Msg>()
                           .SelectMany(msg =>
                           {
                               List<SearchRecordingResultGuide> results = new List<SearchRecordingResultGuide>();

                               var recordingDictionary = msg.Recordings.ToImmutableDictionary(i => i.Id);

                               // The group's recording order is kept in the results, and null
                               // entries are skipped rather than failing.
                               foreach (RecordingModel recording in msg.RecordingGroup.Recordings)
                               {
                                   if (recording is null)
                                       continue;

                                   // FirstOrDefault gives null when no channel has that number, so
                                   // a result can carry a null channel. If several channels share
                                   // a number, the first one listed wins.
                                   ChannelModel channel = msg.Channels.FirstOrDefault(i => i.Number == recording.ChannelNumber);

                                   results.Add(new SearchRecordingResultGuide(recording, channel));
                               }

                               return Observable.Return(new Finished.Msg(msg.RecordingGroup, results.ToImmutableList()));
                           });
            }

            public static class Finished
            {
                public class Msg : IMsg
                {
                    public RecordingSeriesViewWrapper SelectedGroup { get; }
                    public ImmutableList<SearchRecordingResultGuide> SearchResults { get; }

                    public Msg(RecordingSeriesViewWrapper selectedGroup,
                               ImmutableList<SearchRecordingResultGuide> searchResults)
                    {
                        SelectedGroup = selectedGroup;
                        SearchResults = searchResults;
                    }
                }

                public class Handler : IMsgHandler<Msg, AppState>
                {
                    /// <summary>
                    /// Both fields are replaced, not merged, so a new selection discards the
                    /// previous group's results.
                    /// </summary>
                    public AppState Handle(AppState current, Msg msg)
                        => current.With(i => i.SearchState.SelectedRecordingResult, msg.SelectedGroup)
                                  .With(i => i.SearchState.RecordingEntrySearchTracker.Results, msg.SearchResults);
                }
            }
        }
    }
}
