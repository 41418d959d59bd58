/*
 * Gives the localized label for a sort order, which is Date, Alphabetical or Priority. Any other
 * value yields an empty string.
 */
using IS.Widgets.Converters;
using BrasaNo.Common;
using BrasaNo.Common.Languages;

namespace BrasaNo.Converters
{
    public class SortTypeToStringConverter : ConverterBase<SortType, string>
    {
        protected override string Convert(SortType sortType)
        {
            switch (sortType) {
                case SortType.Date:
                    return AppResources.Date;
                case SortType.Alphabetical:
                    return AppResources.Alphabetical;
                case SortType.Priority:
                    return AppResources.Priority;
                default:
                    return string.Empty;
            }
        }
    }
}
