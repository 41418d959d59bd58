/*
 * A titled group of items with a jump value. Both type parameters are covariant, so an
 * IGroup<string, Derived> can be used as an IGroup<object, Base>.
 */
using System.Collections.Generic;

namespace BrasaNo.ViewModel.Interfaces
{
    public interface IGroup<out K, out T>
    {
        K JumpValue { get; }
        K GroupTitle { get; }
        IEnumerable<T> Items { get; }
    }
}
