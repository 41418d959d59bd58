/*
 * Tests a bound unsigned value against Threshold with the operator set in Comparison. For example,
 * GREATER_THAN with Threshold 2 gives true for 3 and false for 2.
 */
using IS.Widgets.Converters;
using RaltaTix.ManageBrasaNo;

namespace BrasaNo.Converters
{
    public class IntegerToBooleanConverter : ConverterBase<uint, bool>
    {
        public double Threshold { get; set; }
        public Compare Comparison { get; set; }

        protected override bool Convert(uint value)
        {
            // The result starts as false, so a Comparison value with no case returns false.
            var retVal = false;

            switch (Comparison)
            {
                case Compare.EQUAL:
                    // The uint is widened to double before the equality test.
                    retVal = Threshold.Equals(value);
                    break;
                case Compare.LESS_THAN:
                    retVal = value < Threshold;
                    break;
                case Compare.LESS_THAN_OR_EQUAL:
                    retVal = value <= Threshold;
                    break;
                case Compare.GREATER_THAN:
                    retVal = value > Threshold;
                    break;
                case Compare.GREATER_THAN_OR_EQUAL:
                    retVal = value >= Threshold;
                    break;
            }

            return retVal;
        }
    }
}
