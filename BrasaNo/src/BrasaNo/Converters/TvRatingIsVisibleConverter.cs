/*
 * Returns false only for NR, so every other rating, including values with no named case, counts as
 * visible.
 */
using IS.Widgets.Converters;
using BrasaNo.Common;

namespace BrasaNo.Converters
{
    public class TvRatingIsVisibleConverter : ConverterBase<TvRatingEnum, bool>
    {
        protected override bool Convert(TvRatingEnum tvRating)
        {
            return tvRating != TvRatingEnum.NR;
        }
    }
}
