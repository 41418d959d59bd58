/*
 * Shows 0 cents as the Free resource text and any other amount as currency in the current culture;
 * for example, 1250 is formatted as 12.50.
 */
using IS.Widgets.Converters;
using BrasaNo.Common.Languages;

namespace BrasaNo.Converters
{
    public class CentsToPriceConverter : ConverterBase<uint, string>
    {
        protected override string Convert(uint cents)
        {
            return cents == 0 ? AppResources.Free : (cents / 100.0).ToString("C");
        }
    }
}
