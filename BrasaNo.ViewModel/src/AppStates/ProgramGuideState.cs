/*
 * Holds the two guide layouts and the section lists they use. ProgramGuideState indexes listing
 * sections by DateTime and then uint, while ChannelGuideState indexes program lists by uint and
 * then DateTime; each also keeps filter flags and a type-of-show filter string.
 * ListingSectionEntries is a list of entries for one section that also tracks which stretches of
 * its two-hour window no entry has covered yet.
 */
using BrasaNo.Common;
using BrasaNo.Common.Extensions;
using BrasaNo.Common.Interfaces;
using BrasaNo.Common.Utilities;
using BrasaNo.ViewModel.Databases.UserDataContext.Models;
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;

namespace BrasaNo.ViewModel.AppStates
{
    public class ProgramGuideState
    {
        public GuideFilterFlags FilterFlags { get; }
        public string TypeOfShowFilter { get; }
        public ImmutableDictionary<DateTime, ImmutableDictionary<uint, ListingSectionEntries>> Sections { get; }

        public ProgramGuideState(GuideFilterFlags filterFlags,
                                 string typeOfShowFilter,
                                 ImmutableDictionary<DateTime, ImmutableDictionary<uint, ListingSectionEntries>> sections)
        {
            FilterFlags = filterFlags;
            TypeOfShowFilter = typeOfShowFilter;
            Sections = sections;
        }

        public static ProgramGuideState Empty { get; } = new ProgramGuideState(filterFlags: GuideFilterFlags.None,
                                                                               typeOfShowFilter: string.Empty,
                                                                               sections: ImmutableDictionary<DateTime, ImmutableDictionary<uint, ListingSectionEntries>>.Empty);
    }

    public class ChannelGuideState
    {
        public GuideFilterFlags FilterFlags { get; }
        public string TypeOfShowFilter { get; }
        public ImmutableDictionary<uint, ImmutableDictionary<DateTime, ImmutableList<IProgram>>> Sections { get; }

        public ChannelGuideState(GuideFilterFlags filterFlags,
                                 string typeOfShowFilter,
                                 ImmutableDictionary<uint, ImmutableDictionary<DateTime, ImmutableList<IProgram>>> sections)
        {
            FilterFlags = filterFlags;
            TypeOfShowFilter = typeOfShowFilter;
            Sections = sections;
        }

        public static ChannelGuideState Empty { get; } = new ChannelGuideState(filterFlags: GuideFilterFlags.None,
                                                                               typeOfShowFilter: string.Empty,
                                                                               sections: ImmutableDictionary<uint, ImmutableDictionary<DateTime, ImmutableList<IProgram>>>.Empty);
    }

    public class ListingSectionEntries : List<ListingSectionEntry>
    {
        /// <summary>
        /// Starts as one slice over the whole window and shrinks as entries are added; an empty
        /// list means no uncovered stretch remains.
        /// </summary>
        public List<TimeSlice> MissedSlices { get; } = new List<TimeSlice>();

        /// <summary>
        /// The window is fixed at two hours from startDate, so a section starting 18:00 begins with
        /// one missed slice from 18:00 to 20:00.
        /// </summary>
        public ListingSectionEntries(DateTime startDate)
        {
            MissedSlices.Add(new TimeSlice(startDate, startDate.AddHours(2)));
        }

        /// <summary>
        /// Hides List.Add rather than overriding it, so entries added through a
        /// List&lt;ListingSectionEntry&gt; or IList reference skip the missed-slice update.
        /// </summary>
        public new void Add(ListingSectionEntry sectionEntry)
        {
            base.Add(sectionEntry);

            // A slice matches when it contains the entry's start or end, or when the entry starts
            // before it and ends after it by minute comparison; for slice 18:00 to 20:00, an entry
            // 17:00 to 21:00 matches only through the third test. Only the first match is handled,
            // so an entry spanning two missed slices updates just one.
            var foundMissedSlice = MissedSlices.FirstOrDefault(e => e.Contains(sectionEntry.AirDateTime) ||
                                                                    e.Contains(sectionEntry.EndDateTime) ||
                                                                    (sectionEntry.AirDateTime.CompareByMinute(e.StartDate, RaltaTix.ManageBrasaNo.Compare.LessThan) && sectionEntry.EndDateTime.CompareByMinute(e.EndDate, RaltaTix.ManageBrasaNo.Compare.GreaterThan)));

            if(foundMissedSlice is not null)
            {
                // The matched slice is replaced by whichever of the two pieces from Split are not
                // null; if both are null the slice simply disappears.
                var splitSlices = foundMissedSlice.Split(sectionEntry.AirDateTime, sectionEntry.EndDateTime);
                MissedSlices.Remove(foundMissedSlice);

                if(splitSlices.Slice1 is not null)
                    MissedSlices.Add(splitSlices.Slice1);

                if(splitSlices.Slice2 is not null)
                    MissedSlices.Add(splitSlices.Slice2);
            }
        }
    }

    public class ListingSectionEntry
    {
        public IProgram Program { get; }
        public DateTime AirDateTime { get; }
        public DateTime EndDateTime { get; }

        public ListingSectionEntry(IProgram program,
                                   DateTime airDateTime,
                                   DateTime endDateTime)
        {
            Program = program;
            AirDateTime = airDateTime;
            EndDateTime = endDateTime;
        }
    }
}
