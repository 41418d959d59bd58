/*
 * Attribute form of MaxLengthValidator, passing the length limit and optional error format
 * straight to the validator it exposes.
 */
namespace IS.AppBases.Validation
{
    public sealed class MaxLengthValidatorAttribute : ValidatorAttribute
    {
        internal override Validator Validator { get; }

        public MaxLengthValidatorAttribute(uint maxLength, string errorFormat = MaxLengthValidator.DefaultErrorFormat)
        {
            Validator = new MaxLengthValidator(maxLength, errorFormat);
        }
    }
}
