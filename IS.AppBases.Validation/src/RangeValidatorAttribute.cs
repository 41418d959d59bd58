/*
 * Attribute form of RangeValidator: the two bounds and optional error format go unchanged into the
 * validator it exposes.
 */
namespace IS.AppBases.Validation
{
    public class RangeValidatorAttribute : ValidatorAttribute
    {
        internal override Validator Validator { get; }

        public RangeValidatorAttribute(object minimumValue, object maximumValue,
            string errorFormat = RangeValidator.DefaultErrorFormat)
        {
            Validator = new RangeValidator(minimumValue, maximumValue, errorFormat);
        }
    }
}
