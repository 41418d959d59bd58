/*
 * Adds a recording on a set-top box through a Redux-style message flow. A Msg carrying the box,
 * channel, program, folder and options is reduced by StartedHandler, which sets
 * RecordingsState.IsProcessing, and is also picked up by Handler, which turns it into a Request
 * sent through TryRx with retry. RequestHandler reads the account state from the store, chooses a
 * protobuf or a hand-packed binary command for the box, posts it to the relay's CommandLinkHandler
 * endpoint and converts the reply to an AddRecordingResponseModel. Handler maps that model or an
 * error to follow-up messages, and each of its outcomes includes Finished.Msg, which clears the
 * busy flag.
 */
using CLProtoMessages;
using Humanizer;
using RaltaTix.Functional;
using IS.Protobuf;
using RaltaTix.Redux;
using MediatR;
using BrasaNo.Common;
using BrasaNo.Common.Extensions;
using BrasaNo.Common.Interfaces;
using BrasaNo.Common.Logger;
using BrasaNo.Protos.StbQueryMessagesProto;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Databases.UserDataContext.Models;
using BrasaNo.ViewModel.Guide.Channel.Models;
using BrasaNo.ViewModel.Helpers;
using BrasaNo.ViewModel.Interfaces;
using BrasaNo.ViewModel.Recordings.Folders.Models;
using BrasaNo.ViewModel.Recordings.Models;
using BrasaNo.ViewModel.Redux;
using BrasaNo.ViewModel.Utilities.CommandLink;
using System;
using System.Buffers;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using System.Threading;
using System.Threading.Tasks;
using static BrasaNo.Common.CommandLink2Extensions;

namespace BrasaNo.ViewModel.Recordings.Redux
{
    public static class AddRecording
    {
        /// <summary>
        /// Holds everything the request needs, plus three fields that are not sent to the box:
        /// ServiceReferenceNumber, DvRsToRefresh and IptvVersion are passed only to
        /// RefreshAllRecordingData.Msg after a success.
        /// </summary>
        public class Msg : IMsg
        {
            public SetTopBox DvR { get; }
            public ChannelModel Channel { get; }
            public IProgram Program { get; }
            public FolderModel Folder { get; }
            public bool AutoTune { get; }
            /// <summary>
            /// The protobuf path multiplies both paddings by 60 seconds, so they are minutes there;
            /// the binary path sends them as given. For example, PaddingBefore 5 moves the
            /// requested start 300 seconds earlier.
            /// </summary>
            public int PaddingBefore { get; }
            public int PaddingAfter { get; }
            /// <summary>
            /// In the binary path this selects AddRestartRecordingModel instead of
            /// AddRecordingModel; in the protobuf path it selects the UserRequestedStream delivery
            /// type and drops the leading padding.
            /// </summary>
            public bool RestartRecording { get; }
            public string ServiceReferenceNumber { get; }
            public ImmutableList<SetTopBox> DvRsToRefresh { get; }
            public Version IptvVersion { get; }

            public Msg(SetTopBox dvR, ChannelModel channel, IProgram program, FolderModel folder, bool autoTune, int paddingBefore, int paddingAfter, bool restartRecording, string serviceReferenceNumber, ImmutableList<SetTopBox> dvRsToRefresh, Version iptvVersion)
            {
                DvR = dvR;
                Channel = channel;
                Program = program;
                Folder = folder;
                AutoTune = autoTune;
                PaddingBefore = paddingBefore;
                PaddingAfter = paddingAfter;
                RestartRecording = restartRecording;
                ServiceReferenceNumber = serviceReferenceNumber;
                DvRsToRefresh = dvRsToRefresh;
                IptvVersion = iptvVersion;
            }
        }

        /// <summary>
        /// Reducer for the same Msg that Handler consumes, so the busy flag is raised before the
        /// request result comes back.
        /// </summary>
        public class StartedHandler : IMsgHandler<Msg, AppState>
        {
            public AppState Handle(AppState current, Msg msg)
                => current
                    .With(i => i.RecordingsState.IsProcessing, true);
        }

        public class Handler : IRxHandler<AppState>
        {
            public IFeatureValidator FeatureValidator { get; }
            public ITryRx TryRx { get; }
            public ILogger Logger { get; }

            /// <summary>
            /// The logger is created here with a fixed category name rather than taken from the
            /// constructor arguments.
            /// </summary>
            public Handler(IFeatureValidator featureValidator, ITryRx tryRx)
            {
                FeatureValidator = featureValidator;
                TryRx = tryRx;

                Logger = new CloudLogger("AddRecording");
            }

            /// <summary>
            /// Each Msg is handled independently through SelectMany, so overlapping requests can
            /// interleave and whichever Finished arrives first clears IsProcessing while others may
            /// still be running.
            /// </summary>
            public IObservable<IMsg> Handle(IObservable<IMsg> msgs, IObservable<AppState> states)
                => msgs
                .OfType<Msg>()
                .SelectMany(msg =>
                    TryRx.TryWithRetry(new Request(msg.DvR, msg.Channel, msg.Program, msg.Folder, msg.AutoTune, msg.PaddingBefore, msg.PaddingAfter, msg.RestartRecording))
                        .MapT(response =>
                        {
                            // Success without clashes is taken as the only signal to refresh data
                            // and close the editor; any other outcome leaves the editor open. A box
                            // that clashes sends the clashing ids and no error.
                            if (response.Success && !response.ConflictingRecordingIds.Any())
                            {
                                // On success four messages are returned, and the final SelectMany
                                // flattens the array so they are dispatched in this order:
                                // notification, data refresh, editor dismissal, then Finished.
                                Logger.Information($"Add recording {msg.Program.ProgramTitle} for {msg.DvR.Name} succeeded", null);
                                return new IMsg[]
                                {
                                        new ShowNotification.Msg(BrasaNo.Common.Languages.MessageResources.RecordingSuccessfullyAdded,
                                            3),
                                        new RefreshAllRecordingData.Msg(msg.ServiceReferenceNumber, msg.DvRsToRefresh,
                                            msg.IptvVersion),
                                        new DismissUpsertRecording.Msg(false),
                                        new Finished.Msg()
                                };
                            }

                            // The conflict path also passes through this log line; its reason is
                            // then empty because neither request path sets an error together with
                            // conflict ids.
                            Logger.Error($"Add recording {msg.Program.ProgramTitle} for {msg.DvR.Name} failed with reason: {response.Error}", null);
                            // Conflicts are checked before the generic error because a conflict
                            // reply is treated as a failure with a reason, and showing the
                            // conflict list replaces the error dialog in that case.
                            return response.ConflictingRecordingIds.Any()
                                ? new IMsg[]
                                {
                                            new Finished.Msg(),
                                            new ShowRecordingConflicts.Msg(msg.DvR, msg.Channel, msg.Program,
                                                msg.Folder, msg.AutoTune, msg.PaddingBefore, msg.PaddingAfter,
                                                msg.RestartRecording, response.ConflictingRecordingIds)
                                }
                                : new IMsg[]
                                {
                                            new Application.Redux.ShowError.Msg(
                                                response.Error),
                                            new Finished.Msg()
                                };
                        })
                        .IfErrorT(e =>
                        {
                            // Reached when TryWithRetry yields an error instead of a response; the
                            // exception message is shown to the user unchanged, and Finished.Msg
                            // still follows so the busy flag is cleared.
                            Logger.Error($"Add recording {msg.Program.ProgramTitle} for {msg.DvR.Name} failed with exception: {e.Message}", e);
                            return new IMsg[]
                            {
                                new Application.Redux.ShowError.Msg(e.Message),
                                new Finished.Msg()
                            };
                        }))
                .SelectMany(msg => msg);
        }

        /// <summary>
        /// Pairs with StartedHandler: every outcome path of Handler ends by emitting Finished.Msg
        /// so the busy flag is cleared.
        /// </summary>
        public static class Finished
        {
            /// <summary>
            /// Marker message with no data; its only effect is through Finished.Handler.
            /// </summary>
            public class Msg : IMsg
            {
            }

            /// <summary>
            /// Reducer that sets IsProcessing back to false, mirroring StartedHandler.
            /// </summary>
            public class Handler : IMsgHandler<Msg, AppState>
            {
                public AppState Handle(AppState current, Msg msg)
                    => current.With(i => i.RecordingsState.IsProcessing, false);
            }
        }

        /// <summary>
        /// MediatR request holding only the Msg fields that go to the box; the refresh-related
        /// fields stay on Msg.
        /// </summary>
        public class Request : IRequest<AddRecordingResponseModel>
        {
            public SetTopBox DvR { get; }
            public ChannelModel Channel { get; }
            public IProgram Program { get; }
            public FolderModel Folder { get; }
            public bool AutoTune { get; }
            public int PaddingBefore { get; }
            public int PaddingAfter { get; }
            public bool RestartRecording { get; }

            public Request(SetTopBox dvR, ChannelModel channel, IProgram program, FolderModel folder, bool autoTune, int paddingBefore, int paddingAfter, bool restartRecording)
            {
                DvR = dvR;
                Channel = channel;
                Program = program;
                Folder = folder;
                AutoTune = autoTune;
                PaddingBefore = paddingBefore;
                PaddingAfter = paddingAfter;
                RestartRecording = restartRecording;
            }
        }

        /// <summary>
        /// Resolves a Request by choosing the command format for the box, sending it, and turning
        /// the box reply into an AddRecordingResponseModel with conflict ids and/or an error text.
        /// </summary>
        public class RequestHandler : IRequestHandler<Request, AddRecordingResponseModel>
        {
            public IFeatureValidator FeatureValidator { get; }
            public IStore<AppState> Store { get; }

            public RequestHandler(IFeatureValidator featureValidator, IStore<AppState> store)
            {
                FeatureValidator = featureValidator;
                Store = store;
            }

            public async Task<AddRecordingResponseModel> Handle(Request request, CancellationToken cancellationToken)
            {
                // Takes one AccountState value from the store projection; FirstOrDefaultAsync
                // gives null if the projection completes without a value, and that null leads to
                // the error reply below. The cancellation token only applies to this wait and to
                // the send.
                var accountState = await Store
                    .Project(i => i.AccountState)
                    .FirstOrDefaultAsync()
                    .ToTask(cancellationToken);
                // With no account state there is no relay address to send to, so an error is returned
                // rather than attempting a request.
                if (accountState != null)
                {
                    // Boxes that pass the feature check get the protobuf message format; older
                    // boxes get the hand-packed binary command payload.
                    var response = FeatureValidator.IsValidForStbProtoMessages(request.DvR)
                        ? await AddRecordingV2(accountState, request, cancellationToken)
                        : await AddRecordingV1(accountState, request, cancellationToken);
                    return response;
                }
                // An empty conflict list and a fixed error text, so Handler shows this text
                // through ShowError and then emits Finished.
                return new AddRecordingResponseModel(ImmutableList<uint>.Empty, "Unable to load Account State");
            }

            /// <summary>
            /// Binary path: the payload model is serialized into bytes, wrapped in an
            /// StbQueryMessage addressed by the box IP and MAC, posted to the account's external
            /// address, and the reply payload is decoded byte by byte. Program times are cast to
            /// uint seconds for this format.
            /// </summary>
            private async Task<AddRecordingResponseModel> AddRecordingV1(AccountState accountState, Request request, CancellationToken cancellationToken)
            {
                // Starts empty with a null error, so a plain Success reply produces a model with
                // no conflicts and no error.
                var conflictIds = ImmutableList<uint>.Empty;
                string error = null;

                // The restart variant carries the folder name but no padding or auto-tune, since
                // those fields are only encoded for a normal recording.
                var stbQueryBytes = request.RestartRecording
                    ? await WebHelper
                        .SendProtoBuf($"{accountState.GetExternalAddress()}/CommandLinkHandler/STB/",
                        new StbQueryMessage.Builder
                        {
                            Destaddr = request.DvR.IpAddress,
                            Destmac = request.DvR.MacAddress,
                            Messagewrapper = AddRestartRecordingModel.TransferType,
                            Messagetype = AddRestartRecordingModel.CommandType,
                            Payload = new AddRestartRecordingModel
                            {
                                ChannelNumber = request.Channel.Number,
                                ProgramId = request.Program.Id,
                                ProgramStartDateTime = (uint)request.Program.AirDateTime.GetUTCSeconds(),
                                ProgramEndDateTime = (uint)request.Program.EndDateTime.GetUTCSeconds(),
                                FolderId = request.Folder.Id,
                                FolderName = request.Folder.Name
                            }.Serialize()
                        }.Build().ToByteArray(), cancellationToken)
                    : await WebHelper
                        .SendProtoBuf($"{accountState.GetExternalAddress()}/CommandLinkHandler/STB/",
                        new StbQueryMessage.Builder
                        {
                            Destaddr = request.DvR.IpAddress,
                            Destmac = request.DvR.MacAddress,
                            Messagewrapper = AddRecordingModel.TransferType,
                            Messagetype = AddRecordingModel.CommandType,
                            Payload = new AddRecordingModel
                            {
                                ChannelNumber = request.Channel.Number,
                                ProgramId = request.Program.Id,
                                ProgramStartDateTime = (uint)request.Program.AirDateTime.GetUTCSeconds(),
                                ProgramEndDateTime = (uint)request.Program.EndDateTime.GetUTCSeconds(),
                                PaddingBefore = request.PaddingBefore,
                                PaddingAfter = request.PaddingAfter,
                                FolderId = request.Folder.Id,
                                AutoTune = request.AutoTune,
                            }.Serialize()
                        }.Build().ToByteArray(), cancellationToken);

                // The HTTP reply is itself an StbQueryResponse message; only its Payload bytes
                // carry the box's answer.
                var rawData = StbQueryResponse.ParseFrom(stbQueryBytes).Payload;

                // The reader is disposed after the status and its trailing data are read; nothing
                // else is read from the payload.
                using (var reader = new EndianBinaryReader(rawData))
                {
                    // Reply layout: one status byte, then a conflict count and that many 32-bit
                    // ids for Success_With_Status, or an error string for any status other than
                    // Success. Plain Success carries nothing more.
                    var responseStatus = (CommandResponseStatus)reader.ReadByte();
                    if (responseStatus == CommandResponseStatus.Success_With_Status)
                    {
                        // The count is read as an unsigned 32-bit value. For example, a count of 2
                        // followed by ids 17 and 42 yields conflictIds [17, 42]; a count of 0
                        // yields an empty list and no error.
                        var conflictCount = reader.ReadUInt32();
                        for (uint i = 0; i < conflictCount; i++)
                        {
                            // ImmutableList.Add returns a new list, so the result has to be
                            // reassigned; the ids keep the order of the reply.
                            conflictIds = conflictIds.Add(reader.ReadUInt32());
                        }
                    }
                    else if (responseStatus != CommandResponseStatus.Success)
                    {
                        // Any other status value, including one that matches no named enum member,
                        // is followed by an error string.
                        error = reader.ReadString();
                    }
                }

                // Conflict ids and error are never both set by this path: one status selects at
                // most one of them.
                var result = new AddRecordingResponseModel(conflictIds, error);

                return result;
            }

            /// <summary>
            /// Protobuf path: the program is identified by program number, episode number and show
            /// type instead of a single id, the folder is sent by name only, and the recording
            /// window goes into Options separately from the program's own start and end times,
            /// which are passed without the uint cast used by the binary path.
            /// </summary>
            private async Task<AddRecordingResponseModel> AddRecordingV2(AccountState accountState, Request request, CancellationToken cancellationToken)
            {
                var conflictIds = ImmutableList<uint>.Empty;

                // Options widen the program times by the paddings. For example, with air time
                // 20:00, end 21:00, PaddingBefore 2 and PaddingAfter 5, the options start at 19:58
                // and end at 21:05, while ProgramStartDateTime and ProgramEndDateTime stay at
                // 20:00 and 21:00. With RestartRecording set, the start stays at 20:00 and only
                // the end padding applies.
                var stbQuery = new StbQueryMessage.Builder
                {
                    Destaddr = request.DvR.IpAddress,
                    Destmac = request.DvR.MacAddress,
                    Messagewrapper = CommandLink2TransferType.MessagePack.ToUInt(),
                    Messagetype = CLProtoMessages.MessageTypes.AddRecordingRequest.ToUInt(),
                    Payload = new CLProtoMessagesAPI.Builder
                    {
                        AddRecordingRequest = new AddRecordingRequest.Builder
                        {
                            ChannelNumber = request.Channel.Number,
                            ProgramStartDateTime = request.Program.AirDateTime.GetUTCSeconds(),
                            ProgramEndDateTime = request.Program.EndDateTime.GetUTCSeconds(),
                            DeliveryType = request.RestartRecording
                                ? CLProtoMessages.DeliveryType.UserRequestedStream.ToUInt()
                                : CLProtoMessages.DeliveryType.RecordingStream.ToUInt(),
                            ProgramId = new ProgramID.Builder
                            {
                                ProgramNumber = request.Program.ProgramNumber,
                                EpisodeNumber = request.Program.EpisodeNumber,
                                ProgramType = request.Program.TypeOfShow
                            }.Build(),
                            Options = new RecordingOptions.Builder
                            {
                                StartDateTime = request.Program.AirDateTime.AddSeconds(request.RestartRecording ? 0 : (-request.PaddingBefore * 60)).GetUTCSeconds(),
                                EndDateTime = request.Program.EndDateTime.AddSeconds(request.PaddingAfter * 60).GetUTCSeconds(),
                                AutoTune = request.AutoTune,
                                FolderName = request.Folder.Name,
                            }.Build()
                        }.Build()
                    }.Build().ToByteString()
                };

                // Uses the same relay endpoint as the binary path; only the message wrapper, type
                // and payload differ.
                var stbQueryBytes = await WebHelper
                    .SendProtoBuf($"{accountState.GetExternalAddress()}/CommandLinkHandler/STB/", stbQuery.Build().ToByteArray(), cancellationToken);

                // Two parse steps: the outer StbQueryResponse, then the CLProtoMessagesAPI message
                // held in its payload.
                var apiMsg = CLProtoMessagesAPI.ParseFrom(StbQueryResponse.ParseFrom(stbQueryBytes).Payload);

                // Conflicts are only read when the reply has no error, so an error reply always
                // surfaces as an error and never as a conflict list.
                if (string.IsNullOrEmpty(apiMsg.Error) &&
                    apiMsg.AddRecordingResponse.ConflictRecordingIdsList.Any())
                {
                    // AddRange copies the conflict ids in the order the box sent them.
                    conflictIds = conflictIds.AddRange(apiMsg.AddRecordingResponse
                        .ConflictRecordingIdsList);
                }

                // Error is passed on as received, so it may be an empty string rather than null
                // when the box reports no error.
                var result = new AddRecordingResponseModel(conflictIds, apiMsg.Error);

                return result;
            }
        }
    }
}
