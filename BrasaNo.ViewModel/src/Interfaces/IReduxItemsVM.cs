using IS.Redux.Navigation;
using BrasaNo.ViewModel.Base;
using Reactive.Bindings;
using System.Collections.Generic;

namespace BrasaNo.ViewModel.Interfaces
{
    /// <summary>
    /// A Redux view model that has items that can be taken action on
    /// </summary>
    public interface IReduxItemsVM : IReduxVM
    {
        /// <summary>
        /// Available state actions for the items
        /// </summary>
        IReadOnlyReactiveProperty<IEnumerable<StateAction>> StateActions { get; }
    }

    /// <summary>
    /// A Redux view model of the given state that has items that can be taken action on
    /// </summary>
    public interface IReduxItemsVM<TState> : IReduxVM<TState>, IReduxItemsVM
    {
    }
}
