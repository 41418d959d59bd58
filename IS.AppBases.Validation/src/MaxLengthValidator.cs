/*
 * Fails a string value longer than MaxLength and lets null and non-string values pass; error
 * messages add the limit as format item {2}.
 */
namespace IS.AppBases.Validation
{
    public class MaxLengthValidator : Validator
    {
        internal const string DefaultErrorFormat = "Value of {1} is too long. Max Length: {2}";

        public uint MaxLength { get; }

        public MaxLengthValidator(uint maxLength, string errorFormat = DefaultErrorFormat) : base(errorFormat)
        {
            MaxLength = maxLength;
        }

        protected override bool ValidateInternal(object objectToValidate, object valueToValidate)
        {
            if (valueToValidate is string strValue)
            {
                // The limit is inclusive: with MaxLength 5, "abcde" passes and "abcdef" fails.
                return strValue.Length <= MaxLength;
            }

            return true;
        }

        protected override string GenerateError(object objectToValidate, object validatedValue, string propertyName)
        {
            // The property name is put in sentence case, so MaxLength on FirstName reads "Value of
            // First Name is too long. Max Length: 5".
            return string.Format(ErrorFormat, validatedValue, propertyName.ToSentenceCase(), MaxLength);
        }
    }
}
