/*
 * Formats a numeric quantity with a noun through Humanizer's ToQuantity and places the result in
 * FormatString. For example, QuantityString "episode" with 3 gives "3 episodes". Zero gives
 * ZeroString.
 */
using System;
using Humanizer;
using IS.Widgets.Converters;

namespace BrasaNo.Converters
{
    public class HumanizerQuantityConverter : ConverterBase<object, string>
    {
        public string FormatString { get; set; } = "{0}";
        public string ZeroString { get; set; }
        public string QuantityString { get; set; }

        /// <summary>
        /// Only short, uint, int and double are counted, and every other type returns ZeroString. A
        /// uint is widened to long so it can reach a Humanizer overload.
        /// </summary>
        protected override string Convert(object value)
        {
            switch (value)
            {
                case short shortValue when shortValue == 0:
                    return ZeroString;
                case short shortValue:
                    return string.Format(FormatString, QuantityString.ToQuantity(shortValue));

                case uint uintValue when uintValue == 0:
                    return ZeroString;
                case uint uintValue:
                    return string.Format(FormatString, QuantityString.ToQuantity((long)uintValue));

                case int intValue when intValue == 0:
                    return ZeroString;
                case int intValue:
                    return string.Format(FormatString, QuantityString.ToQuantity(intValue));

                // Because of the epsilon test, only an exact zero, positive or negative, counts as
                // zero.
                case double doubleValue when Math.Abs(doubleValue - 0) < double.Epsilon:
                    return ZeroString;
                case double doubleValue:
                    return string.Format(FormatString, QuantityString.ToQuantity(doubleValue));

                default:
                    return ZeroString;
            }
        }
    }
}
