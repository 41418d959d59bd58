/*
 * Loads one time window of the program guide for a set of channels and merges it into the guide
 * sections of the app state. A Msg sets GuideDataState.IsLoading through StartedHandler. Handler
 * requests the schedule for the channels' numbers over the window from TimeWrapper.DateTime to
 * DateTime plus TimeSpan, then groups the returned entries by channel number. It emits
 * ParseGuideData.Msg followed by Finished.Msg. The parse handler merges programs into Sections,
 * keyed by window start and then channel, and fills the gaps with empty entries; both handlers set
 * IsLoading back to false.
 */
using RaltaTix.Functional;
using RaltaTix.ManageBrasaNo;
using RaltaTix.Redux;
using MediatR;
using BrasaNo.Common.Extensions;
using BrasaNo.Common.Interfaces;
using BrasaNo.Common.Utilities;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Extensions;
using BrasaNo.ViewModel.Guide.Channel.Models;
using BrasaNo.ViewModel.Guide.Wrappers;
using BrasaNo.ViewModel.Helpers;
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Reactive.Linq;
using UniversalSearch;
using static RaltaTix.Functional.Prelude;

namespace BrasaNo.ViewModel.Guide.Redux
{
    public static class LoadGuideDataSection
    {
        /// <summary>
        /// Request for one guide window. ServiceAreaGuid scopes the schedule query. Channels
        /// supplies both the numbers requested and the models matched to each returned entry.
        /// TimeSpan is the window length added to TimeWrapper.DateTime.
        /// </summary>
        public class Msg : IMsg
        {
            public Guid ServiceAreaGuid { get; }

            public ImmutableList<ChannelModel> Channels { get; }

            public TimeWrapper TimeWrapper { get; }

            public TimeSpan TimeSpan { get; }

            public Msg(Guid serviceAreaGuid, ImmutableList<ChannelModel> channels, TimeWrapper timeWrapper, TimeSpan timeSpan)
            {
                ServiceAreaGuid = serviceAreaGuid;
                Channels = channels;
                TimeWrapper = timeWrapper;
                TimeSpan = timeSpan;
            }
        }

        public class StartedHandler : IMsgHandler<Msg, AppState>
        {
            /// <summary>
            /// Reduces the same Msg type that Handler reacts to, marking the guide as loading until
            /// ParseGuideData or Finished clears the flag.
            /// </summary>
            public AppState Handle(AppState current, Msg msg)
            {
                return current
                    .With(i => i.GuideDataState.IsLoading, true);
            }
        }

        public class Handler : IRxHandler<AppState>
        {
            public ITryRx TryRx { get; }

            public Handler(ITryRx tryRx)
            {
                TryRx = tryRx;
            }

            public IObservable<IMsg> Handle(IObservable<IMsg> msgs, IObservable<AppState> states)
            {
                // Because SelectMany merges the inner observables, requests for several Msgs can
                // be in flight at once, and each Msg yields its own pair of result messages.
                return msgs.OfType<Msg>()
                    .SelectMany(msg =>
                        Observable.FromAsync(
                                async () =>
                                {
                                    // Example: a TimeWrapper.DateTime of 18:00 and a TimeSpan of 3
                                    // hours request 18:00 to 21:00 for every channel number in
                                    // msg.Channels. The identity MapT passes the response through
                                    // unchanged.
                                    UniversalSearchResponseAPI db = await TryRx
                                        .TryWithRetry(
                                            new BrasaNo.ViewModel.Search.Requests.GetGuideSchedule.Request(
                                                serviceAreaGuid: msg.ServiceAreaGuid,
                                                channelNumbers: msg.Channels.Select(i => i.Number).ToImmutableList(),
                                                timeRange: new TimeRange(
                                                    lowerBound: msg.TimeWrapper.DateTime,
                                                    upperBound: msg.TimeWrapper.DateTime.Add(msg.TimeSpan))))
                                        .MapT(response => response)
                                        .EmptyIfErrorT();

                                    // One list per channel number collects the programs from every
                                    // schedule block that carries that number.
                                    Dictionary<uint, List<IProgram>> programsDictionary = new();
                                    // A null GetGuideScheduleResponse yields an empty sequence, so
                                    // the dictionary stays empty, the later merge leaves Sections
                                    // unchanged, and only the loading flag is reset.
                                    foreach(GuideChannelScheduleEntry guideChannelScheduleEntry in db.GetGuideScheduleResponse?.GuideScheduleEntriesList.OrEmpty() ?? Enumerable.Empty<GuideChannelScheduleEntry>())
                                    {
                                        // Several blocks may share a channel number, so an
                                        // existing list is reused and appended to rather than
                                        // replaced.
                                        if (!programsDictionary.TryGetValue(guideChannelScheduleEntry.ChannelNumber, out List<IProgram>? programList))
                                        {
                                            programList = new List<IProgram>();
                                            programsDictionary[guideChannelScheduleEntry.ChannelNumber] = programList;
                                        }
                                        // Each entry is paired with the channel whose station id
                                        // and number both match; when no channel matches,
                                        // FirstOrDefault passes null to ToProgram.
                                        programList.AddRange(guideChannelScheduleEntry.ScheduleEntriesList.Select(entryInfo => entryInfo.ToProgram(msg.Channels.FirstOrDefault(i => i.GuideProviderStationId == entryInfo.GuideProviderStationId && i.Number == entryInfo.StationNumber))));
                                    }

                                    // ParseGuideData is emitted before Finished, so the sections
                                    // are stored before the loading flag is cleared the second
                                    // time.
                                    return List<IMsg>(
                                        new ParseGuideData.Msg(msg.TimeWrapper, programsDictionary),
                                        new Finished.Msg());
                                })
                            .SelectMany(msg => msg));
            }

            public static class Finished
            {
                public class Msg : IMsg
                {
                }

                public class Handler : IMsgHandler<Msg, AppState>
                {
                    /// <summary>
                    /// Clears IsLoading again; ParseGuideData has already set it false in the same
                    /// flow.
                    /// </summary>
                    public AppState Handle(AppState current, Msg msg)
                    {
                        return current
                            .With(i => i.GuideDataState.IsLoading, false);
                    }
                }
            }

            public static class ParseGuideData
            {
                public class Msg : IMsg
                {
                    public TimeWrapper TimeWrapper { get; }

                    /// <summary>
                    /// Keyed by channel number; each value holds the programs from all returned
                    /// blocks for that channel.
                    /// </summary>
                    public Dictionary<uint, List<IProgram>> Programs { get; }

                    public Msg(TimeWrapper timeWrapper, Dictionary<uint, List<IProgram>> programs)
                    {
                        TimeWrapper = timeWrapper;
                        Programs = programs;
                    }
                }

                public class Handler : IMsgHandler<Msg, AppState>
                {
                    public AppState Handle(AppState current, Msg msg)
                    {
                        // Sections maps a window start time to per-channel entries. This local
                        // copy is rebuilt channel by channel and written to the state once at the
                        // end.
                        ImmutableDictionary<DateTime, ImmutableDictionary<uint, ListingSectionEntries>> sectionsCopy =
                            current.GuideDataState.ProgramGuideState.Sections;

                        // The first load of a window starts from an empty channel map.
                        if (!sectionsCopy.TryGetValue(msg.TimeWrapper.DateTime, out ImmutableDictionary<uint, ListingSectionEntries>? sectionDictionaryNested))
                        {
                            sectionDictionaryNested = ImmutableDictionary<uint, ListingSectionEntries>.Empty;
                        }

                        foreach(KeyValuePair<uint, List<IProgram>> entry in msg.Programs)
                        {
                            if (!sectionDictionaryNested.TryGetValue(entry.Key, out ListingSectionEntries? listingSection))
                            {
                                // A channel not yet loaded for this window gets a new section
                                // anchored at the window start.
                                listingSection = new ListingSectionEntries(msg.TimeWrapper.DateTime);
                            }

                            // Add to table all listings that aren't already in schedule
                            foreach (IProgram eachListing in entry.Value.Where(i =>
                                         !listingSection.Any(p => p.AirDateTime.CompareByMinute(i.AirDateTime, Compare.Equal))))
                            {
                                listingSection.Add(
                                    new ListingSectionEntry(
                                        eachListing,
                                        eachListing.AirDateTime,
                                        eachListing.EndDateTime));
                            }

                            // After the programs are added, each gap reported by MissedSlices gets
                            // a placeholder entry with a null program covering that gap's start
                            // and end. The slices are copied to a list first, so the loop runs
                            // over a fixed set while the adds change the section.
                            foreach (TimeSlice timeSlice in listingSection.MissedSlices.ToList())
                            {
                                listingSection.Add(
                                    new ListingSectionEntry(
                                        null,
                                        timeSlice.StartDate,
                                        timeSlice.EndDate));
                            }

                            // ImmutableDictionary.Add throws when the key already exists, so the
                            // old entry is removed first. Both calls return new dictionaries,
                            // which is why each result is reassigned.
                            sectionDictionaryNested = sectionDictionaryNested.Remove(entry.Key);
                            sectionDictionaryNested = sectionDictionaryNested.Add(entry.Key, listingSection);

                            // The outer map is refreshed after every channel, so the window's
                            // entry always holds the latest nested map. If msg.Programs is empty,
                            // neither map is touched.
                            sectionsCopy = sectionsCopy.Remove(msg.TimeWrapper.DateTime);
                            sectionsCopy = sectionsCopy.Add(msg.TimeWrapper.DateTime, sectionDictionaryNested);
                        }

                        // The flag is set directly on the TimeWrapper object carried by the
                        // message, outside the returned state.
                        msg.TimeWrapper.SectionLoading = false;
                        return current
                            .With(i => i.GuideDataState.ProgramGuideState.Sections, sectionsCopy)
                            .With(i => i.GuideDataState.IsLoading, false);
                    }
                }
            }
        }
    }
}
