/*
 * Checks a value by calling a method, named by the caller, on the object being validated; the
 * method is found by reflection on the object's type at first use and reused after that.
 */
using System;
using System.Reflection;

namespace IS.AppBases.Validation
{
    public class CustomValidator : Validator
    {
        private MethodInfo _methodInfo;

        public string ValidationMethod { get; }

        public CustomValidator(string method, string errorFormat = BaseFormatString) : base(errorFormat)
        {
            ValidationMethod = method;
        }

        protected override bool ValidateInternal(object objectToValidate, object valueToValidate)
        {
            // The lookup runs once per validator instance and searches public and non-public,
            // instance and static methods.
            if (_methodInfo == null)
            {
                _methodInfo = objectToValidate.GetType().GetMethod(ValidationMethod,
                    BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);

                if (_methodInfo == null)
                {
                    throw new ArgumentException($"Failed to load method named {ValidationMethod} on type {objectToValidate.GetType()}", nameof(ValidationMethod));
                }
            }

            // The value is passed as the only argument; the check passes only when the method
            // returns boolean true, so false, null or any non-bool result fails.
            return (_methodInfo.Invoke(objectToValidate, new[] {valueToValidate}) as bool?) == true;
        }
    }
}
