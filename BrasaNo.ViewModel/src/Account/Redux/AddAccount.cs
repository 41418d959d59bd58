/*
 * Runs the add-account step after a short-code lookup. It reads the IPTV version installed on the
 * device named in the short-code response and chooses the next message from it. A version that
 * passes the passphrase check yields RequirePassphrase, whose reducer stores the response and
 * version in AddDeviceState. Any other version that is found yields ForceAddAccount. A missing
 * version or a failed lookup yields ShowError and sends a log message. The busy indicator is
 * turned on before the lookup; it is cleared on every path except ForceAddAccount.
 */
using System;
using System.Linq;
using System.Reactive.Linq;
using RaltaTix.Functional;
using RaltaTix.Redux;
using MediatR;
using BrasaNo.Common.Languages;
using BrasaNo.Common.Logger;
using BrasaNo.Common.Utilities;
using BrasaNo.ViewModel.Models;
using BrasaNo.ViewModel.Interfaces;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Account.Redux;
using BrasaNo.ViewModel.Requests;
using IS.Redux.Navigation;
using Xamarin.Forms;
using ApplicationRedux = BrasaNo.ViewModel.Application.Redux;
using ForceAddAccountMsg = BrasaNo.ViewModel.Account.Redux.ForceAddAccount.Msg;

namespace BrasaNo.ViewModel.Account.Redux
{
    public static class AddAccount
    {
        public class Msg : IMsg
        {
            public StbShortCodeResponse ShortCodeResponse { get; }

            public Msg(StbShortCodeResponse shortCodeResponse)
            {
                ShortCodeResponse = shortCodeResponse;
            }
        }

        /// <summary>
        /// This is a stream handler: it watches every message, picks out AddAccount messages, and
        /// maps each one to exactly one result message. Because it uses SelectMany, two overlapping
        /// AddAccount messages run their lookups concurrently.
        /// </summary>
        public class Handler : IRxHandler<AppState>
        {
            public IAlert Alert { get; }
            public IFeatureValidator FeatureValidator { get; }
            public BrasaNo.ViewModel.Helpers.ITryRx TryRx { get; }

            public Handler(IAlert alert, IFeatureValidator featureValidator, BrasaNo.ViewModel.Helpers.ITryRx tryRx, IS.DeviceIdentifier.IDeviceIdentifier deviceIdentifier)
            {
                Alert = alert;
                FeatureValidator = featureValidator;
                TryRx = tryRx;
            }

            /// <summary>
            /// Handles an IMsg against AppState.
            /// </summary>
            /// <param name="msgs">
            /// The Msg being handled.
            /// </param>
            /// <param name="states">
            /// The current state.
            /// </param>
            /// <returns>
            /// A lazy sequence of the resulting messages.
            /// </returns>
            public IObservable<IMsg> Handle(IObservable<IMsg> msgs, IObservable<AppState> states)
            {
                return msgs
                    .OfType<Msg>()
                    .SelectMany(msg =>
                    {
                        // The busy indicator goes up before the lookup, so it covers every retry.
                        Alert.Busy(true, MessageResources.LoadingIptvVersion);

                        // The version request goes to the short-code response's
                        // APMaxExternalAddress. MapT handles a successful result, and IfErrorT
                        // turns a failure into an error message instead of ending the stream.
                        return TryRx
                            .TryWithRetry(new GetIptvVersion.Request(msg.ShortCodeResponse.APMaxExternalAddress, true))
                            .MapT(installedPackages =>
                            {
                                // The package list may be null. The first package, in list order,
                                // whose name starts with "innovative-iptvbase" (case-insensitive,
                                // current culture) or is exactly "IPTV" supplies the version. For
                                // example, "Innovative-IPTVBase-core" matches, but "iptv" does
                                // not.
                                var iptvVersion = installedPackages?.FirstOrDefault(p =>
                                        p.Name.StartsWith("innovative-iptvbase", StringComparison.CurrentCultureIgnoreCase) ||
                                        p.Name == "IPTV"
                                    )
                                    ?.Version;
                                if (iptvVersion != null)
                                {
                                    // Busy is cleared before control passes to the passphrase
                                    // state.
                                    if (FeatureValidator.IsValidForPassphrase(iptvVersion))
                                    {
                                        Alert.Busy(false);
                                        // The cast gives the lambda a single IMsg return type
                                        // across its three different message types.
                                        return (IMsg) new RequirePassphrase.Msg(msg.ShortCodeResponse, iptvVersion);
                                    }
                                    return new ForceAddAccountMsg(msg.ShortCodeResponse, iptvVersion);
                                }
                                Alert.Busy(false);
                                // This path sends the same log text and error message as the
                                // failure path below, so the logs cannot tell the two apart.
                                MessagingCenter.Send<object, SendLogData>(this, "SENDLOG", new SendLogData("Missing IPTV Version"));
                                return new ApplicationRedux.ShowError.Msg(MessageResources.MissingIptvVersion + " " + MessageResources.PleaseTryAgainLater);
                            })
                            .IfErrorT(_ =>
                            {
                                Alert.Busy(false);
                                MessagingCenter.Send<object, SendLogData>(this, "SENDLOG", new SendLogData("Missing IPTV Version"));
                                // The error value itself is discarded; only the generic message is
                                // shown.
                                return (IMsg) new ApplicationRedux.ShowError.Msg(MessageResources.MissingIptvVersion + " " + MessageResources.PleaseTryAgainLater);
                            });
                    });
            }
        }

        public static class RequirePassphrase
        {
            public class Msg : IMsg
            {
                public StbShortCodeResponse ShortCodeResponse { get; }
                public Version IptvVersion { get; }

                public Msg(StbShortCodeResponse shortCodeResponse, Version iptvVersion)
                {
                    ShortCodeResponse = shortCodeResponse;
                    IptvVersion = iptvVersion;
                }
            }

            public class Handler : IMsgHandler<Msg, AppState>
            {
                public AppState Handle(AppState current, Msg msg)
                {
                    // All three AddDeviceState fields are set in one transition, so no observer
                    // sees the passphrase flag without its response and version.
                    return current
                        .With(i => i.AddDeviceState.RequirePassphrase, true)
                        .With(i => i.AddDeviceState.ShortCodeResponse, msg.ShortCodeResponse)
                        .With(i => i.AddDeviceState.IptvVersion, msg.IptvVersion);
                }
            }
        }
    }
}
