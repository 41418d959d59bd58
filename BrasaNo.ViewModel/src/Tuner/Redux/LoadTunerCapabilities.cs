/*
 * Fetches capabilities for each non-cloud set-top box and stores them on the box objects
 * themselves. Handler reacts to a Msg carrying a list of boxes and walks through them one at a
 * time. For each box it asks TryRx to run a Request with retry, and RequestHandler is the handler
 * for that Request type. RequestHandler wraps a capabilities query in a protobuf message, posts it
 * to the account's command-link endpoint and decodes the reply. Results are written into
 * SetTopBox.Capabilities by mutation, so Handler emits no follow-up messages.
 */
using System;
using System.Collections.Immutable;
using System.Linq;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using System.Threading;
using RaltaTix.Functional;
using RaltaTix.Redux;
using MediatR;
using BrasaNo.Common;
using BrasaNo.Common.Logger;
using BrasaNo.Protos;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Databases.UserDataContext.Models;
using BrasaNo.ViewModel.Helpers;
using BrasaNo.ViewModel.Tuner.Models;
using BrasaNo.ViewModel.Utilities.CommandLink;
using Newtonsoft.Json;
using StbQueryMessagesProto = BrasaNo.Protos.StbQueryMessagesProto;

namespace BrasaNo.ViewModel.Tuner.Redux
{
    public static class LoadTunerCapabilities 
    {
        public class Msg : IMsg
        {
            public ImmutableList<SetTopBox> SetTopBoxes { get; }
            
            public Msg(ImmutableList<SetTopBox> setTopBoxes)
            {
                SetTopBoxes = setTopBoxes;
            }
        }

        public class Handler : IRxHandler<AppState>
        {
            public ITryRx TryRx { get; }
            public ILogger Logger { get; }

            public Handler(ITryRx tryRx)
            {
                TryRx = tryRx;
                Logger = new CloudLogger("LoadTunerCapabilities");
            }

            public IObservable<IMsg> Handle(
                IObservable<IMsg> msgs, 
                IObservable<AppState> states)
            {
                // Each Msg becomes one FromAsync task whose result is an empty observable, and
                // Merge flattens it. The stream therefore outputs nothing and exists only for the
                // capability updates it makes on the boxes.
                return msgs
                    .OfType<Msg>()
                    .SelectMany(msg => Observable.FromAsync(async () =>
                    {
                        // Cloud boxes are skipped and keep whatever Capabilities they already had.
                        // Because the await sits inside the loop, boxes are queried in list order,
                        // one after another, not in parallel.
                        foreach (var setTopBox in msg.SetTopBoxes.Where(i => !i.IsCloud))
                        {
                            var result = await TryRx
                                .TryWithRetry<GetSetTopBoxCapabilitiesResponseModel>(
                                    new Request(setTopBox, CapabilityRequest.Harmony))
                                .MapT(response =>
                                {
                                    // A response whose flag is not Success is only logged as an
                                    // error. It is still returned, so its SetTopBoxCapabilities
                                    // are still assigned below.
                                    if (response.SuccessFlag == CommandResponseStatus.Success)
                                    {
                                        Logger.Information(
                                            $"Get capabilities on {setTopBox.Name} succeeded");
                                    }
                                    else
                                    {
                                        Logger.Error(
                                            $"Get capabilities on {setTopBox.Name} failed with reason: {response.ErrorMessage}");
                                    }

                                    return response;
                                })
                                .IfErrorT(e =>
                                {
                                    Logger.Error(
                                        $"Get capabilities on {setTopBox.Name} failed with exception: {e.Message}", e);
                                    // Returning null after an exception makes result null, so the
                                    // assignment below clears that box's Capabilities instead of
                                    // keeping earlier values.
                                    return null;
                                })
                                .GetAwaiter();

                            setTopBox.Capabilities = result?.SetTopBoxCapabilities;
                        }

                        return Observable.Empty<IMsg>();
                    }).Merge());
            }
        }
        
        public class Request : IRequest<GetSetTopBoxCapabilitiesResponseModel>
        {
            public SetTopBox SetTopBox { get; }
            public CapabilityRequest Capabilities { get; }
            
            public Request(SetTopBox setTopBox, CapabilityRequest capabilities)
            {
                SetTopBox = setTopBox;
                Capabilities = capabilities;
            }
        }
        
        public class RequestHandler : IRequestHandler<Request, GetSetTopBoxCapabilitiesResponseModel>
        {
            public IStore<AppState> Store { get; }

            public RequestHandler(IStore<AppState> store)
            {
                Store = store;
            }
            
            public async System.Threading.Tasks.Task<GetSetTopBoxCapabilitiesResponseModel> Handle(
                Request request, 
                CancellationToken cancellationToken)
            {
                // Takes the first AccountState the store yields. With no account state no message
                // is sent and the method returns null, which gives the box null Capabilities just
                // like a failed query.
                var accountState = await Store
                    .Project(i => i.AccountState)
                    .FirstOrDefaultAsync()
                    .ToTask(cancellationToken);

                if (accountState != null)
                {
                    var link = $"{accountState.GetExternalAddress(true)}/CommandLinkHandler/STB/";
                    var model = new GetSetTopBoxCapabilitiesModel
                    {
                        Request = request.Capabilities
                    };
                    // Destination IP and MAC come from the target box, and the payload is the
                    // serialized capabilities request. The wrapper and type values are constants
                    // taken from GetSetTopBoxCapabilitiesModel.
                    var message = new StbQueryMessagesProto.StbQueryMessage.Builder
                    {
                        Destaddr = request.SetTopBox.IpAddress,
                        Destmac = request.SetTopBox.MacAddress,
                        Messagewrapper = GetSetTopBoxCapabilitiesModel.TransferType,
                        Messagetype = GetSetTopBoxCapabilitiesModel.CommandType,
                        Payload = model.Serialize()
                    }.Build();
                    var bytes = message.ToByteArray();
                    var buffer = await WebHelper.SendProtoBuf(link, bytes, cancellationToken, null, null, true);
                    // Only the Payload of the parsed StbQueryResponse is read. The reader is
                    // disposed once the response model has been built from it, and the model also
                    // receives the capability kind that was requested.
                    using (var reader = new EndianBinaryReader(
                        StbQueryMessagesProto.StbQueryResponse.ParseFrom(buffer).Payload))
                    {
                        return new GetSetTopBoxCapabilitiesResponseModel(reader, request.Capabilities);
                    }
                }

                return null;
            }
        }
    }
}
