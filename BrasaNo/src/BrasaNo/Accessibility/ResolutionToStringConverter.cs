/*
 * Turns a ContentResolutions value into the localized resolution label shown to the user.
 */
using IS.Widgets.Converters;
using BrasaNo.Common.Languages;
using UniversalSearch;
namespace BrasaNo.Accessibility;
public class ResolutionToStringConverter : ConverterBase<ContentResolutions, string>
{
    /// <summary>
    /// Any value other than the three named members gets the standard-definition label.
    /// </summary>
    protected override string Convert(ContentResolutions value) =>
        value switch
        {
            ContentResolutions.StandardDefinition => ResolutionLocalizations.StandardDefinition,
            ContentResolutions.HighDefinition => ResolutionLocalizations.HighDefinition,
            ContentResolutions.UltraHighDefinition => ResolutionLocalizations.UltraHighDefinition,
            _ => ResolutionLocalizations.StandardDefinition,
        };
}
