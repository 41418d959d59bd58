/*
 * Signs a subscriber account in by chaining two requests, each retried through ITryRx: an
 * authorize request for the device, then a sign-in with the account credentials. Each Msg is
 * paired with the IPTV version from state, and a busy indicator is shown. If the authorize result
 * carries a SubscriberId, the local SubscriberAccount row is updated before sign-in. Success emits
 * Succeeded and LoadAccountData. Each of the three failure points clears the busy indicator, logs
 * an event, posts a SENDLOG message through MessagingCenter, and emits ShowError followed by
 * SignOutUser(false). Succeeded's reducer records the login token and the time of login.
 */
using IS.Essentials;
using RaltaTix.Functional;
using RaltaTix.Redux;
using MediatR;
using BrasaNo.Common.Languages;
using BrasaNo.Common.Logger;
using BrasaNo.Common.Utilities;
using BrasaNo.Protos.SubscriberInfoProto;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Databases.BrasaNoContext.Models;
using BrasaNo.ViewModel.Extensions;
using BrasaNo.ViewModel.Helpers;
using BrasaNo.ViewModel.Interfaces;
using BrasaNo.ViewModel.Interfaces.Internal;
using BrasaNo.ViewModel.Models;
using AuthorizeRequest = BrasaNo.ViewModel.Requests.Authorize.Request;
using SignIntoTorralixRequest = BrasaNo.ViewModel.Requests.v20_1.SignIntoTorralix.Request;
using BrasaNo.ViewModel.Sync;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Linq;
using BrasaNo.ViewModel.Application.Redux;
using Xamarin.Forms;

namespace BrasaNo.ViewModel.Account.Redux.v20_1
{
    public static class SignInAccount
    {
        public class Msg : IMsg
        {
            public SubscriberAccount Account { get; }
            public AccountCredentials AccountCredentials { get; }
            public bool IsRefresh { get; }
            public string DeviceName { get; }

            public Msg(SubscriberAccount account, AccountCredentials accountCredentials, string deviceName, bool isRefresh)
            {
                this.Account = account;
                this.AccountCredentials = accountCredentials;
                this.IsRefresh = isRefresh;
                this.DeviceName = deviceName;
            }
        }

        public class Handler : IRxHandler<AppState>
        {
            public IAlert Alert { get; }
            public IDbFetcher DbFetcher { get; }
            public ITryRx TryRx { get; }
            public ISecureStorage SecureStorage { get; }
            public ILogger Logger { get; }
            public IFeatureValidator FeatureValidator { get; }

            public Handler(IAlert alert, IDbFetcher dbFetcher, ITryRx tryRx, ISecureStorage secureStorage, IFeatureValidator featureValidator)
            {
                this.Alert = alert;
                this.DbFetcher = dbFetcher;
                this.TryRx = tryRx;
                this.SecureStorage = secureStorage;
                // The logger is not a constructor parameter; each Handler builds its own
                // CloudLogger named after SignInAccount.
                this.Logger = new CloudLogger(nameof(SignInAccount));
                this.FeatureValidator = featureValidator;
            }

            public IObservable<IMsg> Handle(IObservable<IMsg> msgs, IObservable<AppState> states)
            {
                // The two trailing SelectMany calls flatten the nested results down to single IMsg
                // values, so every message in each returned array is emitted one by one.
                return msgs.OfType<Msg>()
                    .WithIptvVersion(states)
                    .SelectMany(tuple =>
                    {
                        (var msg, var iptvVersion) = tuple;

                        // Only the failure branches below switch this off; the success branch
                        // leaves it on.
                        this.Alert.Busy(true, MessageResources.AuthorizingAccount);

                        // The MapT lambda handles a successful authorize result. The IfErrorT
                        // lambda at the end handles its error.
                        return TryRxHelpers.VerifyAuthorizeResult(this.TryRx.TryWithRetry(new AuthorizeRequest(msg.Account.TorralixAddress,
                            msg.Account.DeviceCode,
                            msg.Account.ServiceReferenceNumber,
                            msg.Account.SubscriberId,
                            msg.DeviceName,
                            msg.Account.DeviceId,
                            iptvVersion)))
                            .MapT(result =>
                            {
                                // Starts as the message's account and is swapped for the updated
                                // database row when the server returns a SubscriberId, so the
                                // later logs and LoadAccountData use the new id.
                                SubscriberAccount account = msg.Account;
                                if (!string.IsNullOrEmpty(result.SubscriberId))
                                {
                                    DbFetcher.QueryBrasaNoDb(db =>
                                    {
                                        // Looks the row up by the old SubscriberId from the
                                        // message, then overwrites that id with the one the server
                                        // returned.
                                        SubscriberAccount subscriberAccount = db.Table<SubscriberAccount>().FirstOrDefault(i => i.SubscriberId == msg.Account.SubscriberId);
                                        subscriberAccount.SubscriberId = result.SubscriberId;
                                        db.Update(subscriberAccount);

                                        account = subscriberAccount;
                                    });
                                }

                                // The sign-in request takes its address, device code and device id
                                // from msg.Account, not from the possibly updated account.
                                return TryRxHelpers.VerifySignInResult(this.TryRx.TryWithRetry(new SignIntoTorralixRequest(msg.AccountCredentials,
                                    msg.Account.TorralixAddress,
                                    iptvVersion,
                                    msg.Account.DeviceCode,
                                    msg.DeviceName,
                                    msg.Account.DeviceId)))
                                    .MapT(subscriberResponse =>
                                    {
                                        // Sign-in goes ahead when the IPTV version passes
                                        // HasIptv21 or the subscriber data lists an internet
                                        // service with this exact ServiceID. Otherwise it is
                                        // treated as a missing IPTV service.
                                        if (this.FeatureValidator.HasIptv21(iptvVersion) ||
                                            subscriberResponse.SignInOutResp.Subscriberdata.Internetservices.InternetserviceList.Any(i => i.ServiceID == "a8728889-7f61-4973-8558-d38ad3d9a10e"))
                                        {
                                            // Succeeded stores the token in state, and
                                            // LoadAccountData continues with the account, user
                                            // name, token, refresh flag and device name.
                                            return new IMsg[]
                                            {
                                                new SignInAccount.Succeeded.Msg(subscriberResponse.SignInOutResp.Token),
                                                new LoadAccountData.Msg(account, msg.AccountCredentials.UserName, subscriberResponse.SignInOutResp.Token, msg.IsRefresh, msg.DeviceName)
                                            };
                                        }
                                        else
                                        {
                                            // Missing-service path: the busy indicator is cleared
                                            // before the error is shown and the user is signed
                                            // out.
                                            this.Alert.Busy(false, null);

                                            this.Logger.LogEventWithNoDefaults("Error",
                                                new Dictionary<string, string>
                                                {
                                                    ["SubscriberId"] = account.SubscriberId,
                                                    ["ServiceReferenceNumber"] = account.ServiceReferenceNumber,
                                                    ["Message"] = MessageResources.MissingIptvService
                                                });

                                            // The numbered labels tell the failure points apart: 1
                                            // is a missing service, 2 a failed sign-in request, 3
                                            // a failed authorize request.
                                            MessagingCenter.Send<object, SendLogData>(this, "SENDLOG", new SendLogData("Authorization Failure 1 (SignInAccount)", null));

                                            return new IMsg[]
                                            {
                                                new ShowError.Msg(MessageResources.MissingIptvService),
                                                new SignOutUser.Msg(false)
                                            };

                                        }
                                    })
                                    .IfErrorT(signInError =>
                                    {
                                        // Reached when the sign-in request fails after its
                                        // retries. By this point, account may already hold the
                                        // updated SubscriberId.
                                        this.Alert.Busy(false, null);

                                        this.Logger.LogEventWithNoDefaults("Authorization",
                                            new Dictionary<string, string>
                                            {
                                                ["SubscriberId"] = account.SubscriberId,
                                                ["ServiceReferenceNumber"] = account.ServiceReferenceNumber,
                                                ["Message"] = signInError.Message
                                            });

                                        MessagingCenter.Send<object, SendLogData>(this, "SENDLOG", new SendLogData("Authorization Failure 2 (SignInAccount)", null));

                                        return new IMsg[]
                                        {
                                            new ShowError.Msg(signInError.Message),
                                            new SignOutUser.Msg(false)
                                        };
                                    });
                            })
                            .IfErrorT(authError =>
                            {
                                // Reached when the authorize request fails, so the account fields
                                // are read from the message itself.
                                this.Alert.Busy(false, null);

                                this.Logger.LogEventWithNoDefaults("Authorization",
                                    new Dictionary<string, string>
                                    {
                                        ["SubscriberId"] = msg.Account.SubscriberId,
                                        ["ServiceReferenceNumber"] = msg.Account.ServiceReferenceNumber,
                                        ["Message"] = authError.Message
                                    });

                                MessagingCenter.Send<object, SendLogData>(this, "SENDLOG", new SendLogData("Authorization Failure 3 (SignInAccount)", null));

                                // Wrapped in Observable.Return so this branch yields the same
                                // shape as the success branch. The error text falls back to
                                // "Error" when authError or its message is null or empty.
                                return Observable.Return(new IMsg[]
                                {
                                    new ShowError.Msg($"{string.Format(MessageResources.UnableToAuthorizeDevice, string.IsNullOrEmpty(authError?.Message) ? "Error" : authError.Message)}"),
                                    new SignOutUser.Msg(false)
                                });
                            });
                    })
                    .SelectMany(msg => msg)
                    .SelectMany(msg => msg);
            }
        }

        /// <summary>
        /// Reducer side of a successful sign-in, fed by the first message of the success array.
        /// </summary>
        public static class Succeeded
        {
            public class Msg : IMsg
            {
                public string LoginToken { get; }

                public Msg(string loginToken)
                {
                    this.LoginToken = loginToken;
                }
            }

            public class Handler : IMsgHandler<Msg, AppState>
            {
                public AppState Handle(AppState current, Msg msg)
                {
                    // LastLogin is the local clock at the time the reducer runs, not a time taken
                    // from the server response.
                    return current.With(i => i.AccountState.LoginToken, msg.LoginToken)
                        .With(i => i.AccountState.LastLogin, DateTime.Now);
                }
            }
        }
    }
}
