/*
 * Adds or refreshes a subscriber account from a short-code response. The handler authorizes a
 * newly generated device id through TryRx.TryWithRetry and shows a busy indicator while it waits.
 * On success it asks the user for an account name, then inserts or updates the SubscriberAccount
 * row for that subscriber. It reads back the full account list, stores the credentials in secure
 * storage, and emits Succeeded and DismissAddAccount. On failure it logs, raises a "SENDLOG"
 * request through MessagingCenter and emits ShowError. Succeeded.Handler then replaces the
 * accounts held in AppState with the list read from the database.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Linq;
using RaltaTix.Redux;
using Newtonsoft.Json;
using BrasaNo.Common.Languages;
using BrasaNo.Common.Logger;
using BrasaNo.Common.Utilities;
using BrasaNo.ViewModel.Application.Redux;
using BrasaNo.ViewModel.DialogConfigs;
using BrasaNo.ViewModel.DialogConfigs.Results;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Databases.BrasaNoContext.Models;
using BrasaNo.ViewModel.Interfaces;
using BrasaNo.ViewModel.Interfaces.Internal;
using BrasaNo.ViewModel.Models;
using static BrasaNo.ViewModel.Requests.Authorize;
using Xamarin.Forms;
using IS.DeviceIdentifier;
using System.Collections.Immutable;
using RaltaTix.Functional;
using IS.Essentials;
using BrasaNo.Common;
using BrasaNo.ViewModel.Account.Models;
using BrasaNo.ViewModel.Extensions;
using BrasaNo.ViewModel.Helpers;
using BrasaNo.ViewModel.Sync;

namespace BrasaNo.ViewModel.Account.Redux
{
    public static class ForceAddAccount
    {
        /// <summary>
        /// Input for one authorization attempt: the short-code response supplies the address, code,
        /// service reference, subscriber and credentials, and the version is forwarded in the
        /// request.
        /// </summary>
        public class Msg : IMsg
        {
            public StbShortCodeResponse ShortCodeResponse { get; }

            public System.Version IptvVersion { get; }

            public Msg(StbShortCodeResponse shortCodeResponse, System.Version iptvVersion)
            {
                ShortCodeResponse = shortCodeResponse;
                IptvVersion = iptvVersion;
            }
        }

        public class Handler : IRxHandler<AppState>
        {
            public IAlert Alert { get; }
            public IDbFetcher DbFetcher { get; }
            public ISecureStorage SecureStorage { get; }
            public ITryRx TryRx { get; }
            public IDeviceIdentifier DeviceIdentifier { get; }
            public ILogger Logger { get; }

            public Handler(
                IAlert alert,
                IDbFetcher dbFetcher,
                ISecureStorage secureStorage,
                ITryRx tryRx,
                IDeviceIdentifier deviceIdentifier)
            {
                Alert = alert;
                DbFetcher = dbFetcher;
                SecureStorage = secureStorage;
                TryRx = tryRx;
                DeviceIdentifier = deviceIdentifier;
                // The logger is built here, not injected, and is tagged with this class name.
                Logger = new CloudLogger(nameof(ForceAddAccount));
            }

            public IObservable<IMsg> Handle(
                IObservable<IMsg> msgs,
                IObservable<AppState> states)
            {
                // SelectMany merges the inner observables, so every Msg starts its own async run
                // and runs for separate messages can overlap.
                return msgs
                    .OfType<Msg>()
                    .SelectMany(
                        msg => Observable.FromAsync(
                            async () =>
                            {
                                // A fresh id is made for each attempt. The same value is sent in
                                // the request and written to DeviceId in both the insert and
                                // update branches, so the stored id matches the one just
                                // authorized.
                                var newDeviceId = Guid.NewGuid().ToString();

                                Alert.Busy(true, MessageResources.AuthorizingAccount);

                                // IfErrorT turns any error in the chain into null. A failed
                                // request therefore reaches the checks below as null, which is why
                                // they use null-conditional access.
                                var result = await TryRx
                                    .TryWithRetry(
                                        new Request(
                                            msg.ShortCodeResponse.APMaxExternalAddress,
                                            msg.ShortCodeResponse.Code,
                                            msg.ShortCodeResponse.ServiceReference,
                                            msg.ShortCodeResponse.Subscriber,
                                            DeviceIdentifier.DeviceName,
                                            newDeviceId,
                                            msg.IptvVersion))
                                    .VerifyAuthorizeResult()
                                    .MapT(response => response)
                                    .IfErrorT(e => null);
                                    
                                // The indicator is cleared before branching, so it is off both for
                                // the name prompt and on the error path.
                                Alert.Busy(false);

                                // A null result and a result whose Succeeded is false both take
                                // the failure branch.
                                if(result?.Succeeded == true)
                                {
                                    var inputResult = await Alert.RequestInputAsync(
                                        new InputDialogConfig
                                        {
                                            Title = MessageResources.EnterAccountName,
                                            Placeholder = AppResources.AccountName,
                                            Message = MessageResources.EnterAccountNameMessage,
                                            RequiredLength = 1
                                        });

                                    // Any dismissal other than Affirmative falls back to the
                                    // current local time as the name, formatted as two-digit month
                                    // and day, four-digit year, 12-hour hour, minutes and an AM/PM
                                    // designator. The "/" separators follow the current culture's
                                    // date separator.
                                    var name = 
                                        inputResult.AlertDismiss != DismissResult.Affirmative 
                                        ? DateTime.Now.ToString("MM/dd/yyyy h:mm tt") 
                                        : inputResult.UserInput;

                                    // Both locals are assigned inside the query callback, so they
                                    // are declared here. If the callback never runs, the list
                                    // stays empty.
                                    var account = default(SubscriberAccount);

                                    var accounts = new List<SubscriberAccount>(0);
                                    
                                    // Lookup, insert or update, and reading the full list all run
                                    // in one QueryBrasaNoDb callback. This way the returned list
                                    // already includes the row written here.
                                    DbFetcher.QueryBrasaNoDb(db =>
                                    {
                                        // Rows are matched by SubscriberId. Adding a subscriber
                                        // that already has a row updates that row instead of
                                        // inserting another.
                                        account = db.Table<SubscriberAccount>()
                                            .FirstOrDefault(i => i.SubscriberId == msg.ShortCodeResponse.Subscriber);

                                        if (account == null)
                                        {
                                            account = new SubscriberAccount
                                            {
                                                Name = name,
                                                SubscriberId = msg.ShortCodeResponse.Subscriber,
                                                DeviceCode = msg.ShortCodeResponse.Code,
                                                ServiceReferenceNumber = msg.ShortCodeResponse.ServiceReference,
                                                TorralixAddress = msg.ShortCodeResponse.APMaxExternalAddress,
                                                DateAdded = DateTime.Now,
                                                DeviceId = newDeviceId
                                            };
                                            db.Insert(account);
                                        }
                                        else
                                        {
                                            // Existing rows keep their SubscriberId, but Name,
                                            // DateAdded and DeviceId are overwritten, just as if
                                            // the account had been newly added.
                                            account.Name = name;
                                            account.DeviceCode = msg.ShortCodeResponse.Code;
                                            account.ServiceReferenceNumber = msg.ShortCodeResponse.ServiceReference;
                                            account.TorralixAddress = msg.ShortCodeResponse.APMaxExternalAddress;
                                            account.DateAdded = DateTime.Now;
                                            account.DeviceId = newDeviceId;
                                            db.Update(account);
                                        }

                                        accounts = db.Table<SubscriberAccount>().ToList();
                                    });
                                    
                                    // Credentials are saved only after the database write, keyed
                                    // by subscriber id, as JSON holding the username and hashed
                                    // password.
                                    await SecureStorage.SaveValue(
                                        msg.ShortCodeResponse.Subscriber,
                                        JsonConvert.SerializeObject(
                                            new AccountCredentials(
                                                msg.ShortCodeResponse.Username,
                                                msg.ShortCodeResponse.HashedPassword)));
                                    
                                    Logger.Log(EventType.Information, "Successfully Signed In");

                                    // Order matters: Succeeded updates the account list in state
                                    // before DismissAddAccount is handled.
                                    return new IMsg[]
                                    {
                                        new Succeeded.Msg(accounts.ToImmutableList()),
                                        new DismissAddAccount.Msg()
                                    };
                                }
                                else
                                {
                                    // result?.Result is null when the request errored, so the log
                                    // text then ends with an empty value.
                                    Logger.Log(EventType.Information, $"Sign in failed: {result?.Result}");
                                    // The handler instance is the sender, and "SENDLOG" is the
                                    // message name subscribers must listen for.
                                    MessagingCenter.Send<object, SendLogData>(this, "SENDLOG", new SendLogData("Authorization Failure (ForceAddAccount)"));
                                    
                                    // The server-supplied Reason is shown when present; otherwise
                                    // a generic "unable to authorize, try again later" text is
                                    // built from resources.
                                    return new IMsg[]
                                    {
                                        new ShowError.Msg(result?.Reason
                                                       ?? $"{MessageResources.UnableToAuthorizeAccount} {MessageResources.PleaseTryAgainLater}")
                                    };
                                }
                            }))
                    .SelectMany(msg => msg);
            }
        }

        public static class Succeeded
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
                public AppState Handle(AppState current, Msg msg)
                {
                    // The whole Accounts list is replaced with the database snapshot taken after
                    // the insert or update, not merged with the previous list.
                    return current.With(i => i.ApplicationState.Accounts, msg.Accounts);
                }
            }
        }
    }
}
