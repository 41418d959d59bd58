/*
 * Refreshes the recording list of one set-top box by asking the account's command-link endpoint
 * for changes since the box's last refresh date and merging them into the recordings held in app
 * state. A Msg enters the Rx Handler, which pairs it with the latest AppState, sends a Request
 * through TryRx with retry, and turns the GetRecordingsResponse into one LoadRecordings.Msg, or
 * into no messages on failure. RequestHandler picks one of two wire formats depending on feature
 * validation of the box; both post a protobuf query to the same address. The merge edits copies of
 * the state lists and the response's unchanged-id list, and RequestHandler can reset the box's
 * refresh date in place.
 */
using System;
using MediatR;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using IS.Protobuf;
using RaltaTix.Functional;
using IS.Redux;
using RaltaTix.Redux;
using BrasaNo.Common;
using BrasaNo.Common.Extensions;
using BrasaNo.Common.Logger;
using RaltaTix.ManageBrasaNo;
using System.Linq;
using System.Collections.Immutable;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Databases.UserDataContext.Models;
using BrasaNo.ViewModel.Helpers;
using BrasaNo.ViewModel.Interfaces;
using BrasaNo.ViewModel.Interfaces.Internal;
using BrasaNo.ViewModel.Recordings.Folders.Models;
using BrasaNo.ViewModel.Recordings.Models;
using BrasaNo.ViewModel.Utilities.CommandLink;

namespace BrasaNo.ViewModel.Recordings.Redux
{
    public static class RefreshRecordings
    {
        /// <summary>
        /// Carries the box to refresh, the folders and the IPTV version; all three are copied
        /// unchanged into the Request built by the Handler.
        /// </summary>
        public class Msg : IMsg {
            public SetTopBox DvR { get; }
            public ImmutableList<FolderModel> Folders { get; }
            public Version IptvVersion { get; }
			public Msg(SetTopBox dvR, ImmutableList<FolderModel> folders, Version iptvVersion) {
                DvR = dvR;
                Folders = folders;
                IptvVersion = iptvVersion;
            }
        }
        
        public class Handler : IRxHandler<AppState>
        {
            public ITryRx TryRx { get; }
	        public IDbFetcher DbFetcher { get; }
			public BrasaNo.Common.Logger.ILogger Logger { get; }

            public Handler(
	            ITryRx tryRx,
	            IDbFetcher dbFetcher
            ) {
                TryRx = tryRx;
	            DbFetcher = dbFetcher;
				Logger = new BrasaNo.Common.Logger.CloudLogger(nameof(RefreshRecordings));
			}
            /// <summary>
            /// WithLatestFrom pairs each Msg with the most recent state, so a Msg arriving before
            /// any state has been emitted yields nothing. The two SelectMany calls flatten the
            /// request result and then its message array, so each emitted item is a single IMsg.
            /// </summary>
            public IObservable<IMsg> Handle(IObservable<IMsg> msgs, IObservable<AppState> states) =>
                msgs.OfType<Msg>()
                    .WithLatestFrom(states, (msg, state) => 
	                    TryRx.TryWithRetry(new Request(state.AccountState, msg.DvR, msg.Folders, msg.IptvVersion)).MapT(getRecordingsResponse =>
	                    {
		                    // A failed response is logged and mapped to an empty array, so the
		                    // current state for this box is left as it was.
		                    if (!getRecordingsResponse.Success)
		                    {
			                    Logger.Error($"Refresh recordings for {msg.DvR.Name} failed with reason: {getRecordingsResponse.Error}");
			                    return new IMsg[] { };
		                    }

		                    // ToList makes mutable copies of this box's active and deleted lists,
		                    // so the edits below leave the immutable state untouched; a missing
		                    // state or box key gives an empty list.
		                    var recordings = (state?.RecordingsState?.Recordings?.ContainsKey(msg.DvR.Id) == true ? state.RecordingsState?.Recordings[msg.DvR.Id]?.ToList() : null) ?? new List<RecordingModel>();
		                    var deleted = (state?.RecordingsState?.DeletedRecordings?.ContainsKey(msg.DvR.Id) == true ? state.RecordingsState?.DeletedRecordings[msg.DvR.Id]?.ToList() : null) ?? new List<RecordingModel>();
		                    // A changed recording replaces any earlier copy with the same Id and
		                    // DvRId, looked up first in the active list and otherwise in the
		                    // deleted list, and then ends up in the active list. Example: Id 7
		                    // sits in deleted and comes back changed, so it is removed from
		                    // deleted and added to recordings.
		                    foreach (var changed in getRecordingsResponse?.Recordings ?? new List<RecordingModel>())
		                    {
			                    var existing = recordings.FirstOrDefault(e => e.Id == changed.Id && e.DvRId == changed.DvRId);
			                    if (existing != null) {
				                    recordings.Remove(existing);
			                    } else {
				                    var deletedRecording = deleted.FirstOrDefault(e => e.Id == changed.Id && e.DvRId == changed.DvRId);
				                    if (deletedRecording != null) {
					                    deleted.Remove(deletedRecording);
				                    }
			                    }
				                recordings.Add(changed);
				                // Adding the Id marks it as reported, so the pruning passes below
				                // keep it; if UnchangedRecordingIds is null this add is skipped.
				                getRecordingsResponse?.UnchangedRecordingIds?.Add(changed.Id);
		                    }

		                    // Mirrors the loop above: a reported deletion drops any copy from the
		                    // deleted list, otherwise from the active list, and the new copy is
		                    // then added to deleted.
		                    foreach (var changed in getRecordingsResponse?.Deleted ?? new List<RecordingModel>())
		                    {
			                    var existingDeleted = deleted.FirstOrDefault(e => e.Id == changed.Id && e.DvRId == changed.DvRId);
			                    if (existingDeleted != null) {
				                    deleted.Remove(existingDeleted);
			                    } else {
				                    var deletedRecording = recordings.FirstOrDefault(e => e.Id == changed.Id && e.DvRId == changed.DvRId);
				                    if (deletedRecording != null) {
					                    recordings.Remove(deletedRecording);
				                    }
			                    }
				                deleted.Add(changed);
				                getRecordingsResponse?.UnchangedRecordingIds?.Add(changed.Id);
		                    }

		                    // Pruning keeps only recordings of this box whose Id was reported as
		                    // unchanged, changed or deleted. Example: state holds 1, 2 and 3, the
		                    // response lists 3 as changed and 1 as unchanged, so 2 is removed.
		                    // With a null UnchangedRecordingIds the check is never true, so every
		                    // recording of this box is removed.
		                    var missing = new List<RecordingModel>();
		                    foreach (var existing in recordings?.Where(r => r.DvRId == msg.DvR.Id)?.ToList() ?? new List<RecordingModel>()) {
								if (getRecordingsResponse?.UnchangedRecordingIds?.Any(u => u == existing.Id) != true) {
									missing.Add(existing);
								}
							}
		                    foreach (var clear in missing ?? new List<RecordingModel>()) {
								Output.WriteLine("Clearing Data for Recording: {0} {1}", clear.Id, clear.Title);
								recordings.Remove(clear);
							}

		                    // Same pruning for the deleted list, using the same id list, which now
		                    // also holds the Ids merged into either list.
		                    missing = new List<RecordingModel>();
		                    foreach (var existing in deleted?.Where(r => r.DvRId == msg.DvR.Id)?.ToList() ?? new List<RecordingModel>()) {
								if (getRecordingsResponse?.UnchangedRecordingIds?.Any(u => u == existing.Id) != true) {
									missing.Add(existing);
								}
							}
		                    foreach (var clear in missing ?? new List<RecordingModel>()) {
								Output.WriteLine("Clearing Data for Recording: {0} {1}", clear.Id, clear.Title);
								deleted.Remove(clear);
							}

		                    Logger.Information($"Refresh recordings for {msg.DvR.Name} succeeded, processed {getRecordingsResponse.Recordings.Count}, for {msg.DvR.LastRecordingRefreshDate}");
		                    // Emits immutable snapshots of both merged lists together with the
		                    // account's service reference and the box.
		                    return new IMsg[]
		                    {
			                    new LoadRecordings.Msg(state.AccountState.ServiceReference,
				                    msg.DvR, recordings?.ToImmutableList(), deleted?.ToImmutableList())
		                    };
	                    }).IfErrorT(e => {
		                    // An error from the retried request is logged and mapped to no
		                    // messages, so the outer stream keeps handling later Msgs.
		                    Logger.Error($"Refresh recordings for {msg.DvR.Name} failed with exception: {e.Message}", e);
		                    return new IMsg[] { };
	                    }))
                    .SelectMany(msg => msg)
                    .SelectMany(msg => msg);
            
            /// <summary>
            /// Its AccountState comes from the state paired with the Msg; RequestHandler takes the
            /// address from a fresh store read but passes this one on for building recording
            /// models.
            /// </summary>
            public class Request : IRequest<GetRecordingsResponse> {
                public SetTopBox DvR { get; }
                public ImmutableList<FolderModel> Folders { get; }
                public AccountState AccountState { get; }
                public Version IptvVersion { get; }
                public Request(AccountState accountState, SetTopBox dvR, ImmutableList<FolderModel> folders, Version iptvVersion) {
                    DvR = dvR;
                    Folders = folders;
                    IptvVersion = iptvVersion;
                    AccountState = accountState;
                }
            }
            public class RequestHandler : IRequestHandler<Request, GetRecordingsResponse> {
                public IFeatureValidator FeatureValidator { get; }
                public IStore<AppState> Store { get; }
                private BrasaNo.Common.Logger.ILogger Logger { get; }
                private IDbFetcher DbFetcher { get; }
                public RequestHandler(
	                IFeatureValidator featureValidator,
	                IStore<AppState> store,
	                IDbFetcher dbFetcher
                ) {
                    FeatureValidator = featureValidator;
                    Store = store;
                    DbFetcher = dbFetcher;
					Logger = new BrasaNo.Common.Logger.CloudLogger(nameof(RefreshRecordings));
                }
                public async Task<GetRecordingsResponse> Handle(Request request, CancellationToken cancellationToken) {
                    // A refresh date before the Unix epoch is reset to the epoch. This writes to
                    // the SetTopBox object shared with the Msg, so the later log in Handle shows
                    // the reset date.
                    if (DateTimeExtensions.UnixEpoch.GetUTCSeconds() > request.DvR.LastRecordingRefreshDate.GetUTCSeconds()) {
                        request.DvR.LastRecordingRefreshDate = DateTimeExtensions.UnixEpoch;
                    }
					Logger.Information($"Loading Recordings Since {request.DvR.LastRecordingRefreshDate} for {request.DvR.MacAddress}");

	                // Takes the current account state once. Without an account no request is sent
	                // and an error is returned.
	                var accountState = await Store.Project(i => i.AccountState).FirstOrDefaultAsync().ToTask(cancellationToken);
					if (accountState != null) {
						// Boxes that pass the proto-message check use the typed V2 query; all
						// others use the V1 binary payload.
						if (FeatureValidator.IsValidForStbProtoMessages(request.DvR)) {
							return await GetRecordingsV2(accountState, request, cancellationToken);
						} else {
							return await GetRecordingsV1(accountState, request, cancellationToken);
						}
					}
					// With no account state no request is sent, and the response holds null lists
					// and this error text.
					return new GetRecordingsResponse(null, null, request.DvR, "Unable to load Account State");
                }
                /// <summary>
                /// Sends the V1 query and decodes a hand-read binary payload into changed
                /// recordings and unchanged Ids; this path fills no deleted list of its own.
                /// </summary>
                private async Task<GetRecordingsResponse> GetRecordingsV1(AccountState accountState, Request request, CancellationToken cancellationToken) {
                    string error = null;
                    var recordings = new List<RecordingModel>();
                    var unchangedRecordingIds = new List<uint>();

                    var address = $"{accountState.GetExternalAddress(true)}/CommandLinkHandler/STB/";
                    var transferType = GetRecordingsModel.TransferType;
                    var commandType = GetRecordingsModel.CommandType;

                    // The query is addressed by the box's IP and MAC, and its payload asks for
                    // changes after the refresh date as Unix time.
                    var protoBufMsg = new Protos.StbQueryMessagesProto.StbQueryMessage.Builder {
                        Destaddr = request.DvR.IpAddress,
                        Destmac = request.DvR.MacAddress,
                        Messagewrapper = transferType,
                        Messagetype = commandType,
                        Payload = new GetRecordingsModel {
                            ChangesAfter = DateFormatter.GetUnixTime(request.DvR.LastRecordingRefreshDate)
                        }.Serialize()
                    }.Build().ToByteArray();
                    var responseMessage = await WebHelper.SendProtoBuf(address, protoBufMsg, cancellationToken, null, null, true);
                    var response = Protos.StbQueryMessagesProto.StbQueryResponse.ParseFrom(responseMessage);
                    // The reader is sequential: a first byte of 1 means a uint32 count of changed
                    // recordings, then the recordings, then a uint32 count and that many uint32
                    // Ids; any other first byte means an error string follows.
                    using (var br = new EndianBinaryReader(response.Payload)) {
	                    if (br.ReadByte() == 1)
	                    {
		                    //Read all changed
		                    var changed = br.ReadUInt32();
		                    for (var x = 0u; x < changed; x++)
		                    {                       
			                    // Each RecordingModel reads its own bytes from the shared reader,
			                    // so the records must be read one after another before the
			                    // unchanged count.
			                    recordings.Add(new RecordingModel(request.AccountState.GetExternalAddress(true), br, request.DvR, request.Folders,
				                    request.IptvVersion));
		                    }
		                    
		                    //Read all unchanged
		                    var unchanged = br.ReadUInt32();
		                    for (var x = 0u; x < unchanged; x++) {
			                    unchangedRecordingIds.Add(br.ReadUInt32());
		                    }
	                    }
	                    else
	                    {
		                    error = br.ReadString();
	                    }
                    }

                    return new GetRecordingsResponse(recordings, unchangedRecordingIds, request.DvR, error);
                }

                /// <summary>
                /// Sends a typed request for recordings, deleted recordings and details changed
                /// after the refresh date in UTC seconds.
                /// </summary>
                private async Task<GetRecordingsResponse> GetRecordingsV2(AccountState accountState, Request request, CancellationToken cancellationToken) {
					CLProtoMessages.GetListOfRecordingsResponse recordingsResponse = null;

	                var address = $"{accountState.GetExternalAddress(true)}/CommandLinkHandler/STB/";
	                var transferType = CommandLink2TransferType.CrClProtocolMsg.ToUInt();
	                var commandType = CLProtoMessages.MessageTypes.GetListOfRecordings.ToUInt();

	                var responseMessage = await WebHelper.SendProtoBuf(address, new Protos.StbQueryMessagesProto.StbQueryMessage.Builder {
		                Destaddr = request.DvR.IpAddress,
		                Destmac = request.DvR.MacAddress,
		                Messagewrapper = transferType,
		                Messagetype = commandType,
		                Payload = new CLProtoMessages.CLProtoMessagesAPI.Builder {
			                GetListOfRecordingsRequest = new CLProtoMessages.GetListOfRecordingsRequest.Builder {
				                ChangesAfter = request.DvR.LastRecordingRefreshDate.GetUTCSeconds(),
				                GetRecordings = true,
				                GetDeleted = true,
				                GetDetails = true
			                }.Build()
		                }.Build().ToByteString()
	                }.Build().ToByteArray(), cancellationToken, null, null, true);
					var commandLink = CLProtoMessages.CLProtoMessagesAPI.ParseFrom(Protos.StbQueryMessagesProto.StbQueryResponse.ParseFrom(responseMessage).Payload);
		            // A non-empty Error leaves recordingsResponse null, and the error text is
		            // passed on in the returned response.
		            if (string.IsNullOrEmpty(commandLink.Error))
		            {
			            recordingsResponse = commandLink.GetListOfRecordingsResponse;
		            }
		            Logger.Information($"Loaded Recordings {recordingsResponse?.RecordingsCount}, Deleted {recordingsResponse?.DeletedCount}, Unchanged {recordingsResponse?.UnchangedRecordingIdsCount}, {commandLink.Error}");
                    // Hands over the raw proto response with the account state, box and IPTV
                    // version from the request for building recording models.
                    return new GetRecordingsResponse(recordingsResponse, request.AccountState, request.DvR, request.IptvVersion, commandLink.Error);
                }
            }
        }
    }
}
