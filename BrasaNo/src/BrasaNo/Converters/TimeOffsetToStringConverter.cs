/*
 * Describes a start or stop offset in minutes. A Start offset of zero or more reads as Early,
 * while a negative Start offset and every Stop offset read as Late, and None adds no suffix. Zero
 * reads as OnTime. For example, Stop with -5 gives the Minute quantity for 5 followed by Late.
 */
using System;
using Humanizer;
using IS.Widgets.Converters;
using BrasaNo.Common.Languages;

namespace BrasaNo.Converters
{
    public class TimeOffsetToStringConverter : ConverterBase<short, string>
    {
        public Offset OffsetType { get; set; }

        protected override string Convert(short offset)
        {
            var offsetText = OffsetType == Offset.Start && offset >= 0 ? AppResources.Early : (OffsetType != Offset.None ? AppResources.Late : string.Empty);

            offset = Math.Abs(offset);
            if (offset == 0) return AppResources.OnTime;

            return AppResources.Minute.ToQuantity(offset) + " " + offsetText;
        }

        public enum Offset
        {
            None,
            Start,
            Stop
        }
    }
}
