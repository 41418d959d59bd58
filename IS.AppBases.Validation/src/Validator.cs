/*
 * Base for all validators: Validate resolves the PropertyInfo named by AssociatedProperty on the
 * validated object, runs the subclass's ValidateInternal, and on failure formats Error from
 * ErrorFormat. Format item {0} is the value and {1} the property name; subclasses may add more.
 * AssociatedProperty must be set before Validate, which ValidatorBase.AddValidators does.
 */
using System;
using System.Reflection;
using JetBrains.Annotations;

namespace IS.AppBases.Validation
{
    public abstract class Validator
    {
        internal const string BaseFormatString = "Value of {1} is invalid.";

        private string _associatedProperty;
        private PropertyInfo _resolvedPropertyInfo;

        public string Error { get; private set; }

        protected string ErrorFormat { get; }

        protected internal string AssociatedProperty
        {
            get { return _associatedProperty; }
            internal set
            {
                _associatedProperty = value;

                // A different name drops the cached PropertyInfo so the next Validate looks it up
                // again.
                if (_resolvedPropertyInfo != null && _resolvedPropertyInfo.Name != value)
                {
                    _resolvedPropertyInfo = null;
                }
            }
        }

        [CanBeNull]
        protected PropertyInfo ResolvedPropertyInfo => _resolvedPropertyInfo;

        protected Validator(string errorFormat = BaseFormatString)
        {
            ErrorFormat = errorFormat;
        }

        [UsedImplicitly]
        public bool Validate(object objectToValidate, object valueToValidate)
        {
            ResolvePropertyInfo(objectToValidate);

            bool returnValue = ValidateInternal(objectToValidate, valueToValidate);

            // Error is written only on failure, so after a passing call it still holds the last
            // failure's message; ValidatorBase reads it only when Validate returns false.
            if (!returnValue)
            {
                Error = GenerateError(objectToValidate, valueToValidate, AssociatedProperty);
            }

            return returnValue;
        }

        protected virtual string GenerateError(object objectToValidate, object validatedValue, string propertyName)
        {
            return string.Format(ErrorFormat, validatedValue, propertyName);
        }

        protected abstract bool ValidateInternal(object objectToValidate, object valueToValidate);

        private void ResolvePropertyInfo(object objectToValidate)
        {
            // The lookup uses GetProperty's default public binding and stays cached until
            // AssociatedProperty changes; an unknown name throws instead of validating.
            if (_resolvedPropertyInfo == null)
            {
                _resolvedPropertyInfo = objectToValidate.GetType().GetProperty(AssociatedProperty);
                if (ResolvedPropertyInfo == null)
                {
                    throw new ArgumentException(
                        $"Could not resolve property {AssociatedProperty} on type {objectToValidate.GetType()}");
                }
            }
        }
    }
}
