/*
 * Adds a named recording folder on a set-top box and turns the outcome into follow-up messages.
 * Handler picks each Msg from the message stream, wraps its box and name in a Request for
 * TryRx.TryWithRetry, and maps the ResponseModel it gets back. A reported success yields
 * RefreshAllRecordingData.Msg, built from values carried on Msg, while a reported error or an
 * exception yields ShowError.Msg. RequestHandler produces the ResponseModel: it reads AccountState
 * from the store and posts a protobuf StbQueryMessage to the CommandLinkHandler endpoint. It uses
 * either a legacy binary payload or a CLProtoMessages envelope, depending on FeatureValidator.
 */
using System;
using System.Collections.Immutable;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using System.Threading;
using System.Threading.Tasks;
using RaltaTix.Functional;
using RaltaTix.Redux;
using MediatR;
using BrasaNo.Common;
using BrasaNo.Common.Logger;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Application.Redux;
using BrasaNo.ViewModel.Databases.UserDataContext.Models;
using BrasaNo.ViewModel.Helpers;
using BrasaNo.ViewModel.Interfaces;
using BrasaNo.ViewModel.Recordings.Folders.Models;
using BrasaNo.ViewModel.Recordings.Models;
using BrasaNo.ViewModel.Recordings.Redux;
using BrasaNo.ViewModel.Utilities.CommandLink;
using StbQueryMessages = BrasaNo.Protos.StbQueryMessagesProto;

namespace BrasaNo.ViewModel.Recordings.Folders.Redux
{
    public static class AddFolder
    {
        /// <summary>
        /// Carries the folder target (DvR, Name) and also the data needed for the refresh after
        /// success (ServiceReferenceNumber, DvRs, IptvVersion); only DvR and Name go into the
        /// Request.
        /// </summary>
        public class Msg : IMsg
        {
            public string ServiceReferenceNumber { get; }
            public SetTopBox DvR { get; }
            public string Name { get; }
            public ImmutableList<SetTopBox> DvRs { get; }
            public System.Version IptvVersion { get; }

            public Msg(string serviceReferenceNumber, SetTopBox dvR, string name, ImmutableList<SetTopBox> dvRs, System.Version iptvVersion)
            {
                ServiceReferenceNumber = serviceReferenceNumber;
                DvR = dvR;
                Name = name;
                DvRs = dvRs;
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
                Logger = new CloudLogger(nameof(AddFolder));
            }

            public IObservable<IMsg> Handle(IObservable<IMsg> msgs, IObservable<AppState> states)
            {
                // SelectMany merges the inner observables, so requests for several Msg values can
                // be in flight at once and their result messages may arrive in any order.
                return msgs.OfType<Msg>()
                    .SelectMany(msg =>
                    {
                        return TryRx.TryWithRetry(new Request(msg.DvR, msg.Name))
                            .MapT<ResponseModel, IMsg>(response =>
                            {
                                // On success the recording data is reloaded for the whole DvRs
                                // list carried on Msg, not only for the box that received the
                                // folder.
                                if (response.Success)
                                {
                                    Logger.Information($"Add folder {msg.Name} on {msg.DvR.Name} succeeded");
                                    return new RefreshAllRecordingData.Msg(msg.ServiceReferenceNumber, msg.DvRs, msg.IptvVersion);
                                }

                                Logger.Error($"Add folder {msg.Name} on {msg.DvR.Name} failed with reason: {response.Error}");
                                return new ShowError.Msg(response.Error);
                            }).IfErrorT(e =>
                            {
                                // The exception object goes to the log, while the user-facing
                                // ShowError gets only its Message text.
                                Logger.Error($"Add folder {msg.Name} on {msg.DvR.Name} failed with exception: {e.Message}", e);
                                return new ShowError.Msg(e.Message);
                            });
                    });
            }
        }

        /// <summary>
        /// MediatR request answered by RequestHandler below; it holds only what is needed to
        /// address the box and name the folder.
        /// </summary>
        public class Request : IRequest<ResponseModel>
        {
            public SetTopBox DvR { get; }
            public string Name { get; }

            public Request(SetTopBox dvR, string name)
            {
                DvR = dvR;
                Name = name;
            }
        }

        public class RequestHandler : IRequestHandler<Request, ResponseModel>
        {
            public IFeatureValidator FeatureValidator { get; }
            public IStore<AppState> Store { get; }

            public RequestHandler(IFeatureValidator featureValidator, IStore<AppState> store)
            {
                FeatureValidator = featureValidator;
                Store = store;
            }

            public async Task<ResponseModel> Handle(Request request, CancellationToken cancellationToken)
            {
                // Waits for the first AccountState that the store projection emits;
                // FirstOrDefaultAsync gives null if the projection completes without a value, and
                // the token cancels the wait.
                var accState = await Store.Project(i => i.AccountState).FirstOrDefaultAsync().ToTask(cancellationToken);
                if (accState != null)
                {
                    // Boxes that pass IsValidForStbProtoMessages get the CLProtoMessages form
                    // (V2), and the rest get the serialized AddFolderModel (V1); both forms post
                    // to the same endpoint.
                    return FeatureValidator.IsValidForStbProtoMessages(request.DvR) ? await AddFolderV2(accState, request.Name, request.DvR, cancellationToken) : await AddFolderV1(accState, request.Name, request.DvR, cancellationToken);
                }
                return new ResponseModel("Unable to load Account State");
            }

            /// <summary>
            /// The legacy command takes its wrapper and type codes from AddFolderModel constants
            /// and sends the model's own serialization as the payload.
            /// </summary>
            private async Task<ResponseModel> AddFolderV1(AccountState accountState, string name, SetTopBox dvr, System.Threading.CancellationToken cancellationToken)
            {
                string error = null;
                var stbMessage = new StbQueryMessages.StbQueryMessage.Builder
                {
                    Destaddr = dvr.IpAddress,
                    Destmac = dvr.MacAddress,
                    Messagewrapper = AddFolderModel.TransferType,
                    Messagetype = AddFolderModel.CommandType,
                    Payload = new AddFolderModel
                    {
                        Name = name,
                    }.Serialize()
                }.Build();

                // The reply payload is read as a status byte: 1 leaves error null, and any other
                // value is followed by a string with the reason. The send is given 35 seconds.
                using (var reader = new EndianBinaryReader(StbQueryMessages.StbQueryResponse.ParseFrom(await WebHelper.SendProtoBuf($"{accountState.GetExternalAddress(true)}/CommandLinkHandler/STB/", stbMessage.ToByteArray(), cancellationToken, TimeSpan.FromSeconds(35))).Payload))
                {
                    if (reader.ReadByte() != 1)
                    {
                        error = reader.ReadString();
                    }
                }

                return new ResponseModel(error);
            }

            private async Task<ResponseModel> AddFolderV2(AccountState accountState, string name, SetTopBox dvr, CancellationToken cancellationToken)
            {
                // The name goes into the AddFolderRequest slot of a CLProtoMessagesAPI envelope,
                // whose bytes become the StbQueryMessage payload addressed to the box by IP and
                // MAC.
                var requestApiBase = new CLProtoMessages.CLProtoMessagesAPI.Builder
                {
                    AddFolderRequest = new CLProtoMessages.AddFolderRequest.Builder
                    {
                        Name = name
                    }.Build()
                };
                var stbMessage = new StbQueryMessages.StbQueryMessage.Builder
                {
                    Destaddr = dvr.IpAddress,
                    Destmac = dvr.MacAddress,
                    Messagewrapper = CommandLink2TransferType.ProtoBuf.ToUInt(),
                    Messagetype = CLProtoMessages.MessageTypes.AddFolderRequest.ToUInt(),
                    Payload = requestApiBase.Build().ToByteString()
                }.Build();

                var response = await WebHelper.SendProtoBuf($"{accountState.GetExternalAddress(true)}/CommandLinkHandler/STB/", stbMessage.ToByteArray(), cancellationToken, TimeSpan.FromSeconds(35));
                // The reply payload is parsed as the same envelope type, and its Error field
                // becomes the ResponseModel error.
                return new ResponseModel(CLProtoMessages.CLProtoMessagesAPI.ParseFrom(StbQueryMessages.StbQueryResponse.ParseFrom(response).Payload).Error);
            }
        }
    }
}
