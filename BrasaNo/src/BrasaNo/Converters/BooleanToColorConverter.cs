/*
 * Maps true to the colour given as a hex string parameter and false to Color.Default.
 */
using IS.Widgets.Converters;
using Xamarin.Forms;

namespace BrasaNo.Converters
{
    public class BooleanToColorConverter : ConverterBase<bool, string, Color>
    {
        protected override Color Convert(bool value, string parameter)
        {
            return value ? Color.FromHex(parameter) : Color.Default;
        }
    }
}
