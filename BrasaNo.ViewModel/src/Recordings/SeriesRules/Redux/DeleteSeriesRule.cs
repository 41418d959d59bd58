/*
 * Deletes one series rule on a set-top box DVR through a Redux-style message flow. Dispatching Msg
 * sets RecordingsState.IsProcessing through StartedHandler. Handler sends a Request through
 * TryRx.TryWithRetry, and RequestHandler reads the current AccountState from the store.
 * RequestHandler then posts either a protobuf (V2) or a legacy binary (V1) delete command to the
 * account's CommandLinkHandler/STB endpoint. The ResponseModel, or any error, becomes a batch of
 * follow-up messages, and each batch includes Finished.Msg, which sets IsProcessing back to false.
 */
namespace BrasaNo.ViewModel.Recordings.SeriesRules.Redux
{
    using CLProtoMessages;
    using Common;
    using Common.Logger;
    using Databases.UserDataContext.Models;
    using Interfaces;
    using RaltaTix.Functional;
    using RaltaTix.Redux;
    using Common.Languages;
    using MediatR;
    using Models;
    using Recordings.Models;
    using Protos;
    using System;
    using System.Collections.Immutable;
    using System.Net.Http;
    using System.Reactive;
    using System.Reactive.Disposables;
    using System.Reactive.Linq;
    using System.Reactive.Threading.Tasks;
    using System.Threading;
    using System.Threading.Tasks;
    using Utilities.CommandLink;
    using StbQueryMessagesProto = BrasaNo.Protos.StbQueryMessagesProto;



    public static class DeleteSeriesRule
    {
        /// <summary>
        /// Only DvR and SeriesRule reach the network request. ServiceReferenceNumber and
        /// DvRsToRefresh are used only to build the refresh message after a successful delete.
        /// </summary>
        public class Msg : IMsg
        {
            public string ServiceReferenceNumber { get; }

            public SetTopBox DvR { get; }

            public SeriesRuleModel SeriesRule { get; }

            public ImmutableList<SetTopBox> DvRsToRefresh { get; }

            public Msg(string serviceReferenceNumber, SetTopBox dvR, SeriesRuleModel seriesRule, ImmutableList<SetTopBox> dvRsToRefresh)
            {
                ServiceReferenceNumber = serviceReferenceNumber;
                DvR = dvR;
                SeriesRule = seriesRule;
                DvRsToRefresh = dvRsToRefresh;
            }
        }

        /// <summary>
        /// Reducer that marks the recordings screen busy as soon as the delete message is
        /// dispatched. Finished.Handler is its counterpart that clears the flag.
        /// </summary>
        public class StartedHandler : IMsgHandler<Msg, ViewModel.AppStates.AppState>
        {
            public ViewModel.AppStates.AppState Handle(ViewModel.AppStates.AppState current, Msg msg)
            {
                return current.With(i => i.RecordingsState.IsProcessing, true);
            }
        }

        public class Handler : IRxHandler<ViewModel.AppStates.AppState>
        {
            public ViewModel.Helpers.ITryRx TryRx { get; }
            public ILogger Logger { get; }

            public Handler(ViewModel.Helpers.ITryRx tryRx)
            {
                TryRx = tryRx;
                Logger = new CloudLogger("DeleteSeriesRule");
            }

            /// <summary>
            /// For each Msg, runs the request and maps the response or the error to an array of
            /// messages. The final from clause flattens that array, so each message is emitted on
            /// its own.
            /// </summary>
            public IObservable<IMsg> Handle(IObservable<IMsg> msgs, IObservable<ViewModel.AppStates.AppState> states) =>
                   from msg in msgs.OfType<Msg>()

                   from result in TryRx.TryWithRetry<ResponseModel>(new Request(msg.DvR, msg.SeriesRule))
                                        .MapT(response =>
                                        {
                                            // A null response comes from RequestHandler when no
                                            // AccountState was available. Only the busy flag is
                                            // cleared in that case, and no error is shown.
                                            if (response == null)
                                                return new IMsg[] { new Finished.Msg() };

                                            if (response.Success)
                                            {
                                                Logger.Information($"Delete series rule {msg.SeriesRule.Name} on {msg.DvR.Name} succeeded: {msg.SeriesRule.Name}");

                                                // On success, the confirmation shows for 3 (the
                                                // value passed with it), recording data for
                                                // DvRsToRefresh is reloaded using the rule's
                                                // IptvVersion, the upsert view is dismissed, and
                                                // processing ends.
                                                return new IMsg[]
                                                {
                                                        new ViewModel.Redux.ShowNotification.Msg(MessageResources.SeriesRuleSuccessfullyDeleted, 3),
                                                        new Recordings.Redux.RefreshAllRecordingData.Msg(msg.ServiceReferenceNumber, msg.DvRsToRefresh, msg.SeriesRule.IptvVersion),
                                                        new Recordings.Redux.DismissUpsertRecording.Msg(false),
                                                        new Finished.Msg()
                                                };
                                            }

                                            Logger.Error($"Deleting series rule {msg.SeriesRule.Name} on {msg.DvR.Name} failed with reason: {response.Error}");
                                            // Finished.Msg comes before ShowError, so the busy
                                            // state is cleared before the error is displayed.
                                            return new IMsg[] { new Finished.Msg(), new ViewModel.Application.Redux.ShowError.Msg(response.Error) };
                                        })
                                        .IfErrorT(e =>
                                        {
                                            // Reached when TryWithRetry reports an error, such as
                                            // a network or parse exception thrown by
                                            // RequestHandler. The exception message is shown to
                                            // the user.
                                            Logger.Error($"Delete series rule {msg.SeriesRule.Name} on {msg.DvR.Name} failed with exception: {e.Message}", e);
                                            return new IMsg[] { new Finished.Msg(), new ViewModel.Application.Redux.ShowError.Msg(e.Message) }; ;
                                        })
                   from r in result
                   select r;
        }

        public static class Finished
        {
            public class Msg : IMsg
            {
            }

            public class Handler : IMsgHandler<Finished.Msg, ViewModel.AppStates.AppState>
            {
                public ViewModel.AppStates.AppState Handle(ViewModel.AppStates.AppState current, Finished.Msg msg)
                {
                    return current.With(i => i.RecordingsState.IsProcessing, false);
                }
            }
        }

        public class Request : IRequest<ResponseModel>
        {
            public SetTopBox DvR { get; }

            public SeriesRuleModel SeriesRule { get; }

            public Request(SetTopBox dvR, SeriesRuleModel seriesRule)
            {
                DvR = dvR;
                SeriesRule = seriesRule;
            }
        }

        public class RequestHandler : IRequestHandler<Request, ResponseModel>
        {
            public IFeatureValidator FeatureValidator { get; }
            public IStore<ViewModel.AppStates.AppState> Store { get; }

            public RequestHandler(IFeatureValidator featureValidator, IStore<ViewModel.AppStates.AppState> store)
            {
                FeatureValidator = featureValidator;
                Store = store;
            }

            /// <summary>
            /// Takes the first AccountState value from the store projection. FirstOrDefaultAsync
            /// yields null if the projection completes without a value, and the method then returns
            /// null instead of sending anything.
            /// </summary>
            public async Task<ResponseModel> Handle(Request request, CancellationToken cancellationToken)
            {
                var accountState = await Store
                                            .Project(i => i.AccountState)
                                            .FirstOrDefaultAsync().ToTask(cancellationToken);

                if(accountState != null)
                {
                    ResponseModel response;
                    // DVRs that pass the STB proto message check get the protobuf envelope. All
                    // others get the older hand-serialized DeleteSeriesRuleModel payload.
                    if (FeatureValidator.IsValidForStbProtoMessages(request.DvR))
                    {
                        response = await DeleteSeriesRuleV2(accountState, request.SeriesRule.Id, request.DvR, cancellationToken);
                    }
                    else
                    {
                        response = await DeleteSeriesRuleV1(accountState, request.SeriesRule.Id, request.DvR, cancellationToken);
                    }

                    return response;
                }

                return null;
            }


            /// <summary>
            /// Legacy path. The DVR's reply payload starts with a status byte, where 1 means
            /// success. Any other value is followed by an error string. On success error stays
            /// null, and that null is what goes into ResponseModel.
            /// </summary>
            private async Task<ResponseModel> DeleteSeriesRuleV1(ViewModel.AppStates.AccountState accountState,
                                                                 uint seriesRuleId,
                                                                 SetTopBox dvr,
                                                                 CancellationToken cancellationToken)
            {
                string error = null;

                // V1 and V2 post to the same relay endpoint. Only the wrapper, the type and the
                // payload inside the outer message differ.
                var url = $"{accountState.GetExternalAddress(true)}/CommandLinkHandler/STB/";

                // The outer StbQueryMessage addresses the target DVR by IP and MAC address.
                // Messagewrapper and Messagetype tell the receiver how to read Payload.
                var response = await Common.WebHelper.SendProtoBuf(url, new StbQueryMessagesProto.StbQueryMessage.Builder
                {
                    Destaddr = dvr.IpAddress,
                    Destmac = dvr.MacAddress,
                    Messagewrapper = DeleteSeriesRuleModel.TransferType,
                    Messagetype = DeleteSeriesRuleModel.CommandType,
                    Payload = new DeleteSeriesRuleModel { Id = seriesRuleId }.Serialize()
                }.Build().ToByteArray(), cancellationToken);

                var clResponse = StbQueryMessagesProto.StbQueryResponse.ParseFrom(response);

                using (var br = new EndianBinaryReader(clResponse.Payload))
                {
                    var success = br.ReadByte() == 1;

                    if (!success)
                        error = br.ReadString();
                }

                return new ResponseModel(error);
            }


            /// <summary>
            /// Protobuf path. The request is nested inside a CLProtoMessagesAPI envelope, the reply
            /// payload is parsed as that same envelope type, and its Error field is passed straight
            /// to ResponseModel.
            /// </summary>
            private async Task<ResponseModel> DeleteSeriesRuleV2(ViewModel.AppStates.AccountState accountState,
                                                                 uint seriesRuleId,
                                                                 SetTopBox dvr,
                                                                 CancellationToken cancellationToken)
            {
                var url = $"{accountState.GetExternalAddress(true)}/CommandLinkHandler/STB/";

                var response = await Common.WebHelper.SendProtoBuf(url, new StbQueryMessagesProto.StbQueryMessage.Builder
                {
                    Destaddr = dvr.IpAddress,
                    Destmac = dvr.MacAddress,
                    Messagewrapper = CommandLink2TransferType.Proto.ToUInt(),
                    Messagetype = MessageTypes.DeleteSeriesRuleRequest.ToUInt(),
                    Payload = new CLProtoMessagesAPI.Builder
                    {
                        DeleteSeriesRuleRequest = new DeleteSeriesRuleRequest.Builder
                        {
                            Id = seriesRuleId
                        }.Build()
                    }
                    .Build().ToByteString()
                }.Build().ToByteArray(), cancellationToken);

                var clResponse = StbQueryMessagesProto.StbQueryResponse.ParseFrom(response);
                                                     
                var clApi = CLProtoMessagesAPI.ParseFrom(clResponse.Payload);

                return new ResponseModel(clApi.Error);
            }
        }
    }
}
