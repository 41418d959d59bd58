/*
 * Deletes one recording on a set-top box through a Redux-style message flow. When a Msg is
 * dispatched, StartedHandler marks recordings as processing, and the Rx Handler runs a Request
 * through TryRx with retry. The MediatR RequestHandler then sends the command to the box through
 * the account's external address, using either the newer proto API or the older binary format
 * depending on a feature check. The reply becomes a batch of follow-up messages. Success, a
 * reported failure and an exception each include Finished.Msg, which clears the processing flag.
 */
using System.Collections.Immutable;
using System.Threading;
using System.Threading.Tasks;
using CLProtoMessages;
using RaltaTix.Functional;
using MediatR;
using BrasaNo.Common;
using BrasaNo.Common.Languages;
using BrasaNo.Common.Logger;
using BrasaNo.Protos;
using BrasaNo.ViewModel.Application.Redux;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Databases.UserDataContext.Models;
using BrasaNo.ViewModel.Helpers;
using BrasaNo.ViewModel.Interfaces;
using BrasaNo.ViewModel.Recordings.Models;
using BrasaNo.ViewModel.Redux;
using BrasaNo.ViewModel.Utilities.CommandLink;
using RaltaTix.Redux;
using System;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using StbQueryMessagesProto = BrasaNo.Protos.StbQueryMessagesProto;

namespace BrasaNo.ViewModel.Recordings.Redux
{
    public static class DeleteRecording
    {
        public class Msg : IMsg
        {
            /// <summary>
            /// Box that holds the recording and receives the delete command.
            /// </summary>
            public SetTopBox DvR { get; }

            /// <summary>
            /// Recording to delete: its Id is sent, its Title is logged and its IptvVersion is
            /// passed to the refresh after success.
            /// </summary>
            public RecordingModel Recording { get; }

            /// <summary>
            /// Passed unchanged to RefreshAllRecordingData after a successful delete.
            /// </summary>
            public string ServiceReferenceNumber { get; }
            /// <summary>
            /// Boxes passed to the refresh alongside ServiceReferenceNumber.
            /// </summary>
            public ImmutableList<SetTopBox> DvRsToRefresh { get; }

            public Msg(SetTopBox dvR,
                       RecordingModel recording,
                       string serviceReferenceNumber,
                       ImmutableList<SetTopBox> dvRsToRefresh)
            {
                DvR = dvR;
                Recording = recording;
                ServiceReferenceNumber = serviceReferenceNumber;
                DvRsToRefresh = dvRsToRefresh;
            }
        }

        /// <summary>
        /// Reducer for the same Msg; it sets RecordingsState.IsProcessing, which Finished.Msg later
        /// clears.
        /// </summary>
        public class StartedHandler : IMsgHandler<Msg, AppState>
        {
            public AppState Handle(AppState current, Msg msg)
            {
                return current.With(i => i.RecordingsState.IsProcessing, true);
            }
        }

        public class Handler : IRxHandler<AppState>
        {
            public ITryRx TryRx { get; }

            public ILogger Logger { get; }

            public Handler(ITryRx tryRx)
            {
                TryRx = tryRx;
                // The logger is created here rather than injected, and is tagged with this class
                // name.
                Logger = new CloudLogger(nameof(DeleteRecording));
            }

            public IObservable<IMsg> Handle(IObservable<IMsg> msgs, IObservable<AppState> states)
            {
                // SelectMany handles every Msg as it arrives, so several deletes can be in flight
                // at once. Each delete yields an array of messages, and the last SelectMany
                // flattens it into single emitted messages.
                return msgs.OfType<Msg>()
                           .SelectMany(
                               msg => TryRx.TryWithRetry<ResponseModel>(new Request(msg.DvR, msg.Recording))
                                           .MapT(response =>
                                                 {
                                                     // On success the notification, the data refresh and
                                                     // the dismissal of the upsert view and its parent
                                                     // are emitted, with Finished last.
                                                     if (response.Success)
                                                     {
                                                         Logger.Information($"Delete recording {msg.Recording.Title} on {msg.DvR.Name} succeeded");

                                                         return new IMsg[]
                                                                {
                                                                    new ShowNotification.Msg(MessageResources.RecordingSuccessfullyDeleted),
                                                                    new RefreshAllRecordingData.Msg(msg.ServiceReferenceNumber,
                                                                                                    msg.DvRsToRefresh,
                                                                                                    msg.Recording.IptvVersion),
                                                                    new DismissUpsertRecording.Msg(dismissParent: true),
                                                                    new Finished.Msg()
                                                                };
                                                     }
                                                     
                                                     // A failure reported by the box arrives as a normal
                                                     // response, not an exception. Here Finished comes
                                                     // before ShowError, the reverse of the success
                                                     // order.
                                                     Logger.Error($"Delete recording {msg.Recording.Title} on {msg.DvR.Name} failed with reason: {response.Error}");

                                                     return new IMsg[]
                                                            {
                                                                new Finished.Msg(),
                                                                new ShowError.Msg(response.Error)
                                                            };
                                                 })
                                           .IfErrorT(e =>
                                                     {
                                                         // Exceptions from the request or its retries end up
                                                         // here. The user sees the exception message, and the
                                                         // processing flag is still cleared.
                                                         Logger.Error($"Delete recording {msg.Recording.Title} on {msg.DvR.Name} failed with exception: {e.Message}", e);

                                                         return new IMsg[]
                                                                {
                                                                    new Finished.Msg(),
                                                                    new ShowError.Msg(e.Message)
                                                                };
                                                     }))
                           .SelectMany(msg => msg);
            }
        }

        /// <summary>
        /// Ends the operation by turning RecordingsState.IsProcessing off; every outcome of Handler
        /// emits it.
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
                    return current.With(i => i.RecordingsState.IsProcessing, false);
                }
            }
        }

        /// <summary>
        /// MediatR request carrying only the box and the recording that RequestHandler needs.
        /// </summary>
        public class Request : IRequest<ResponseModel>
        {
            public SetTopBox DvR { get; }

            public RecordingModel Recording { get; }

            public Request(SetTopBox dvR, RecordingModel recording)
            {
                DvR = dvR;
                Recording = recording;
            }
        }

        public class RequestHandler : IRequestHandler<Request, ResponseModel>
        {
            public IFeatureValidator FeatureValidator { get; }

            public IStore<AppState> Store { get; }

            public RequestHandler(IFeatureValidator featureValidator,
                                  IStore<AppState> store)
            {
                FeatureValidator = featureValidator;
                Store = store;
            }

            /// <summary>
            /// Project narrows the store to AccountState, and FirstOrDefaultAsync takes its first
            /// emitted value. The call therefore waits until the store emits once.
            /// </summary>
            public async Task<ResponseModel> Handle(Request request,
                                                    CancellationToken cancellationToken)
            {
                var accountState =
                    await Store.Project(i => i.AccountState)
                               .FirstOrDefaultAsync()
                               .ToTask(cancellationToken);

                // With no account state nothing is sent and the result is an error.
                if (accountState != null)
                {
                    // Boxes that pass IsValidForStbProtoMessages get the proto API request; all
                    // others get the older serialized DeleteRecordingModel. Both send only the
                    // recording Id.
                    return FeatureValidator.IsValidForStbProtoMessages(request.DvR)
                               ? await DeleteRecordingV2(accountState, request.Recording.Id, request.DvR, cancellationToken)
                               : await DeleteRecordingV1(accountState, request.Recording.Id, request.DvR, cancellationToken);
                }

                return new ResponseModel("Unable to load Account State");
            }

            /// <summary>
            /// Older path: wraps a DeleteRecordingModel payload in an StbQueryMessage addressed by
            /// the box's IP and MAC. It posts the message to the command-link endpoint and reads a
            /// status byte from the reply payload.
            /// </summary>
            private async Task<ResponseModel> DeleteRecordingV1(AccountState accountState, uint recordingId, SetTopBox dvr, CancellationToken cancellationToken)
            {
                string error = null;

                // Both paths post to the same endpoint under the account's external address. The
                // box itself is chosen by Destaddr and Destmac inside the message.
                var url = accountState.GetExternalAddress(true) + "/CommandLinkHandler/STB/";

                var request =
                    new StbQueryMessagesProto.StbQueryMessage.Builder()
                    {
                        Destaddr = dvr.IpAddress,
                        Destmac = dvr.MacAddress,
                        Messagewrapper = DeleteRecordingModel.TransferType,
                        Messagetype = DeleteRecordingModel.CommandType,
                        Payload = new DeleteRecordingModel { Id = recordingId }.Serialize()
                    }.Build();

                var data = request.ToByteArray();

                var buffer = await WebHelper.SendProtoBuf(url, data, cancellationToken, null, null, true);

                var response = StbQueryMessagesProto.StbQueryResponse.ParseFrom(buffer);

                using (var r = new EndianBinaryReader(response.Payload))
                {
                    // Status byte 1 leaves error null. Any other value is followed by an error
                    // string, which is read with the endian-aware reader.
                    if (r.ReadByte() != 1)
                    {
                        error = r.ReadString();
                    }
                }

                return new ResponseModel(error);
            }

            /// <summary>
            /// Newer path: the payload is a CLProtoMessagesAPI envelope holding a
            /// DeleteRecordingRequest. The reply payload is parsed as the same envelope type.
            /// </summary>
            private async Task<ResponseModel> DeleteRecordingV2(AccountState accountState, uint recordingId, SetTopBox dvr, CancellationToken cancellationToken)
            {
                var url = accountState.GetExternalAddress(true) + "/CommandLinkHandler/STB/";

                var request =
                    new StbQueryMessagesProto.StbQueryMessage.Builder()
                    {
                        Destaddr = dvr.IpAddress,
                        Destmac = dvr.MacAddress,
                        Messagewrapper = CommandLink2TransferType.Api.ToUInt(),
                        Messagetype = CLProtoMessages.MessageTypes.DeleteRecordingRequest.ToUInt(),
                        Payload = new CLProtoMessages.CLProtoMessagesAPI.Builder()
                        {
                            DeleteRecordingRequest = new CLProtoMessages.DeleteRecordingRequest.Builder()
                            {
                                Id = recordingId
                            }.Build()
                        }.Build().ToByteString()
                    }.Build();

                var data = request.ToByteArray();

                var buffer = await WebHelper.SendProtoBuf(url, data, cancellationToken, null, null, true);

                var response = StbQueryMessagesProto.StbQueryResponse.ParseFrom(buffer);

                var api = CLProtoMessages.CLProtoMessagesAPI.ParseFrom(response.Payload);

                // Error is taken straight from the reply envelope; unlike the older path, there is
                // no status byte.
                return new ResponseModel(api.Error);
            }
        }
    }
}
