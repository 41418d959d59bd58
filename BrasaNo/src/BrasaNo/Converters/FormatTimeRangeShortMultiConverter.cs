/*
 * Formats a program's time range in short form from two bound DateTimes, the start first and the
 * end second. It passes the start, RoundToPreviousHalfHour and the length in whole minutes to
 * DateFormatter's short formatter. Any other input gives an empty string, and ConvertBack throws.
 */
using System;
using System.Globalization;
using RaltaTix.ManageBrasaNo;
using BrasaNo.Common.Extensions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BrasaNo.Converters
{
    public class FormatTimeRangeShortMultiConverter : IMultiValueConverter, IMarkupExtension<IMultiValueConverter>
    {
        public bool RoundToPreviousHalfHour { get; set; }

        #region IMultiValueConverter
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            if (values?.IndexOrDefault(0) is DateTime date
                && values?.IndexOrDefault(1) is DateTime endDate)
            {
                // The int cast truncates the minutes: a 45.9-minute span passes 45, and an end
                // before the start passes a negative length.
                var duration = (endDate - date).TotalMinutes;
                return DateFormatter.FormatTimeRangeForProgramShort(date, RoundToPreviousHalfHour, (int)duration);
            }

            return string.Empty;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
        #endregion

        #region IMarkupExtension
        public IMultiValueConverter ProvideValue(IServiceProvider serviceProvider) => this;

        object IMarkupExtension.ProvideValue(IServiceProvider serviceProvider) => ProvideValue(serviceProvider);
        #endregion
    }
}
