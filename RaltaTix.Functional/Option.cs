/*
 * A value that may be missing, where the default struct is None. The value travels with a flag
 * saying whether it is present, and equality compares both.
 */
using System;
using System.Collections.Generic;

namespace RaltaTix.Functional
{
    /// <summary>
    /// A value that may be missing. A null value becomes None.
    /// </summary>
    public readonly struct Option<T> : IEquatable<Option<T>>
    {
        public static readonly Option<T> None = default;

        readonly T _Value;
        readonly bool _IsSome;

        Option(T value)
        {
            _Value = value;
            _IsSome = value != null;
        }

        public static implicit operator Option<T>(T value) => new Option<T>(value);

        /// <summary>
        /// The mapped result converts back through the implicit operator, so a null result also
        /// gives None: mapping Some("a") with s =&gt; (string)null yields None.
        /// </summary>
        public Option<U> Map<U>(Func<T, U> map) => _IsSome ? map(_Value) : Option<U>.None;

        public T IfNone(T noneValue) => _IsSome ? _Value : noneValue;

        public bool TryGetValue(out T value)
        {
            // On None this gives default(T) together with false.
            value = _Value;
            return _IsSome;
        }

        public bool Equals(Option<T> other) => _IsSome == other._IsSome && EqualityComparer<T>.Default.Equals(_Value, other._Value);

        public override bool Equals(object obj) => obj is Option<T> other && Equals(other);

        public override int GetHashCode() => _IsSome ? EqualityComparer<T>.Default.GetHashCode(_Value) : 0;

        public static bool operator ==(Option<T> left, Option<T> right) => left.Equals(right);

        public static bool operator !=(Option<T> left, Option<T> right) => !left.Equals(right);
    }
}
