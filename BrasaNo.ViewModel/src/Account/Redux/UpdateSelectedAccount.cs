/*
 * Switches the app to a different subscriber account. The Handler reacts to each Msg in four
 * steps: it clears the old selection in the local database, fetches the account's installed
 * packages to find its IPTV version, then fetches credentials with that version, with both fetches
 * going through TryRx with retry. On success it marks the new account as selected and emits, in
 * order, a clear of account data, a Succeeded message, the refreshed account list and a sign-in
 * message whose kind depends on the IPTV version. A failed fetch or missing credentials yields an
 * error message followed by a sign-out. The Succeeded handler then copies the new account's
 * details into AccountState.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Reactive.Linq;
using RaltaTix.Functional;
using RaltaTix.Redux;
using MediatR;
using BrasaNo.Common.Languages;
using BrasaNo.Common.Logger;
using AccountCredentialsRequest = BrasaNo.ViewModel.Account.Requests.GetAccountCredentials.Request;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Application.Redux;
using BrasaNo.ViewModel.Databases.BrasaNoContext.Models;
using BrasaNo.ViewModel.Helpers;
using BrasaNo.ViewModel.Interfaces;
using BrasaNo.ViewModel.Interfaces.Internal;
using BrasaNo.ViewModel.Models;
using static BrasaNo.ViewModel.Requests.GetIptvVersion;

namespace BrasaNo.ViewModel.Account.Redux
{
    public static class UpdateSelectedAccount
    {
        /// <summary>
        /// Requests a switch to Account; DeviceName is only handed on to the sign-in message sent
        /// after a successful switch.
        /// </summary>
        public class Msg : IMsg
        {
            public SubscriberAccount Account { get; }
            public string DeviceName { get; }

            public Msg(SubscriberAccount account, string deviceName) { Account = account; DeviceName = deviceName; }
        }

        public class Handler : IRxHandler<AppState>
        {
            public IAlert Alert { get; }
            public IDbFetcher DbFetcher { get; }
            public IFeatureValidator FeatureValidator { get; }
            public ITryRx TryRx { get; }
            /// <summary>
            /// Built in the constructor under a fixed source name rather than injected, and used
            /// only for the two credential failure events.
            /// </summary>
            public ILogger Logger { get; }

            public Handler(IAlert alert, IDbFetcher dbFetcher, IFeatureValidator featureValidator, ITryRx tryRx)
            {
                Alert = alert;
                DbFetcher = dbFetcher;
                FeatureValidator = featureValidator;
                TryRx = tryRx;
                Logger = new CloudLogger("UpdateSelectedAccount");
            }

            public IObservable<IMsg> Handle(IObservable<IMsg> msgs, IObservable<AppState> states)
            {
                // Each Msg is expanded through SelectMany, so switches requested close together
                // are processed concurrently and their outputs may interleave. The last two
                // SelectMany calls flatten what the branches return, first the nested observable
                // and then each message array, so messages come out one at a time in array order.
                return msgs
                    .OfType<Msg>()
                    .SelectMany(msg =>
                    {
                        // Captured by both database callbacks; whichever list was assigned last
                        // becomes the AccountsUpdated payload, and it stays empty if no callback
                        // assigns it.
                        var accounts = new List<SubscriberAccount>();
                        // The busy indicator is switched off only on the failure paths below; the
                        // success path leaves it on.
                        Alert.Busy(true, MessageResources.LoadingIptvVersion);
                        CloudLogger.ClearDefaultProperties();
                        DbFetcher.QueryBrasaNoDb(db =>
                        {
                            var tempAccount = db.Table<SubscriberAccount>()
                                .FirstOrDefault(i => i.Selected);
                            // Only an existing selection that belongs to a different subscriber is
                            // cleared. If nothing is selected, tempAccount is null and the
                            // right-hand check skips the update; if the same account is picked
                            // again, it keeps its flag.
                            if (!msg.Account.SubscriberId.Equals(tempAccount?.SubscriberId) && tempAccount != null)
                            {
                                tempAccount.Selected = false;
                                db.Update(tempAccount);
                            }

                            // This list is read before the new account is marked selected, and is
                            // read again once the new selection has been stored.
                            accounts = db.Table<SubscriberAccount>()
                                .ToList();
                        });

                        // The package list is fetched from the account's Torralix address, and
                        // everything after this waits for its result.
                        return TryRx
                            .TryWithRetry(new Request(msg.Account.TorralixAddress, true))
                            .MapT(installedPackages =>
                            {
                                const string defaultIptvIPreProcessorName = "innovative-iptvbase";

                                // The version comes from the first package whose name starts with
                                // the prefix, compared case-insensitively under the current
                                // culture, or whose name is exactly IPTV. For example,
                                // Innovative-IptvBase-Core matches the prefix, while iptv matches
                                // neither test. If installedPackages is null or no package
                                // matches, iptvVersion is null and is still passed on.
                                var iptvVersion = installedPackages?
                                    .FirstOrDefault(p =>
                                        p.Name.StartsWith(defaultIptvIPreProcessorName,
                                            StringComparison.CurrentCultureIgnoreCase) || p.Name == "IPTV")?
                                    .Version;
                                // The credentials request needs the version found above, so it can
                                // only start once the package list has arrived.
                                return TryRx
                                    .TryWithRetry(new AccountCredentialsRequest(msg.Account, iptvVersion))
                                    .MapT(credentials =>
                                    {
                                        // A null result is treated as a failure here, in the same
                                        // way as an error caught by the IfErrorT below.
                                        if (credentials != null)
                                        {
                                            DbFetcher.QueryBrasaNoDb(db =>
                                            {
                                                if (msg.Account != null)
                                                {
                                                    // Looks up the stored row by SubscriberId; the
                                                    // result is used without a null check, so the
                                                    // account must already be in the table.
                                                    var selectedAccount = db.Table<SubscriberAccount>()
                                                        .FirstOrDefault(i =>
                                                            i.SubscriberId == msg.Account.SubscriberId);

                                                    selectedAccount.Selected = true;
                                                    db.Update(selectedAccount);
                                                    accounts = db.Table<SubscriberAccount>()
                                                        .ToList();
                                                }
                                            });
                                            // The order matters: account data is cleared before
                                            // Succeeded writes the new values, and then the list
                                            // update and the sign-in follow. Sign-in takes the
                                            // v20_1 path with credentials when HasIptv20 accepts
                                            // the version, and otherwise takes the Pre20_1 path
                                            // without them; false is passed unchanged to both.
                                            IMsg[] setActiveImportProfile =
                                            {
                                                new ClearAllAccountData.Msg(),
                                                new Succeeded.Msg(msg.Account.SubscriberId,
                                                    msg.Account.Name,
                                                    credentials.UserName,
                                                    credentials.HashedPassword,
                                                    msg.Account.TorralixAddress,
                                                    msg.Account.ServiceReferenceNumber,
                                                    msg.Account.DeviceId,
                                                    iptvVersion,
                                                    installedPackages),
                                                new AccountsUpdated.Msg(accounts.ToImmutableList()),
                                                FeatureValidator.HasIptv20(iptvVersion)
                                                    ? new v20_1.SignInAccount.Msg(msg.Account, credentials, msg.DeviceName, false)
                                                    : new Pre20_1.SignInAccount.Msg(msg.Account, msg.DeviceName, false)
                                            };
                                            return setActiveImportProfile;
                                        }

                                        // Missing credentials stop the busy indicator and log an
                                        // event without default properties. They then send the
                                        // same error-and-sign-out pair as a failed call.
                                        Alert.Busy(false);
                                        Logger.LogEventWithNoDefaults("Error",
                                            new Dictionary<string, string>
                                            {
                                                { "SubscriberId", msg.Account.SubscriberId },
                                                { "ServiceReference", msg.Account.ServiceReferenceNumber },
                                                {
                                                    "Message",
                                                    "GetAccountCredentials did not return any credentials"
                                                }
                                            });
                                        return HandleErrorResponse(
                                            $"{MessageResources.UnableToLoadAccountInfo} {MessageResources.PleaseTryAgainLater}");
                                    })
                                    .IfErrorT(error =>
                                    {
                                        // Reached when the credentials request reports an error;
                                        // the error text is only logged, and the user sees the
                                        // generic message.
                                        Alert.Busy(false);
                                        Logger.LogEventWithNoDefaults("Error",
                                            new Dictionary<string, string>
                                            {
                                                { "SubscriberId", msg.Account.SubscriberId },
                                                { "ServiceReference", msg.Account.ServiceReferenceNumber },
                                                {
                                                    "Message",
                                                    $"GetAccountCredentials failed with reason: {error.Message}"
                                                }
                                            });
                                        return HandleErrorResponse(
                                            $"{MessageResources.UnableToLoadAccountInfo} {MessageResources.PleaseTryAgainLater}");
                                    });
                            })
                            .IfErrorT(error =>
                            {
                                // Reached when the package list cannot be fetched. The message
                                // names the missing IPTV version rather than account info, and no
                                // event is logged. The pair is wrapped in Observable.Return to
                                // match the observable the success branch yields.
                                Alert.Busy(false);
                                return Observable.Return(new IMsg[]
                                {
                                    new ShowError.Msg(
                                        $"{MessageResources.MissingIptvVersion} {MessageResources.PleaseTryAgainLater}"),
                                    new SignOutUser.Msg()
                                });
                            });
                    })
                    .SelectMany(msg => msg)
                    .SelectMany(msg => msg);
            }

            /// <summary>
            /// Shared by both credential failure paths: the error is shown first, and the user is
            /// then signed out.
            /// </summary>
            private static IMsg[] HandleErrorResponse(string errorMessage)
            {
                return new IMsg[]
                {
                    new ShowError.Msg(errorMessage),
                    new SignOutUser.Msg()
                };
            }
        }


        /// <summary>
        /// Carries the switched-to account's details from the Handler into AppState.
        /// </summary>
        public static class Succeeded
        {
            public class Msg : IMsg
            {
                public string Id { get; }
                public string Name { get; }
                public string UserName { get; }
                public string HashedPassword { get; }
                public string TorralixUrl { get; }

                public string ServiceReference { get; }

                public string DeviceId { get; }
                public Version IptvVersion { get; }
                public ImmutableList<InstalledPackage> InstalledPackages { get; }



                /// <summary>
                /// Seven string parameters come before the version, so swapping two of them would
                /// still compile; callers must keep this order.
                /// </summary>
                public Msg(string id, string name, string userName, string hashedPassword, string torralixUrl,
                    string serviceReference, string deviceId, Version iptvVersion,
                    ImmutableList<InstalledPackage> installedPackages)
                {
                    Id = id;
                    Name = name;
                    UserName = userName;
                    HashedPassword = hashedPassword;
                    TorralixUrl = torralixUrl;
                    ServiceReference = serviceReference;
                    IptvVersion = iptvVersion;
                    InstalledPackages = installedPackages;
                    DeviceId = deviceId;
                }
            }

            public class Handler : IMsgHandler<Msg, AppState>
            {
                public AppState Handle(AppState current, Msg msg)
                {
                    try
                    {
                        // Each With builds on the state returned by the previous one.
                        // LastPackageUpdate is stamped with the local time at which this message
                        // is handled, not the time the packages were fetched.
                        return current
                            .With(i => i.AccountState.Id, msg.Id)
                            .With(i => i.AccountState.Name, msg.Name)
                            .With(i => i.AccountState.UserName, msg.UserName)
                            .With(i => i.AccountState.HashedPassword, msg.HashedPassword)
                            .With(i => i.AccountState.TorralixUrl, msg.TorralixUrl)
                            .With(i => i.AccountState.ServiceReference, msg.ServiceReference)
                            .With(i => i.AccountState.DeviceId, msg.DeviceId)
                            .With(i => i.AccountState.IptvVersion, msg.IptvVersion)
                            .With(i => i.AccountState.InstalledPackages, msg.InstalledPackages)
                            .With(i => i.AccountState.LastPackageUpdate, DateTime.Now);
                    }
                    catch (Exception ex)
                    {
                        // If any With throws, the exception is written out and the original state
                        // is returned, so no field is partly applied.
                        Output.WriteLine(ex);
                        return current;
                    }
                }
            }
        }
    }
}
