/*
 * Fetches IPTV settings and copies the in-home streaming CDVR restriction into account state. The
 * Rx Handler passes each Msg to TryRx with retry. Msg is also a MediatR request, answered by
 * RequestHandler. A success becomes Succeeded.Msg, which writes the value into AppState. An error
 * is logged and becomes Failed.Msg, which sets the value to 0. RequestHandler chooses the path by
 * IPTV version: older versions get 0 without any network call, and newer ones read the store and
 * post a protobuf request to the account's external address.
 */
using MediatR;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Databases.UserDataContext.Models;
using BrasaNo.ViewModel.Interfaces;
using BrasaNo.ViewModel.Settings.Models;
using RaltaTix.Redux;
using System;
using System.Reactive.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Reactive.Threading.Tasks;
using BrasaNo.Common.Interfaces;
using BrasaNo.Common;
using RaltaTix.Functional;
using BrasaNo.ViewModel.Helpers;
using BrasaNo.Common.Logger;
using System.Linq;

namespace BrasaNo.ViewModel.Settings.Redux
{
    public static class LoadIptvSettings
    {
        /// <summary>
        /// Serves both as a Redux message and as a MediatR request answered with an
        /// IptvSettingsModel. The version it carries chooses the fetch path.
        /// </summary>
        public class Msg : IMsg, IRequest<IptvSettingsModel>
        {
            public Version IptvVersion { get; }

            public Msg(Version iptvVersion)
            {
                IptvVersion = iptvVersion;
            }
        }

        public class Handler : IRxHandler<AppState>
        {
            public ITryRx TryRx { get; }
            public ILogger Logger { get; }

            public Handler(ITryRx tryRx)
            {
                TryRx = tryRx;
                // The logger is created here rather than injected, and is tagged with the class
                // name.
                Logger = new CloudLogger(nameof(LoadIptvSettings));
            }

            /// <summary>
            /// Each message is handled on its own inner stream. A result is wrapped in
            /// Succeeded.Msg, and the error branch is logged and mapped to Failed.Msg.
            /// </summary>
            public IObservable<IMsg> Handle(IObservable<IMsg> msgs, IObservable<AppState> states) =>
                msgs.OfType<Msg>().SelectMany(msg =>
                    TryRx.TryWithRetry(msg).MapT(response => (IMsg)new Succeeded.Msg(response))
                        .IfErrorT(e =>
                        {
                            Logger.Error($"Loading IPTV settings failed with exception: {e.Message}", e);
                            return new Failed.Msg();
                        }));
        }

        public static class Succeeded
        {
            public class Msg : IMsg
            {
                public IptvSettingsModel IptvSettings { get; }

                public Msg(IptvSettingsModel iptvSettings)
                {
                    IptvSettings = iptvSettings;
                }
            }

            public class Handler : IMsgHandler<Msg, AppState>
            {
                /// <summary>
                /// A null model, which RequestHandler returns when there is no account state,
                /// leaves the state unchanged. Otherwise only the restriction value is replaced.
                /// </summary>
                public AppState Handle(AppState current, Msg msg) => msg.IptvSettings == null ? current : current.With(i => i.AccountState.InHomeStreamingCDvRRestricted, msg.IptvSettings.InHomeStreamingCDvRRestricted);
            }
        }

        public static class Failed
        {
            public class Msg : IMsg
            {
                public Msg()
                {
                    
                }
            }

            public class Handler : IMsgHandler<Msg, AppState>
            {
                /// <summary>
                /// Failure writes 0, the same value the V1 path reports, instead of keeping the
                /// previous value.
                /// </summary>
                public AppState Handle(AppState current, Msg msg) =>
                    current.With(i => i.AccountState.InHomeStreamingCDvRRestricted, 0);
            }
        }

        public class RequestHandler : IRequestHandler<Msg, IptvSettingsModel>
        {
            public IEncryption Encryption { get; }
            public IFeatureValidator FeatureValidator { get; }
            public IStore<AppState> Store { get; }
            public IS.DeviceIdentifier.IDeviceIdentifier DeviceIdentifier { get; }

            public RequestHandler(IStore<AppState> store, IEncryption encryption,
                                  IFeatureValidator featureValidator, IS.DeviceIdentifier.IDeviceIdentifier deviceIdentifier)
            {
                Encryption = encryption;
                FeatureValidator = featureValidator;
                Store = store;
                DeviceIdentifier = deviceIdentifier;
            }

            /// <summary>
            /// HasIptv21 decides which path runs. The cancellation token is used only on the V2
            /// path.
            /// </summary>
            public Task<IptvSettingsModel> Handle(Msg request, CancellationToken cancellationToken) =>
                FeatureValidator.HasIptv21(request.IptvVersion) ? GetAccountDataV2(cancellationToken) : GetAccountDataV1();
            
            /// <summary>
            /// Versions without IPTV 2.1 support get a model with restriction 0 and send no
            /// request.
            /// </summary>
            private static Task<IptvSettingsModel> GetAccountDataV1() => Task.FromResult(new IptvSettingsModel(0));

            private async Task<IptvSettingsModel> GetAccountDataV2(CancellationToken cancellationToken)
            {
                // Takes one snapshot of the whole state. If the store completes without emitting,
                // FirstOrDefaultAsync yields null and the method ends at the null return.
                var state = await Store.Project(i => i).FirstOrDefaultAsync().ToTask(cancellationToken);

                if (state?.AccountState != null)
                {
                    // The PC name falls back to the device identifier's name when either the
                    // application state or its device name is null.
                    var baseRequest = new IPTVBaseRequestAPI.Builder
                    {
                        ApacPcNameString = state.ApplicationState?.DeviceName ?? DeviceIdentifier.DeviceName,
                        ApacUserNameString = state.AccountState.UserName,
                        GetAllIPTVSettingsReq = GetAllIPTVSettings.DefaultInstance,
                    }.Build();

                    // The request is serialized as protobuf bytes, and the reply bytes are parsed
                    // on the next step. Because of ConfigureAwait(false), the rest of the method
                    // may run off the captured context.
                    var iptvResult = await WebHelper.SendProtoBuf(state.AccountState.GetExternalAddress(true) + "/cgi-bin/iptvbase_cgi", baseRequest.ToByteArray(), cancellationToken).ConfigureAwait(false);

                    var iptvReply = IPTVBaseResponseAPI.ParseFrom(iptvResult);

                    // Only the first settings entry is read; an empty list gives 0.
                    return new IptvSettingsModel(iptvReply.GetAllIPTVSettingsResp.IPTVSettingsList.FirstOrDefault()?.InHomeStreamingCdvrRestricted ?? 0);
                }
                // Null means no account state was available. Succeeded.Handler treats a null model
                // as no change.
                return null;
            }
        }
    }
}
