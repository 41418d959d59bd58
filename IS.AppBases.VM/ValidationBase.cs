/*
 * Keeps each property's error messages in a dictionary of lists. AddError appends a message and
 * raises ErrorsChanged, ClearErrorsForProperty drops a property's entry and raises it only if
 * there was one, and GetErrors and HasErrors read the same dictionary.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using IS.ErrorHandling;

namespace IS.AppBases.VM
{
    /// <summary>
    /// Property-change base that also keeps the error messages of each property, for bindings
    /// that read INotifyDataErrorInfo.
    /// </summary>
    public class ValidationBase : NotifyPropertyChanged, INotifyDataErrorInfo
    {
        /// <summary>
        /// A key is only created together with its first message, so no list here is ever empty.
        /// </summary>
        private readonly Dictionary<string, List<string>> _errors = new Dictionary<string, List<string>>();

        public event EventHandler<DataErrorsChangedEventArgs> ErrorsChanged;

        public bool HasErrors => _errors.Count > 0;

        /// <summary>
        /// A null or empty name returns the messages of every property.
        /// </summary>
        public IEnumerable GetErrors(string propertyName)
        {
            if (string.IsNullOrEmpty(propertyName))
            {
                return _errors.Values.SelectMany(e => e).ToList();
            }

            // Returns the stored list itself; an unknown property gets a new empty list.
            return _errors.TryGetValue(propertyName, out List<string> errors) ? errors : new List<string>();
        }

        protected void AddError(string error, string propertyName)
        {
            // A null property name throws here; a repeated message is kept twice.
            if (!_errors.TryGetValue(propertyName, out List<string> errors))
            {
                _errors[propertyName] = errors = new List<string>();
            }

            errors.Add(error);
            ErrorsChanged?.Invoke(this, new DataErrorsChangedEventArgs(propertyName));
        }

        protected void ClearErrorsForProperty(string propertyName)
        {
            // Remove is false for a property without errors, so no ErrorsChanged is raised.
            if (_errors.Remove(propertyName))
            {
                ErrorsChanged?.Invoke(this, new DataErrorsChangedEventArgs(propertyName));
            }
        }
    }
}
