/*
 * Reloads the account's external devices for the manage-devices screen. StartedHandler and the Rx
 * handler both react to the same Msg: the reducer sets IsLoading, and the Rx handler pairs the
 * message with the IPTV version from state and sends a GetIptvAccount request. A successful
 * response emits Succeeded, which stores the allowed-device limit and the device list, followed by
 * Finished. An error emits only Finished, so IsLoading is cleared on both paths and the previous
 * device data is left in place on failure.
 */
using System;
using System.Collections.Immutable;
using System.Linq;
using System.Reactive.Linq;
using RaltaTix.Functional;
using RaltaTix.Redux;
using BrasaNo.Common.Logger;
using BrasaNo.ViewModel.Account.Models;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.DeviceCodes.Models;
using BrasaNo.ViewModel.Extensions;
using BrasaNo.ViewModel.Helpers;
using static BrasaNo.ViewModel.Requests.GetIptvAccount;

namespace BrasaNo.ViewModel.Account.Redux
{
    public static class RefreshExternalDevices
    {
        public class Msg : IMsg
        {
            public string SubscriberId { get; }
            public string DeviceName { get; }
            public string UserName { get; }
            public string Token { get; }

            public Msg(string subscriberId, string deviceName, string userName, string token)
            {
                SubscriberId = subscriberId;
                DeviceName = deviceName;
                UserName = userName;
                Token = token;
            }
        }

        public class StartedHandler : IMsgHandler<Msg, AppState>
        {
            public AppState Handle(AppState current, Msg msg)
            {
                // Runs as a reducer for the same Msg the Rx handler consumes, so loading shows
                // before the request is sent.
                return current.With(i => i.ManageDevicesState.IsLoading, true);
            }
        }

        public class Handler : IRxHandler<AppState>
        {
            public ITryRx TryRx { get; }
            public ILogger Logger { get; }

            public Handler(ITryRx tryRx)
            {
                TryRx = tryRx;
                Logger = new CloudLogger(nameof(RefreshExternalDevices));
            }

            public IObservable<IMsg> Handle(
                IObservable<IMsg> msgs,
                IObservable<AppState> states)
            {
                // WithIptvVersion yields tuples in which Item1 is the Msg and Item2 is the version
                // taken from state.
                return msgs
                    .OfType<Msg>()
                    .WithIptvVersion(states)
                    .SelectMany(
                        tuple => TryRx
                            .TryWithRetry(
                                new Request(
                                    tuple.Item1.SubscriberId,
                                    tuple.Item2,
                                    tuple.Item1.DeviceName,
                                    tuple.Item1.UserName,
                                    tuple.Item1.Token))
                            .MapT(
                                response =>
                                {
                                    Logger.Information("Refresh external devices succeeded");

                                    // Succeeded is emitted before Finished, so the new data is in
                                    // state before loading is cleared.
                                    return new IMsg[]
                                    {
                                        new Succeeded.Msg(response),
                                        new Finished.Msg()
                                    };
                                })
                            .IfErrorT(e =>
                            {
                                // Only Finished is emitted here, so MaxAllowedDevices and
                                // ExternalDevices keep their earlier values.
                                Logger.Error($"Refresh external devices failed with exception: {e.Message}", e);

                                return new IMsg[]
                                {
                                    new Finished.Msg()
                                };
                            }))
                    .SelectMany(msg => msg);
            }
        }

        public static class Succeeded
        {
            public class Msg : IMsg
            {
                public AccountDataModel AccountData { get; }

                public Msg(AccountDataModel accountData)
                {
                    AccountData = accountData;
                }
            }

            public class Handler : IMsgHandler<Msg, AppState>
            {
                public AppState Handle(AppState current, Msg msg)
                {
                    // Both fields are taken from the same response, so the limit and the list stay
                    // consistent with each other.
                    return current
                        .With(i => i.ManageDevicesState.MaxAllowedDevices, msg.AccountData.MaxAllowedDevices)
                        .With(i => i.ManageDevicesState.ExternalDevices, msg.AccountData.ExternalDevices);
                }
            }
        }

        public static class Finished
        {
            public class Msg : IMsg
            {
            }

            public class Handler : IMsgHandler<Msg, AppState>
            {
                public AppState Handle(AppState current, Msg msg)
                {
                    // Shared end step for success and failure; it only clears the flag that
                    // StartedHandler set.
                    return current.With(i => i.ManageDevicesState.IsLoading, false);
                }
            }
        }
    }
}
