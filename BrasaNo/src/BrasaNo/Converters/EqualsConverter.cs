/*
 * Tests whether value equals parameter with value's own Equals. Two nulls count as equal, and a
 * null value never equals a non-null parameter.
 */
using System;
using IS.Widgets.Converters;

namespace BrasaNo.Converters
{
    public class EqualsConverter : ConverterBase<object, object, bool>
    {
        protected override bool Convert(object value, object parameter)
        {
            if (value == null && parameter == null) return true;

            return value?.Equals(parameter) ?? false;
        }
    }
}
