/*
 * Renames a folder on a DvR and keeps the folder processing flag in step. A Msg sets
 * FolderState.IsProcessing through StartedHandler, and Handler wraps it in a Request sent with
 * retry through TryRx. RequestHandler sends the rename to the DvR over the CommandLink STB
 * endpoint, choosing between a protobuf message and an older binary payload by DvR capability.
 * Each outcome emits Finished.Msg, which clears the flag, followed by a full recording-data
 * refresh on success or an error message on failure.
 */
using System;
using System.Collections.Immutable;
using System.Net.Http.Headers;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Schema;
using IS.Protobuf;
using MediatR;
using BrasaNo.Common;
using BrasaNo.Common.Logger;
using BrasaNo.Protos;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Application.Redux;
using BrasaNo.ViewModel.Databases.UserDataContext.Models;
using BrasaNo.ViewModel.Helpers;
using BrasaNo.ViewModel.Interfaces;
using RaltaTix.Functional;
using RaltaTix.Redux;
using BrasaNo.ViewModel.Recordings.Folders.Models;
using BrasaNo.ViewModel.Recordings.Models;
using BrasaNo.ViewModel.Recordings.Redux;
using BrasaNo.ViewModel.Utilities.CommandLink;
using StbQueryMessagesProto = BrasaNo.Protos.StbQueryMessagesProto;

namespace BrasaNo.ViewModel.Recordings.Folders.Redux
{
    public static class UpdateFolder
    {
        /// <summary>
        /// UpdatedName is the new folder name; DvRs and IptvVersion are used only by the refresh
        /// that follows a successful rename.
        /// </summary>
        public class Msg : IMsg
        {
            public string ServiceReferenceNumber { get; }
            public SetTopBox DvR { get; }
            public FolderModel Folder { get; }
            public string UpdatedName { get; }
            public ImmutableList<SetTopBox> DvRs { get; }
            public Version IptvVersion { get; }


            public Msg(string serviceReferenceNumber, SetTopBox dvR, FolderModel folder, string updatedName, ImmutableList<SetTopBox> dvRs, Version iptvVersion)
            {
                ServiceReferenceNumber = serviceReferenceNumber;
                DvR = dvR;
                Folder = folder;
                UpdatedName = updatedName;
                DvRs = dvRs;
                IptvVersion = iptvVersion;
            }
        }

        /// <summary>
        /// Sets FolderState.IsProcessing to true for the Msg; Finished.Handler sets it back to
        /// false.
        /// </summary>
        public class StartedHandler : IMsgHandler<Msg, AppState>
        {
            public AppState Handle(AppState current, Msg msg)
            {
                return current.With(i => i.FolderState.IsProcessing, true);
            }
        }

        public class Handler : IRxHandler<AppState>
        {
            public ITryRx TryRx { get; }

            public ILogger Logger { get; }

            public Handler(ITryRx tryRx)
            {
                TryRx = tryRx;
                // Each Handler creates its own CloudLogger tagged "UpdateFolder".
                Logger = new CloudLogger("UpdateFolder");
            }

            public IObservable<IMsg> Handle(IObservable<IMsg> msgs, IObservable<AppState> states) =>
                 msgs.OfType<Msg>()
                     .SelectMany(msg =>
                         {
                             // Every branch below, whether a success, a failure reply or an
                             // exception, emits Finished.Msg first, so IsProcessing is reset in
                             // all three cases.
                             return TryRx.TryWithRetry(new Request(msg.DvR, msg.Folder, msg.UpdatedName))
                                  .MapT(response =>
                                  {
                                      if (response.Success)
                                      {
                                          Logger.Information($"Update folder {msg.Folder.Name} -> {msg.UpdatedName} on {msg.DvR.Name} succeeded");
                                          // On success, all recording data for the DvRs carried in
                                          // the message is refreshed.
                                          return new IMsg[] { new Finished.Msg(), new RefreshAllRecordingData.Msg(msg.ServiceReferenceNumber, msg.DvRs, msg.IptvVersion) };
                                      }

                                      // A failure reply passes the DvR's own error text to
                                      // ShowError.
                                      Logger.Error($"Update folder {msg.Folder.Name} on {msg.DvR.Name} failed with reason: {response.Error}");
                                      return new IMsg[] { new Finished.Msg(), new ShowError.Msg(response.Error) };
                                  })
                                  .IfErrorT(e =>
                                  {
                                      // The exception path reports e.Message through ShowError,
                                      // after the same Finished.Msg.
                                      Logger.Error($"Update folder {msg.Folder.Name} on {msg.DvR.Name} failed with exception: {e.Message}", e);
                                      return new IMsg[] { new Finished.Msg(), new ShowError.Msg(e.Message) };
                                  });
                         })
                     .SelectMany(outMsgs => outMsgs);
        }

        public static class Finished
        {
            public class Msg : IMsg { }

            public class Handler : IMsgHandler<Msg, AppState>
            {
                /// <summary>
                /// Clears IsProcessing; every outcome of the rename reaches this handler.
                /// </summary>
                public AppState Handle(AppState current, Msg msg) =>
                    current.With(i => i.FolderState.IsProcessing, false);
            }

        }

        /// <summary>
        /// MediatR request that RequestHandler answers with a ResponseModel; Folder holds the
        /// folder as it was before the rename.
        /// </summary>
        public class Request : IRequest<ResponseModel>
        {
            public SetTopBox DvR { get; }
            public FolderModel Folder { get; }
            public string NewName { get; }


            public Request(SetTopBox dvR, FolderModel folder, string newName)
            {
                DvR = dvR;
                Folder = folder;
                NewName = newName;
            }
        }


        /// <summary>
        /// Handles a Request by sending the rename to the DvR and wrapping any error text in a
        /// ResponseModel.
        /// </summary>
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
                // Takes the current account state once; with no account state the handler returns
                // an error response.
                var accountState = await Store.Project(i => i.AccountState).FirstOrDefaultAsync().ToTask(cancellationToken);
                if (accountState != null)
                {
                    ResponseModel responseModel;
                    // DvRs that pass the proto-message feature check get the V2 rename, which
                    // names the folder by its existing name; the rest get V1, which addresses the
                    // folder by Id.
                    if (FeatureValidator.IsValidForStbProtoMessages(request.DvR))
                    {
                        responseModel = await UpdateFolderV2(accountState, request.Folder.Name, request.NewName, request.DvR, cancellationToken);
                    }
                    else
                    {
                        responseModel = await UpdateFolderV1(accountState, request.Folder.Id, request.NewName, request.DvR, cancellationToken);
                    }

                    return responseModel;
                }

                return new ResponseModel("Unable to load Account State");
            }

            /// <summary>
            /// Builds an UpdateFolderModel payload holding the folder id and new name inside an
            /// StbQueryMessage addressed to the DvR's IP and MAC, posts it, and reads the reply
            /// payload; error stays null when the first byte reports success.
            /// </summary>
            private async Task<ResponseModel> UpdateFolderV1(AccountState accountState, uint folderId, string updatedName, SetTopBox dvr, CancellationToken cancellationToken)
            {
                string error = null;

                // Both versions post to the same CommandLinkHandler/STB/ path under the account's
                // external address.
                var uri = accountState.GetExternalAddress(true) + "/CommandLinkHandler/STB/";

                var folderModel = new UpdateFolderModel { Id = folderId, Name = updatedName };
                var request = new StbQueryMessagesProto.StbQueryMessage.Builder
                {
                    Destaddr = dvr.IpAddress,
                    Destmac = dvr.MacAddress,
                    Messagewrapper = UpdateFolderModel.TransferType,
                    Messagetype = UpdateFolderModel.CommandType,
                    Payload = folderModel.Serialize()
                }.Build().ToByteArray();

                var clResponse = await WebHelper.SendProtoBuf(uri, request, cancellationToken);

                var response = BrasaNo.Protos.StbQueryMessagesProto.StbQueryResponse.ParseFrom(clResponse);
                // Reply payload layout: one status byte, where 1 means success, followed by an
                // error string only when the status is any other value.
                using (var br = new EndianBinaryReader(response.Payload))
                {
                    var messagetype = br.ReadByte();
                    if (messagetype != 1)
                    {
                        error = br.ReadString();
                    }
                }

                return new ResponseModel(error);
            }

            /// <summary>
            /// Sends a RenameFolderRequest that names the folder by its current name, wrapped in
            /// the CLProtoMessagesAPI envelope and marked with the ProtoControl transfer type, and
            /// returns the Error field from the reply envelope.
            /// </summary>
            private async Task<ResponseModel> UpdateFolderV2(AccountState accountState, string existingName, string updatedName, SetTopBox dvr, CancellationToken cancellationToken)
            {

                var uri = accountState.GetExternalAddress(true) + "/CommandLinkHandler/STB/";

                var payload = new CLProtoMessages.RenameFolderRequest.Builder
                {
                    Name = existingName,
                    NewName = updatedName
                }.Build();

                // The rename request travels inside the shared CLProtoMessagesAPI envelope, and
                // the reply is parsed as that same envelope type below.
                var cLmessage = new CLProtoMessages.CLProtoMessagesAPI.Builder
                {
                    RenameFolderRequest = payload
                }.Build();

                var request = new StbQueryMessagesProto.StbQueryMessage.Builder
                {
                    Destaddr = dvr.IpAddress,
                    Destmac = dvr.MacAddress,
                    Messagewrapper = CommandLink2TransferType.ProtoControl.ToUInt(),
                    Messagetype = CLProtoMessages.MessageTypes.RenameFolderRequest.ToUInt(),
                    Payload = cLmessage.ToByteString()
                }.Build().ToByteArray();

                var clResponse = await WebHelper.SendProtoBuf(uri, request, cancellationToken);

                var response = BrasaNo.Protos.StbQueryMessagesProto.StbQueryResponse.ParseFrom(clResponse);
                var responsePayload = CLProtoMessages.CLProtoMessagesAPI.ParseFrom(response.Payload);

                return new ResponseModel(responsePayload.Error);
            }
        }
    }
}
