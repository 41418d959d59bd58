/*
 * Checks whether another account may be added: five or more accounts give a MaxAccountsReached
 * error, and fewer give a Succeeded message.
 */
using RaltaTix.Redux;
using BrasaNo.Common.Languages;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Application.Redux;
using BrasaNo.ViewModel.Interfaces;
using System;
using System.Linq;
using BrasaNo.ViewModel.Databases.BrasaNoContext.Models;
using System.Collections.Immutable;
using System.Reactive.Linq;

namespace BrasaNo.ViewModel.Account.Redux
{
    public static class ShowAddAccount
    {
        public class Msg : IMsg
        {
            public string DeviceName { get; }
            public ImmutableList<SubscriberAccount> Accounts { get; }


            public Msg(string deviceName, ImmutableList<SubscriberAccount> accounts)
            {
                DeviceName = deviceName;
                Accounts = accounts;
            }
        }

        public class RxHandler : IRxHandler<AppState>
        {
            public IAlert Alert { get; }
            
            public RxHandler(IAlert alert)
            {
                Alert = alert;
            }

            public IObservable<IMsg> Handle(IObservable<IMsg> msgs, IObservable<AppState> states)
            {
                // FromAsync yields one array per Msg and the trailing SelectMany flattens it, so
                // each incoming Msg produces exactly one outgoing message.
                return msgs.OfType<Msg>()
                    .SelectMany(msg => Observable.FromAsync(async () =>
                    {
                        // The limit counts the accounts carried in the message, not those in
                        // state. With 4 accounts the check fails and Succeeded follows; with 5 it
                        // returns the error. Accounts must not be null, since Count is read
                        // directly.
                        if (msg.Accounts.Count >= 5)
                        {
                            return new IMsg[] { new ShowError.Msg(MessageResources.MaxAccountsReached) };
                        }

                        return new IMsg[] { new Succeeded.Msg() };
                    }))
                    .SelectMany(msg => msg);
            }
        }

        /// <summary>
        /// Emitted when the account limit allows adding one more account.
        /// </summary>
        public static class Succeeded
        {
            public class Msg : IMsg
            {
                public Msg()
                {
                }
            }
        }
    }
}
