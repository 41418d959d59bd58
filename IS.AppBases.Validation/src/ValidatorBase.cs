/*
 * Adds attribute-driven property validation to ValidationBase. Validator attributes on a public
 * property are read on that property's first ValidateProperty call, and OnPropertyChanged calls
 * ValidateProperty, so each change re-runs that property's validators. Validators are kept per
 * property name, can be added or removed in code, and every run records one error per failing
 * validator.
 */
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using IS.AppBases.VM;
using JetBrains.Annotations;

namespace IS.AppBases.Validation
{
    public class ValidatorBase : ValidationBase
    {
        [UsedImplicitly] private readonly ConcurrentDictionary<string, List<Validator>> _validators =
            new ConcurrentDictionary<string, List<Validator>>();

        private readonly ConcurrentDictionary<string, bool> _attributesLoaded = new ConcurrentDictionary<string, bool>();

        public void ValidateProperty([CallerMemberName] string propertyName = "")
        {
            _attributesLoaded.TryGetValue(propertyName, out bool loaded);

            if (!loaded)
            {
                PropertyInfo info = GetType().GetProperty(propertyName, BindingFlags.Instance | BindingFlags.Public);
                if (info == null)
                {
                    // Names that are not public instance properties return before being marked
                    // loaded, so they are looked up again on each call.
                    return;
                }

                List<ValidatorAttribute> attributes = info.GetCustomAttributes<ValidatorAttribute>()?.ToList();
                if (attributes?.Count > 0)
                {
                    List<Validator> validators = attributes.Select(attr => attr.Validator).ToList();
                    AddValidators(propertyName, validators);
                }

                _attributesLoaded.AddOrUpdate(propertyName, true, (s, b) => true);
                if (_validators.ContainsKey(propertyName))
                {
                    TryValidate(propertyName);
                }
            }
            else if (_validators.ContainsKey(propertyName))
            {
                TryValidate(propertyName);
            }
        }

        public void ValidateSelf()
        {
            // Each public instance property goes through ValidateProperty, which also loads its
            // attributes if this is its first validation.
            foreach (PropertyInfo pi in GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public))
            {
                ValidateProperty(pi.Name);
            }
        }

        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            ValidateProperty(propertyName);
        }

        /// <summary>
        /// An empty name returns a new flattened list of every validator; a known name returns the
        /// stored list itself, so changes to it alter what later runs check.
        /// </summary>
        protected IList<Validator> GetValidators(string propertyName = "")
        {
            if (string.IsNullOrEmpty(propertyName))
            {
                return _validators.Values.SelectMany(l => l).ToList();
            }

            if (!_validators.TryGetValue(propertyName, out List<Validator> validators))
            {
                return new List<Validator>();
            }

            return validators;
        }

        protected void AddValidators(string propertyName, List<Validator> validators)
        {
            // Existing validators are appended after the new ones, and Distinct drops repeats of
            // the same instance, since no validator shown overrides Equals.
            if (_validators.ContainsKey(propertyName))
            {
                validators.AddRange(_validators[propertyName]);
                validators = validators.Distinct().ToList();
            }

            // Each validator is bound to this property name before it is stored, so its
            // PropertyInfo lookup targets that property.
            validators.ForEach(v => v.AssociatedProperty = propertyName);
            _validators[propertyName] = validators;
            TryValidate(propertyName);
        }

        protected void RemoveValidators(string propertyName, List<Validator> validators = null)
        {
            // Without a list the property's whole entry goes, and TryValidate then returns at the
            // missing entry.
            if (validators == null)
            {
                _validators.TryRemove(propertyName, out var _);
            }
            else if (_validators.ContainsKey(propertyName))
            {
                foreach (Validator validator in validators)
                {
                    _validators[propertyName].Remove(validator);
                }
            }

            TryValidate(propertyName);
        }

        private void TryValidate(string propertyName)
        {
            // ClearErrorsForProperty runs before either early return, so it is called even for a
            // name with no property or no validators.
            ClearErrorsForProperty(propertyName);

            PropertyInfo propertyInfo = GetType().GetProperty(propertyName, BindingFlags.Instance | BindingFlags.Public);
            if (propertyInfo == null)
            {
                return;
            }

            object value = propertyInfo.GetValue(this);

            if (!_validators.TryGetValue(propertyName, out List<Validator> propertyValidators))
            {
                return;
            }

            // Every validator runs even after one fails, so one property can collect several
            // errors, one per failing validator.
            foreach (Validator validator in propertyValidators)
            {
                if (!validator.Validate(this, value))
                {
                    AddError(validator.Error, propertyName);
                }
            }
        }
    }
}
