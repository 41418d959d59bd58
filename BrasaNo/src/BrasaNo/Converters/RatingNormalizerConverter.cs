/*
 * Halves a rating and adds .5 when the rating is odd or fractional: 7 gives 3.5, 8 gives 4, and
 * 7.4 gives 3.5.
 */
using System;
using IS.Widgets.Converters;

namespace BrasaNo.Converters
{
    public class RatingNormalizerConverter : ConverterBase<double, double>
    {
        protected override double Convert(double rating)
        {
            double retVal = (int) (rating / 2);

            if (rating % 2 != 0) retVal += .5;

            return retVal;
        }
    }
}
