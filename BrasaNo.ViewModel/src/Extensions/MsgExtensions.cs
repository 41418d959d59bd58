/*
 * Pairs each message in a stream with data from the latest app state, using Rx WithLatestFrom. A
 * message is only emitted once the state stream has produced a value, so messages that arrive
 * before the first state are dropped. The three variants attach the IPTV version, the account
 * state or the whole state.
 */
using System;
using System.Reactive.Linq;
using RaltaTix.ManageBrasaNo;
using RaltaTix.Redux;
using BrasaNo.ViewModel.AppStates;
using UniversalSearch;

namespace BrasaNo.ViewModel.Extensions
{
    public static class MsgExtensions
    {
        public static IObservable<(T msg, Version iptvVersion)> WithIptvVersion<T>(this IObservable<T> msgs,
            IObservable<AppState> states) where T : IMsg
        {
            return msgs.WithLatestFrom(states, (msg, state) => (msg, state.AccountState.IptvVersion));
        }

        public static IObservable<(T msg, AccountState account)> WithAccount<T>(this IObservable<T> msgs,
            IObservable<AppState> states) where T : IMsg
        {
            return msgs.WithLatestFrom(states, (msg, state) => (msg, state.AccountState));
        }

        public static IObservable<(T msg, AppState state)> WithState<T>(this IObservable<T> msgs,
            IObservable<AppState> states) where T : IMsg
        {
            return msgs.WithLatestFrom(states,
                (msg, state) => (msg, state));
        }
    }
}
