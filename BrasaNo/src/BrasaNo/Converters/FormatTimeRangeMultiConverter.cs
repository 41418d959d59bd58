/*
 * Formats a program's time range from two bound DateTimes, the start first and the end second. It
 * passes the start, the RoundToPreviousHalfHour setting and the length in whole minutes to
 * DateFormatter. Any other input gives an empty string, and ConvertBack throws, so the converter
 * works one way only.
 */
using System;
using System.Globalization;
using RaltaTix.ManageBrasaNo;
using BrasaNo.Common.Extensions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BrasaNo.Converters
{
    public class FormatTimeRangeMultiConverter : IMultiValueConverter, IMarkupExtension<IMultiValueConverter>
    {
        public bool RoundToPreviousHalfHour { get; set; }

        #region IMultiValueConverter
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            if (values?.IndexOrDefault(0) is DateTime date 
                && values?.IndexOrDefault(1) is DateTime endDate)
            {
                // The int cast truncates the minutes: a 90.5-minute span passes 90, and an end
                // before the start passes a negative length.
                var duration = (endDate - date).TotalMinutes;
                return DateFormatter.FormatTimeRangeForProgram(date, RoundToPreviousHalfHour, (int)duration);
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
