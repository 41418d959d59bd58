/*
 * Adds a series recording rule to a set-top box through a Redux-style message flow. StartedHandler
 * marks recordings as busy when a Msg is dispatched. The reactive Handler then turns each Msg into
 * a MediatR Request and sends it with TryRx.TryWithRetry. It maps the resulting ResponseModel, or
 * an exception, to follow-up messages that end with Finished.Msg, whose reducer clears the busy
 * flag. RequestHandler reads the account state from the store, picks the protobuf or the older
 * binary payload depending on the box, and posts it to the account's external command-link
 * address, turning the box's reply into a ResponseModel built from an error string.
 */
using System;
using System.Collections.Immutable;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using CLProtoMessages;
using MediatR;
using BrasaNo.Common;
using BrasaNo.Common.Extensions;
using BrasaNo.Common.Interfaces;
using BrasaNo.Common.Languages;
using BrasaNo.Common.Logger;
using BrasaNo.Protos.StbQueryMessagesProto;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Application.Redux;
using BrasaNo.ViewModel.Databases.UserDataContext.Models;
using BrasaNo.ViewModel.Guide.Channel.Models;
using BrasaNo.ViewModel.Helpers;
using BrasaNo.ViewModel.Interfaces;
using BrasaNo.ViewModel.Recordings.Folders.Models;
using BrasaNo.ViewModel.Recordings.Models;
using BrasaNo.ViewModel.Recordings.Redux;
using BrasaNo.ViewModel.Recordings.SeriesRules.Models;
using BrasaNo.ViewModel.Redux;
using RaltaTix.Functional;
using RaltaTix.Redux;
using Reactive.Bindings.Extensions;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;

namespace BrasaNo.ViewModel.Recordings.SeriesRules.Redux
{
    /// <summary>
    /// Redux flow that adds a series recording rule: set the busy flag, send the request through
    /// the relay, report the result, then clear the flag.
    /// </summary>
    public static class AddSeriesRule
    {
        /// <summary>
        /// Padding values in this message are in minutes; the handler multiplies them by 60 before
        /// building the Request.
        /// </summary>
        public class Msg : IMsg
        {
            /// <summary>
            /// Not copied into the Request; it only travels on to RefreshAllRecordingData.Msg after
            /// a successful add.
            /// </summary>
            public String ServiceReferenceNumber { get; }
            /// <summary>
            /// The box that receives the rule: its IP and MAC address the query, and its Name
            /// appears in every log line of Handler.
            /// </summary>
            public SetTopBox DvR { get; }
            public ChannelModel Channel { get; }
            public IProgram Program { get; }
            public FolderModel Folder { get; }
            public Boolean AutoTune { get; }
            public Boolean NewOnly { get; }
            /// <summary>
            /// Copied unchanged into both payload formats, as EpisodesToKeep in the binary model
            /// and NumEpisodesToKeep in the protobuf options.
            /// </summary>
            public UInt32 KeepEpisodesCount { get; }
            public Int32 PaddingBefore { get; }
            public Int32 PaddingAfter { get; }
            /// <summary>
            /// These boxes get their recording data refreshed, but only after a successful add.
            /// </summary>
            public ImmutableList<SetTopBox> DvRsToRefresh { get; }
            /// <summary>
            /// Used only when building RefreshAllRecordingData.Msg on success.
            /// </summary>
            public Version IptvVersion { get; }


            /// <summary>
            /// Stores every argument as given with no null or range checks; the padding arguments
            /// are expected in minutes.
            /// </summary>
            public Msg(String serviceReferenceNumber, SetTopBox dvR, ChannelModel channel, IProgram program, FolderModel folder, Boolean autoTune, Boolean newOnly, UInt32 keepEpisodesCount, Int32 paddingBefore, Int32 paddingAfter, ImmutableList<SetTopBox> dvRsToRefresh, Version iptvVersion)
            {
                ServiceReferenceNumber = serviceReferenceNumber;
                DvR = dvR;
                Channel = channel;
                Program = program;
                Folder = folder;
                AutoTune = autoTune;
                NewOnly = newOnly;
                KeepEpisodesCount = keepEpisodesCount;
                PaddingBefore = paddingBefore;
                PaddingAfter = paddingAfter;
                DvRsToRefresh = dvRsToRefresh;
                IptvVersion = iptvVersion;
            }
        }

        /// <summary>
        /// Sets IsProcessing when the message is dispatched; Finished.Handler clears it again.
        /// </summary>
        public class StartedHandler : IMsgHandler<AddSeriesRule.Msg, AppState>
        {
            /// <summary>
            /// The reducer ignores the message contents and only returns a new AppState with the
            /// busy flag set.
            /// </summary>
            public AppState Handle(AppState current, Msg msg)
            {
                return current.With(i => i.RecordingsState.IsProcessing, true);
            }
        }

        /// <summary>
        /// Each Msg becomes one IMsg array, and the outer SelectMany flattens it so the store
        /// receives those messages one at a time, in array order.
        /// </summary>
        public class Handler : IRxHandler<AppState>
        {
            /// <summary>
            /// Handle sends the Request through TryRx.TryWithRetry and splits the result with MapT
            /// for a response and IfErrorT for an exception.
            /// </summary>
            public ITryRx TryRx { get; }
            public ILogger Logger { get; }

            public Handler(ITryRx tryRx)
            {
                TryRx = tryRx;
                // Every log line from this handler is written under the flow's name.
                Logger = new CloudLogger(nameof(AddSeriesRule));
            }

            /// <summary>
            /// Every path, whether success, failure response or exception, ends with Finished.Msg,
            /// so IsProcessing always gets reset.
            /// </summary>
            public IObservable<IMsg> Handle(IObservable<IMsg> msgs, IObservable<AppState> states)
            {
                // Padding goes from minutes to seconds here; for example, 2 minutes becomes 120.
                return msgs.OfType<AddSeriesRule.Msg>().SelectMany(msg =>
                    TryRx.TryWithRetry(new Request(msg.DvR, msg.Channel, msg.Program, msg.Folder, msg.AutoTune, msg.NewOnly, msg.KeepEpisodesCount, msg.PaddingBefore * 60, msg.PaddingAfter * 60)).MapT(response =>
                    {
                        // Success comes from the ResponseModel that RequestHandler built from the
                        // box's error string, or from the account-state error message.
                        if (response.Success)
                        {
                            Logger.Error($"Add series rule {msg.Program.ProgramTitle} for {msg.DvR.Name} succeeded");
                            // Order matters: notify, refresh the boxes, close the upsert view,
                            // then clear the busy flag.
                            return
                                new IMsg[]
                                {
                                    new ShowNotification.Msg(MessageResources.SeriesRuleSuccessfullyAdded, 3),
                                    new RefreshAllRecordingData.Msg(msg.ServiceReferenceNumber, msg.DvRsToRefresh, msg.IptvVersion),
                                    new DismissUpsertRecording.Msg(false),
                                    new Finished.Msg(),
                                };
                        }
                        else
                        {
                            // The same error text is logged here and then shown to the user
                            // through ShowError.
                            Logger.Error($"Add series rule {msg.Program.ProgramTitle} for {msg.DvR.Name} failed with reason: {response.Error}");
                            return
                                new IMsg[]
                                {
                                    new Application.Redux.ShowError.Msg(response.Error),
                                    new Finished.Msg(),
                                };
                        }
                    }).IfErrorT(e =>
                    {
                        // Reached when the send raises instead of returning a response, for
                        // example if RequestHandler throws while posting or parsing; the user sees
                        // the exception's Message.
                        Logger.Error($"Add series rule {msg.Program.ProgramTitle} for {msg.DvR.Name} failed with exception: {e.Message}", e);
                        return
                            new IMsg[]
                            {
                                new Application.Redux.ShowError.Msg(e.Message),
                                new Finished.Msg(),
                            };
                    })).SelectMany(msg => msg);
            }
        }

        /// <summary>
        /// Groups the message and the reducer that close the flow on every path.
        /// </summary>
        public static class Finished
        {
            /// <summary>
            /// Carries no data; Handler puts it last in each array it emits.
            /// </summary>
            public class Msg : IMsg { }

            public class Handler : IMsgHandler<AddSeriesRule.Finished.Msg, AppState>
            {
                /// <summary>
                /// Resets the flag whatever the outcome, so a failed add leaves recordings no
                /// longer busy.
                /// </summary>
                public AppState Handle(AppState current, Finished.Msg msg)
                {
                    return current.With(i => i.RecordingsState.IsProcessing, false);
                }
            }
        }

        /// <summary>
        /// Padding fields here are in seconds, already converted by Handler.
        /// </summary>
        public class Request : IRequest<ResponseModel>
        {
            /// <summary>
            /// Mirrors Msg without the service reference number, the refresh list and the version,
            /// which only the Redux side uses.
            /// </summary>
            public SetTopBox DvR { get; }
            public ChannelModel Channel { get; }
            public IProgram Program { get; }
            public FolderModel Folder { get; }
            public Boolean AutoTune { get; }
            public Boolean NewOnly { get; }
            public UInt32 KeepEpisodesCount { get; }
            /// <summary>
            /// For example, a Msg padding of 2 minutes arrives here as 120.
            /// </summary>
            public Int32 PaddingBefore { get; }
            public Int32 PaddingAfter { get; }

            /// <summary>
            /// Like the Msg constructor, it stores values without checks; the padding arguments
            /// must already be in seconds.
            /// </summary>
            public Request(SetTopBox dvR, ChannelModel channel, IProgram program, FolderModel folder, Boolean autoTune, Boolean newOnly, UInt32 keepEpisodesCount, Int32 paddingBefore, Int32 paddingAfter)
            {
                DvR = dvR;
                Channel = channel;
                Program = program;
                Folder = folder;
                AutoTune = autoTune;
                NewOnly = newOnly;
                KeepEpisodesCount = keepEpisodesCount;
                PaddingBefore = paddingBefore;
                PaddingAfter = paddingAfter;
            }
        }

        /// <summary>
        /// Handles Request by sending one command to the box and returning a ResponseModel whose
        /// error text, if any, tells Handler which messages to emit.
        /// </summary>
        public class RequestHandler : IRequestHandler<Request, ResponseModel>
        {
            /// <summary>
            /// Decides per box whether the protobuf (V2) or the binary (V1) payload is sent.
            /// </summary>
            public IFeatureValidator FeatureValidator { get; }
            /// <summary>
            /// Read once per request, only to get AccountState for the external address.
            /// </summary>
            public IStore<AppState> Store { get; }

            public RequestHandler(IFeatureValidator featureValidator, IStore<AppState> store)
            {
                FeatureValidator = featureValidator;
                Store = store;
            }

            /// <summary>
            /// Takes the current account state; with no account it returns an error.
            /// </summary>
            public async Task<ResponseModel> Handle(Request request, CancellationToken cancellationToken)
            {
                // Takes the first account state the store yields; ToTask ties the wait to the
                // cancellation token, and a null result falls through to the error response below.
                var accountState = await Store.Project(i => i.AccountState).FirstOrDefaultAsync().ToTask(cancellationToken);
                if (accountState != null)
                {
                    // Boxes that support the protobuf messages get the V2 payload; all others get
                    // the older binary payload.
                    if (FeatureValidator.IsValidForStbProtoMessages(request.DvR))
                    {
                        return await AddSeriesRuleV2(accountState, request, cancellationToken);
                    }
                    else
                    {
                        return await AddSeriesRuleV1(accountState, request, cancellationToken);
                    }
                }
                // This text becomes response.Error, so Handler logs it and shows it through
                // ShowError like any box error.
                return new ResponseModel("Unable to load Account State");
            }

            /// <summary>
            /// Older format: the payload is built by AddSeriesRuleModel, and the folder is
            /// identified by Id.
            /// </summary>
            private async Task<ResponseModel> AddSeriesRuleV1(AccountState accountState, Request request, CancellationToken cancellationToken)
            {
                // Stays null unless the reply's status byte says otherwise.
                String error = null;
                // The request goes to the account's external address under the STB command-link
                // path.
                var address = accountState.GetExternalAddress(true) + "/CommandLinkHandler/STB/";
                // The envelope names the box by IP and MAC address and takes its wrapper and
                // message type from AddSeriesRuleModel; the model is serialized as the payload,
                // and the whole message goes out as a byte array.
                var stbQuery = new StbQueryMessage.Builder()
                {
                    Destaddr = request.DvR.IpAddress,
                    Destmac = request.DvR.MacAddress,
                    Messagewrapper = AddSeriesRuleModel.TransferType,
                    Messagetype = AddSeriesRuleModel.CommandType,
                    Payload = new AddSeriesRuleModel
                    {
                        AutoTune = request.AutoTune,
                        ChannelNumber = request.Channel.Number,
                        FolderId = request.Folder.Id,
                        Name = request.Program.ProgramTitle,
                        EpisodesToKeep = request.KeepEpisodesCount,
                        PaddingBefore = request.PaddingBefore,
                        PaddingAfter = request.PaddingAfter,
                        ProgramId = request.Program.Id,
                        NewOnly = request.NewOnly,
                    }.Serialize(),
                }.Build().ToByteArray();
                // The reply payload starts with a status byte; any value other than 1 means a
                // string error follows.
                using (var reader = new Utilities.CommandLink.EndianBinaryReader(StbQueryResponse.ParseFrom(await WebHelper.SendProtoBuf(address, stbQuery, cancellationToken, null, null, true)).Payload))
                {
                    // For example, a status byte of 1 leaves error null, while 0 makes the next
                    // read take the error string.
                    if (reader.ReadByte() != 1)
                    {
                        // The string is read in the format defined by EndianBinaryReader, and
                        // nothing after it in the payload is read.
                        error = reader.ReadString();
                    }
                }
                // A null error means success.
                return new ResponseModel(error);
            }

            /// <summary>
            /// Protobuf format: the folder is sent by name, not by Id, along with the guide station
            /// id and program number.
            /// </summary>
            private async Task<ResponseModel> AddSeriesRuleV2(AccountState accountState, Request request, CancellationToken cancellationToken)
            {
                // The same command-link address as V1, built with interpolation instead of
                // concatenation.
                var address = $"{accountState.GetExternalAddress(true)}/CommandLinkHandler/STB/";
                // The AddSeriesRuleRequest is nested in a CLProtoMessagesAPI message, serialized
                // to a ByteString and carried as the payload of the outer StbQueryMessage; the
                // wrapper and message type come from enums converted with ToUInt.
                var stbQuery = new StbQueryMessage.Builder()
                {
                    Destaddr = request.DvR.IpAddress,
                    Destmac = request.DvR.MacAddress,
                    Messagewrapper = CommandLink2TransferType.ViaBird.ToUInt(),
                    Messagetype = MessageTypes.YmAddseriesruleReq.ToUInt(),
                    Payload = new CLProtoMessagesAPI.Builder
                    {
                        AddSeriesRuleRequest = new AddSeriesRuleRequest.Builder
                        {
                            ChannelNumber = request.Channel.Number,
                            GuideProviderStationId = request.Channel.GuideProviderStationId,
                            Name = request.Program.ProgramTitle,
                            ProgramNumber = request.Program.ProgramNumber,
                            Options = new SeriesRuleOptions.Builder
                            {
                                FolderName = request.Folder.Name,
                                StartPadding = request.PaddingBefore,
                                EndPadding = request.PaddingAfter,
                                AutoTune = request.AutoTune,
                                NewOnly = request.NewOnly,
                                NumEpisodesToKeep = request.KeepEpisodesCount,
                            }.Build(),
                        }.Build(),
                    }.Build().ToByteString(),
                }.Build().ToByteArray();
                // The error field from the parsed API reply is passed straight to ResponseModel.
                return new ResponseModel(CLProtoMessagesAPI.ParseFrom(StbQueryResponse.ParseFrom(await WebHelper.SendProtoBuf(address, stbQuery, cancellationToken, null, null, true)).Payload).Error);
            }
        }
    }
}
