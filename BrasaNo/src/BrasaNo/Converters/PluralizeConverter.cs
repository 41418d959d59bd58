/*
 * Pluralizes the bound word with Humanizer, treating it as already singular, so "item" becomes
 * "items".
 */
using System;
using Humanizer;
using IS.Widgets.Converters;

namespace BrasaNo.Converters
{
    public class PluralizeConverter : ConverterBase<string, string>
    {
        protected override string Convert(string value)
        {
            return value.Pluralize(true);
        }
    }
}
