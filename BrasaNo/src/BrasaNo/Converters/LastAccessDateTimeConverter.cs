/*
 * Shows a date with its year when it falls outside the current year, and as weekday, month, day
 * and 12-hour time when it falls within it.
 */
using System;
using IS.Widgets.Converters;

namespace BrasaNo.Converters
{
    public class LastAccessDateTimeConverter : ConverterBase<DateTime, string>
    {
        protected override bool AllowNulls => false;

        protected override string Convert(DateTime dateTime)
        {
            return DateTime.Today.Year != dateTime.Year ?
                dateTime.ToString("MMM dd, yyyy") :
                dateTime.ToString("ddd, MMM dd h:mm tt");
        }
    }
}
