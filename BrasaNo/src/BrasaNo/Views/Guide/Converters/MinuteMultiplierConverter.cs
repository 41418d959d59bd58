/*
 * Scales a double by the settable Minutes factor; for example, 2.5 with Minutes 60 gives 150.
 */
using IS.Widgets.Converters;
using System;

namespace BrasaNo.Views.Guide.Converters
{
    public class MinuteMultiplierConverter : ConverterBase<double, double>
    {
        public double Minutes { get; set; }
        protected override double Convert(double value) => value * Minutes;
    }
}
