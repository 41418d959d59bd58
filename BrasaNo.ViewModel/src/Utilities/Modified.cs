/*
 * Wraps a value and tracks whether it differs from the value given at construction, not the
 * previous one; setting it back to that value clears IsModified.
 */
using IS.AppBases.VM;

namespace BrasaNo.ViewModel.Utilities
{
    public class Modified<T> : NotifyPropertyChangedBase
    {
        public Modified(T value)
        {
            _InitialValue = value;
            _Value = value;
        }

        private readonly T _InitialValue;

        private T _Value;
        public T Value
        {
            get { return _Value; }
            set {
                IsModified = !Equals(_InitialValue, value);
                SetProperty(ref _Value, value);
            }
        }

        public bool IsModified { get; private set; }
    }
}
