/*
 * Shows a positive count as its digits and 0 as an empty string, so 7 gives "7".
 */
using System;
using IS.Widgets.Converters;

namespace BrasaNo.Converters
{
    public class UnsignedIntegerToStringConverter : ConverterBase<uint, string>
    {
        protected override string Convert(uint value)
        {
            return value > 0 ? $"{value}" : string.Empty;
        }
    }
}
