/*
 * Fails a non-empty string that the pattern does not match anywhere within it; null, empty strings
 * and non-string values pass.
 */
using System.Text.RegularExpressions;

namespace IS.AppBases.Validation
{
    public class RegexValidator : Validator
    {
        internal const string DefaultErrorFormat = "Value of {1} does not match required pattern.";

        public Regex Regex { get; }

        public RegexValidator(string regex, string errorFormat = DefaultErrorFormat) : base(errorFormat)
        {
            // The pattern is turned into a Regex once, when the validator is built, so an invalid
            // pattern throws here rather than during validation.
            Regex = new Regex(regex);
        }

        protected override bool ValidateInternal(object objectToValidate, object valueToValidate)
        {
            if (valueToValidate is string strValue)
            {
                return string.IsNullOrEmpty(strValue) || Regex.IsMatch(strValue);
            }

            return true;
        }

        protected override string GenerateError(object objectToValidate, object validatedValue, string propertyName)
        {
            // Only the property name changes, put in sentence case before the base format is
            // applied.
            return base.GenerateError(objectToValidate, validatedValue, propertyName.ToSentenceCase());
        }
    }
}
