/*
 * Sums up the guide filter selection as one label: None for the default value, Multiple when
 * several flags are combined, and otherwise the localized name of the single flag.
 */
using IS.Widgets.Converters;
using BrasaNo.Common;
using BrasaNo.Common.Languages;

namespace BrasaNo.Converters
{
    public class GuideFiltersToStringConverter : ConverterBase<GuideFilterFlags, string>
    {
        protected override string Convert(GuideFilterFlags value)
        {
            // The enum's string form lists combined flag names separated by commas, and the check
            // below uses that to detect several active filters.
            var filterString = value.ToString();

            // short circuit if default
            if (value == GuideFilterFlags.Default) return AppResources.None;

            // not just one
            if (filterString.Contains(",")) return AppResources.Multiple;

            // just one
            return GetFilterString(value);
        }

        /// <summary>
        /// Maps one flag to its label. Any value without a case falls back to None.
        /// </summary>
        private static string GetFilterString(GuideFilterFlags filterFlags)
        {
            switch (filterFlags)
            {
                case GuideFilterFlags.Favorites_Only:
                    return AppResources.Favorites;
                case GuideFilterFlags.HD_Only:
                    return ResolutionLocalizations.HD;
                case GuideFilterFlags.Exclude_Not_Subscribed:
                    return AppResources.Subscribed;
                case GuideFilterFlags.Exclude_Non_Streamable:
                    return AppResources.Stream;
                case GuideFilterFlags.New_Programs:
                    return AppResources.New;
                default:
                    return AppResources.None;
            }
        }
    }
}
