/*
 * Attribute form of MinLengthValidator, passing the minimum length and optional error format
 * straight to the validator it exposes.
 */
namespace IS.AppBases.Validation
{
    public sealed class MinLengthValidatorAttribute : ValidatorAttribute
    {
        internal override Validator Validator { get; }

        public MinLengthValidatorAttribute(uint minLength, string errorFormat = MinLengthValidator.DefaultErrorFormat)
        {
            Validator = new MinLengthValidator(minLength, errorFormat);
        }
    }
}
