using System;
using System.Collections.Generic;
using System.Reactive.Linq;
using System.Threading.Tasks;
using IS.Redux.Navigation.Navigation;
using RaltaTix.Functional;
using RaltaTix.Redux;

namespace IS.Redux.Navigation.Navigator
{
    /// <summary>
    /// Hands the navigation of each reduce to the navigator once. Reducers put a new list into
    /// NavMsgs whenever they navigate, so a list is new navigation exactly when it is not the list
    /// already carried out. The lists run one after another, and each message waits for the one
    /// before it.
    /// </summary>
    public class NavigationRxHandler<TState> : IRxHandler<TState> where TState : IAppState
    {
        public NavigationRxHandler(IFormsReduxNavigator navigator)
        {
            Navigator = navigator;
        }

        public IFormsReduxNavigator Navigator { get; }

        public IObservable<IMsg> Handle(IObservable<IMsg> msgs, IObservable<TState> states) =>
            states.Select(i => i.NavMsgs)
                .DistinctUntilChanged<Lst<INavMsg>>(ReferenceEqualityComparer.Instance)
                .Select(navMsgs => Observable.FromAsync(() => Navigate(navMsgs)))
                .Concat()
                .IgnoreElements()
                .Select(_ => (IMsg)null);

        /// <summary>
        /// A failed message is written to the error output and the list goes on, so one page that
        /// cannot be shown does not stop later navigation.
        /// </summary>
        async Task Navigate(Lst<INavMsg> navMsgs)
        {
            foreach (var navMsg in navMsgs)
            {
                try
                {
                    await navMsg.Navigate(Navigator);
                }
                catch (Exception e)
                {
                    Console.Error.WriteLine($"Navigation {navMsg.GetType().Name}: {e}");
                }
            }
        }
    }
}
