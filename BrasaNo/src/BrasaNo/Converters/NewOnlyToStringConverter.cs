/*
 * Shows the New resource text when the value is true and All when it is false.
 */
using IS.Widgets.Converters;
using BrasaNo.Common.Languages;

namespace BrasaNo.Converters
{
    public class NewOnlyToStringConverter : ConverterBase<bool, string>
    {
        protected override string Convert(bool value)
        {
            return value ? AppResources.New : AppResources.All;
        }
    }
}
