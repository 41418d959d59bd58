/*
 * Reorders the series rules on a DVR by sending their ids in the wanted order, wired as
 * Redux-style messages and a MediatR request. A Msg first sets RecordingsState.IsProcessing
 * through StartedHandler; Handler then sends a Request whose RequestHandler picks a binary or
 * protobuf payload by what the box supports and posts it to the account's CommandLinkHandler
 * endpoint. Handler turns the ResponseModel or exception into notification, refresh and error
 * messages, and each outcome emits Finished.Msg, which clears IsProcessing again.
 */
using System;
using System.Collections.Immutable;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using System.Threading;
using System.Threading.Tasks;
using RaltaTix.Functional;
using RaltaTix.Redux;
using MediatR;
using BrasaNo.Common.Logger;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Databases.UserDataContext.Models;
using BrasaNo.ViewModel.Helpers;
using BrasaNo.ViewModel.Interfaces;
using BrasaNo.ViewModel.Application.Redux;
using BrasaNo.ViewModel.Recordings.Models;
using BrasaNo.ViewModel.Recordings.Redux;
using BrasaNo.ViewModel.Recordings.SeriesRules.Models;
using BrasaNo.ViewModel.Redux;
using BrasaNo.Common.Languages;
using BrasaNo.Protos.StbQueryMessagesProto;
using BrasaNo.ViewModel.Utilities.CommandLink;
using IS.Protobuf;
using BrasaNo.Common;

namespace BrasaNo.ViewModel.Recordings.SeriesRules.Redux
{
    public static class UpdateSeriesRulePriorities
    {
        /// <summary>
        /// SeriesRules is the full list in its new order; only the Id of each rule is sent, so its
        /// position in the list is what conveys the priority.
        /// </summary>
        public class Msg : IMsg
        {
            public SetTopBox DvR { get; }
            public ImmutableList<SeriesRuleModel> SeriesRules { get; }
            public string ServiceReferenceNumber { get; }
            /// <summary>
            /// These boxes, with ServiceReferenceNumber, are passed to RefreshAllRecordingData only
            /// after a successful update.
            /// </summary>
            public ImmutableList<SetTopBox> DvRsToRefresh { get; }

            public Msg(SetTopBox dvR, ImmutableList<SeriesRuleModel> seriesRules, string serviceReferenceNumber, ImmutableList<SetTopBox> dvRsToRefresh)
            {
                DvR = dvR;
                SeriesRules = seriesRules;
                ServiceReferenceNumber = serviceReferenceNumber;
                DvRsToRefresh = dvRsToRefresh;
            }
        }

        /// <summary>
        /// Marks loading as started
        /// </summary>
        public class StartedHandler : IMsgHandler<Msg, AppState>
        {
            /// <summary>
            /// Returns a new state with IsProcessing set to true; each branch of Handler ends by
            /// emitting Finished.Msg, which sets it back to false.
            /// </summary>
            public AppState Handle(AppState current, Msg msg)
                => current.With(i =>  i.RecordingsState.IsProcessing, true);
        }

        public class Handler : IRxHandler<AppState>
        {
            public ITryRx TryRx { get; }
            public ILogger? Logger { get; }

            public Handler(ITryRx tryRx)
            {
                TryRx = tryRx;
                Logger = new CloudLogger(nameof(UpdateSeriesRulePriorities));
            }

            /// <summary>
            /// Each matching Msg becomes one Request sent through TryRx.TryWithRetry; the result
            /// maps to an array of follow-up messages, which the final SelectMany flattens so that
            /// each one is emitted on its own.
            /// </summary>
            public IObservable<IMsg> Handle(IObservable<IMsg> msgs, IObservable<AppState> states)
            {
                return msgs
                       .OfType<Msg>()
                       .SelectMany(msg => TryRx
                                          .TryWithRetry<ResponseModel>(new Request(msg.DvR, msg.SeriesRules))
                                          .MapT(response =>
                                                {
                                                    // Success shows a notification for 3, refreshes
                                                    // recording data and then finishes; if the rule list
                                                    // is empty, the refresh falls back to a default
                                                    // Version for IptvVersion.
                                                    if (response.Success)
                                                    {
                                                        Logger.Information($"Update series rule priorities on {msg.DvR.Name} succeeded");
                                                        return new IMsg[]
                                                        {
                                                            new ShowNotification.Msg(MessageResources.PrioritiesSuccessfullyUpdated, 3),
                                                            new RefreshAllRecordingData.Msg(msg.ServiceReferenceNumber, msg.DvRsToRefresh, msg.SeriesRules.FirstOrDefault()?.IptvVersion??new Version()),
                                                            new Finished.Msg()
                                                        };

                                                    }

                                                    // A reply that reports failure emits Finished before
                                                    // ShowError, so the busy flag is cleared even though
                                                    // the update did not go through.
                                                    Logger.Error($"Update series rule priorities on {msg.DvR.Name} failed with reason: {response.Error}");
                                                    return new IMsg[]
                                                           {
                                                               new Finished.Msg(),
                                                               new ShowError.Msg(response.Error)
                                                           };
                                                })
                                          .IfErrorT(e =>
                                                    {
                                                        // An exception from the request path takes the same
                                                        // route as a failure reply, using the exception
                                                        // message as the shown error.
                                                        Logger.Error($"Update series rule priorities on {msg.DvR.Name} failed with exception: {e.Message}", e);
                                                        return new IMsg[]
                                                               {
                                                                   new Finished.Msg(),
                                                                   new ShowError.Msg(e.Message)
                                                               };
                                                    })
                       )
                       .SelectMany(msg => msg);
            }
        }

        /// <summary>
        /// Ends the operation, and is emitted by every branch of Handler.
        /// </summary>
        public static class Finished
        {
            public class Msg : IMsg
            {
            }


            public class Handler : IMsgHandler<Msg, AppState>
            {
                public AppState Handle(AppState current, Msg msg)
                    => current.With(i => i.RecordingsState.IsProcessing, false);
            }
        }

        /// <summary>
        /// Carries only the target box and the ordered rules; the account state needed for the
        /// address is read from the store inside RequestHandler.
        /// </summary>
        public class Request : IRequest<ResponseModel>
        {
            public SetTopBox DvR { get; }
            public ImmutableList<SeriesRuleModel> SeriesRules { get; }

            public Request(SetTopBox dvR, ImmutableList<SeriesRuleModel> seriesRules)
            {
                DvR = dvR;
                SeriesRules = seriesRules;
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

            [SuppressMessage("ReSharper", "UseObjectOrCollectionInitializer")]
            public async Task<ResponseModel?> Handle(Request request, CancellationToken cancellationToken)
            {
                // Takes only the current account state; with no account state the handler returns
                // an error and sends nothing.
                var accountState = await Store.Project(i => i.AccountState).FirstOrDefaultAsync().ToTask(cancellationToken);
                // With an account state present, the box's support for proto messages decides the
                // payload: supported boxes get the protobuf V2 form, all others the binary V1
                // form.
                if (accountState != null)
                {
                    return FeatureValidator.IsValidForStbProtoMessages(request.DvR)
                        ? await UpdatePrioritiesV2(accountState, request, cancellationToken)
                        : await UpdatePrioritiesV1(accountState, request, cancellationToken);
                }

                // This error comes back as a normal ResponseModel, so Handler shows it through its
                // failure-reply branch rather than the exception branch.
                return new ResponseModel("Unable to load Account State");
            }

            private async Task<ResponseModel?> UpdatePrioritiesV1(AccountState accountState, Request request, CancellationToken cancellationToken)
            {
                string? error = null;

                // Both versions post to the same CommandLinkHandler path on the account's external
                // address; only the wrapper type, message type and payload differ.
                var address = accountState.GetExternalAddress(true) + "/CommandLinkHandler/STB/";
                // The destination IP and MAC of the box travel inside the message, and the payload
                // is the binary priorities model built from the rule ids in list order.
                var builder = new StbQueryMessage.Builder
                              {
                                  Destaddr             = request.DvR.IpAddress,
                                  Destmac              = request.DvR.MacAddress,
                                  Messagewrapper       = UpdateSeriesRulePrioritiesModel.TransferType,
                                  Messagetype          = UpdateSeriesRulePrioritiesModel.CommandType,
                                  Payload = new UpdateSeriesRulePrioritiesModel
                                  {
                                      SeriesRulePriorities = request.SeriesRules.Select(i => i.Id).ToList()
                                  }.Serialize()
                              }.Build();
                var sendData    = builder.ToByteArray();

                // Takes the raw bytes of the reply, which are parsed as an StbQueryResponse whose
                // Payload holds the box's binary status.
                var data = await WebHelper.SendProtoBuf(address, sendData, cancellationToken, null, null, true);
                var response = StbQueryResponse.ParseFrom(data);
                using (var binaryReader = new EndianBinaryReader(response.Payload))
                {
                    // The first payload byte is the status; when it is 1 nothing more is read and
                    // the error stays null.
                    var status = binaryReader.ReadByte();
                    if (status != 1)
                    {
                        // Any status other than 1 is followed by an error string, which is read
                        // and returned as the error.
                        error = binaryReader.ReadString();
                    }
                }

                return new ResponseModel(error);

            }

            /// <summary>
            /// Sends the same ordered ids as V1, but wrapped as protobuf messages under the proto
            /// transfer type instead of a hand-built byte layout.
            /// </summary>
            private async Task<ResponseModel?> UpdatePrioritiesV2(AccountState accountState, Request request, CancellationToken cancellationToken)
            {
                    var address = accountState.GetExternalAddress(true) + "/CommandLinkHandler/STB/";
                    var builder = new StbQueryMessage.Builder
                    {
                        Destaddr = request.DvR.IpAddress,
                        Destmac = request.DvR.MacAddress,
                        Messagewrapper = CommandLink2TransferType.COMMANDER_TO_STB_PROTO.ToUInt(),
                        Messagetype = CLProtoMessages.MessageTypes.COMMAND_UPDATE_SERIES_RULE_PRIORITIES.ToUInt()
                    };

                    var updateSeriesRulePrioritiesRequest = new CLProtoMessages.UpdateSeriesRulePrioritiesRequest.Builder
                    {
                    };

                    // Each rule becomes a SeriesRulePriority holding only its Id, added in list
                    // order, so the order of the list carries the priorities.
                    updateSeriesRulePrioritiesRequest.PrioritiesList.Add(request.SeriesRules.Select(i => new CLProtoMessages.SeriesRulePriority.Builder { Id = i.Id }.Build()));

                    // The priorities request is placed inside the CLProtoMessagesAPI envelope, and
                    // that envelope becomes the payload of the StbQueryMessage.
                    var CLProtoMessageAPISeriesRulePrioritiesRequest = new CLProtoMessages.CLProtoMessagesAPI.Builder { UpdateSeriesRulePrioritiesRequest = updateSeriesRulePrioritiesRequest.Build() };

                    builder.Payload = CLProtoMessageAPISeriesRulePrioritiesRequest.Build().ToByteString();

                    var sendData = builder.Build().ToByteArray();

                    var data = await WebHelper.SendProtoBuf(address, sendData, cancellationToken, null, null, true);
                    var response = StbQueryResponse.ParseFrom(data);
                    // The reply payload is parsed back as the same CLProtoMessagesAPI envelope,
                    // and its Error field is passed on as given, with no status byte to check.
                    var payloadResponse = CLProtoMessages.CLProtoMessagesAPI.ParseFrom(response.Payload);

                    return new ResponseModel(payloadResponse.Error);
            }
        }
    }
}
