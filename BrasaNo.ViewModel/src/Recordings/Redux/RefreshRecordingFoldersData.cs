/*
 * Refreshes the recording folder list of one set-top box DVR and mirrors it into the user-data
 * database. A Msg makes the Handler send a Request through TryRx.TryWithRetry. The RequestHandler,
 * a MediatR request handler, reads the account state from the store and asks the box for its
 * folders through the CommandLinkHandler endpoint. It uses either the protobuf message format or a
 * legacy binary format, depending on a feature check on the DVR. On success the Handler inserts,
 * updates or deletes that DVR's folder rows, then emits messages that refresh recordings and
 * series rules and reload folders. Failures are logged and emit nothing.
 */
using CLProtoMessages;
using RaltaTix.Functional;
using IS.Protobuf;
using RaltaTix.Redux;
using MediatR;
using BrasaNo.Common;
using BrasaNo.Common.Extensions;
using BrasaNo.Common.Logger;
using BrasaNo.Common.Languages;
using BrasaNo.Protos.StbQueryMessagesProto;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Databases.UserDataContext.Models;
using BrasaNo.ViewModel.Helpers;
using BrasaNo.ViewModel.Interfaces;
using BrasaNo.ViewModel.Interfaces.Internal;
using BrasaNo.ViewModel.Recordings.Folders.Models;
using BrasaNo.ViewModel.Recordings.Folders.Redux;
using BrasaNo.ViewModel.Utilities.CommandLink;
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using System.Threading;
using System.Threading.Tasks;
using BrasaNo.ViewModel.Recordings.SeriesRules.Redux;
using Folder = BrasaNo.ViewModel.Databases.UserDataContext.Models.Folder;

namespace BrasaNo.ViewModel.Recordings.Redux
{
    public static class RefreshRecordingFoldersData
    {
        /// <summary>
        /// The service reference number picks the user-data database to write. The IPTV version is
        /// only passed on to the follow-up messages.
        /// </summary>
        public class Msg : IMsg
        {
            public string ServiceReferenceNumber { get; }
            public SetTopBox DvR { get; }
            public Version IptvVersion { get; }

            public Msg(string serviceReferenceNumber, SetTopBox dvR, Version iptvVersion)
            {
                ServiceReferenceNumber = serviceReferenceNumber;
                DvR = dvR;
                IptvVersion = iptvVersion;
            }
        }

        public class Handler : IRxHandler<AppState>
        {
            public IDbFetcher DbFetcher { get; }
            public ITryRx TryRx { get; }
            public ILogger Logger { get; }

            /// <summary>
            /// The logger is built here rather than injected, and tags every entry with this
            /// feature's name.
            /// </summary>
            public Handler(IDbFetcher dbFetcher, ITryRx tryRx)
            {
                DbFetcher = dbFetcher;
                TryRx = tryRx;
                Logger = new CloudLogger("RefreshRecordingFoldersData");
            }

            /// <summary>
            /// Each Msg gives an array of follow-up messages. The final from/select flattens that
            /// array, so success emits three separate messages and failure emits none.
            /// </summary>
            public IObservable<IMsg> Handle(IObservable<IMsg> msgs, IObservable<AppState> states)
            {
                return
                    from msg in msgs.OfType<Msg>()
                    from t in TryRx
                        .TryWithRetry(new Request(msg.DvR))
                        .MapT(response =>
                        {
                            // A response with Success false is logged with its error text and ends
                            // the refresh without touching the database.
                            if (!response.Success)
                            {
                                Logger.Error($"Refresh folders for {msg.DvR.Name} failed with reason: {response.Error}");
                                return new IMsg[]{};
                            }

                            // The list is filled inside the database callback and read after
                            // QueryUserDataDb returns.
                            var folders = ImmutableList<FolderModel>.Empty;
                            DbFetcher.QueryUserDataDb(msg.ServiceReferenceNumber,
                                db =>
                                {
                                    // Starts with every stored folder name for this DVR. Each name
                                    // the box returns is removed, so the names left after the loop
                                    // are folders no longer on the box, and they are deleted
                                    // below.
                                    var nameList = db.Table<Folder>().Where(i => i.DvRId == msg.DvR.Id).Select(i => i.Name).ToList();

                                    foreach (var folder in response.Folders)
                                    {
                                        // A folder with an empty name and Id uint.MaxValue is
                                        // stored under the localized AllRecordings text. For
                                        // example, {Name="", Id=4294967295} is saved as
                                        // AllRecordings, while an empty name with any other Id
                                        // stays empty.
                                        var name = string.IsNullOrEmpty(folder.Name) && folder.Id == uint.MaxValue ? AppResources.AllRecordings : folder.Name;
                                        nameList.Remove(name);

                                        // Rows are matched on name and DVR id, not on folder Id. A
                                        // folder renamed on the box is therefore inserted as a new
                                        // row, and its old name is deleted as leftover.
                                        var f = db.Table<Folder>().FirstOrDefault(i => i.Name == name && i.DvRId == msg.DvR.Id);

                                        var insert = f == null;

                                        if (f == null) f = new Folder();

                                        // The stored Id is overwritten on every refresh, so it
                                        // always follows the box's current value for that name.
                                        f.Id = folder.Id;
                                        f.Name = name;

                                        f.DvRId = msg.DvR.Id;

                                        if (insert)
                                            db.Insert(f);
                                        else
                                            db.Update(f);

                                        // The model is built from the saved row, so it carries the
                                        // mapped name and this DVR's id.
                                        folders = folders.Add(new FolderModel(f));
                                    }

                                    // delete
                                    foreach (var nameToRemove in nameList)
                                    {
                                        // Each leftover name is looked up again. The null check
                                        // skips a name whose row no longer exists.
                                        var result = db.Table<Folder>().FirstOrDefault(i => i.Name == nameToRemove && i.DvRId == msg.DvR.Id);

                                        if (result != null)
                                            db.Delete(result);
                                    }
                                });

                            var foldersResult = folders.ToImmutableList();
                            Logger.Information($"Refresh folders for {msg.DvR.Name} succeeded: {foldersResult.Count} found");

                            // All three follow-up messages get the same folder list. LoadFolders
                            // is limited to this single DVR.
                            return new IMsg[]
                            {
                                new RefreshRecordings.Msg(msg.DvR, foldersResult, msg.IptvVersion),
                                new RefreshSeriesRules.Msg(msg.DvR, foldersResult, msg.IptvVersion),
                                new LoadFolders.Msg(msg.ServiceReferenceNumber, ImmutableList<SetTopBox>.Empty.Add(msg.DvR))
                            };
                        })
                        .IfErrorT(e =>
                        {
                            // Exceptions that reach this point, such as transport or parse
                            // failures, are logged and turned into an empty array. The stream
                            // keeps handling later messages.
                            Logger.Error($"Refresh folders for {msg.DvR.Name} failed with exception: {e.Message}", e);
                            return new IMsg[]
                            {
                            };
                        })
                    from tm in t
                    select tm;
            }

            /// <summary>
            /// Asks for the folder list of one DVR and is answered by RequestHandler.
            /// </summary>
            public class Request : IRequest<GetFoldersResponseModel>
            {
                public SetTopBox DvR { get; }

                public Request(SetTopBox dvR)
                {
                    DvR = dvR;
                }
            }

            public class RequestHandler : IRequestHandler<Request, GetFoldersResponseModel>
            {
                public IFeatureValidator FeatureValidator { get; }
                public IStore<AppState> Store { get; }

                public RequestHandler(IFeatureValidator featureValidator, IStore<AppState> store)
                {
                    FeatureValidator = featureValidator;
                    Store = store;
                }

                /// <summary>
                /// Takes the current AccountState once. The cancellation token also cancels the
                /// wait for it.
                /// </summary>
                public async Task<GetFoldersResponseModel> Handle(Request request, CancellationToken cancellationToken)
                {
                    var accountState =
                        await Store
                            .Project(i => i.AccountState)
                            .FirstOrDefaultAsync()
                            .ToTask(cancellationToken);

                    // Without an account state there is no address to call, and the handler
                    // returns an error.
                    if (accountState != null)
                        if (FeatureValidator.IsValidForStbProtoMessages(request.DvR))
                            return await GetFoldersV2(accountState, request, cancellationToken);
                        else
                            return await GetFoldersV1(accountState, request, cancellationToken);

                    // This error text becomes response.Error, which the Handler logs.
                    return new GetFoldersResponseModel(ImmutableList<FolderModel>.Empty, "Unable to load Account State");
                }

                /// <summary>
                /// Legacy path: the query uses the transfer and command types declared on
                /// GetFoldersModel, and the payload is that model's own serialization.
                /// </summary>
                private async Task<GetFoldersResponseModel> GetFoldersV1(AccountState accountState, Request request, CancellationToken cancellationToken)
                {
                    string error = null;
                    var folders = ImmutableList<FolderModel>.Empty;

                    // Both paths post to the account's external address with the STB command link
                    // path appended. The box is addressed by its IP and MAC inside the message.
                    var url = accountState.GetExternalAddress(true) + "/CommandLinkHandler/STB/";
                    var data = new StbQueryMessage.Builder
                    {
                        Destaddr = request.DvR.IpAddress,
                        Destmac = request.DvR.MacAddress,
                        Messagewrapper = GetFoldersModel.TransferType,
                        Messagetype = GetFoldersModel.CommandType,
                        Payload = new GetFoldersModel().Serialize(),
                    }.Build().ToByteArray();

                    var response = await WebHelper.SendProtoBuf(url, data, cancellationToken);

                    // Reply payload layout: one status byte. If it is 1, a uint32 count follows,
                    // then that many folder records read by FolderModel's reader constructor. Any
                    // other byte means an error string follows.
                    using (var reader = new EndianBinaryReader(StbQueryResponse.ParseFrom(response).Payload))
                    {
                        if (reader.ReadByte() == 1)
                        {
                            var size = reader.ReadUInt32();
                            for (var i = 0u; i < size; i++)
                            {
                                folders = folders.Add(new FolderModel(reader, request.DvR));
                            }
                        }
                        else
                            error = reader.ReadString();
                    }
                    
                    // On success the error stays null. On failure the folder list stays empty.
                    return new GetFoldersResponseModel(folders, error);
                }
                
                /// <summary>
                /// Protobuf path: an empty GetListOfFoldersRequest is wrapped in CLProtoMessagesAPI
                /// and tagged with the CLProto transfer type and the list-of-folders message type.
                /// </summary>
                private async Task<GetFoldersResponseModel> GetFoldersV2(AccountState accountState, Request request, CancellationToken cancellationToken)
                {
                    var url = accountState.GetExternalAddress(true) + "/CommandLinkHandler/STB/";
                    var data = new StbQueryMessage.Builder()
                    {
                        Destaddr = request.DvR.IpAddress,
                        Destmac = request.DvR.MacAddress,
                        Messagewrapper = CommandLink2TransferType.CLProto.ToUInt(),
                        Messagetype = MessageTypes.MsgGetListOfFolders.ToUInt(),
                        Payload = new CLProtoMessagesAPI.Builder
                        {
                            GetListOfFoldersRequest = GetListOfFoldersRequest.DefaultInstance
                        }.Build().ToByteString(),
                    }.Build().ToByteArray();

                    var response = await WebHelper.SendProtoBuf(url, data, cancellationToken);

                    // The query response payload is itself a serialized CLProtoMessagesAPI
                    // message.
                    var msg = CLProtoMessagesAPI.ParseFrom(StbQueryResponse.ParseFrom(response).Payload);

                    // Each returned folder is paired with the requesting DVR. The error text comes
                    // straight from the reply's Error field.
                    return new GetFoldersResponseModel(

                        msg.GetListOfFoldersResponse?.FoldersList?.OrEmpty().Select(i => new FolderModel(i, request.DvR))
                            .ToImmutableList(),
                        msg.Error);
                }
            }
        }
    }
}
