/*
 * Restores the signed-in session when the app resumes. The handler reads the stored accounts and
 * device configuration. If one account is marked selected, it requests the installed IPTV
 * packages, derives the IPTV version from them, and then requests the account credentials, each
 * step through TryRx with retry. Success yields theme, initial-state, account and sign-in
 * messages; missing credentials or any error yields an error message plus a sign-out, and no
 * selected account yields nothing. The nested Succeeded message and handler write account
 * identity, credentials and IPTV version into AccountState.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Reactive.Linq;

using RaltaTix.Functional;
using RaltaTix.Redux;
using MediatR;
using BrasaNo.Common.Logger;
using BrasaNo.ViewModel.Account.Redux;
using BrasaNo.ViewModel.Account.Redux.Pre20_1;
using static BrasaNo.ViewModel.Account.Requests.GetAccountCredentials;
using BrasaNo.ViewModel.Account.Requests;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Databases.BrasaNoContext.Models;
using BrasaNo.ViewModel.Helpers;
using BrasaNo.ViewModel.Interfaces;
using BrasaNo.ViewModel.Interfaces.Internal;
using static BrasaNo.ViewModel.Requests.GetIptvVersion;
using BrasaNo.ViewModel.Requests;
using static BrasaNo.ViewModel.Settings.Redux.SaveTheme;
using BrasaNo.ViewModel.Settings.Redux;

using Newtonsoft.Json;
using static RaltaTix.Functional.GenExt;
using IMsg = RaltaTix.Redux.IMsg;

namespace BrasaNo.ViewModel.Application.Redux
{
    public static class OnResume
    {
        public class Msg : IMsg
        {
        }

        /// <summary>
        /// Turns the incoming message stream into a stream of follow-up messages; each Msg triggers
        /// a fresh database read and request chain.
        /// </summary>
        public class Handler : IRxHandler<AppState>
        {
            public IAlert Alert { get; }

            public IDbFetcher DbFetcher { get; }

            public IFeatureValidator FeatureValidator { get; }

            /// <summary>
            /// Runs the package and credential requests with retry; MapT handles their results and
            /// IfErrorT handles their errors.
            /// </summary>
            public ITryRx TryRx { get; }

            private ILogger Logger { get; }
            
            /// <summary>
            /// Supplies the device name for the default configuration, which is used when the
            /// database holds none.
            /// </summary>
            private IS.DeviceIdentifier.IDeviceIdentifier DeviceIdentifier { get; }

            public Handler
            (
                IAlert alert,
                IDbFetcher dbFetcher,
                IFeatureValidator featureValidator,
                ITryRx tryRx,
                IS.DeviceIdentifier.IDeviceIdentifier deviceIdentifier
            )
            {
                this.Alert = alert;
                this.DbFetcher = dbFetcher;
                this.FeatureValidator = featureValidator;
                this.TryRx = tryRx;
                this.DeviceIdentifier = deviceIdentifier;
                this.Logger = new CloudLogger(nameof(OnResume));
            }

            public IObservable<IMsg> Handle(IObservable<IMsg> msgs, IObservable<AppState> states)
            {
                // Every branch of the lambda below returns an observable of observables of message
                // arrays. The two trailing SelectMany calls first flatten the nested observable
                // and then spread each array into single messages in array order, which is why the
                // empty and catch branches wrap their arrays in Observable.Return twice.
                return msgs
                    .OfType<Msg>()
                    .SelectMany(msg =>
                    {
                        // The catch covers exceptions thrown while this lambda runs, such as from
                        // the database read or from building the request chain. It turns them into
                        // an error and a sign-out instead of an error that ends the stream.
                        try
                        {
                            this.Logger.Information("On Resume Handler");
                            // Default configuration for this device; it is replaced by the stored
                            // row whenever the database query finds one.
                            DeviceConfiguration deviceConfiguration = DeviceConfiguration.Default(this.DeviceIdentifier.DeviceName);
                            List<SubscriberAccount> accounts = new List<SubscriberAccount>(0);
                            //Get accounts
                            this.DbFetcher.QueryBrasaNoDb(db =>
                            {
                                accounts = db.Table<SubscriberAccount>().ToList();
                                // FirstOrDefault returns null on an empty table, in which case the
                                // default is kept.
                                deviceConfiguration = db.Table<DeviceConfiguration>().FirstOrDefault() ?? deviceConfiguration;
                            });

                            // If several accounts are marked Selected, the first in the list read
                            // above wins; an empty table or no selected account leads to the empty
                            // branch below.
                            SubscriberAccount selectedAccount = accounts.FirstOrDefault(i => i.Selected);


                            if (selectedAccount != null)
                            {
                                // The package request's result feeds the credentials request, so
                                // the two run in sequence, never in parallel.
                                return this.TryRx
                                    .TryWithRetry(new BrasaNo.ViewModel.Requests.GetIptvVersion.Request(selectedAccount.TorralixAddress, false))
                                    .MapT(installedPackages =>
                                    {
                                        // The version comes from the first package whose name
                                        // starts with innovative-iptvbase (ignoring case) or is
                                        // exactly IPTV; for example, a package named
                                        // INNOVATIVE-IPTVBASE-X with version 2.1 gives 2.1. A null
                                        // package list or no match leaves iptvVersion null, and
                                        // that null is still passed to the credentials request and
                                        // the feature check.
                                        Version iptvVersion = installedPackages
                                            ?.FirstOrDefault(p => p.Name.StartsWith("innovative-iptvbase", StringComparison.CurrentCultureIgnoreCase) || p.Name == "IPTV")?.Version;
                                        return this.TryRx
                                            .TryWithRetry(new BrasaNo.ViewModel.Account.Requests.GetAccountCredentials.Request(selectedAccount, iptvVersion))
                                            .MapT(credentials =>
                                            {
                                                // A successful request can still return null
                                                // credentials, which is handled as a failure instead
                                                // of a sign-in.
                                                if (credentials != null)
                                                {
                                                    // The messages go out in this order: SaveTheme with
                                                    // the stored theme, LoadInitialState.Finished with
                                                    // the device configuration, the selected account
                                                    // with credentials and packages, the full account
                                                    // list, and a sign-in. The sign-in depends on
                                                    // HasIptv20: false sends the older SignInAccount
                                                    // with account and device name, and true sends the
                                                    // v20_1 SignInAccount, which also carries the
                                                    // credentials.
                                                    IMsg[] successMsgs = new IMsg[]
                                                    {
                                                        new SaveTheme.Msg(deviceConfiguration.Theme),
                                                        new LoadInitialState.Finished.Msg(deviceConfiguration),
                                                        new UpdateSelectedAccount.Succeeded.Msg
                                                        (
                                                            selectedAccount.SubscriberId,
                                                            selectedAccount.Name,
                                                            credentials.UserName,
                                                            credentials.HashedPassword,
                                                            selectedAccount.TorralixAddress,
                                                            selectedAccount.ServiceReferenceNumber,
                                                            selectedAccount.DeviceId,
                                                            iptvVersion,
                                                            installedPackages
                                                        ),
                                                        new Account.Redux.AccountsUpdated.Msg(accounts.ToImmutableList()),
                                                        //Determine which Msg based upon IptvVersion
                                                        !this.FeatureValidator.HasIptv20(iptvVersion) ? (IMsg)new SignInAccount.Msg(selectedAccount, deviceConfiguration.DeviceName, true) : new Account.Redux.v20_1.SignInAccount.Msg(selectedAccount, credentials, deviceConfiguration.DeviceName, true)
                                                    };

                                                    return successMsgs;
                                                }
                                                else
                                                {
                                                    // The busy indicator is turned off before the error
                                                    // and sign-out messages go out, and the logged event
                                                    // records which subscriber and service reference got
                                                    // no credentials.
                                                    this.Alert.Busy(false);
                                                    this.Logger.LogEventWithNoDefaults("Error", new Dictionary<string, string>() { { nameof(selectedAccount.SubscriberId), selectedAccount.SubscriberId }, { "ServiceReference", selectedAccount.ServiceReferenceNumber }, { "Message", "GetAccountCredentials did not return any credentials" } });
                                                    return new IMsg[] { new ShowError.Msg($"{Common.Languages.MessageResources.UnableToLoadAccountInfo} {Common.Languages.MessageResources.PleaseTryAgainLater}"), new Account.Redux.SignOutUser.Msg(false) };
                                                }
                                            })
                                            .IfErrorT(error =>
                                            {
                                                // An error from the credentials request yields the
                                                // error-plus-sign-out pair as a plain array,
                                                // matching what the inner MapT returns.
                                                this.Alert.Busy(false);
                                                return new IMsg[] { new ShowError.Msg($"{Common.Languages.MessageResources.MissingIptvVersion} {Common.Languages.MessageResources.PleaseTryAgainLater}"), new SignOutUser.Msg(false) };
                                            });


                                    })
                                    .IfErrorT(error =>
                                    {
                                        // An error from the package request is handled here; the
                                        // array is wrapped in Observable.Return because the outer
                                        // MapT yields an observable (the inner request chain) for
                                        // each result.
                                        this.Alert.Busy(false);
                                        return Observable.Return(new IMsg[] { new ShowError.Msg($"{Common.Languages.MessageResources.MissingIptvVersion} {Common.Languages.MessageResources.PleaseTryAgainLater}"), new SignOutUser.Msg(false) });
                                    });

                            }
                            else
                            {
                                // With no selected account there is nothing to restore, so no
                                // messages are emitted, though the shape still matches the other
                                // branches.
                                return Observable.Return(Observable.Return(new IMsg[0]));
                            }
                        }
                        catch (Exception ex)
                        {
                            // The exception message is logged and also appended to the error text
                            // shown to the user.
                            this.Logger.Error(ex.Message, ex);
                            return Observable.Return(Observable.Return(new IMsg[] { new ShowError.Msg($"{Common.Languages.MessageResources.UnableToLoadAccountInfo} {ex.Message}"), new SignOutUser.Msg(false) }));
                        }
                    })
                    .SelectMany(msg => msg)
                    .SelectMany(msg => msg);
            }
        }

        /// <summary>
        /// Message and reducer pair that stores an account's identity, credentials, address and
        /// IPTV version in AccountState; the resume chain above emits
        /// UpdateSelectedAccount.Succeeded, not this message.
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

                public Msg
                (
                    string id,
                    string name,
                    string userName,
                    string hashedPassword,
                    string torralixUrl,
                    string serviceReference,
                    string deviceId,
                    Version iptvVersion
                )
                {
                    this.Id = id;
                    this.Name = name;
                    this.UserName = userName;
                    this.HashedPassword = hashedPassword;
                    this.TorralixUrl = torralixUrl;
                    this.ServiceReference = serviceReference;
                    this.DeviceId = deviceId;
                    this.IptvVersion = iptvVersion;
                }
            }

            public class Handler : RaltaTix.Redux.IMsgHandler<Msg, AppState>
            {
                /// <summary>
                /// Only the eight listed AccountState members are replaced; every other part of
                /// AppState and of AccountState stays as in current.
                /// </summary>
                public AppState Handle(AppState current, Msg msg)
                {
                    return current
                        .With(i => i.AccountState.Id, msg.Id)
                        .With(i => i.AccountState.Name, msg.Name)
                        .With(i => i.AccountState.UserName, msg.UserName)
                        .With(i => i.AccountState.HashedPassword, msg.HashedPassword)
                        .With(i => i.AccountState.TorralixUrl, msg.TorralixUrl)
                        .With(i => i.AccountState.ServiceReference, msg.ServiceReference)
                        .With(i => i.AccountState.DeviceId, msg.DeviceId)
                        .With(i => i.AccountState.IptvVersion, msg.IptvVersion);
                }
            }
        }
    }
}
