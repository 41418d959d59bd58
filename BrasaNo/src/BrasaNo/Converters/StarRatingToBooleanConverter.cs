/*
 * Returns true for any nonzero rating, so only a rating of exactly zero gives false.
 */
using IS.Widgets.Converters;

namespace BrasaNo.Converters
{
    public class StarRatingToBooleanConverter : ConverterBase<double, bool>
    {
        protected override bool Convert(double rating)
        {
            return rating != 0;
        }
    }
}
