/*
 * Pairs a value with a display label, and ToString returns the label, so any text taken from
 * ToString shows the label rather than the value.
 */
using System.Collections.Immutable;
using System.Reactive.Disposables;

namespace BrasaNo.ViewModel.Settings.Wrappers
{
    public class SettingsWrapper<T>
    {
        public T Value { get; }
        public string Label { get; }

        public SettingsWrapper(T value, string label)
        {
            Value = value;
            Label = label;
        }

        public override string ToString()
        {
            return Label;
        }
    }
}
