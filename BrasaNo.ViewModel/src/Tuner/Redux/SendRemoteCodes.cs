/*
 * Sends a list of virtual remote button codes to a set-top box and tells the rest of the app what
 * to do next. The Handler takes each Msg, pairs it with an IPTV version taken from the app state,
 * and decides from the box state and the first button whether to send. When it sends, it passes a
 * Request through the mediator to RequestHandler. RequestHandler reads the account state, picks
 * one of two protobuf message formats by IPTV version, and posts the bytes to the account's
 * external address.
 */
using Humanizer;
using RaltaTix.Functional;
using RaltaTix.Redux;
using MediatR;
using BrasaNo.Common;
using BrasaNo.Common.Languages;
using BrasaNo.Common.Logger;
using BrasaNo.Protos.StbQueryMessagesProto;
using BrasaNo.ViewModel.Application.Redux;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Databases.UserDataContext.Models;
using BrasaNo.ViewModel.Extensions;
using BrasaNo.ViewModel.Interfaces;
using BrasaNo.ViewModel.Tuner.Models;
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using System.Threading;
using System.Threading.Tasks;

namespace BrasaNo.ViewModel.Tuner.Redux
{
    public static class SendRemoteCodes
    {
        /// <summary>
        /// Message the handler reacts to; State and the first entry of ButtonCodes together decide
        /// whether the codes are sent and which follow-up message is emitted.
        /// </summary>
        public class Msg : IMsg
        {
            public SetTopBox SetTopBox { get; }
            public StbState State { get; }
            public ImmutableList<Gen2TvRemoteButtonCodes> ButtonCodes { get; }

            public Msg(SetTopBox setTopBox, StbState state, ImmutableList<Gen2TvRemoteButtonCodes> buttonCodes)
            {
                SetTopBox = setTopBox;
                State = state;
                ButtonCodes = buttonCodes;
            }
        }

        public class Handler : IRxHandler<AppState>
        {
            public IMediator Mediator { get; }

            public ILogger Logger { get; }

            public Handler(IMediator mediator)
            {
                Mediator = mediator;
                
                // Each Handler instance creates its own logger, and every button it sends is
                // logged through it under the "Remote" event.
                Logger = new CloudLogger("SendRemoteCodes");
            }

            public IObservable<IMsg> Handle(IObservable<IMsg> msgs, IObservable<AppState> states)
            {
                // WithIptvVersion turns each Msg into a tuple of the message and a version value
                // from the state stream. Each tuple runs one async step that yields an observable
                // of follow-up messages, and the final SelectMany flattens those into the output
                // stream.
                return msgs.OfType<Msg>()
                    .WithIptvVersion(states)
                    .SelectMany(tuple =>
                        Observable.FromAsync(async () =>
                        {
                            (Msg msg, var iptvVersion) = tuple;
                            // Send-and-refresh branch: the box is in the SetTopBox state and the
                            // first button is Ok, or the first button is WatchTv in any state.
                            // Because WatchTv is tested first, a WatchTv press while in TvImage
                            // also lands here rather than in the next branch.
                            if ((msg.State == StbState.SetTopBox &&
                                 msg.ButtonCodes.FirstOrDefault() == Gen2TvRemoteButtonCodes.Ok) ||
                                msg.ButtonCodes.FirstOrDefault() == Gen2TvRemoteButtonCodes.WatchTv)
                            {
                                await Mediator.Send(new Request(msg.SetTopBox, msg.ButtonCodes, iptvVersion)
                                );

                                // Logging happens only after Mediator.Send completes, so a failed
                                // send is not logged.
                                LogButtonCodes(msg.ButtonCodes);
                                
                                // After sending, this branch asks for the box's currently watched
                                // content so the app state can follow the change.
                                return Observable.Return(new GetCurrentlyWatching.Msg(msg.SetTopBox) as IMsg);
                            }
                            else if(msg.State == StbState.TvImage)
                            {
                                await Mediator.Send(new Request(msg.SetTopBox, msg.ButtonCodes, iptvVersion)
                                );
                                
                                LogButtonCodes(msg.ButtonCodes);

                                // TvImage branch: the codes are sent and logged like above, but no
                                // follow-up message is emitted.
                                return Observable.Empty<IMsg>();
                            }
                            else
                            {
                                // Any other state sends nothing and emits an error message with
                                // the state formatted into the resource string.
                                return Observable.Return(
                                    new ShowError.Msg(MessageResources.UnableToSendRemoteCodesWithStateFormatString.FormatWith(msg.State)) as IMsg);
                            }
                        }))
                    .SelectMany(msg => msg);
            }

            /// <summary>
            /// Logs one custom event per button, holding its enum name and its numeric value;
            /// format "D" gives the underlying integer, so a member with value 5 logs "5".
            /// </summary>
            private void LogButtonCodes(IEnumerable<Gen2TvRemoteButtonCodes> buttonCodes)
            {
                foreach (var button in buttonCodes)
                {
                    Logger.LogCustomEvent("Remote",
                        new Dictionary<string, string>()
                        {
                            { "Button", button.ToString() },
                            { "Value", button.ToString("D") }
                        });
                }
            }
        }

        /// <summary>
        /// Mediator request carrying everything RequestHandler needs; IptvVersion decides which
        /// wire format is used.
        /// </summary>
        public class Request : IRequest
        {
            public SetTopBox SetTopBox { get; }

            public ImmutableList<Gen2TvRemoteButtonCodes> ButtonCodes { get; }

            public Version IptvVersion { get; }

            public Request(SetTopBox setTopBox, ImmutableList<Gen2TvRemoteButtonCodes> buttonCodes, Version iptvVersion)
            {
                SetTopBox = setTopBox;
                ButtonCodes = buttonCodes;
                IptvVersion = iptvVersion;
            }
        }

        /// <summary>
        /// Resolves the account from the store and posts the button codes to the account's
        /// CommandLinkHandler endpoint.
        /// </summary>
        public class RequestHandler : AsyncRequestHandler<Request>
        {
            public IFeatureValidator FeatureValidator { get; }

            public IStore<AppState> Store { get; }

            public RequestHandler(IFeatureValidator featureValidator, IStore<AppState> store)
            {
                FeatureValidator = featureValidator;
                Store = store;
            }

            protected override async Task Handle(Request request, CancellationToken cancellationToken)
            {
                // Takes the first AccountState projected from the store, or null if the sequence
                // ends without one; the token can cancel the wait.
                var accountState = await Store
                    .Project(i => i.AccountState)
                    .FirstOrDefaultAsync()
                    .ToTask(cancellationToken);

                // With no account state there is no address to post to, so the request ends
                // quietly without sending.
                if (accountState != null)
                {
                    // Versions that FeatureValidator reports as IPTV 2.0 use the V2 virtual-remote
                    // message; all others use the V1 model.
                    if (FeatureValidator.HasIptv20(request.IptvVersion))
                    {
                        await SendRemoteCodesV2(accountState, request, cancellationToken);
                    }
                    else
                    {
                        await SendRemoteCodesV1(accountState, request, cancellationToken);
                    }
                }
            }
            
            private async Task SendRemoteCodesV1(AccountState accountState, Request request,
                CancellationToken cancellationToken)
            {
                // Both formats post to the same path; only the message wrapper, type and payload
                // differ.
                var remoteCodesUrl = $"{accountState.GetExternalAddress()}/CommandLinkHandler/STB/";

                // V1 envelope: addressed by the box's IP and MAC, with wrapper and type from
                // SendRemoteCodesModel constants, no reply expected, and the button list
                // serialized by that model as the payload.
                var cmd = new StbQueryMessage.Builder
                    {
                        Destaddr = request.SetTopBox.IpAddress,
                        Destmac = request.SetTopBox.MacAddress,
                        Messagewrapper = SendRemoteCodesModel.TransferType,
                        Messagetype = SendRemoteCodesModel.CommandType,
                        NoReplyExpected = true,
                        Payload = new SendRemoteCodesModel
                        {
                            RemoteButtonCodes = request.ButtonCodes.ToList()
                        }.Serialize()
                    }
                    .Build()
                    .ToByteArray();

                await WebHelper.SendProtoBuf(remoteCodesUrl, cmd, cancellationToken);
            }
            
            private async Task SendRemoteCodesV2(AccountState accountState, Request request,
                CancellationToken cancellationToken)
            {
                var remoteCodesUrl = $"{accountState.GetExternalAddress()}/CommandLinkHandler/STB/";

                // V2 envelope: same addressing and no-reply flag, but a tuner-control wrapper and
                // virtual-remote message type, with the payload a protobuf message listing each
                // button's value as a uint key code.
                var cmd = new StbQueryMessage.Builder
                    {
                        Destaddr = request.SetTopBox.IpAddress,
                        Destmac = request.SetTopBox.MacAddress,
                        Messagewrapper = CommandLink2TransferType.TunerControl.ToUInt(),
                        Messagetype = CLProtoMessages.MessageTypes.Tunr2MsgVirtualRemote.ToUInt(),
                        NoReplyExpected = true,
                        Payload = new CLProtoMessages.CLProtoMessagesAPI.Builder
                        {
                            VirtualRemoteMessage = new CLProtoMessages.VirtualRemoteMessage.Builder
                            {
                                KeyCodeList =
                                {
                                    request.ButtonCodes.Cast<uint>()
                                }
                            }.Build()
                        }.Build().ToByteString()
                    }
                    .Build()
                    .ToByteArray();
                
                await WebHelper.SendProtoBuf(remoteCodesUrl, cmd, cancellationToken);
            }
        }
    }
}
