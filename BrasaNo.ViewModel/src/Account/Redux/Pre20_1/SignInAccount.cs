/*
 * Signs in a pre-20.1 account by chaining two retried requests, subscriber info and then device
 * authorization, each checked by its own verify step before the next one runs. The IPTV version is
 * read from the state stream and paired with each message, because both the authorization request
 * and the streaming decision use it. On success one LoadAccountData message is emitted, carrying a
 * streaming flag built from that version and the subscriber's services. On either failure the busy
 * indicator is cleared, an event is logged, a SENDLOG message is published through
 * MessagingCenter, and an error message is followed by SignOutUser. The two trailing SelectMany
 * calls flatten the nested observable and then the message array, so each message goes out on its
 * own.
 */
using System;
using System.Collections.Generic;
using System.Reactive.Linq;
using RaltaTix.Functional;
using RaltaTix.Redux;
using BrasaNo.Common.Languages;
using BrasaNo.Common.Logger;
using BrasaNo.Common.Utilities;
using BrasaNo.ViewModel.Account.Models;
using BrasaNo.ViewModel.Application.Redux;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Databases.BrasaNoContext.Models;
using BrasaNo.ViewModel.Extensions;
using BrasaNo.ViewModel.Helpers;
using BrasaNo.ViewModel.Interfaces;
using BrasaNo.ViewModel.Sync;
using Xamarin.Forms;

namespace BrasaNo.ViewModel.Account.Redux.Pre20_1
{
    /// <summary>
    /// Pre-20.1 sign-in: checks subscriber info, then authorizes the device, then loads account
    /// data; any failure shows an error and signs the user out.
    /// </summary>
    public static class SignInAccount
    {
        /// <summary>
        /// Starts a sign-in; IsRefresh is not used here and is handed on unchanged to
        /// LoadAccountData.
        /// </summary>
        public class Msg : IMsg
        {
            /// <summary>
            /// Supplies the address, subscriber ID, device code, service reference and device ID
            /// for both requests, and is passed on to LoadAccountData on success.
            /// </summary>
            public SubscriberAccount Account { get; }
            public bool IsRefresh { get; }
            /// <summary>
            /// May be null; it is forwarded as-is to the authorization request.
            /// </summary>
            public string? DeviceName { get; }

            /// <summary>
            /// The parameter order differs from the property order: the device name comes before
            /// the refresh flag.
            /// </summary>
            public Msg(SubscriberAccount account,
                       string? deviceName,
                       bool isRefresh)
            {
                Account = account;
                IsRefresh = isRefresh;
                DeviceName = deviceName;
            }
        }

        public class Handler : IRxHandler<AppState>
        {
            /// <summary>
            /// Turned busy before the requests start, and turned off only by the two failure
            /// branches.
            /// </summary>
            public IAlert Alert { get; }
            /// <summary>
            /// Gives the starting value of the streaming flag from the IPTV version alone.
            /// </summary>
            public IFeatureValidator FeatureValidator { get; }
            /// <summary>
            /// Runs each request with retries; results are mapped with MapT and recovered with
            /// IfErrorT, so failures are handled as values rather than caught as exceptions.
            /// </summary>
            public ITryRx TryRx { get; }
            /// <summary>
            /// Receives one event on each failure path, keyed by subscriber ID and service
            /// reference.
            /// </summary>
            public ILogger Logger { get; }

            public Handler(IAlert alert,
                           IFeatureValidator featureValidator,
                           ITryRx tryRx)
            {
                Alert = alert;
                FeatureValidator = featureValidator;
                TryRx = tryRx;
                // The logger is created here rather than injected, so it cannot be replaced
                // through the constructor.
                Logger = new CloudLogger(nameof(SignInAccount));
            }

            /// <summary>
            /// Messages of other types are dropped by OfType, and each sign-in message starts its
            /// own request chain through SelectMany, so two sign-ins sent close together run side
            /// by side.
            /// </summary>
            public IObservable<IMsg> Handle(IObservable<IMsg> msgs,
                                            IObservable<AppState> states)
            {
                // The current IPTV version is paired with each message because both authorization
                // and the streaming check depend on it.
                return msgs.OfType<Msg>()
                           .WithIptvVersion(states)
                           .SelectMany(tuple =>
                            {
                                // The version captured here is used both in the authorization
                                // request and in the streaming check, so both see the same value.
                                var (msg, iptvVersion) = tuple;

                                // The busy indicator is cleared only on the error paths here; on
                                // success it stays up for later steps to clear.
                                Alert.Busy(true, MessageResources.AuthorizingAccount);

                                // Authorization runs only after subscriber info succeeds, since
                                // its response supplies the services list checked below.
                                return TryRx.TryWithRetry(new ViewModel.Requests.GetSubscriberInfo.Request(msg.Account.TorralixAddress,
                                                                                                 msg.Account.SubscriberId))
                                            .VerifyResult()
                                            .MapT(response =>
                                            {
                                                // Uses the same server address as the
                                                // subscriber-info call and is checked by
                                                // VerifyAuthorizeResult rather than VerifyResult, so
                                                // its failures reach the inner error branch.
                                                return TryRx.TryWithRetry(new ViewModel.Requests.Authorize.Request(msg.Account.TorralixAddress,
                                                                                                         msg.Account.DeviceCode,
                                                                                                         msg.Account.ServiceReferenceNumber,
                                                                                                         msg.Account.SubscriberId,
                                                                                                         msg.DeviceName,
                                                                                                         msg.Account.DeviceId,
                                                                                                         iptvVersion))
                                                       .VerifyAuthorizeResult()
                                                       .MapT(_ =>
                                                        {
                                                            // Streaming starts from the version check and can
                                                            // only be turned on, never off, by the services
                                                            // loop.
                                                            var validForStreaming = FeatureValidator.IsValidForStreaming(iptvVersion);

                                                            // Any subscribed service with this ID enables
                                                            // streaming regardless of the server version.
                                                            foreach(var service in response.Userinfo.ServicesList)
                                                            {
                                                                //Cartoon Channel PK
                                                                if(service.ServiceID == "234938eb-0f82-4c99-aac5-04708805f25f")
                                                                {
                                                                    // The loop does not stop at a match, but later
                                                                    // services cannot undo it. For example, if the
                                                                    // validator returns false and the list holds that
                                                                    // ID, the flag ends true; if the list lacks the ID,
                                                                    // the validator's false stands.
                                                                    validForStreaming = true;
                                                                }
                                                            }

                                                            // A one-element array keeps the same shape as the
                                                            // error branches, so all three can be flattened
                                                            // alike.
                                                            return new IMsg[]
                                                            {
                                                                new LoadAccountData.Msg(msg.Account, validForStreaming, msg.IsRefresh)
                                                            };
                                                        })
                                                       .IfErrorT(authError =>
                                                        {
                                                            // Undoes the busy state set before the
                                                            // subscriber-info request, since no later step will
                                                            // run on this path.
                                                            Alert.Busy(false);

                                                            // Logged under the event name "Authorization" with
                                                            // the raw error text, while subscriber-info failures
                                                            // use "Error" and a prefixed text, so the two can be
                                                            // told apart in the logs.
                                                            Logger.LogEventWithNoDefaults("Authorization", new Dictionary<string, string>()
                                                            {
                                                                { "SubscriberId", msg.Account.SubscriberId },
                                                                { "ServiceReference", msg.Account.ServiceReferenceNumber },
                                                                { "Message", authError.Message }
                                                            });

                                                            // Send WAT Log
                                                            MessagingCenter.Send<object, SendLogData>(this, "SENDLOG", new SendLogData("Authorization Failure (SignInAccount Pre20)", null));

                                                            // Error first, then sign-out, so the message is
                                                            // queued before the account is dropped; false is
                                                            // passed to SignOutUser.
                                                            return new IMsg[]
                                                            {
                                                                new ShowError.Msg(MessageResources.UnableToAuthorizeDevice),
                                                                new SignOutUser.Msg(false)
                                                            };
                                                        });
                                            })
                                            .IfErrorT(subInfoError =>
                                            {
                                                // Reached only when the subscriber-info request or
                                                // its verification fails; authorization errors have
                                                // already been turned into messages by the inner
                                                // branch.
                                                Alert.Busy(false);

                                                // The logged text names the failing request, and the
                                                // error shown to the user joins two resources with a
                                                // space, unlike the single resource used for an
                                                // authorization failure.
                                                Logger.LogEventWithNoDefaults("Error", new Dictionary<string, string>()
                                                {
                                                    { "SubscriberId", msg.Account.SubscriberId },
                                                    { "ServiceReference", msg.Account.ServiceReferenceNumber },
                                                    { "Message", $"GetSubscriberInfo failed with reason: {subInfoError.Message}" }
                                                });

                                                // Send WAT Log
                                                MessagingCenter.Send<object, SendLogData>(this, "SENDLOG", new SendLogData("Authorization Failure (SignInAccount Pre20)", null));

                                                // Wrapped in Observable.Return to match the inner
                                                // branch, which yields an observable of message
                                                // arrays.
                                                return Observable.Return(new IMsg[]
                                                {
                                                    new ShowError.Msg(MessageResources.UnableToLoadAccountInfo + " " +MessageResources.PleaseTryAgainLater),
                                                    new SignOutUser.Msg(false)
                                                });
                                            });
                            })
                           .SelectMany(msg => msg)
                           .SelectMany(msg => msg);
            }
        }
    }
}
