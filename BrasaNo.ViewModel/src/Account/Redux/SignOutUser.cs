/*
 * Signs the user out. The handler deselects the current account in the local database, reloads the
 * account list and emits messages that update the accounts, clear account data and, on request,
 * remove the deselected account. Its Finished message is reduced by replacing the navigation
 * messages with ones that make the login page the app root.
 */
using RaltaTix.Redux;
using RaltaTix.Functional;
using IS.Redux.Navigation;
using BrasaNo.Common.Logger;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Databases.BrasaNoContext.Models;
using BrasaNo.ViewModel.Helpers;
using BrasaNo.ViewModel.Interfaces.Internal;
using IS.AppBases.VM;
using SQLite;
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Reactive.Linq;
using System.Reactive.Subjects;

namespace BrasaNo.ViewModel.Account.Redux
{
    public static class SignOutUser
    {
        public class Msg : IMsg
        {
            /// <summary>
            /// When true and a selected account existed, sign-out also emits RemoveAccount for that
            /// account.
            /// </summary>
            public bool RemoveDevice { get; }

            public Msg(bool removeDevice = false)
            {
                RemoveDevice = removeDevice;
            }
        }

        public class Handler : IRxHandler<AppState>
        {
            public IDbFetcher DbFetcher { get; }
            public IOperationsHandler OperationsHandler { get; }

            private ILogger Logger { get; }

            public Handler(IDbFetcher dbFetcher, IOperationsHandler operationsHandler)
            {
                DbFetcher = dbFetcher;
                OperationsHandler = operationsHandler;
                Logger = new CloudLogger(nameof(SignOutUser));

            }

            public IObservable<IMsg> Handle(IObservable<IMsg> msgs, IObservable<AppState> states)
            {
                return msgs.OfType<Msg>()
                    .SelectMany(msg =>
                    {
                        Logger.Information("Signing Out User");
                        // Logger default properties and outstanding operations are reset before
                        // the database work below starts.
                        CloudLogger.ClearDefaultProperties();
                        OperationsHandler.CancelOutstandingOperations();
                        var accounts = new List<SubscriberAccount>();
                        SubscriberAccount? dbAccount = null;
                        // dbAccount and accounts are set only inside this callback, and the code
                        // below reads them: if the callback has not run, accounts stays empty and
                        // dbAccount stays null. The list is read after the update, so the former
                        // account appears in it as not selected.
                        DbFetcher.QueryBrasaNoDb(db =>
                        {
                            dbAccount = db.Table<SubscriberAccount>().FirstOrDefault(i => i.Selected);
                            if (dbAccount != null)
                            {
                                dbAccount.Selected = false;
                                db.Update(dbAccount);
                            }
                            accounts = db.Table<SubscriberAccount>().ToList();

                        });

                        if (msg.RemoveDevice && dbAccount != null)
                        {
                            // Messages go out in array order: AccountsUpdated, Finished,
                            // ClearAllAccountData, then RemoveAccount with its second argument set
                            // to true.
                            return Observable.Return(new IMsg[] { new AccountsUpdated.Msg(accounts.ToImmutableList()), new Finished.Msg(), new BrasaNo.ViewModel.Application.Redux.ClearAllAccountData.Msg(), new RemoveAccount.Msg(dbAccount, true) });
                        }

                        return Observable.Return(new IMsg[] { new AccountsUpdated.Msg(accounts.ToImmutableList()), new Finished.Msg(), new BrasaNo.ViewModel.Application.Redux.ClearAllAccountData.Msg() });

                    }).SelectMany(msg => msg);
            }


            public static class Finished
            {
                public class Msg : IMsg
                {
                    public Msg()
                    {
                    }
                }

                public class Handler : IMsgHandler<Finished.Msg, AppState>
                {
                    /// <summary>
                    /// Replaces NavMsgs with the messages that set the login page as the app root,
                    /// taken from the shared ReduxNavigator instance.
                    /// </summary>
                    public AppState Handle(AppState current, Msg msg) => current.With(i => i.NavMsgs, ReduxNavigator.Instance.Login.SetAsAppRoot().GetMsgs());
                }
            }
        }
    }
}
