/*
 * Checks that a comparable value lies between two bounds, inclusive, turning the bounds into the
 * validated property's type the first time it runs and caching them. It relies on
 * Validator.Validate having set ResolvedPropertyInfo before ValidateInternal is called.
 */
using System;
using System.ComponentModel;

namespace IS.AppBases.Validation
{
    public class RangeValidator : Validator
    {
        internal const string DefaultErrorFormat = "{1} must be between {2} and {3}.";

        private IComparable _minValue;
        private IComparable _maxValue;

        public object MinimumValue { get; }

        public object MaximumValue { get; }

        public RangeValidator(object minimumValue, object maximumValue, string errorFormat = DefaultErrorFormat) :
            base(errorFormat)
        {
            MinimumValue = minimumValue;
            MaximumValue = maximumValue;
        }

        protected override bool ValidateInternal(object objectToValidate, object valueToValidate)
        {
            // Values that are not IComparable pass, and that includes null.
            if (!(valueToValidate is IComparable))
            {
                return true;
            }

            if (valueToValidate is string strValue && string.IsNullOrEmpty(strValue))
            {
                return true;
            }

            // Bounds are worked out once per validator instance; later calls reuse the cached
            // comparables.
            if (_minValue == null || _maxValue == null)
            {
                // String bounds on a non-string property are parsed with the type's TypeConverter,
                // so "1" and "10" on an int property become the ints 1 and 10; this also lets
                // types such as decimal, which cannot be attribute arguments, take bounds.
                if (MinimumValue is string minValueString && MaximumValue is string maxValueString &&
                    ResolvedPropertyInfo.PropertyType != typeof(string))
                {
                    var converter = TypeDescriptor.GetConverter(ResolvedPropertyInfo.PropertyType);
                    _minValue = (IComparable) converter.ConvertFromString(minValueString);
                    _maxValue = (IComparable) converter.ConvertFromString(maxValueString);
                }
                else if (ResolvedPropertyInfo.PropertyType.IsInstanceOfType(MinimumValue) &&
                         ResolvedPropertyInfo.PropertyType.IsInstanceOfType(MaximumValue))
                {
                    _minValue = MinimumValue as IComparable;
                    _maxValue = MaximumValue as IComparable;
                }
                else
                {
                    // Reached when the bounds are neither both strings nor both instances of the
                    // property type, for example boxed int bounds on a long property.
                    throw new ArgumentException(
                        $"Range values cannot be interpreted as {ResolvedPropertyInfo.PropertyType} objects");
                }
            }

            // CompareTo is called on the bounds, so with bounds 1 and 10 a value of 10 gets 0 from
            // the upper bound and passes, while 11 fails.
            return _minValue.CompareTo(valueToValidate) <= 0 && _maxValue.CompareTo(valueToValidate) >= 0;
        }

        protected override string GenerateError(object objectToValidate, object validatedValue, string propertyName)
        {
            return string.Format(ErrorFormat, validatedValue, propertyName, MinimumValue, MaximumValue);
        }
    }
}
