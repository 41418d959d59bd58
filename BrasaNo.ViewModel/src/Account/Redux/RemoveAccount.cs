/*
 * Removes a subscriber account: it optionally asks the user to confirm, looks up the account
 * server's installed IPTV package version, sends that server an unauthorize call, then deletes the
 * account locally along with its related stores and its secure storage entry. Handler turns each
 * incoming Msg into an async pipeline on the UI dispatcher. The pipeline emits AccountsUpdated.Msg
 * with the remaining accounts, or emits nothing when the user cancels. Request carries the server
 * call through TryRx.TryWithRetry, and RequestHandler builds the endpoint from the IPTV version
 * and posts the account identifiers as JSON.
 */
using RaltaTix.Functional;
using RaltaTix.Redux;
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using System.Threading;
using System.Threading.Tasks;
using LinkDeviceIdentifier = IS.DeviceIdentifier;
using LinkEssentials = IS.Essentials;
using Reactive.Bindings.Extensions;
using SQLite;
using MediatR;
using Logger = BrasaNo.Common.Logger;
using Languages = BrasaNo.Common.Languages;
using BrasaNo.Common;
using BrasaNo.Common.Logger;
using BrasaNo.Common.Utilities;
using Newtonsoft.Json;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Interfaces;
using BrasaNo.ViewModel.DialogConfigs;
using BrasaNo.ViewModel.DialogConfigs.Results;
using BrasaNo.ViewModel.Databases.BrasaNoContext.Models;
using BrasaNo.ViewModel.Helpers;
using BrasaNo.ViewModel.Interfaces.Internal;
using BrasaNo.ViewModel.Requests;
using BrasaNo.ViewModel.Account.Models;

namespace BrasaNo.ViewModel.Account.Redux
{
    public static class RemoveAccount
    {
        //Success Actions
        public class Msg : RaltaTix.Redux.IMsg
        {
            public SubscriberAccount Account { get; }
            public bool Force { get; }


            /// <summary>
            /// When force is true, no confirmation dialog is shown and removal starts at once.
            /// </summary>
            public Msg(SubscriberAccount account, bool force=false)
            {
                Account = account;
                Force = force;
            }
        }

        //Handler
        public class Handler : IRxHandler<AppState>
        {
            public IAlert Alert { get; }
            public IDbFetcher DbFetcher { get; }
            public LinkEssentials.ISecureStorage SecureStorage { get; }
            public ITryRx TryRx { get; }

            public Handler(IAlert alert, IDbFetcher dbFetcher, LinkEssentials.ISecureStorage secureStorage, ITryRx tryRx)
            {
                Alert = alert;
                DbFetcher = dbFetcher;
                SecureStorage = secureStorage;
                TryRx = tryRx;
            }

            /// <summary>
            /// Handles only Msg; all other messages in the stream are ignored by the OfType filter
            /// below.
            /// </summary>
            public IObservable<IMsg> Handle(IObservable<IMsg> msgs, IObservable<AppState> states)
            {
                Func<Msg, IObservable<IObservable<IMsg>>> toTask = (Msg msg) =>
                    Observable.FromAsync(async () =>
                    {
                        // Stays null when Force is set, so the cancel check below lets the removal
                        // continue.
                        UserDialogResult<bool> result = null;
                        if (!msg.Force)
                        {
                            result = await Alert.RequestConfirmationAsync
                                (
                                    new ConfirmDialogConfig()
                                    {
                                        Title = BrasaNo.Common.Languages.MessageResources.DeleteAccount,
                                        Message = BrasaNo.Common.Languages.MessageResources.DeleteAccountMessage,
                                        Accept = BrasaNo.Common.Languages.AppResources.Delete,
                                        IsDestructive = true
                                    }
                                );
                        }

                        // Only an explicit Canceled result stops the removal; any other dismiss
                        // result goes on to delete.
                        if(result != null && result.AlertDismiss == DismissResult.Canceled)
                        {
                            return Observable.Empty<IMsg>();
                        }

                        // The busy indicator covers both server calls and is cleared before the
                        // local database work.
                        Alert.Busy(true, Languages.MessageResources.LoadingRemovingAccount);

                        List<SubscriberAccount> accounts = null;
                        // If the version request fails, IfErrorT turns the result into null, and
                        // removal continues without a known version.
                        var version = await TryRx.TryWithRetry
                                (
                                    new ViewModel.Requests.GetIptvVersion.Request(msg.Account.TorralixAddress, true)
                                ).MapT(response => response)
                                .IfErrorT(_ => null)
                                .GetAwaiter();

                        // Picks the package whose name starts with "innovative-iptvbase"
                        // (case-insensitive) or equals "IPTV". With no version list or no match,
                        // install is null and the Request gets a null IptvVersion.
                        var install = version?.FirstOrDefault
                        (
                            p => p.Name.StartsWith("innovative-iptvbase", StringComparison.CurrentCultureIgnoreCase)
                                || p.Name == "IPTV"
                        );

                        // The unauthorize response is not read here, so the local deletion below
                        // runs whatever the server answered.
                        await TryRx.TryWithRetry
                                (
                                    new Request
                                    (
                                        msg.Account.TorralixAddress, 
                                        msg.Account.ServiceReferenceNumber, 
                                        msg.Account.SubscriberId, 
                                        msg.Account.DeviceId, 
                                        install?.Version                         
                                    )
                                ).GetAwaiter();

                        Alert.Busy(false);
                        // Starts as an empty list and is replaced inside the database callback by
                        // the accounts left after the delete.
                        accounts = new(0);

                        DbFetcher.QueryBrasaNoDb(db =>
                        {
                            db.Table<SubscriberAccount>()
                                .Delete(i => i.SubscriberId == msg.Account.SubscriberId);
                            accounts = db.Table<SubscriberAccount>().ToList();

                            // The shared service-area and image stores are removed only when no
                            // remaining account uses the same ServiceAreaGuid. For example, if two
                            // accounts share area G, removing one keeps G's stores. If the list is
                            // now empty, All is true and they are removed.
                            if (accounts.All(i => i.ServiceAreaGuid != msg.Account.ServiceAreaGuid))
                            {
                                DbFetcher.RemoveServiceAreaDb(msg.Account.ServiceAreaGuid);
                                DbFetcher.RemoveImageDb(msg.Account.ServiceAreaGuid);
                            }

                            // User data is keyed by ServiceReferenceNumber, so it is removed for
                            // every deleted account whatever its service area.
                            DbFetcher.RemoveUserDataDb(msg.Account.ServiceReferenceNumber);
                        });
                        // The secure storage entry for this account is keyed by its SubscriberId.
                        SecureStorage.ClearValue(msg.Account.SubscriberId);

                        return Observable.Return
                                (
                                    new AccountsUpdated.Msg
                                        (
                                            accounts.ToImmutableList()
                                        )
                                );
                    }
                );

                // Moving to the UI dispatcher first keeps the dialog and busy calls on the UI
                // thread. The first SelectMany yields the inner observable from FromAsync, and the
                // second flattens it into its messages.
                return msgs.OfType<Msg>()
                    .ObserveOnUIDispatcher()
                    .SelectMany(toTask)
                    .SelectMany(msg => msg);
            }

        

            /// <summary>
            /// Carries what the server needs to unauthorize one device for one subscriber.
            /// IptvVersion may be null when the version lookup failed.
            /// </summary>
            public class Request
                : IRequest<UnauthorizeAccountResponseModel>
            {
                public string TorralixUrl { get; }
                public string ServiceReferenceNumber { get; }
                public string SubscriberId { get; }
                public string DeviceId { get; }
                public Version IptvVersion { get; }

                public Request(string torralixUrl, string serviceReferenceNumber, string subscriberId, string deviceId, Version iptvVersion)
                {
                    TorralixUrl = torralixUrl;
                    ServiceReferenceNumber = serviceReferenceNumber;
                    SubscriberId = subscriberId;
                    IptvVersion = iptvVersion;
                    DeviceId = deviceId;
                }
            }

            public class RequestHandler
                : IRequestHandler<Request, UnauthorizeAccountResponseModel>
            {
                public LinkDeviceIdentifier.IDeviceIdentifier DeviceIdentifier { get; }
                public IFeatureValidator FeatureValidator { get; }
                
                public StateRetriever<AppState> StateRetriever { get; }
                /// <summary>
                /// A cloud logger named after RemoveAccount records each unauthorize attempt.
                /// </summary>
                ILogger Logger { get; } = new CloudLogger(nameof(RemoveAccount));

                public IStore<AppState> Store { get; }

                public RequestHandler(IStore<AppState> store, LinkDeviceIdentifier.IDeviceIdentifier deviceIdentifier, IFeatureValidator featureValidator)
                {
                    DeviceIdentifier = deviceIdentifier;
                    FeatureValidator = featureValidator;
                    Store = store;
                }

                public async Task<UnauthorizeAccountResponseModel> Handle(Request request, CancellationToken cancellationToken)
                {

                    // Takes the first AccountState value; the address comes from the app state,
                    // not from request.TorralixUrl.
                    var state = await Store.Project( i => i.AccountState)
                        .FirstOrDefaultAsync()
                        .ToTask(cancellationToken);

                    // Logs the version, whether it counts as IPTV 2.0, and the subscriber
                    // identifiers before sending.
                    string message = "Sending Unauthorize:" + $" {request.IptvVersion}," +
                        $" {FeatureValidator.HasIptv20(request.IptvVersion)},"+
                        $" {request.SubscriberId},"+
                        $" {request.ServiceReferenceNumber}";
                    Logger.Information(message);

                    // The path segment depends on the version: with HasIptv20 true the endpoint is
                    // TorralixUrl + "/cgi-bin/iptv_cgi", otherwise TorralixUrl +
                    // "/ap-fcgi/iptv_cgi".
                    string endpoint = request.TorralixUrl + $"/{(FeatureValidator.HasIptv20(request.IptvVersion) ? "cgi-bin" : "ap-fcgi")}/iptv_cgi";

                    // When the account has no stored DeviceId (null or empty), this device's
                    // unique ID is sent instead.
                    var data = new UnauthorizeAccountModel()
                    {
                        SubscriberId = request.SubscriberId,
                        ServiceReference = request.ServiceReferenceNumber,
                        DeviceId = string.IsNullOrEmpty(request.DeviceId) ? DeviceIdentifier.UniqueDeviceID : request.DeviceId
                    }.ToJson();

                    // ConfigureAwait(false) lets the rest of the method run without returning to
                    // the captured context. The token also cancels the send.
                    var result = await WebHelper.SendJson(endpoint, data, cancellationToken)
                        .ConfigureAwait(false);

                    // The JSON reply is deserialized into the response model that TryWithRetry
                    // receives.
                    return result.FromJson<UnauthorizeAccountResponseModel>();
                }

            }
        }

    }
}
