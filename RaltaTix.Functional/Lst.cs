/*
 * An immutable list over ImmutableList: each change wraps the new ImmutableList that the operation
 * returns. Prelude builds lists by adding its arguments to the shared Empty.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;

namespace RaltaTix.Functional
{
    /// <summary>
    /// An immutable list. Every change returns a new list and leaves this one as it was.
    /// </summary>
    public class Lst<T> : IReadOnlyList<T>
    {
        public static readonly Lst<T> Empty = new Lst<T>(ImmutableList<T>.Empty);

        readonly ImmutableList<T> _Items;

        Lst(ImmutableList<T> items)
        {
            _Items = items;
        }

        public int Count => _Items.Count;

        public T this[int index] => _Items[index];

        public Lst<T> Add(T item) => new Lst<T>(_Items.Add(item));

        public Lst<T> AddRange(IEnumerable<T> items) => new Lst<T>(_Items.AddRange(items));

        /// <summary>
        /// Removes only the first equal item; an item that is not present gives a list with the
        /// same items.
        /// </summary>
        public Lst<T> Remove(T item) => new Lst<T>(_Items.Remove(item));

        /// <summary>
        /// Filters at once, so the predicate runs here once per item, not again on each
        /// enumeration.
        /// </summary>
        public Lst<T> Where(Func<T, bool> predicate) => new Lst<T>(_Items.Where(predicate).ToImmutableList());

        public IEnumerator<T> GetEnumerator() => _Items.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public static class Prelude
    {
        public static Lst<T> List<T>(params T[] items) => Lst<T>.Empty.AddRange(items);

        /// <summary>
        /// Needs at least one item, unlike the params-only form, which also accepts none.
        /// </summary>
        public static Lst<T> List<T>(T head, params T[] tail) => Lst<T>.Empty.Add(head).AddRange(tail);
    }
}
