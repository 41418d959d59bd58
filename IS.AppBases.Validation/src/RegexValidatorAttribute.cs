/*
 * Attribute form of RegexValidator, handing the pattern and optional error format to the validator
 * it exposes.
 */
namespace IS.AppBases.Validation
{
    public sealed class RegexValidatorAttribute : ValidatorAttribute
    {
        internal override Validator Validator { get; }

        public RegexValidatorAttribute(string regex, string errorFormat = RegexValidator.DefaultErrorFormat)
        {
            Validator = new RegexValidator(regex, errorFormat);
        }
    }
}
