/*
 * Deletes a recording folder on a set-top box and tracks the operation with an IsProcessing flag
 * in FolderState. When Msg is reduced, StartedHandler sets the flag. Handler sends a Request
 * through TryRx.TryWithRetry and answers with Finished.Msg, followed by either
 * RefreshAllRecordingData.Msg or ShowError.Msg. The reducer for Finished.Msg clears the flag
 * again. RequestHandler reads AccountState from the store and posts a StbQueryMessage to the
 * CommandLinkHandler endpoint. FeatureValidator decides between a legacy payload keyed by folder
 * Id and a CLProtoMessages payload keyed by folder Name.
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
    public static class DeleteFolder
    {
        /// <summary>
        /// Folder supplies the Id for the legacy path and the Name for the proto path and log
        /// lines; the remaining fields feed the refresh after a successful delete.
        /// </summary>
        public class Msg : IMsg
        {
            public string ServiceReferenceNumber { get; }
            public SetTopBox DvR { get; }
            public FolderModel Folder { get; }
            public ImmutableList<SetTopBox> DvRs { get; }
            public System.Version IptvVersion { get; }

            public Msg(string serviceReferenceNumber, SetTopBox dvR, FolderModel folder, ImmutableList<SetTopBox> dvRs, System.Version iptvVersion)
            {
                ServiceReferenceNumber = serviceReferenceNumber;
                DvR = dvR;
                Folder = folder;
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
                Logger = new CloudLogger(nameof(DeleteFolder));
            }

            public IObservable<IMsg> Handle(IObservable<IMsg> msgs, IObservable<AppState> states)
            {
                return msgs.OfType<Msg>()
                    .SelectMany(msg =>
                    {
                        // The whole FolderModel goes into the Request because RequestHandler only
                        // later decides whether the Id or the Name is sent.
                        return TryRx.TryWithRetry(new Request(msg.DvR, msg.Folder))
                            .MapT(response =>
                            {
                                // Each branch returns an array rather than one message, so
                                // Finished.Msg can go out alongside the outcome; the trailing
                                // SelectMany flattens each array in order, so Finished.Msg is
                                // emitted first.
                                if (response.Success)
                                {
                                    Logger.Information($"Delete folder {msg.Folder.Name} on {msg.DvR.Name} succeeded");
                                    return new IMsg[] { new Finished.Msg(), new RefreshAllRecordingData.Msg(msg.ServiceReferenceNumber, msg.DvRs, msg.IptvVersion) };
                                }

                                Logger.Error($"Delete folder {msg.Folder.Name} on {msg.DvR.Name} failed with reason: {response.Error}");
                                return new IMsg[] { new Finished.Msg(), new ShowError.Msg(response.Error) };
                            }).IfErrorT(e =>
                            {
                                // The exception branch also emits Finished.Msg, so IsProcessing is
                                // cleared on this path as well as on the success and failure
                                // paths.
                                Logger.Error($"Delete folder {msg.Folder.Name} on {msg.DvR.Name} failed with exception: {e.Message}", e);
                                return new IMsg[] { new Finished.Msg(), new ShowError.Msg(e.Message) };
                            });
                    }).SelectMany(msg => msg);
            }

            /// <summary>
            /// Reducer for the same Msg that starts the request; it sets FolderState.IsProcessing
            /// to true, and Finished.Handler sets it back to false.
            /// </summary>
            public class StartedHandler : IMsgHandler<Msg, AppState>
            {
                public AppState Handle(AppState current, Msg msg)
                {
                    return current.With(i => i.FolderState.IsProcessing, true);
                }
            }

            /// <summary>
            /// Finished.Msg carries no data; its reducer only resets IsProcessing.
            /// </summary>
            public static class Finished
            {
                public class Msg : IMsg
                {

                }

                public class Handler : IMsgHandler<Msg, AppState>
                {
                    public AppState Handle(AppState current, Msg msg)
                    {
                        return current.With(i => i.FolderState.IsProcessing, false);
                    }
                }
            }
        }

        public class Request : IRequest<ResponseModel>
        {
            public SetTopBox DvR { get; }
            public FolderModel Folder { get; }

            public Request(SetTopBox dvR, FolderModel folder)
            {
                DvR = dvR;
                Folder = folder;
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
                // Takes the first AccountState emitted by the store projection; if the projection
                // completes empty, the result is null and the fallback below applies.
                var accState = await Store.Project(i => i.AccountState).FirstOrDefaultAsync().ToTask(cancellationToken);
                if (accState != null)
                {
                    // The proto path identifies the folder by its Name, while the legacy path
                    // identifies it by its uint Id.
                    return FeatureValidator.IsValidForStbProtoMessages(request.DvR) ? await DeleteFolderV2(accState, request.Folder.Name, request.DvR, cancellationToken) : await DeleteFolderV1(accState, request.Folder.Id, request.DvR, cancellationToken);
                }
                // Without an AccountState the result is a failed ResponseModel, so the caller
                // reports an error instead of sending a request.
                return new ResponseModel("Unable to load Account State");
            }

            /// <summary>
            /// SendProtoBuf is called here without the TimeSpan argument that AddFolder passes.
            /// </summary>
            private async Task<ResponseModel> DeleteFolderV1(AccountState accountState, uint folderId, SetTopBox dvr, System.Threading.CancellationToken cancellationToken)
            {
                string error = null;
                var url = $"{accountState.GetExternalAddress(true)}/CommandLinkHandler/STB/";
                var stbMessage = new StbQueryMessages.StbQueryMessage.Builder
                {
                    Destaddr = dvr.IpAddress,
                    Destmac = dvr.MacAddress,
                    Messagewrapper = DeleteFolderModel.TransferType,
                    Messagetype = DeleteFolderModel.CommandType,
                    Payload = new DeleteFolderModel
                    {
                        Id = folderId,
                    }.Serialize()
                }.Build();
                var testByteArray = stbMessage.ToByteArray();

                // The reply payload is a status byte, where 1 means success; any other value is
                // followed by a string that becomes the error.
                using (var reader = new EndianBinaryReader(StbQueryMessages.StbQueryResponse.ParseFrom(await WebHelper.SendProtoBuf(url, testByteArray, cancellationToken)).Payload))
                {
                    if (reader.ReadByte() != 1)
                    {
                        error = reader.ReadString();
                    }
                }

                return new ResponseModel(error);
            }

            private async Task<ResponseModel> DeleteFolderV2(AccountState accountState, string folderName, SetTopBox dvr, CancellationToken cancellationToken)
            {
                var url = $"{accountState.GetExternalAddress(true)}/CommandLinkHandler/STB/";
                // The DeleteFolderRequest with the name sits inside a CLProtoMessagesAPI envelope,
                // whose bytes become the StbQueryMessage payload with the ProtoBuf wrapper and
                // DeleteFolderRequest type codes.
                var requestApiBase = new CLProtoMessages.CLProtoMessagesAPI.Builder
                {
                    DeleteFolderRequest = new CLProtoMessages.DeleteFolderRequest.Builder
                    {
                        Name = folderName
                    }.Build()
                };
                var stbMessage = new StbQueryMessages.StbQueryMessage.Builder
                {
                    Destaddr = dvr.IpAddress,
                    Destmac = dvr.MacAddress,
                    Messagewrapper = CommandLink2TransferType.ProtoBuf.ToUInt(),
                    Messagetype = CLProtoMessages.MessageTypes.DeleteFolderRequest.ToUInt(),
                    Payload = requestApiBase.Build().ToByteString()
                }.Build();
                var testByteArray = stbMessage.ToByteArray();

                var response = await WebHelper.SendProtoBuf(url, testByteArray, cancellationToken);
                // The reply payload is parsed as a CLProtoMessagesAPI envelope, and only its Error
                // field is kept in the ResponseModel.
                return new ResponseModel(CLProtoMessages.CLProtoMessagesAPI.ParseFrom(StbQueryMessages.StbQueryResponse.ParseFrom(response).Payload).Error);
            }
        }
    }
}
