/*
 * Sends an edited series-recording rule to a set-top box DVR and tracks a processing flag in the
 * app state while the update runs. Dispatching Msg lets StartedHandler set
 * RecordingsState.IsProcessing to true, while Handler turns the same Msg into a Request and sends
 * it through TryRx. RequestHandler reads the account state and sends the rule over the CommandLink
 * relay using one of two wire formats. Handler then turns the ResponseModel, or a thrown error,
 * into follow-up messages, and every one of those paths includes Finished.Msg so the flag is
 * cleared again.
 */
using System;
using System.Linq;
using System.Net.Http;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using System.Threading;
using System.Threading.Tasks;
using RaltaTix.Functional;
using RaltaTix.Redux;
using MediatR;
using BrasaNo.Common;
using BrasaNo.Protos.StbQueryMessagesProto;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Databases.UserDataContext.Models;
using BrasaNo.ViewModel.Helpers;
using BrasaNo.ViewModel.Interfaces;
using BrasaNo.ViewModel.Recordings.Models;
using BrasaNo.ViewModel.Recordings.Redux;
using BrasaNo.ViewModel.Utilities.CommandLink;
using System.Collections.Immutable;
using System.Reactive.Concurrency;
using BrasaNo.ViewModel.Application.Redux;
using BrasaNo.Common.Logger;
using BrasaNo.ViewModel.Recordings.SeriesRules.Models;
using static BrasaNo.ViewModel.Recordings.SeriesRules.Models.UpdateSeriesRuleModel;
using BrasaNo.Common.Languages;
using BrasaNo.ViewModel.Redux;
using BrasaNo.ViewModel.Recordings.Folders.Models;

namespace BrasaNo.ViewModel.Recordings.SeriesRules.Redux
{
    public static class UpdateSeriesRule
    {
        /// <summary>
        /// Carries the options chosen for the rule together with what to refresh afterwards;
        /// StartedHandler and Handler both receive the same instance.
        /// </summary>
        public class Msg : IMsg
        {
            public SetTopBox DvR { get; }
            public SeriesRuleModel SeriesRule { get; }
            public bool NewOnly { get; }
            public bool AutoTune { get; }
            public uint KeepEpisodeCount { get; }
            public int StartOffset { get; }
            public int StopOffset { get; }
            public string ServiceReferenceNumber { get; }
            /// <summary>
            /// Used only on the success path, where it is passed to RefreshAllRecordingData along
            /// with ServiceReferenceNumber and the rule's IptvVersion.
            /// </summary>
            public ImmutableList<SetTopBox> DvRsToRefresh { get; }
            public FolderModel Folder { get; }

            public Msg(SetTopBox dvR,
                SeriesRuleModel seriesRule,
                FolderModel folder,
                bool newOnly,
                bool autoTune,
                uint keepEpisodeCount,
                int startOffset,
                int stopOffset,
                string serviceReferenceNumber,
                ImmutableList<SetTopBox> dvRsToRefresh)
            {
                DvR = dvR;
                SeriesRule = seriesRule;
                NewOnly = newOnly;
                AutoTune = autoTune;
                KeepEpisodeCount = keepEpisodeCount;
                StartOffset = startOffset;
                StopOffset = stopOffset;
                ServiceReferenceNumber = serviceReferenceNumber;
                DvRsToRefresh = dvRsToRefresh;
                Folder = folder;
            }
        }

        /// <summary>
        /// Raises the busy flag; Finished.Handler is the only code shown that lowers it again.
        /// </summary>
        public class StartedHandler : IMsgHandler<Msg, AppState>
        {
            public AppState Handle(AppState current, Msg msg) => current.With(i => i.RecordingsState.IsProcessing, true);
        }

        public class Handler : IRxHandler<AppState>
        {
            public ITryRx TryRx { get; }
            public ILogger Logger { get; }

            public Handler(ITryRx tryRx)
            {
                TryRx = tryRx;
                Logger = new CloudLogger(nameof(UpdateSeriesRule));
            }

            /// <summary>
            /// Each Msg becomes a retried Request whose offsets are multiplied by 60, so a
            /// StartOffset of 2 is sent as 120; the resulting message arrays are flattened so each
            /// message is emitted separately, in array order.
            /// </summary>
            public IObservable<IMsg> Handle(IObservable<IMsg> msgs, IObservable<AppState> states) => msgs.OfType<Msg>()
                .SelectMany(msg => TryRx.TryWithRetry(new Request(msg.DvR, msg.SeriesRule, msg.Folder, msg.NewOnly, msg.AutoTune, msg.KeepEpisodeCount, msg.StartOffset * 60, msg.StopOffset * 60))
                    .MapT(response =>
                    {
                        // A response counts as a success when Success is set, which is a different
                        // case from a thrown error handled further down.
                        if (response.Success)
                        {
                            Logger.Information($"Update series rule {msg.SeriesRule.Name} on {msg.DvR.Name} succeeded");

                            // On success the notification shows for 3.0, recording data is
                            // refreshed for the listed DVRs, the edit view is dismissed with
                            // false, and the busy flag is cleared last.
                            return new IMsg[] {
                                new ShowNotification.Msg(MessageResources.SeriesRuleSuccessfullyUpdated, 3.0),
                                new RefreshAllRecordingData.Msg(msg.ServiceReferenceNumber, msg.DvRsToRefresh, msg.SeriesRule.IptvVersion),
                                new DismissUpsertRecording.Msg(false),
                                new Finished.Msg()
                            };
                        }
                        else
                        {
                            Logger.Error($"Update series rule {msg.SeriesRule.Name} on {msg.DvR.Name} failed with reason: {response.Error}");
                            // On a reported failure Finished is emitted before ShowError, so the
                            // busy flag is cleared before the error text is shown.
                            return new IMsg[] { new Finished.Msg(), new ShowError.Msg(response.Error) };
                        }
                    }).IfErrorT(e =>
                    {
                        // Catches failures that produced no ResponseModel, such as a failed send
                        // or parse, and shows the exception message in the same way as a reported
                        // failure.
                        Logger.Error($"Update series rule {msg.SeriesRule.Name} on {msg.DvR.Name} failed with exception: {e.Message}", e);
                        return new IMsg[] { new Finished.Msg(), new ShowError.Msg(e.Message) };
                    }))
                    .SelectMany(msg => msg); 
        }

        /// <summary>
        /// Clears RecordingsState.IsProcessing, ending the busy state that StartedHandler set.
        /// </summary>
        public static class Finished
        {
            public class Msg : IMsg
            {
            }

            public class Handler : IMsgHandler<Msg, AppState>
            {
                public AppState Handle(AppState current, Msg msg) => current.With(i => i.RecordingsState.IsProcessing, false);
            }
        }

        /// <summary>
        /// Holds the options as they are sent to the DVR; the offsets here are already scaled by 60
        /// by Handler.
        /// </summary>
        public class Request : IRequest<ResponseModel>
        {
            public SetTopBox DvR { get; }
            public SeriesRuleModel SeriesRule { get; }
            public bool NewOnly { get; }
            public bool AutoTune { get; }
            public uint KeepEpisodeCount { get; }
            public int StartOffset { get; }
            public int StopOffset { get; }
            public FolderModel Folder { get; }

            public Request(SetTopBox dvR, SeriesRuleModel seriesRule, FolderModel folder, bool newOnly, bool autoTune, uint keepEpisodeCount, int startOffset, int stopOffset)
            {
                DvR = dvR;
                SeriesRule = seriesRule;
                NewOnly = newOnly;
                AutoTune = autoTune;
                KeepEpisodeCount = keepEpisodeCount;
                StartOffset = startOffset;
                StopOffset = stopOffset;
                Folder = folder;
            }
        }

        public class RequestHandler : IRequestHandler<Request, ResponseModel>
        {
            public IFeatureValidator FeatureValidator { get; }
            public IStore<AppState> Store { get; }

            public RequestHandler(
                IFeatureValidator featureValidator,
                IStore<AppState> store)
            {
                FeatureValidator = featureValidator;
                Store = store;
            }

            /// <summary>
            /// Takes the first AccountState value from the store, honouring the cancellation token,
            /// and then chooses the protocol based on the target DVR.
            /// </summary>
            public async Task<ResponseModel> Handle(Request request, CancellationToken cancellationToken)
            {
                var accountState = await Store
                    .Project(i => i.AccountState)
                    .FirstOrDefaultAsync()
                    .ToTask(cancellationToken);

                // With no account state there is no external address to relay through, so an error
                // is returned.
                if (accountState == null)
                    return new ResponseModel("Unable to load Account State");
                else
                {
                    // DVRs that pass IsValidForStbProtoMessages get the typed proto request; all
                    // others get the older serialized payload.
                    return FeatureValidator.IsValidForStbProtoMessages(request.DvR) ?
                        await UpdateSeriesRuleV2(accountState, request, cancellationToken) :
                        await UpdateSeriesRuleV1(accountState, request, cancellationToken);
                }
            }

            /// <summary>
            /// Older format: the rule is written by UpdateSeriesRuleModel.Serialize, the folder is
            /// identified by its Id, and the reply is a raw byte payload holding a status byte.
            /// </summary>
            private async Task<ResponseModel> UpdateSeriesRuleV1(AccountState accountState, Request request, CancellationToken cancellationToken)
            {
                string error = null;

                // Both versions post to the same relay path on the account's external address,
                // with the DVR's IP and MAC address in the envelope.
                var destUrl = accountState.GetExternalAddress() + "/CommandLinkHandler/STB/";

                var query = new StbQueryMessage.Builder
                {
                    Destaddr = request.DvR.IpAddress,
                    Destmac = request.DvR.MacAddress,
                    Messagewrapper = TransferType,
                    Messagetype = CommandType,
                    Payload = new UpdateSeriesRuleModel
                    {
                        AutoTune = request.AutoTune,
                        FolderId = request.Folder.Id,
                        EpisodesToKeep = request.KeepEpisodeCount,
                        PaddingBefore = request.StartOffset,
                        PaddingAfter = request.StopOffset,
                        NewOnly = request.NewOnly,
                        SeriesRuleId = request.SeriesRule.Id
                    }.Serialize()
                }.Build().ToByteArray();

                var result = await WebHelper.SendProtoBuf(destUrl, query, cancellationToken);

                // The relay reply is an StbQueryResponse, and its Payload holds the DVR's own
                // answer.
                var bits = StbQueryResponse.ParseFrom(result).Payload;

                using var reader = new EndianBinaryReader(bits);

                // A first byte of 0x01 means success and nothing more is read; any other value is
                // followed by a string holding the error text.
                if (reader.ReadByte() != 0x01)
                {
                    error = reader.ReadString();
                }

                // error is still null when the status byte was 0x01, so the ResponseModel is built
                // with no error text.
                return new ResponseModel(error);
            }

            /// <summary>
            /// Newer format: the message type comes from CLProtoMessages, the folder is sent by
            /// Name rather than Id, and the reply is a typed message.
            /// </summary>
            private async Task<ResponseModel> UpdateSeriesRuleV2(AccountState accountState, Request request, CancellationToken cancellationToken)
            {
                var destUrl = accountState.GetExternalAddress() + "/CommandLinkHandler/STB/";

                var query = new StbQueryMessage.Builder
                {
                    Destaddr = request.DvR.IpAddress,
                    Destmac = request.DvR.MacAddress,
                    Messagewrapper = CommandLink2TransferType.Proto3.ToUInt(),
                    Messagetype = CLProtoMessages.MessageTypes.UpdateSeriesRuleRequest.ToUInt(),
                    Payload = new CLProtoMessages.CLProtoMessagesAPI.Builder
                    {
                        UpdateSeriesRuleRequest = new CLProtoMessages.UpdateSeriesRuleRequest.Builder
                        {
                            Id = request.SeriesRule.Id,
                            Options = new CLProtoMessages.SeriesRuleOptions.Builder
                            {
                                NewOnly = request.NewOnly,
                                StartPadding = request.StartOffset,
                                EndPadding = request.StopOffset,
                                FolderName = request.Folder.Name,
                                NumEpisodesToKeep = request.KeepEpisodeCount,
                                AutoTune = request.AutoTune
                            }.Build()
                        }.Build()
                    }.Build().ToByteString()
                }.Build();

                var result = await WebHelper.SendProtoBuf(destUrl, query.ToByteArray(), cancellationToken);

                // The payload is parsed a second time as CLProtoMessagesAPI, and its Error field
                // is passed straight into the ResponseModel.
                var response = CLProtoMessages.CLProtoMessagesAPI.ParseFrom(StbQueryResponse.ParseFrom(result).Payload);

                return new ResponseModel(response.Error);
            }
        }
    }
}
