/*
 * Changes the schedule and options of an existing recording on a set-top box through a
 * message-driven flow, and serializes an add-recording command into bytes. Dispatching
 * UpdateRecording.Msg first runs StartedHandler, which sets IsProcessing. Handler turns each Msg
 * into a Request and sends it through TryRx. RequestHandler reads AccountState from the store and
 * sends either step-by-step V1 commands or one V2 proto request, returning a ResponseModel.
 * Handler maps that result to follow-up messages, every path including a Finished.Msg whose
 * reducer refreshes program details and clears IsProcessing.
 */
using System.Collections.Immutable;
using System.Linq;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using RaltaTix.Redux;
using RaltaTix.Functional;
using BrasaNo.Common.Logger;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Databases.UserDataContext.Models;
using BrasaNo.ViewModel.Interfaces;
using BrasaNo.ViewModel.Recordings.Folders.Models;
using BrasaNo.ViewModel.Recordings.Models;
using BrasaNo.ViewModel.Redux;
using System;
using System.Threading;
using System.Threading.Tasks;
using IS.Protobuf;
using MediatR;
using BrasaNo.Common.Languages;
using BrasaNo.ViewModel.Application.Redux;
using BrasaNo.ViewModel.Helpers;
using BrasaNo.ViewModel.Utilities.CommandLink;
using BrasaNo.Common;
using BrasaNo.Common.Extensions;
using BrasaNo.Protos;
using StbQueryMessagesProto = BrasaNo.Protos.StbQueryMessagesProto;

namespace BrasaNo.ViewModel.Recordings.Redux
{
    /// <summary>
    /// Updates an existing recording on a box, choosing the protocol the box supports, then reports
    /// success or the first error.
    /// </summary>
    public static class UpdateRecording
    {
        /// <summary>
        /// Holds the nine values copied into Request plus three used only after the reply:
        /// ServiceReferenceNumber and DvRsToRefresh feed RefreshAllRecordingData, and FromVideo
        /// picks the shorter success message set.
        /// </summary>
        public class Msg : IMsg
        {
            /// <summary>
            /// The target box: its IpAddress and MacAddress address every relay command, and its
            /// Name appears in the log lines.
            /// </summary>
            public SetTopBox DvR { get; }
            /// <summary>
            /// The recording before the change; V1 compares its Options with the requested values
            /// to decide which commands to send.
            /// </summary>
            public RecordingModel Recording { get; }
            /// <summary>
            /// May be null; V1 then skips the folder step and V2 keeps the recording's current
            /// folder name.
            /// </summary>
            public FolderModel Folder { get; }
            public DateTime StartTime { get; }
            public DateTime EndTime { get; }
            public bool AutoTune { get; }
            public bool Protected { get; }
            public bool Viewed { get; }
            /// <summary>
            /// Sent only in the V2 options; V1 never transmits it.
            /// </summary>
            public uint LastPosition { get; }
            public string ServiceReferenceNumber { get; }
            /// <summary>
            /// Passed unchanged to RefreshAllRecordingData together with the recording's
            /// IptvVersion.
            /// </summary>
            public ImmutableList<SetTopBox> DvRsToRefresh { get; }
            public bool FromVideo { get; }
            public Msg(SetTopBox dvR, RecordingModel recording, FolderModel folder, DateTime startTime,
                DateTime endTime, bool autoTune, bool @protected, bool viewed, uint lastPosition, 
                string serviceReferenceNumber, ImmutableList<SetTopBox> dvRsToRefresh, bool fromVideo)
            {
                DvR = dvR;
                Recording = recording;
                Folder = folder;
                StartTime = startTime;
                EndTime = endTime;
                AutoTune = autoTune;
                Protected = @protected;
                ServiceReferenceNumber = serviceReferenceNumber;
                DvRsToRefresh = dvRsToRefresh;
                Viewed = viewed;
                LastPosition = lastPosition;

                // Viewed and LastPosition are only sent by the V2 protocol; V1 ignores them.
                FromVideo = fromVideo;
            }
        }

        public class StartedHandler : IMsgHandler<Msg, AppState>
        {
            /// <summary>
            /// Pure reducer: With returns the updated state, and nothing else in the state is
            /// touched.
            /// </summary>
            public AppState Handle(AppState current, Msg msg)
            {
                // Set before the request runs; Finished always clears it, on success, failure or
                // exception.
                return current.With(i => i.RecordingsState.IsProcessing, true);
            }
        }

        /// <summary>
        /// Bridges the message stream to the MediatR request and turns each reply or exception into
        /// an array of follow-up messages.
        /// </summary>
        public class Handler : IRxHandler<AppState>
        {
            /// <summary>
            /// Sends the Request with retries; MapT handles a returned ResponseModel and IfErrorT
            /// handles a thrown exception, so each branch yields an IMsg array.
            /// </summary>
            public ITryRx TryRx { get; }
            public ILogger Logger { get; }

            public Handler(ITryRx tryRx)
            {
                TryRx = tryRx;
                // The logger is created here with the class name as its category, so it is not
                // injected like TryRx.
                Logger = new CloudLogger(nameof(UpdateRecording));
            }

            public IObservable<IMsg> Handle(IObservable<IMsg> msgs, IObservable<AppState> states)
            {
                // SelectMany runs updates concurrently, so several in flight can interleave their
                // Finished messages and IsProcessing.
                return msgs.OfType<Msg>()
                    .SelectMany(msg =>
                    {
                        // ServiceReferenceNumber, DvRsToRefresh and FromVideo stay out of the
                        // Request and are read from the captured msg when the reply is mapped.
                        return TryRx.TryWithRetry(new Request(msg.DvR, msg.Recording, msg.Folder, msg.StartTime,
                                msg.EndTime, msg.AutoTune, msg.Protected, msg.Viewed, msg.LastPosition))
                            .MapT(response =>
                            {
                                // Success is taken from the ResponseModel built from the error
                                // string that RequestHandler returns.
                                if (response.Success)
                                {
                                    Logger.Information($"Update recording {msg.Recording.Title} on {msg.DvR.Name} succeeded");
                                    // From the video player no toast or dismiss is sent, since the
                                    // upsert screen is not open.
                                    if (msg.FromVideo)
                                    {
                                        // Here Finished comes before the refresh, the reverse of
                                        // the order used on the upsert screen path.
                                        return new IMsg[]
                                        {
                                            new Finished.Msg(msg.Recording, msg.Folder, msg.StartTime, msg.EndTime, msg.AutoTune, msg.Protected, msg.Viewed, msg.LastPosition),
                                            new RefreshAllRecordingData.Msg(msg.ServiceReferenceNumber, msg.DvRsToRefresh, msg.Recording.IptvVersion)
                                        };
                                    }
                                    // Finished goes last so IsProcessing clears only after the
                                    // refresh and dismiss have been queued.
                                    return new IMsg[]
                                    {
                                        new ViewModel.Redux.ShowNotification.Msg(MessageResources.RecordingSuccessfullyUpdated, 3d),
                                        new RefreshAllRecordingData.Msg(msg.ServiceReferenceNumber, msg.DvRsToRefresh, msg.Recording.IptvVersion),
                                        new DismissUpsertRecording.Msg(false),
                                        new Finished.Msg(msg.Recording, msg.Folder, msg.StartTime, msg.EndTime, msg.AutoTune, msg.Protected, msg.Viewed, msg.LastPosition)
                                    };
                                }
                                else
                                {
                                    // The box's error text is logged and then shown to the user
                                    // unchanged through ShowError.
                                    Logger.Error($"Update recording {msg.Recording.Title} on {msg.DvR.Name} failed with reason: {response.Error}");
                                    // The empty Finished clears IsProcessing without touching the
                                    // program details.
                                    return new IMsg[]
                                    {
                                        new Finished.Msg(),
                                        new Application.Redux.ShowError.Msg(response.Error)
                                    };
                                }
                            })
                            .IfErrorT(e =>
                            {
                                // The exception is logged together with its message, and only the
                                // message text reaches the user.
                                Logger.Error($"Update recording {msg.Recording.Title} on {msg.DvR.Name} failed with exception: {e.Message}", e);
                                return new IMsg[]
                                {
                                    new Finished.Msg(),
                                    new Application.Redux.ShowError.Msg(e.Message)
                                };
                            });
                    })
                    .SelectMany(resultMsgs => resultMsgs);
            }
        }

        /// <summary>
        /// Groups the completion message with its reducer, which writes confirmed values into the
        /// program details.
        /// </summary>
        public static class Finished
        {
            public class Msg : IMsg
            {
                public RecordingModel Recording { get; }
                public FolderModel Folder { get; }
                public DateTime StartTime { get; }
                public DateTime EndTime { get; }
                public bool AutoTune { get; }
                public bool Protected { get; }
                public bool Viewed { get; }
                public uint LastPosition { get; }

                /// <summary>
                /// Times stay default(DateTime), flags false and LastPosition 0; the reducer never
                /// reads them because Recording is null.
                /// </summary>
                public Msg()
                {
                    Recording = null;
                    Folder = null;
                }
                /// <summary>
                /// Carries the requested values, not values read back from the box, so the details
                /// show what was sent.
                /// </summary>
                public Msg(RecordingModel recording, FolderModel folder, DateTime startTime,
                    DateTime endTime, bool autoTune, bool @protected, bool viewed, uint lastPosition)
                {
                    Recording = recording;
                    Folder = folder;
                    StartTime = startTime;
                    EndTime = endTime;
                    AutoTune = autoTune;
                    Protected = @protected;
                    Viewed = viewed;
                    LastPosition = lastPosition;
                }
            }

            public class Handler : IMsgHandler<Msg, AppState>
            {
                /// <summary>
                /// Runs for both success and failure results and always ends by clearing
                /// IsProcessing.
                /// </summary>
                public AppState Handle(AppState current, Msg msg)
                {
                    // Option inequality: only rewrites the details when a recording is already
                    // shown there.
                    if (current?.ProgramDetailsState?.Recording != Option<RecordingModel>.None)
                    {
                        // Null for failure results from the parameterless Finished, which then
                        // only clears IsProcessing.
                        if (msg?.Recording != null)
                        {
                            // Builds a fresh model from the request values; DaysToKeep and
                            // DeleteDateTime are kept from the old options because the update does
                            // not change them.
                            current = current.With(i => i.ProgramDetailsState.Recording,
                                new RecordingModel(current.AccountState.GetExternalAddress(true), msg.Recording,
                                    new RecordingOptionsModel(msg.StartTime, msg.EndTime, msg.AutoTune,
                                        msg.Protected, msg.Viewed, msg.LastPosition, msg.Folder.Name, msg.Recording.Options.DaysToKeep, msg.Recording.Options.DeleteDateTime)));
                        }
                    }

                    // Reached on every path, including when the details were not rewritten.
                    return current.With(i => i.RecordingsState.IsProcessing, false);
                }
            }
        }

        /// <summary>
        /// MediatR request with the values RequestHandler needs to build either protocol's message.
        /// </summary>
        public class Request : IRequest<ResponseModel>
        {
            public SetTopBox DvR { get; }
            public RecordingModel Recording { get; }
            public FolderModel Folder { get; }
            public DateTime StartTime { get; }
            public DateTime EndTime { get; }
            public bool AutoTune { get; }
            public bool Protected { get; }
            public bool Viewed { get; }
            public uint LastPosition { get; }
            public Request(SetTopBox dvR, RecordingModel recording, FolderModel folder, DateTime startTime,
                DateTime endTime, bool autoTune, bool @protected, bool viewed, uint lastPosition)
            {
                DvR = dvR;
                Recording = recording;
                Folder = folder;
                StartTime = startTime;
                EndTime = endTime;
                AutoTune = autoTune;
                Protected = @protected;
                LastPosition = lastPosition;
                Viewed = viewed;
            }
        }

        /// <summary>
        /// Sends the update to the box through the cloud relay and returns the box's error text, or
        /// null or empty on success.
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

            /// <summary>
            /// Returns an error when no account state has been published.
            /// </summary>
            public async Task<ResponseModel> Handle(Request request, CancellationToken cancellationToken)
            {
                // FirstOrDefaultAsync takes the current AccountState projection or null; the token
                // cancels the wait for it.
                var accountState = await Store.Project(i => i.AccountState).FirstOrDefaultAsync().ToTask(cancellationToken);
                if (accountState != null)
                {
                    // Boxes that accept proto messages get one combined request; others get the
                    // older step-by-step commands.
                    if (FeatureValidator.IsValidForStbProtoMessages(request.DvR))
                    {
                        // V2 needs accountState only for the relay address; the box support check
                        // uses the request's DvR alone.
                        return await UpdateRecordingV2(accountState, request, cancellationToken);
                    }

                    return await UpdateRecordingV1(accountState, request, cancellationToken);
                }

                // This text becomes response.Error, so Handler logs it and shows it through
                // ShowError like any box error.
                return new ResponseModel("Unable to load Account State");
            }

            /// <summary>
            /// Sends up to three commands in order: times and auto-tune, then protection, then
            /// folder. Each later step runs only if every earlier one had no error, so a failure
            /// leaves the box partly updated.
            /// </summary>
            private async Task<ResponseModel> UpdateRecordingV1(AccountState accountState, Request request, CancellationToken cancellationToken)
            {
                // Stays null unless a step returns a status other than 1, and it gates each later
                // step.
                string error = null;

                // Every command goes through the cloud relay, addressed to the box by IP and MAC.
                var externalAddress = accountState.GetExternalAddress(true) + "/CommandLinkHandler/STB/";
                // Times and auto-tune go in a hand-serialized UpdateRecordingModel payload; start
                // and end are cast to uint seconds after GetUTCSeconds.
                var content = new StbQueryMessagesProto.StbQueryMessage.Builder
                {
                    Destaddr = request.DvR.IpAddress,
                    Destmac = request.DvR.MacAddress,
                    Messagewrapper = UpdateRecordingModel.TransferType,
                    Messagetype = UpdateRecordingModel.CommandType,
                    Payload = new UpdateRecordingModel
                    {
                        RecordingId = request.Recording.Id,
                        AutoTune = request.AutoTune,
                        StartTime = (uint) request.StartTime.GetUTCSeconds(),
                        EndTime = (uint) request.EndTime.GetUTCSeconds()
                    }.Serialize()
                }.Build().ToByteArray();

                // Reply payload starts with a status byte; 1 means success and anything else is
                // followed by an error string.
                using (var reader = new EndianBinaryReader(StbQueryMessagesProto.StbQueryResponse.ParseFrom(await WebHelper.SendProtoBuf(externalAddress, content, cancellationToken, null, null, true)).Payload))
                {
                    // The first payload byte is the status; the error string is read only when it
                    // is not 1.
                    var status = reader.ReadByte();
                    if (status != 1)
                    {
                        error = reader.ReadString();
                    }
                }

                // Protection is sent only when it changed, saving a relay round trip.
                if (string.IsNullOrEmpty(error) && request.Recording.Options.Protected != request.Protected)
                {
                    // Same relay address as the first step, rebuilt from the same account state.
                    var protectionAddress = accountState.GetExternalAddress(true) + "/CommandLinkHandler/STB/";
                    var protectionContent = new StbQueryMessagesProto.StbQueryMessage.Builder
                    {
                        Destaddr = request.DvR.IpAddress,
                        Destmac = request.DvR.MacAddress,
                        Messagewrapper = UpdateRecordingProtectedModel.TransferType,
                        Messagetype = UpdateRecordingProtectedModel.CommandType,
                        Payload = new UpdateRecordingProtectedModel
                        {
                            RecordingId = request.Recording.Id,
                            ProtectedFlag = request.Protected
                        }.Serialize()
                    }.Build().ToByteArray();

                    // Same status-byte reply format as the first step; a non-1 status here stops
                    // the folder step.
                    using (var reader = new EndianBinaryReader(StbQueryMessagesProto.StbQueryResponse.ParseFrom(await WebHelper.SendProtoBuf(protectionAddress, protectionContent, cancellationToken, null, null, true)).Payload))
                    {
                        var status = reader.ReadByte();
                        if (status != 1)
                        {
                            error = reader.ReadString();
                        }
                    }
                }

                // Folder change is detected by name but sent by folder id.
                if (string.IsNullOrEmpty(error) && request.Folder != null && request.Recording.Options.FolderName != request.Folder.Name)
                {
                    // A null Folder skips this step entirely; otherwise equal names mean no move
                    // is sent.
                    var folderAddress = accountState.GetExternalAddress(true) + "/CommandLinkHandler/STB/";
                    var folderContent = new StbQueryMessagesProto.StbQueryMessage.Builder
                    {
                        Destaddr = request.DvR.IpAddress,
                        Destmac = request.DvR.MacAddress,
                        Messagewrapper = UpdateRecordingLocationModel.TransferType,
                        Messagetype = UpdateRecordingLocationModel.CommandType,
                        Payload = new UpdateRecordingLocationModel
                        {
                            RecordingId = request.Recording.Id,
                            FolderId = request.Folder.Id
                        }.Serialize()
                    }.Build().ToByteArray();

                    // Same reply format; an error here is the last possible one and is returned as
                    // is.
                    using (var reader = new EndianBinaryReader(StbQueryMessagesProto.StbQueryResponse.ParseFrom(await WebHelper.SendProtoBuf(folderAddress, folderContent, cancellationToken, null, null, true)).Payload))
                    {
                        var status = reader.ReadByte();
                        if (status != 1)
                        {
                            error = reader.ReadString();
                        }
                    }
                }
                // For example, if only the times changed, one command is sent and a null error
                // means success; otherwise the first failing step's text is returned.
                return new ResponseModel(error);
            }

            /// <summary>
            /// One request carries every option, including Viewed and LastPosition, and the box
            /// answers with a single error field.
            /// </summary>
            private async Task<ResponseModel> UpdateRecordingV2(AccountState accountState, Request request, CancellationToken cancellationToken)
            {
                // Same relay endpoint as V1; only the message format differs.
                var externalAddress = accountState.GetExternalAddress(true) + "/CommandLinkHandler/STB/";

                // Uses the WiFiDirect transfer type and a proto-built payload instead of a
                // hand-serialized model. Every option is sent each time, whether or not it
                // changed.
                var content = new StbQueryMessagesProto.StbQueryMessage.Builder
                {
                    Destaddr = request.DvR.IpAddress,
                    Destmac = request.DvR.MacAddress,
                    Messagewrapper = CommandLink2TransferType.WiFiDirect.ToUInt(),
                    Messagetype = CLProtoMessages.MessageTypes.UpdateRecordingRequest.ToUInt(),
                    Payload = new CLProtoMessages.CLProtoMessagesAPI.Builder
                    {
                        UpdateRecordingRequest = new CLProtoMessages.UpdateRecordingRequest.Builder
                        {
                            Id = request.Recording.Id,
                            Options = new CLProtoMessages.RecordingOptions.Builder
                            {
                                StartDateTime = request.StartTime.GetUTCSeconds(),
                                EndDateTime = request.EndTime.GetUTCSeconds(),
                                FolderName = request.Folder?.Name ?? request.Recording.Options.FolderName,
                                AutoTune = request.AutoTune,
                                ProtectedFlag = request.Protected,
                                Viewed = request.Viewed,
                                LastPosition = request.LastPosition
                            }.Build()
                        }.Build()
                    }.Build().ToByteString()
                }.Build().ToByteArray();
                // The reply payload is itself a CLProtoMessagesAPI message, and only its Error
                // field is read.
                var input = CLProtoMessages.CLProtoMessagesAPI.ParseFrom(StbQueryMessagesProto.StbQueryResponse.ParseFrom(await WebHelper.SendProtoBuf(externalAddress, content, cancellationToken, null, null, true)).Payload);
                // An empty error in the response model counts as success.
                return new ResponseModel(input.Error);
            }
        }
    }
}

namespace BrasaNo.ViewModel.Recordings.Models
{
    /// <summary>
    /// Hand-rolled byte layout for the older add-recording command, sent over the LAN transfer
    /// type.
    /// </summary>
    public class AddRecordingModel
    {
        /// <summary>
        /// Static and shared by all instances; the command goes over the LAN transfer type, unlike
        /// the V2 update above.
        /// </summary>
        public static uint TransferType { get; } = CommandLink2TransferType.Lan.ToUInt();
        public static uint CommandType { get; } = CommandLink2CommandType.AddRecordingRequest.ToUInt();
        public uint ChannelNumber { get; set; }
        public string ProgramId { get; set; }
        public uint ProgramStartDateTime { get; set; }
        public uint ProgramEndDateTime { get; set; }
        /// <summary>
        /// The paddings are signed ints while the other numbers are uint, so GetBytes is called on
        /// different types.
        /// </summary>
        public int PaddingBefore { get; set; }
        public int PaddingAfter { get; set; }
        public uint FolderId { get; set; }
        public bool AutoTune { get; set; }

        /// <summary>
        /// Appends the fields to a byte list in a fixed order that the box reads by position, so
        /// reordering these lines changes the wire format.
        /// </summary>
        public ByteString Serialize()
        {
            var buffer = new System.Collections.Generic.List<byte>();

            // The channel number comes first, with no header or total length in front of it.
            buffer.AddRange(ChannelNumber.GetBytes());
            // ProgramId is length-prefixed with its character count, but the bytes written are
            // UTF-8, so the prefix is smaller than the byte count for non-ASCII ids. A null
            // ProgramId throws here.
            buffer.AddRange(ProgramId.Length.GetUIntBytes());
            // For example, ProgramId "AB" writes a prefix of 2 and then two bytes, so with 4-byte
            // fields the payload is 31 bytes.
            buffer.AddRange(System.Text.Encoding.UTF8.GetBytes(ProgramId));
            buffer.AddRange(ProgramStartDateTime.GetBytes());
            buffer.AddRange(ProgramEndDateTime.GetBytes());
            buffer.AddRange(PaddingBefore.GetBytes());
            buffer.AddRange(PaddingAfter.GetBytes());
            buffer.AddRange(FolderId.GetBytes());
            // AutoTune is a single trailing byte, so the payload length is 29 plus the UTF-8
            // length of ProgramId when GetBytes writes 4 bytes per field.
            buffer.Add(AutoTune.GetByte());
            // Converts the assembled list into the ByteString used as a proto payload.
            return buffer.ToByteString();
        }
    }
}
