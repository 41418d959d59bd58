/*
 * Loads a set-top box's settings for a list of keys through a Redux-style message flow. A Msg
 * records the selected box id in state through StartedHandler, and Handler turns the same Msg into
 * a MediatR Request run through TryRx with retry. Handler then maps the outcome to Succeeded,
 * Failed or ShowError messages and toggles the busy alert. RequestHandler reads the account state
 * from the store, wraps a protobuf GetSettings request in an StbQueryMessage, posts it and unwraps
 * the nested reply into pairs plus an error string. The Succeeded and Failed reducers both clear
 * IsLoading, and only Succeeded replaces the stored pairs.
 */
using System;
using System.Collections.Immutable;
using System.Linq;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using System.Threading.Tasks;
using CLProtoMessages;
using Humanizer;
using RaltaTix.Functional;
using RaltaTix.Redux;
using IS.Protobuf;
using MediatR;
using BrasaNo.Common;
using BrasaNo.Common.Logger;
using BrasaNo.Protos.StbQueryMessagesProto;
using BrasaNo.ViewModel.Application.Redux;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Databases.UserDataContext.Models;
using BrasaNo.ViewModel.Helpers;
using BrasaNo.ViewModel.Interfaces;
using BrasaNo.ViewModel.Settings.Models;

namespace BrasaNo.ViewModel.Settings.Redux
{
    public static class LoadSetTopBoxSettings
    {
        /// <summary>
        /// The same Msg type is matched by StartedHandler as a reducer and by Handler's OfType
        /// filter, so one dispatch both updates state and starts the network request.
        /// </summary>
        public class Msg : IMsg
        {
            public SetTopBox SetTopBox { get; }
            public ImmutableList<string> SettingsKeys { get; }

            public Msg(SetTopBox setTopBox, ImmutableList<string> settingsKeys)
            {
                SetTopBox = setTopBox;
                SettingsKeys = settingsKeys;
            }
        }

        public class StartedHandler : IMsgHandler<Msg, AppState>
        {
            public AppState Handle(AppState current, Msg msg)
            {
                // Only the selected box id changes here; the loading flag and any previously
                // loaded pairs are left as they are.
                return current
                    .With(i => i.SettingsState.SelectedSetTopBoxId, msg.SetTopBox.Id);
            }
        }

        public class Handler : IRxHandler<AppState>
        {
            public IAlert Alert { get; }
            public ITryRx TryRx { get; }
            public ILogger Logger { get; }

            public Handler(IAlert alert, ITryRx tryRx)
            {
                Alert = alert;
                TryRx = tryRx;
                Logger = new CloudLogger("LoadSetTopBoxSettings");
            }

            /// <summary>
            /// The first SelectMany yields one IMsg array per request, and the second flattens it
            /// so each message is emitted separately, in array order. Requests are not cancelled
            /// when a new Msg arrives, so results come out in completion order rather than dispatch
            /// order.
            /// </summary>
            public IObservable<IMsg> Handle(IObservable<IMsg> msgs, IObservable<AppState> states)
            {
                return msgs.OfType<Msg>()
                    .SelectMany(msg =>
                    {
                        // Busy is switched on before the request, and each outcome branch below
                        // (null, success, failure, exception) switches it off again.
                        Alert.Busy(true);

                        return TryRx.TryWithRetry<SetTopBoxSettingsModel>(new Request(msg.SetTopBox, msg.SettingsKeys))
                            .MapT(response =>
                            {
                                Alert.Busy(false);

                                // RequestHandler returns null when the store yields no account
                                // state, so no request was ever sent.
                                if (response == null)
                                {
                                    Logger.Error($"Load settings for {msg.SetTopBox.Name} failed with no response");

                                    return new IMsg[]
                                    {
                                        new Failed.Msg()
                                    };
                                }

                                if (response.Success)
                                {
                                    Logger.Information($"Load settings for {msg.SetTopBox.Name} succeeded");

                                    return new IMsg[]
                                    {
                                        new Succeeded.Msg(response.Pairs)
                                    };
                                }
                                else
                                {
                                    Logger.Error($"Load settings for {msg.SetTopBox.Name} failed with reason: {response.Error}");

                                    // ShowError comes before Failed, so the error is raised before
                                    // IsLoading is cleared.
                                    return new IMsg[]
                                    {
                                        new ShowError.Msg(response.Error),
                                        new Failed.Msg()
                                    };
                                }
                            })
                            .IfErrorT(e =>
                            {
                                // Exceptions that come out of TryWithRetry end here, for example
                                // network or protobuf parse errors thrown inside RequestHandler,
                                // and the exception message is shown to the user.
                                Alert.Busy(false);
                                Logger.Error($"Load settings for {msg.SetTopBox.Name} failed with exception: {e.Message}", e);

                                return new IMsg[]
                                {
                                    new ShowError.Msg(e.Message),
                                    new Failed.Msg()
                                };
                            });
                    })
                    .SelectMany(msg => msg);
            }
        }

        /// <summary>
        /// On success, the whole SettingsPairs list in state is replaced with the loaded list
        /// rather than merged into it.
        /// </summary>
        public static class Succeeded
        {
            public class Msg : IMsg
            {
                public ImmutableList<SetTopBoxSettingsPair> SettingsPairs { get; }
                public Msg(ImmutableList<SetTopBoxSettingsPair> settingsPairs)
                {
                    SettingsPairs = settingsPairs;
                }
            }

            public class Handler : IMsgHandler<Msg, AppState>
            {
                public AppState Handle(AppState current, Msg msg)
                {
                    return current
                        .With(i => i.SettingsState.SettingsPairs, msg.SettingsPairs)
                        .With(i => i.SettingsState.IsLoading, false);
                }
            }
        }

        /// <summary>
        /// Failure only clears IsLoading, so any pairs from an earlier load stay in state.
        /// </summary>
        public static class Failed
        {
            public class Msg : IMsg
            {
            }

            public class Handler : IMsgHandler<Msg, AppState>
            {
                public AppState Handle(AppState current, Msg msg)
                {
                    return current
                        .With(i => i.SettingsState.IsLoading, false);
                }
            }
        }

        /// <summary>
        /// This is the MediatR request that TryRx sends; RequestHandler answers it with a
        /// SetTopBoxSettingsModel, or null.
        /// </summary>
        public class Request : IRequest<SetTopBoxSettingsModel>
        {
            public SetTopBox SetTopBox { get; }
            public ImmutableList<string> SettingsKeys { get; }
            public Request(SetTopBox setTopBox, ImmutableList<string> settingsKeys)
            {
                SetTopBox = setTopBox;
                SettingsKeys = settingsKeys;
            }
        }

        public class RequestHandler : IRequestHandler<Request, SetTopBoxSettingsModel>
        {
            public IStore<AppState> Store { get; }

            public RequestHandler(IStore<AppState> store)
            {
                Store = store;
            }

            public async Task<SetTopBoxSettingsModel> Handle(Request request, System.Threading.CancellationToken cancellationToken)
            {
                // The result stays null unless account state is available.
                SetTopBoxSettingsModel result = null;

                // FirstOrDefaultAsync takes the first AccountState the projection emits, or null
                // if it completes without one.
                var accountState = await Store
                    .Project(i => i.AccountState)
                    .FirstOrDefaultAsync()
                    .ToTask(cancellationToken);

                if (accountState != null)
                {
                    // The box's settings endpoint is the account's external address with the STB
                    // command path appended.
                    var address = accountState.GetExternalAddress(true) + "/CommandLinkHandler/STB/";

                    // The outer message is addressed by the box's IP and MAC addresses and marked
                    // as a normal request of the get-settings type.
                    var commandLinkMessage = new StbQueryMessage.Builder
                    {
                        Destaddr = request.SetTopBox.IpAddress,
                        Destmac = request.SetTopBox.MacAddress,
                        Messagewrapper = CommandLink2TransferType.NormalRequest.ToUInt(),
                        Messagetype = MessageTypes.GetSettingsRequestPm.ToUInt(),
                    };

                    // The inner message carries the requested keys; an empty key list is sent as
                    // an empty KeysList.
                    var clProtoMessage = new CLProtoMessagesAPI.Builder
                    {
                        GetSettingsRequest = new GetSettingsRequest.Builder
                        {
                            KeysList = { request.SettingsKeys }
                        }.Build()
                    }.Build();

                    // The inner message is serialized into the outer message's payload before the
                    // outer message is built and sent.
                    commandLinkMessage.Payload = clProtoMessage.ToByteString();

                    var response = await WebHelper.SendProtoBuf(
                        address,
                        commandLinkMessage.Build().ToByteArray(),
                        cancellationToken);

                    // The reply is parsed in two levels: the outer StbQueryResponse, then its
                    // payload as a CLProtoMessagesAPI message.
                    var bytes = CLProtoMessagesAPI.ParseFrom(StbQueryResponse.ParseFrom(response).Payload);

                    var pairs = ImmutableList<SetTopBoxSettingsPair>.Empty;

                    // Settings are read only when the reply has no error; otherwise pairs stay
                    // empty and the error text is passed on.
                    if (string.IsNullOrEmpty(bytes.Error))
                    {
                        pairs = bytes.GetSettingsResponse.SettingsList.Select(i => new SetTopBoxSettingsPair(i)).ToImmutableList();
                    }

                    result = new SetTopBoxSettingsModel(pairs, bytes.Error);
                }


                return result;
            }
        }
    }
}
