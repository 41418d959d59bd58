/*
 * Attribute form of CustomValidator: the constructor builds the validator from the method name and
 * optional error format, and Validator exposes it.
 */
namespace IS.AppBases.Validation
{
    public sealed class CustomValidatorAttribute : ValidatorAttribute
    {
        internal override Validator Validator { get; }

        public CustomValidatorAttribute(string methodName, string errorFormat = Validator.BaseFormatString)
        {
            Validator = new CustomValidator(methodName, errorFormat);
        }
    }
}
