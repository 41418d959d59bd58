/*
 * Turns a TvRatingEnum value into the localized rating label shown to the user. Each of seven
 * listed ratings maps to its own localization string, and any other value gives an empty string.
 */
using IS.Widgets.Converters;
using BrasaNo.Common;
using BrasaNo.Common.Languages;
namespace BrasaNo.Accessibility;
public class TVRatingToStringConverter : ConverterBase<TvRatingEnum, string>
{
    protected override string Convert(TvRatingEnum value)
    {
        // Starting from string.Empty keeps the result non-null when no case matches.
        var strRating = string.Empty;
        switch (value)
        {
            case TvRatingEnum.TvRatingY:
                strRating = TvRatingLocalizations.TvRatingY;
                break;
            case TvRatingEnum.TvRatingY7:
                strRating = TvRatingLocalizations.TvRatingY7;
                break;
            case TvRatingEnum.TvRatingY7FV:
                strRating = TvRatingLocalizations.TvRatingY7FV;
                break;
            case TvRatingEnum.TvRatingG:
                strRating = TvRatingLocalizations.TvRatingG;
                break;                
            case TvRatingEnum.TvRatingPG:
                strRating = TvRatingLocalizations.TvRatingPG;
                break;
            case TvRatingEnum.TvRating14:
                strRating = TvRatingLocalizations.TvRating14;
                break;
            case TvRatingEnum.TvRatingMA:
                strRating = TvRatingLocalizations.TvRatingMA;
                break;
            // A value without a case leaves the empty string in place rather than throwing.
            default:
                break;
        }
        return strRating;
    }

}
