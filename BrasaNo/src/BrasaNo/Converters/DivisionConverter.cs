/*
 * Divides the bound value by the parameter. When the parameter's magnitude is below 1, it divides
 * by DivideBy instead, so 0 or 0.5 uses DivideBy and 4 divides by 4.
 */
using System;
using IS.Widgets.Converters;

namespace BrasaNo.Converters
{
    public class DivisionConverter : ConverterBase<double, double, double>
    {
        public double DivideBy { get; set; } = 1;

        protected override double Convert(double value, double parameter)
        {
            if (Math.Abs(parameter - 0) < 1.0)
                return value / DivideBy;

            return value / parameter;
        }
    }
}
