/*
 * Requests a device code from the subscriber's gateway and stores it in the manage-devices state.
 * A Msg is reduced by StartedHandler to raise IsLoading, while Handler pairs it with the IPTV
 * version and sends a Request through TryRx.TryWithRetry. RequestHandler, the MediatR handler for
 * Request, reads the account state, picks the gateway path and sends the JSON body. Success and
 * failure both end in Finished.Msg, which writes the code, empty on failure, and lowers IsLoading.
 */
using System;
using System.Linq;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using System.Threading;
using System.Threading.Tasks;
using RaltaTix.Functional;
using RaltaTix.Redux;
using MediatR;
using BrasaNo.Common;
using BrasaNo.Common.Logger;
using BrasaNo.Common.Utilities;
using BrasaNo.Protos;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.DeviceCodes.Models;
using BrasaNo.ViewModel.Extensions;
using BrasaNo.ViewModel.Helpers;
using BrasaNo.ViewModel.Interfaces;
using BrasaNo.ViewModel.Sync;

namespace BrasaNo.ViewModel.DeviceCodes.Redux
{
    public static class GenerateDeviceCode
        {
        #region ACTION

        /// <summary>
        /// Starts code generation; both Handler and StartedHandler react to this same message type.
        /// </summary>
        public class Msg : IMsg
            {
            public string SubscriberId { get; }
            public string ServiceReference { get; }
            public uint WholeHomeGroup { get; }

            public Msg(string subscriberId, string serviceReference, uint wholeHomeGroup)
                {
                SubscriberId = subscriberId;
                ServiceReference = serviceReference;
                WholeHomeGroup = wholeHomeGroup;
                }
            }

        #endregion

        #region EFFECT HANDLER

        public class Handler
            : IRxHandler<AppState>
            {
            public ITryRx TryRx { get; }
            public ILogger Logger { get; }

            public Handler(ITryRx tryRx)
                {
                TryRx = tryRx;
                Logger = new CloudLogger(nameof(GenerateDeviceCode));
                }

            public IObservable<IMsg> Handle(IObservable<IMsg> msgs, IObservable<AppState> states)
            {
                // Only Item1 of the tuple from WithIptvVersion is used. Each branch yields an
                // array, and the final SelectMany flattens it. On success only Finished carries
                // the code; on error, ShowError with the exception text comes first, then Finished
                // with an empty code.
                return msgs.OfType<Msg>()
                    .WithIptvVersion(states)
                    .SelectMany(tuple => TryRx.TryWithRetry(new Request(
                            tuple.Item1.SubscriberId,
                            tuple.Item1.ServiceReference,
                            tuple.Item1.WholeHomeGroup))
                        .VerifyDeviceCodeResponseStatus("Accepted")
                        .MapT(response => new IMsg[] {new Finished.Msg(response.DeviceCode)})
                        .IfErrorT(e => new IMsg[]
                        {
                            new Application.Redux.ShowError.Msg(e.Message),
                            new Finished.Msg(string.Empty)
                        })).SelectMany(msg => msg);
            }
            /// <summary>
            /// Reducer for the start message; raises IsLoading, which Finished.Handler lowers on
            /// both the success and error branches.
            /// </summary>
            public class StartedHandler
                : IMsgHandler<Msg, AppState>
                {
                public AppState Handle(AppState current, Msg msg)
                    {
                    return current.With(i => i.ManageDevicesState.IsLoading, true);
                    }
                }

            #endregion
            }

        public static class Finished
            {
            #region ACTION

            public class Msg : IMsg
                {
                public string DeviceCode { get;}
                public Msg(string deviceCode)
                    {
                    DeviceCode = deviceCode;
                    }
                }

            #endregion

            #region ACTION HANDLER

            public class Handler
                : IMsgHandler<Msg, AppState>
                {
                /// <summary>
                /// Writes the code even when it is empty, so a failed attempt replaces any earlier
                /// code with an empty string.
                /// </summary>
                public AppState Handle(AppState current, Msg msg)
                    {
                    return current
                        .With(i => i.ManageDevicesState.DeviceCode, msg.DeviceCode)
                        .With(i => i.ManageDevicesState.IsLoading, false);
                    }
                }

            #endregion
            }

        #region MEDIATR

        /// <summary>
        /// Carries the Msg values to RequestHandler; the response type ties it to
        /// DeviceCodeResponseModel.
        /// </summary>
        public class Request
            : IRequest<DeviceCodeResponseModel>
            {
            public string SubscriberId { get; }
            public string ServiceReference { get; }
            public uint WholeHomeGroup { get; }

            public Request(string subscriberId, string serviceReference, uint wholeHomeGroup)
                {
                SubscriberId = subscriberId;
                ServiceReference = serviceReference;
                WholeHomeGroup = wholeHomeGroup;
                }
            }

        public class RequestHandler : IRequestHandler<Request, DeviceCodeResponseModel>
            {
            public IFeatureValidator FeatureValidator { get; }
            public RaltaTix.Redux.IStore<AppState> Store { get; }

            public RequestHandler(IFeatureValidator featureValidator, RaltaTix.Redux.IStore<AppState> store)
                {
                FeatureValidator = featureValidator;
                Store = store;
                }

            public async Task<DeviceCodeResponseModel> Handle(Request request, CancellationToken cancellationToken)
                {
                // Waits for the first AccountState the projection emits. FirstOrDefaultAsync
                // yields null if it completes empty, and the token cancels the wait.
                var accountState = await Store.Project(i => i.AccountState)
                    .FirstOrDefaultAsync().ToTask(cancellationToken);

                // Without account state there is no gateway address, so the handler returns null
                // instead of a response.
                if (accountState is null)
                    {
                    return null;
                    }

                // IP and MAC are set to empty strings, so they are never null in the serialized
                // body.
                var getDeviceCodeModel = new GetDeviceCodeModel
                    {
                    SubscriberId = request.SubscriberId,
                    ServiceReference = request.ServiceReference,
                    WholeHomeGroup = request.WholeHomeGroup,
                    IpAddress = string.Empty,
                    MacAddress = string.Empty
                    };

                // The IPTV version read from AccountState picks the path: for external address A,
                // a 2.0 version gives A/cgi-bin/iptv_cgi, otherwise A/ap-fcgi/iptv_cgi.
                var url = accountState.GetExternalAddress(true) + "/" +
                          (
                              FeatureValidator.HasIptv20(accountState.IptvVersion)
                                  ? "cgi-bin"
                                  : "ap-fcgi"
                          ) + "/iptv_cgi";

                // The reply text is parsed below, and the effect pipeline then checks its Result
                // for "Accepted".
                var jsonResponse = await WebHelper.SendJson(url,
                    getDeviceCodeModel.ToJson(),
                    cancellationToken
                    );

                return jsonResponse.FromJson<DeviceCodeResponseModel>();
                }
            }

        #endregion
        }
    }
