using System;
using IS.AppBases.VM;
using BrasaNo.Common.Interfaces;
using BrasaNo.ViewModel.Databases.ImageContext.Models;
using BrasaNo.ViewModel.Guide.Channel.Models;
using BrasaNo.ViewModel.Guide.Interfaces;
using BrasaNo.ViewModel.StreamingTv.Models;

namespace BrasaNo.ViewModel.Guide.Wrappers
{
    /// <summary>
    /// One 30-minute slot of the tablet guide. Slots on an even hour start a two-hour section;
    /// the others point at the section start before them.
    /// </summary>
    public class TimeWrapper
    {
        private bool _SectionLoading;

        public TimeWrapper(DateTime dateTime)
        {
            DateTime = dateTime;
            SectionStart = dateTime.Minute == 0 && dateTime.Hour % 2 == 0;
        }

        public DateTime DateTime { get; }

        public bool SectionStart { get; }

        public TimeWrapper SectionParent { get; set; }

        /// <summary>
        /// A section that finishes loading is marked loaded, so it is not requested again.
        /// </summary>
        public bool SectionLoading
        {
            get => _SectionLoading;
            set
            {
                IsLoaded |= _SectionLoading && !value;
                _SectionLoading = value;
            }
        }

        public bool IsLoaded { get; private set; }
    }

    /// <summary>
    /// A date shown in the given format, for example "ddd M/d" or "h:mm tt".
    /// </summary>
    public class DateTimeWrapper
    {
        public DateTimeWrapper(DateTime dateTime, string format)
        {
            DateTime = dateTime;
            Format = format;
        }

        public DateTime DateTime { get; }

        public string Format { get; }

        public override string ToString() => DateTime.ToString(Format);

        /// <summary>
        /// Equal when they show the same date in the same format, so a day and time that set each
        /// other settle, and a picker finds the selected entry in its list.
        /// </summary>
        public override bool Equals(object obj) => obj is DateTimeWrapper other && other.DateTime == DateTime && other.Format == Format;

        public override int GetHashCode() => DateTime.GetHashCode();
    }

    public class ChannelWrapper : NotifyPropertyChangedBase
    {
        private StationLogo _StationLogo;

        public ChannelWrapper(ChannelModel channel, bool isSubscribed)
        {
            Channel = channel;
            IsSubscribed = isSubscribed;
        }

        public ChannelModel Channel { get; }

        public bool IsSubscribed { get; }

        public bool IsFavorited { get; set; }

        /// <summary>
        /// Raises change notification, as the logo may be found after the cell is shown.
        /// </summary>
        public StationLogo StationLogo { get => _StationLogo; set => SetProperty(ref _StationLogo, value); }
    }

    /// <summary>
    /// A programme cell of the guide: the channel cell with the programme's own fields.
    /// </summary>
    public class GuideViewCellWrapper : GuideChannelViewCellWrapper, IGuideViewCellWrapper
    {
        public GuideViewCellWrapper(IProgram program, ChannelModel channel,
                                    StreamingChannelModel streamingChannel,
                                    RestartChannelModel restartChannel)
            : base(program, channel, streamingChannel, restartChannel)
        {
        }

        public bool IsFavorited { get; set; }

        public StationLogo StationLogo { get; set; }

        public bool IsNew => Program.IsNew;

        public bool IsLive => Program.IsLive;

        public bool ShowNew => IsNew;

        public bool ShowLive => IsLive;

        public uint ChannelNumber => Channel.Number;

        /// <summary>
        /// In minutes, as in EmptyGuideViewCellWrapper.
        /// </summary>
        public double Duration => (EndDateTime - AirDateTime).TotalMinutes;

        public string ProgramTitle => Program.ProgramTitle;

        public string EpisodeTitle => Program.EpisodeTitle;

        public string SecondaryText => Program.EpisodeTitle;

        public DateTime AirDateTime => Program.AirDateTime;

        public DateTime EndDateTime => Program.EndDateTime;

        public string ShowType => Program.TypeOfShow;
    }
}
