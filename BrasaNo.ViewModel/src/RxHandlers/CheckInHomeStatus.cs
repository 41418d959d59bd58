/*
 * Periodically asks a remote endpoint for the device's remote address, in-home status and optional
 * geo location, and stores the answer in account state. SyncHandler starts a five-minute timer
 * once account data has loaded and turns each tick into a Msg built from the latest account id and
 * IPTV version. Handler passes each Msg to TryRx.TryWithRetry, logs the answer and turns it into
 * Finished.Msg, using an "unknown" result if it fails. RequestHandler answers Msg as a MediatR
 * request by calling the remote endpoint, and Finished.Handler writes the result into
 * AccountState.RemoteAddress.
 */
using System;
using System.Net;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using System.Threading;
using System.Threading.Tasks;
using RaltaTix.Functional;
using RaltaTix.Redux;
using BrasaNo.Common.Logger;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Application.Redux;
using BrasaNo.ViewModel.Helpers;
using BrasaNo.ViewModel.StreamingTv.Models;
using BrasaNo.Common;
using BrasaNo.Common.Extensions;
using BrasaNo.Common.Utilities;
using MediatR;
using ILogger = BrasaNo.Common.Logger.ILogger;
using BrasaNo.ViewModel.Interfaces;
using Version = System.Version;

namespace BrasaNo.ViewModel.RxHandlers
{
    public static class CheckInHomeStatus
    {
        #region Msgs

        /// <summary>
        /// Request carrying the subscriber id sent as the CheckInHome parameter and the IPTV
        /// version that decides whether the endpoint is called at all.
        /// </summary>
        public class Msg : IMsg, IRequest<RemoteAddressResult>
        {
            public string SubscriberId { get; }
            public Version IptvVersion { get; }

            public Msg(string subscriberId, Version iptvVersion)
            {
                SubscriberId = subscriberId;
                IptvVersion = iptvVersion;
            }
        }

        #endregion

        #region Rx Handlers

        /// <summary>
        /// Turns each Msg into exactly one Finished.Msg, whether the lookup succeeds or fails, so
        /// account state is always updated after a check.
        /// </summary>
        public class Handler : IRxHandler<AppState>
        {
            public ITryRx TryRx { get; }
            public ILogger Logger { get; }

            public Handler(ITryRx tryRx)
            {
                TryRx = tryRx;
                Logger = new CloudLogger("CheckInHomeStatus");
            }

            public IObservable<IMsg> Handle(IObservable<IMsg> msgs, IObservable<AppState> states)
                => msgs.OfType<Msg>()
                    .SelectMany(msg => TryRx.TryWithRetry(msg)
                        .MapT(result =>
                        {
                            Logger.Information("Remote Address reported as " + result.RemoteAddress);
                            Logger.Information("InHome status reported as " + result.InHome);
                            Logger.Information("Geo Location reported as "
                                               + result.GeoLocation?.Country
                                               + ", "
                                               + result.GeoLocation?.Region
                                               + ", "
                                               + result.GeoLocation?.City);

                            // A failed parse only logs an error; the result is still forwarded
                            // unchanged, so a malformed address still reaches state.
                            if (!IPAddress.TryParse(result.RemoteAddress, out var remoteAddress))
                            {
                                Logger.Error("Failed to parse Remote Address.");
                            }

                            return new Finished.Msg(result);
                        })
                        .IfErrorT(_ =>
                        {
                            Logger.Error("Failed to retrieve InHome status. Setting to unknown");

                            // On failure the stored result has a null address and an "unknown"
                            // status, which replaces any earlier value.
                            return new Finished.Msg(new RemoteAddressResult(null, "unknown", null));
                        }));
        }

        /// <summary>
        /// Each LoadAccountData.Succeeded message, from either account version, starts its own
        /// timer, and Interval waits a full five minutes before the first check. The timer stops on
        /// refresh, resume, sleep or sign-out, and a later Succeeded message starts a new one.
        /// Because SelectMany merges them, two Succeeded messages with no stop message between them
        /// run two timers at once.
        /// </summary>
        public class SyncHandler : IRxHandler<AppState>
        {
            public IObservable<IMsg> Handle(IObservable<IMsg> msgs, IObservable<AppState> states)
                => msgs
                    .Where(msg => msg.GetType() == typeof(BrasaNo.ViewModel.Account.Redux.Pre20_1.LoadAccountData.Succeeded.Msg) || msg.GetType() == typeof(BrasaNo.ViewModel.Account.Redux.v20_1.LoadAccountData.Succeeded.Msg))
                    .SelectMany(msg => Observable.Interval(5.ToMinutes())
                            .WithLatestFrom(states, (_, state) => new Msg(state.AccountState.Id, state.AccountState.IptvVersion))
                            .TakeUntil(msgs.Where(stopMsg => 
                                stopMsg.GetType() == typeof(BrasaNo.ViewModel.Application.Redux.RefreshAllData.Msg)
                                || stopMsg.GetType() == typeof(OnResume.Msg)
                                || stopMsg.GetType() == typeof(OnSleep.Msg)
                                || stopMsg.GetType() == typeof(Account.Redux.SignOutUser.Msg))));
        }

        /// <summary>
        /// Carries the lookup result back into the store once Handler has finished.
        /// </summary>
        public static class Finished
        {
            public class Msg : IMsg
            {
                public RemoteAddressResult RemoteAddress { get; }

                public Msg(RemoteAddressResult remoteAddress)
                {
                    RemoteAddress = remoteAddress;
                }
            }

            public class Handler : IMsgHandler<Msg, AppState>
            {
                /// <summary>
                /// Replaces AccountState.RemoteAddress outright, including with the "unknown"
                /// fallback.
                /// </summary>
                public AppState Handle(AppState current, Msg msg)
                    => current.With(i => i.AccountState.RemoteAddress, msg.RemoteAddress);
            }
        }
        #endregion

        #region Request Handler

        /// <summary>
        /// Answers a Msg with a RemoteAddressResult and reads the current account state from Store
        /// to build the request URL.
        /// </summary>
        public class RequestHandler : IRequestHandler<Msg, RemoteAddressResult>
        {
            public IFeatureValidator FeatureValidator { get; }
            public IStore<AppState> Store { get; }

            public RequestHandler( IFeatureValidator featureValidator, IStore<AppState> store)
            {
                FeatureValidator = featureValidator;
                Store = store;
            }

            public async Task<RemoteAddressResult> Handle(Msg request, CancellationToken cancellationToken)
            {
                // IPTV versions that fail the 19.2 check never reach the network and get an
                // "unknown" result at once.
                var result = FeatureValidator.HasIptv19_2(request.IptvVersion) switch
                {
                    true => GetRemoteAddressResultV2(request.SubscriberId, cancellationToken),
                    false => Task.FromResult(new RemoteAddressResult(null, "unknown", null)
                    {
                        RemoteAddress = null,
                        InHome = "unknown"
                    })
                };

                return await result;
            }

            private async Task<RemoteAddressResult> GetRemoteAddressResultV2(string subscriberId, CancellationToken cancellationToken)
            {
                // Takes one snapshot of the account state; the token cancels the wait.
                var accountState = await Store.Project(i => i.AccountState)
                    .FirstOrDefaultAsync()
                    .ToTask(cancellationToken);

                // With no account state there is no address to query, so the result is "unknown".
                if (accountState == null)
                    return new RemoteAddressResult(null, "unknown", null);

                Output.WriteLine("Getting External IP Address from TorraLix");

                var stbSubscriberId =
                    accountState.HasPackage("innovative-iptvbase", new Version(21, 1, 0, 0)) ? "&CheckInHome=" + subscriberId : string.Empty;

                // Geo location is requested only when HasPackage reports the same package at
                // version 22.1.0.0.
                var geoLocation =
                    accountState.HasPackage("innovative-iptvbase", new Version(22, 1, 0, 0)) ? "&GeoLocation=yes" : string.Empty;

                // With both packages the query ends
                // "Cmd=EchoRemoteAddress&CheckInHome=<id>&GeoLocation=yes". With neither it is
                // just "Cmd=EchoRemoteAddress". The call times out after 10 seconds.
                var json = await WebHelper.GetJson($"{accountState.GetExternalAddress(true)}/cgi-bin/iptv_json_cgi?Cmd=EchoRemoteAddress" + stbSubscriberId + geoLocation,
                    cancellationToken, TimeSpan.FromSeconds(10), null, null, true).ConfigureAwait(false);

                return json.FromJson<RemoteAddressResult>();
            }
        }

        #endregion
    }
}
