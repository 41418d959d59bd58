using IS.Widgets.Converters;
using BrasaNo.Common.Languages;

namespace ManageBrasaNo.Accessibility
{
    /// <inheritdoc cref="IS.Widgets.Converters.ConverterBase{bool, string, string}" />
    public class OptionToggledToStringConverter : ConverterBase<bool, string, string>
    {
        /// <summary>
        /// Convert isToggled -> boolean to string
        /// </summary>
        /// <param name="isToggled">Is language selected</param>
        /// <param name="parameter">Language object</param>
        /// <returns>Natural Text</returns>
        protected override string Convert(bool isToggled, string parameter)
        {
            // Unselected yields an empty string, so with a parameter the result ends in a trailing
            // space, e.g. "English " versus "English Selected".
            var result = isToggled ? AppResources.Selected : string.Empty;
            // Without a parameter only the selected text, or nothing, is returned.
            if (parameter != null)
            {
                result = $"{parameter} {result}";
            }

            return result;
        }
    }
}
