/*
 * Attribute form of RequiredValidator, building it with the given or default error format.
 */
namespace IS.AppBases.Validation
{
    public sealed class RequiredValidatorAttribute : ValidatorAttribute
    {
        internal override Validator Validator { get; }

        public RequiredValidatorAttribute(string errorFormat = RequiredValidator.DefaultErrorFormat)
        {
            Validator = new RequiredValidator(errorFormat);
        }
    }
}
