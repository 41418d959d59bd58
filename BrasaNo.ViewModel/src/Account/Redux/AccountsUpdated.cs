using System.Collections.Immutable;
using System.Reactive.Linq;
using RaltaTix.Functional;
using RaltaTix.Redux;
using BrasaNo.ViewModel.Databases.BrasaNoContext.Models;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Interfaces;

namespace BrasaNo.ViewModel.Account.Redux
{
    /// <summary>
    /// Replaces the whole account list in application state with the message's list.
    /// </summary>
    public static class AccountsUpdated
    {
        public class Msg : IMsg
        {
            public ImmutableList<SubscriberAccount> Accounts { get; }

            public Msg(ImmutableList<SubscriberAccount> accounts)
            {
                Accounts = accounts;
            }
        }

        public class Handler : IMsgHandler<Msg, AppState>
        {
            /// <summary>
            /// Handles a Msg against AppState.
            /// </summary>
            /// <param name="current">
            /// The current state.
            /// </param>
            /// <param name="msg">
            /// The msg.
            /// </param>
            /// <returns>
            /// The next state.
            /// </returns>
            public AppState Handle(AppState current, Msg msg)
            {
                // The list is set as given, not merged, so any account left out of the message is
                // dropped from state.
                return current.With(i => i.ApplicationState.Accounts, msg.Accounts);
            }
        }
    }
}
