/*
 * Stores the list of hosted addresses for the account in AccountState, through a message that
 * holds the addresses and a handler that copies them into the state.
 */
using System.Collections.Generic;
using System.Collections.Immutable;
using RaltaTix.Functional;
using RaltaTix.Redux;
using BrasaNo.ViewModel.AppStates;

namespace BrasaNo.ViewModel.Account.Redux.v20_1
{
    public static partial class LoadAccountData
    {
        public static class HostAddressUpdated
        {
            public class Msg : IMsg
            {
                public List<string> HostAddresses { get; }

                public Msg(List<string> hostAddresses)
                {
                    HostAddresses = hostAddresses;
                }
            }

            public class Handler : IMsgHandler<Msg, AppState>
            {
                /// <summary>
                /// The stored list is replaced wholesale, not merged, and ToImmutableList copies
                /// the items, so later changes to the mutable List inside the message do not reach
                /// the state.
                /// </summary>
                public AppState Handle(AppState current, Msg msg) => current.With(i => i.AccountState.HostedAddresses, msg.HostAddresses.ToImmutableList());
            }
        }
    }
}
