/*
 * View-cell wrappers for the What's Hot channel, recording and series lists, plus a Rating type
 * that splits a score into whole and half units. Each wrapper computes its display text once in
 * its constructor from the entries it receives. Recording, Program and SeriesRule have setters
 * that go through the base class's SetProperty, so they can be filled in after the cell is built.
 */
using IS.AppBases.VM;
using BrasaNo.Common;
using BrasaNo.Common.Interfaces;
using BrasaNo.ViewModel.Guide.Channel.Models;
using BrasaNo.ViewModel.Recordings.Models;
using BrasaNo.ViewModel.Recordings.SeriesRules.Models;

namespace BrasaNo.ViewModel.WhatsHot.Wrappers
{
    /// <summary>
    /// Value counts half units: Full = value / 2 and HasHalf is set when value is odd. For example
    /// 7 gives Full 3 and HasHalf true, 4 gives Full 2 and HasHalf false, and Empty (0) gives
    /// neither.
    /// </summary>
    public class Rating
    {
        public static Rating Empty { get; } = new Rating(0);

        public uint Full { get; }

        public bool HasHalf { get; }

        public uint Value { get; }

        public Rating(uint value)
        {
            Value = value;
            Full = value / 2;
            HasHalf = value % 2 != 0;
        }
    }

    public class WhatsHotChannelViewCellWrapper : NotifyPropertyChangedBase
    {
        private RecordingModel _Recording;

        /// <summary>
        /// The program may be null, which leaves ProgramTitle null. The channel is read without a
        /// null check, so it must not be null.
        /// </summary>
        public WhatsHotChannelViewCellWrapper(IProgram program, ChannelModel channel, double rating)
        {
            Rating = rating;
            Program = program;
            Channel = channel;
            ProgramTitle = program?.ProgramTitle;
            SecondaryInfo = "Ch: " + channel.FormattedName;
        }

        public string ProgramTitle { get; }

        public string SecondaryInfo { get; }

        public ChannelModel Channel { get; }

        public IProgram Program { get; }

        /// <summary>
        /// Starts null and is assigned after construction, once a matching recording is known.
        /// </summary>
        public RecordingModel Recording { get => _Recording; set => SetProperty(ref _Recording, value); }

        public ViewState ViewState { get; }

        public double Rating { get; }
    }

    public class WhatsHotRecordingViewCellWrapper : NotifyPropertyChangedBase
    {
        private RecordingModel _Recording;
        private IProgram _Program;

        /// <summary>
        /// The title comes from the guide entry and falls back to the group entry's name when the
        /// guide entry or its Title is null. In that case groupEntry must not be null.
        /// SecondaryInfo is the episode title, or null when there is no guide entry.
        /// </summary>
        public WhatsHotRecordingViewCellWrapper(CLProtoMessages.ProgramID program,
                                                double rating,
                                                global::UniversalSearch.GroupEntryInfo groupEntry, 
                                                global::UniversalSearch.GuideEntryInfo guideEntry)
        {
            ProgramNumber = program.ProgramNumber;
            ProgramTitle = guideEntry?.Title ?? groupEntry.Name;
            SecondaryInfo = guideEntry?.EpisodeTitle;
            Rating = rating;
        }

        public uint ProgramNumber { get; }

        public double Rating { get; }

        public string ProgramTitle { get; }

        public string SecondaryInfo { get; }

        public RecordingModel Recording { get => _Recording; set => SetProperty(ref _Recording, value); }

        public IProgram Program { get => _Program; set => SetProperty(ref _Program, value); }

        /// <summary>
        /// Unlike Recording and Program, this setter does not go through SetProperty.
        /// </summary>
        public ChannelModel Channel { get; set; }
    }

    public class WhatsHotSeriesViewCellWrapper : NotifyPropertyChangedBase
    {
        private SeriesRuleModel _SeriesRule;
        private IProgram _Program;


        /// <summary>
        /// The title always comes from the group entry's name, and the channel line needs a
        /// non-null channel. The series rule and program start null and are set afterwards.
        /// </summary>
        public WhatsHotSeriesViewCellWrapper(CLProtoMessages.SeriesRuleStatisticsEntry seriesRuleEntry,
                                             global::UniversalSearch.GroupEntryInfo groupEntry,
                                             ChannelModel channel,
                                             double rating)
        {
            Channel = channel;
            ProgramNumber = seriesRuleEntry.ProgramNumber;
            ProgramTitle = groupEntry.Name;
            SecondaryInfo = "Ch: " + channel.FormattedName;
            Rating = rating;
        }

        public uint ProgramNumber { get; }

        public double Rating { get; }

        public string ProgramTitle { get; }

        public string SecondaryInfo { get; }

        public ChannelModel Channel { get; }

        public SeriesRuleModel SeriesRule { get => _SeriesRule; set => SetProperty(ref _SeriesRule, value); }

        public IProgram Program { get => _Program; set => SetProperty(ref _Program, value); }
    }

}
