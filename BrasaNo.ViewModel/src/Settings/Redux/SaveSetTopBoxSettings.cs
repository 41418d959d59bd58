/*
 * Sends a list of name/value settings to a set-top box over an HTTP protobuf call and turns the
 * outcome into follow-up messages. When a Msg arrives, StartedHandler sets
 * SettingsState.IsLoading, and Handler passes a Request to TryRx.TryWithRetry. RequestHandler
 * reads the current AccountState from the store, builds and posts the nested protobuf message, and
 * parses the reply into a SetTopBoxSettingsModel. Handler then logs the result and, on each of its
 * branches, emits Finished.Msg, whose reducer clears IsLoading again.
 */
using System;
using System.Collections.Immutable;
using System.Linq;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using System.Threading;
using System.Threading.Tasks;
using CLProtoMessages;
using RaltaTix.Functional;
using RaltaTix.Redux;
using MediatR;
using BrasaNo.Common;
using BrasaNo.Common.Logger;
using BrasaNo.Protos;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Application.Redux;
using BrasaNo.ViewModel.Databases.UserDataContext.Models;
using BrasaNo.ViewModel.Helpers;
using BrasaNo.ViewModel.Interfaces;
using BrasaNo.ViewModel.Settings.Models;
using Newtonsoft.Json;
using StbQueryMessagesProto = BrasaNo.Protos.StbQueryMessagesProto;

namespace BrasaNo.ViewModel.Settings.Redux;

public static class SaveSetTopBoxSettings
{
    /// <summary>
    /// Carries the target box and the settings to write; both StartedHandler and the Rx Handler
    /// react to this same message type.
    /// </summary>
    public class Msg : IMsg
    {
        public SetTopBox SetTopBox { get; }
        public ImmutableList<SetTopBoxSettingsPair> SettingsPairs { get; }

        public Msg(SetTopBox setTopBox,  ImmutableList<SetTopBoxSettingsPair> settingsPairs)
        {
            SetTopBox = setTopBox;
            SettingsPairs = settingsPairs;
        }
    }

    public class StartedHandler : IMsgHandler<Msg, AppState>
    {
        /// <summary>
        /// Raises the loading flag as the save begins; Finished.Handler is the reducer that lowers
        /// it.
        /// </summary>
        public AppState Handle(AppState current, Msg msg)
        {
            return current
                .With(i => i.SettingsState.IsLoading, true);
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
            Logger = new CloudLogger("SaveSetTopBoxSettings");
        }
        
        /// <summary>
        /// SelectMany lets saves for separate messages run side by side rather than cancel each
        /// other. Each inner result is an array of messages, and the trailing SelectMany flattens
        /// it into single messages.
        /// </summary>
        public IObservable<IMsg> Handle(IObservable<IMsg> msgs, IObservable<AppState> states)
        {
            return msgs.OfType<Msg>()
                .SelectMany(msg =>
                {
                    // The busy indicator goes on before the request, and the MapT and IfErrorT
                    // lambdas each turn it off again.
                    Alert.Busy(true);
                    return
                        TryRx.TryWithRetry<SetTopBoxSettingsModel>(
                                new Request(msg.SetTopBox, msg.SettingsPairs))
                            .MapT(response =>
                            {
                                Alert.Busy(false);
                                // A null response is what RequestHandler returns when the store
                                // has no account state, so nothing was sent to the box.
                                if (response == null)
                                {
                                    Logger.Error($"Saving guide settings for {msg.SetTopBox.Name} was not sent: no account state");
                                    return new IMsg[]
                                    {
                                        new Finished.Msg()
                                    };
                                }
                                // On success the settings view is dismissed and loading is
                                // finished, with no error shown.
                                if (response.Success)
                                {
                                    Logger.Information($"Saving guide settings for {msg.SetTopBox.Name} succeeded");
                                    return new []
                                    {
                                        new DismissSetTopBoxSettings.Msg(),
                                        (IMsg)new Finished.Msg()
                                    };
                                }

                                // The reply's Error text is passed to ShowError so the user sees
                                // why the box rejected the change.
                                Logger.Error($"Saving guide settings for {msg.SetTopBox.Name} failed with reason: {response.Error}");
                                return new IMsg[]
                                {
                                    new ShowError.Msg(response.Error),
                                    new Finished.Msg()
                                };

                            })
                            .IfErrorT(e =>
                            {
                                // Exceptions reaching this lambda are reported like a refused
                                // save: busy off, error shown, loading cleared.
                                Alert.Busy(false);
                                Logger.Error($"Saving guide settings for {msg.SetTopBox.Name} failed with exception: {e.Message}", e);
                                return new IMsg[]
                                {
                                    new ShowError.Msg(e.Message),
                                    new Finished.Msg()
                                };
                            });
                }).SelectMany(msg => msg);
        }
    }

    /// <summary>
    /// Every outcome of Handler emits this message, so IsLoading is reset whether the save worked
    /// or not.
    /// </summary>
    public static class Finished
    {
        public class Msg : IMsg
        {
            public Msg()
            {
            }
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
    /// MediatR request carrying the same data as Msg; Handler passes it to TryWithRetry, and
    /// RequestHandler serves it.
    /// </summary>
    public class Request : IRequest<SetTopBoxSettingsModel>
    {
        public SetTopBox SetTopBox { get; }
        public ImmutableList<SetTopBoxSettingsPair> SettingsPairs { get; }

        public Request(SetTopBox setTopBox,  ImmutableList<SetTopBoxSettingsPair> settingsPairs)
        {
            SetTopBox = setTopBox;
            SettingsPairs = settingsPairs;
        }
    }

    public class RequestHandler : IRequestHandler<Request, SetTopBoxSettingsModel>
    {
        public IStore<AppState> Store { get; }

        public RequestHandler(IStore<AppState> store)
        {
            Store = store;
        }
        
        public async Task<SetTopBoxSettingsModel> Handle(Request request, CancellationToken cancellationToken)
        {
            // Takes the first projected AccountState, or null if the projection ends without a
            // value. The cancellation token is passed to the task wait.
            AccountState accountState = await Store.Project(i => i.AccountState).FirstOrDefaultAsync().ToTask(cancellationToken);
            if (accountState != null)
            {
                // The command path is appended to the account's external address; the request is
                // sent there rather than straight to the box.
                var target = accountState.GetExternalAddress(true) + "/CommandLinkHandler/STB/";

                // Two layers are built: an outer StbQueryMessage addressed by the box's IP and MAC
                // with wrapper and message-type codes, and a serialized CLProtoMessagesAPI
                // payload. That payload holds an UpdateSettingsRequest with one UpdateSettingsPair
                // for each input pair, in input order.
                var data = new StbQueryMessagesProto.StbQueryMessage.Builder
                {
                    Destaddr = request.SetTopBox.IpAddress,
                    Destmac = request.SetTopBox.MacAddress,
                    Messagewrapper = CommandLink2TransferType.StbQuery.ToUInt(),
                    Messagetype = MessageTypes.UpdateSettingsReq.ToUInt(),
                    Payload = new CLProtoMessagesAPI.Builder
                    {
                        UpdateSettingsRequest = new UpdateSettingsRequest.Builder()
                        {
                            SettingsList =
                            {
                                request.SettingsPairs.Select(i => new UpdateSettingsPair.Builder
                                {
                                    Name = i.Name,
                                    Value = i.Value
                                }.Build())
                            }
                        }.Build()
                    }.Build().ToByteString()
                };


                var byteArray = await WebHelper.SendProtoBuf(target, data.Build().ToByteArray(),
                        cancellationToken, null, null, true);
                
                // The reply is unpacked in the reverse order: first the outer StbQueryResponse,
                // then its payload as CLProtoMessagesAPI.
                var outerMessage = StbQueryMessagesProto.StbQueryResponse.ParseFrom(byteArray);
                var protoMessage = CLProtoMessagesAPI.ParseFrom(outerMessage.Payload);

                var settingsPairs = ImmutableList<SetTopBoxSettingsPair>.Empty;
                // The settings list is read only when Error is empty. Otherwise the model carries
                // an empty list plus the error text.
                if (string.IsNullOrEmpty(protoMessage.Error))
                {
                    settingsPairs = protoMessage.GetSettingsResponse.SettingsList
                        .Select(i => new SetTopBoxSettingsPair(i)).ToImmutableList();
                }
                
                return new SetTopBoxSettingsModel(settingsPairs, protoMessage.Error);
            }

            // The null result signals that no account state was present; Handler then emits only
            // Finished.
            return null;
        }
    }
}
