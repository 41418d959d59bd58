/*
 * Fails null and any string shorter than MinLength; values of other types pass, and error messages
 * add the limit as format item {2}.
 */
using JetBrains.Annotations;

namespace IS.AppBases.Validation
{
    public class MinLengthValidator : Validator
    {
        internal const string DefaultErrorFormat = "Value of {1} is too short. Minimum Length: {2}";

        public uint MinLength { get; }

        public MinLengthValidator(uint minLength, string errorFormat = DefaultErrorFormat) : base(errorFormat)
        {
            MinLength = minLength;
        }

        protected override bool ValidateInternal(object objectToValidate, object valueToValidate)
        {
            // Null is checked first because it is not a string and would otherwise fall through to
            // the passing default.
            if (valueToValidate == null)
            {
                return false;
            }

            if (valueToValidate is string strValue)
            {
                // The limit is inclusive; with MinLength 1 an empty string has length 0 and fails.
                return strValue.Length >= MinLength;
            }

            return true;
        }

        protected override string GenerateError(object objectToValidate, object validatedValue, string propertyName)
        {
            return string.Format(ErrorFormat, validatedValue, propertyName.ToSentenceCase(), MinLength);
        }
    }
}
