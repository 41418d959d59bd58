/*
 * Loads one channel's guide schedule for one day into app state through a Redux-style message
 * flow. StartedHandler sets the loading flag, while the Rx Handler pairs each Msg with the latest
 * state and either skips a day already in the cache or requests the schedule with retry. On a
 * request it converts the schedule entries to programs and emits ParseGuideData then Finished.
 * ParseGuideData's handler stores the programs under channel number and date, and Finished's
 * handler clears the loading flag again.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Reactive.Linq;

using RaltaTix.Functional;
using RaltaTix.ManageBrasaNo;
using RaltaTix.Redux;
using BrasaNo.Common.Extensions;
using BrasaNo.Common.Interfaces;
using BrasaNo.Common.Utilities;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Extensions;
using BrasaNo.ViewModel.Guide.Channel.Models;
using BrasaNo.ViewModel.Helpers;
using static BrasaNo.ViewModel.Search.Requests.GetGuideSchedule;
using UniversalSearch;
using static RaltaTix.Functional.WithExtensions;

namespace BrasaNo.ViewModel.Guide.Redux
{
    public static class LoadChannelGuideData
    {
        /// <summary>
        /// Request to show one channel's programs for the day of Date.
        /// </summary>
        public class Msg : IMsg
        {
            public ChannelModel Channel { get; }
            public DateTime Date { get; }

            public Msg(ChannelModel channel, DateTime date)
            {
                Channel = channel;
                Date = date;
            }
        }

        public class StartedHandler : IMsgHandler<Msg, AppState>
        {
            /// <summary>
            /// Only raises the loading flag; the request itself is made by Handler for the same
            /// Msg.
            /// </summary>
            public AppState Handle(AppState current, Msg msg)
                => current.With(i => i.GuideDataState.IsLoading, true);
        }

        public class Handler : IRxHandler<AppState>
        {
            /// <summary>
            /// Source of the retrying request call used for each uncached channel and day.
            /// </summary>
            public ITryRx TryRx { get; }

            public Handler(ITryRx tryRx)
            {
                TryRx = tryRx;
            }
            
            /// <summary>
            /// WithLatestFrom drops any Msg that arrives before states has emitted, and uses the
            /// newest state for cache checks. The first SelectMany flattens each async request, so
            /// several requests can run and finish in any order. The second spreads each returned
            /// array into single messages, in array order.
            /// </summary>
            public IObservable<IMsg> Handle(IObservable<IMsg> msgs, IObservable<AppState> states)
                => msgs
                   .OfType<Msg>()
                   .WithLatestFrom(states, (msg, state) => Observable.FromAsync(async () =>
                   {
                       // For a day other than today, say the 5th at 09:00, the window runs from
                       // the 5th at 00:00 to the 6th at 00:00.
                       var date = msg.Date;
                       // Cached days are keyed by date with no time part, so a channel and day
                       // already loaded skip the request and only clear the loading flag.
                       if (state.GuideDataState.ChannelGuideState.Sections.TryGetValue(
                        msg.Channel.Number, out var channelGuideData) &&
                           channelGuideData.ContainsKey(date.Date)
                          )
                           return new IMsg[] {new Finished.Msg()};
                       
                       // For today the window starts at the current time rounded down
                       // to a 30-minute step, otherwise at midnight of the chosen day; it always
                       // ends at the next midnight.
                       var response = await TryRx.TryWithRetry(new Request(
                                                                   state.AccountState.ServiceAreaInfo.Guid,
                                                                   ImmutableList<uint>.Empty.Add(msg.Channel.Number),
                                                                   new TimeRange(
                                                                       date.CompareByDay(DateTime.Today, Compare.Equal)
                                                                           ? DateTime.Now.RoundToPreviousTimeIncrement(30)
                                                                           : date.Date,
                                                                       date.Date.AddDays(1d)
                                                                      )
                                                               )
                                                              ).MapT(response => response).EmptyIfErrorT();

                       // Entries from every schedule list are gathered, each converted with
                       // ToProgram for the requested channel. An empty result is still stored by
                       // ParseGuideData, so that day then counts as loaded.
                       List<IProgram> results = new();
                       // A missing schedule list is treated as empty.
                       foreach (var programList in (response.GetGuideScheduleResponse?.GuideScheduleEntriesList).OrEmpty())
                           results.AddRange(programList.ScheduleEntriesList.Select(entryInfo => entryInfo.ToProgram(msg.Channel)));

                       // ParseGuideData is sent before Finished so the cache is filled before the
                       // loading flag clears.
                       return new IMsg[]
                              {
                                  new ParseGuideData.Msg(msg.Channel, msg.Date, results.ToImmutableList()),
                                  new Finished.Msg()
                              };
                   }))
                   .SelectMany(msg => msg)
                   .SelectMany(msg => msg);

            public static class Finished
            {
                public class Msg : IMsg { }
                /// <summary>
                /// Clears the loading flag, both after a cache hit and after a request.
                /// </summary>
                public class Handler : IMsgHandler<Msg, AppState>
                {
                    public AppState Handle(AppState current, Msg msg)
                        => current.With(i => i.GuideDataState.IsLoading, false);
                }
            }

            public static class ParseGuideData
            {
                /// <summary>
                /// Carries the converted programs for one channel and date back into state.
                /// </summary>
                public class Msg : IMsg
                {
                    public ChannelModel Channel { get; }
                    public DateTime Date { get; }
                    public ImmutableList<IProgram> Programs { get; }

                    public Msg(ChannelModel channel, DateTime date, ImmutableList<IProgram> programs)
                    {
                        Channel = channel;
                        Date = date;
                        Programs = programs;
                    }
                }

                public class Handler : IMsgHandler<Msg, AppState>
                {
                    /// <summary>
                    /// Sections maps channel number to a map from date to programs. For example, if
                    /// channel 7 holds only day A, a message for day B on channel 7 leaves it
                    /// holding A and B, and other channels stay untouched.
                    /// </summary>
                    public AppState Handle(AppState current, Msg msg)
                    {
                        var sections = current.GuideDataState.ChannelGuideState.Sections;
                        if (!sections.TryGetValue(msg.Channel.Number, out var results))
                            results = ImmutableDictionary<DateTime, ImmutableList<IProgram>>.Empty;

                        // Remove then Add replaces an existing entry, since Add throws on a
                        // duplicate key in an immutable dictionary.
                        results = results.Remove(msg.Date);
                        results = results.Add(msg.Date, msg.Programs);

                        // The outer map is replaced the same way; Remove on an absent key leaves
                        // the map unchanged, so a channel seen for the first time is simply added.
                        sections = sections.Remove(msg.Channel.Number);
                        sections = sections.Add(msg.Channel.Number, results);

                        return current.With(i => i.GuideDataState.ChannelGuideState.Sections,
                                            sections);
                    }
                }
            }
        }
    }
}
