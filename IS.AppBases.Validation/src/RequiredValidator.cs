/*
 * Fails null and strings that are empty or only whitespace; any other non-null value passes, so 0
 * or false counts as present.
 */
namespace IS.AppBases.Validation
{
    public class RequiredValidator : Validator
    {
        internal const string DefaultErrorFormat = "{1} must have a value.";

        public RequiredValidator(string errorFormat = DefaultErrorFormat) : base(errorFormat)
        {
        }

        protected override bool ValidateInternal(object objectToValidate, object valueToValidate)
        {
            if (valueToValidate is string strValue)
            {
                return !string.IsNullOrWhiteSpace(strValue);
            }

            return valueToValidate != null;
        }

        protected override string GenerateError(object objectToValidate, object validatedValue, string propertyName)
        {
            // The message uses the property name in sentence case, so FirstName reads "First Name
            // must have a value."
            return base.GenerateError(objectToValidate, validatedValue, propertyName.ToSentenceCase());
        }
    }
}
