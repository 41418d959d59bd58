/*
 * Holds one value of several types and hands it, in Match, to the function for its case. The
 * two-type form records which conversion filled it and turns null into Invalid. The four-type form
 * keeps only the object and finds the case by runtime type tests.
 */
using System;

namespace RaltaTix.Functional
{
    /// <summary>
    /// Holds one value out of two types, or nothing (Invalid).
    /// </summary>
    public class Choice<T1, T2>
    {
        /// <summary>
        /// Index 0 marks Invalid, for which Match calls invalid.
        /// </summary>
        public static readonly Choice<T1, T2> Invalid = new Choice<T1, T2>(0, default, default);

        readonly int _Index;
        readonly T1 _Value1;
        readonly T2 _Value2;

        Choice(int index, T1 value1, T2 value2)
        {
            _Index = index;
            _Value1 = value1;
            _Value2 = value2;
        }

        /// <summary>
        /// A null value gives Invalid rather than case 1, so first is never handed a null.
        /// </summary>
        public static implicit operator Choice<T1, T2>(T1 value) => value == null ? Invalid : new Choice<T1, T2>(1, value, default);

        public static implicit operator Choice<T1, T2>(T2 value) => value == null ? Invalid : new Choice<T1, T2>(2, default, value);

        public R Match<R>(Func<T1, R> first, Func<T2, R> second, Func<R> invalid) =>
            _Index == 1 ? first(_Value1) : _Index == 2 ? second(_Value2) : invalid();
    }

    /// <summary>
    /// Holds one value out of four types.
    /// </summary>
    public class Choice<T1, T2, T3, T4>
    {
        readonly object _Value;

        Choice(object value)
        {
            _Value = value;
        }

        public static implicit operator Choice<T1, T2, T3, T4>(T1 value) => new Choice<T1, T2, T3, T4>(value);
        public static implicit operator Choice<T1, T2, T3, T4>(T2 value) => new Choice<T1, T2, T3, T4>(value);
        public static implicit operator Choice<T1, T2, T3, T4>(T3 value) => new Choice<T1, T2, T3, T4>(value);
        public static implicit operator Choice<T1, T2, T3, T4>(T4 value) => new Choice<T1, T2, T3, T4>(value);

        public R Match<R>(Func<T1, R> first, Func<T2, R> second, Func<T3, R> third, Func<T4, R> fourth)
        {
            // Cases are tested in order, so a value fitting two types goes to the earlier one:
            // with T1 object and T2 string, a string reaches first. Null fits no pattern and falls
            // to the default branch.
            switch (_Value)
            {
                case T1 value: return first(value);
                case T2 value: return second(value);
                case T3 value: return third(value);
                default: return fourth((T4)_Value);
            }
        }
    }
}
