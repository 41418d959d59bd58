/*
 * Fetches channel, recording and series-rule statistics for one service area from a remote
 * endpoint and turns the answer into three refresh messages. Dispatching a Msg does two things:
 * StartedHandler marks all three What's Hot sections as refreshing, and Handler sends a Request
 * through TryRx with retry. RequestHandler, the MediatR handler for that request type, reads the
 * account state from the store, builds a protobuf statistics query and posts it. On success the
 * reply is split into RefreshWhatsHotRecordings, RefreshWhatsHotChannels and RefreshWhatsHotSeries
 * messages followed by Finished; on failure only Finished is emitted.
 */
using System;
using System.Collections.Immutable;
using System.Linq;
using System.Reactive;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Threading;
using System.Threading.Tasks;
using IS.ResultBundle;
using RaltaTix.Functional;
using RaltaTix.Redux;
using MediatR;
using BrasaNo.Protos.StbQueryMessagesProto;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.Common;
using BrasaNo.ViewModel.Guide.Channel.Models;
using System.Reactive.Threading.Tasks;
using BrasaNo.ViewModel.Recordings.Models;
using BrasaNo.ViewModel.Helpers;
using IS.Protobuf;
using UniversalSearch;
using CLProtoMessages;
using BrasaNo.ViewModel.Recordings.SeriesRules.Models;
using BrasaNo.ViewModel.WhatsHot.Wrappers;

namespace BrasaNo.ViewModel.WhatsHot.Redux
{
    public static class LoadWhatsHotData
    {
        /// <summary>
        /// Carries the cached lists the refresh messages need besides the fetched statistics;
        /// Handler passes them through unchanged. ServiceAreaId drives the query and the recordings
        /// and series messages, while ServiceAreaGuid goes only to the channels message.
        /// </summary>
        public class Msg : IMsg
        {
            public uint ServiceAreaId { get; }

            public Guid ServiceAreaGuid { get; }

            public ImmutableList<ChannelModel> Channels { get; }

            public ImmutableList<PackageChannelModel> SubscribedChannelPackages { get; }

            public ImmutableList<RecordingModel> Recordings { get; }

            public ImmutableList<SeriesRuleModel> SeriesRules { get; }

            public Msg(uint serviceAreaId,
                       Guid serviceAreaGuid,
                       ImmutableList<ChannelModel> channels,
                       ImmutableList<PackageChannelModel> subscribedChannelPackages,
                       ImmutableList<RecordingModel> recordings,
                       ImmutableList<SeriesRuleModel> seriesRules)
            {
                ServiceAreaId = serviceAreaId;
                ServiceAreaGuid = serviceAreaGuid;
                Channels = channels;
                SubscribedChannelPackages = subscribedChannelPackages;
                Recordings = recordings;
                SeriesRules = seriesRules;
            }
        }

        public class StartedHandler : IMsgHandler<Msg, AppState>
        {
            /// <summary>
            /// Sets all three refreshing flags before the query runs. Finished.Handler returns the
            /// state unchanged, so nothing in this file resets them.
            /// </summary>
            public AppState Handle(AppState current, Msg msg)
            {
                return current.With(i => i.WhatsHotAppState.RefreshingRecordings, true)
                             .With(i => i.WhatsHotAppState.RefreshingChannels, true)
                             .With(i => i.WhatsHotAppState.RefreshingSeries, true);

            }
        }

        public class Handler : IRxHandler<AppState>
        {
            public ITryRx TryRx { get; }

            public Handler(ITryRx tryRx)
            {
                TryRx = tryRx;
            }

            public IObservable<IMsg> Handle(IObservable<IMsg> msgs, IObservable<AppState> states)
            {
                // WithLatestFrom drops any Msg that arrives before states has emitted once. Switch
                // keeps only the newest query, so a Msg sent while an earlier load is still
                // pending discards that load's result. SelectMany then flattens each message array
                // into separate messages in array order.
                return msgs.OfType<Msg>().WithLatestFrom(states, (msg, state) =>
                {
                    // IfErrorT turns a failed result into a fallback array, so a failed query
                    // still ends in Finished instead of ending the stream with an error.
                    return TryRx
                            .TryWithRetry(new Request(msg.ServiceAreaId))
                            .MapT(response =>
                            {
                                // The response Payload holds the same CLProtoMessagesAPI envelope
                                // that RequestHandler wrapped the request in. Its
                                // GetChannelStatisticsResponse carries the three statistics lists.
                                var queryResponse = CLProtoMessagesAPI.ParseFrom(response.Payload);

                                var channelStatistics = queryResponse.GetChannelStatisticsResponse.ChannelStatistics;
                                var recordingStatistics = queryResponse.GetChannelStatisticsResponse.RecordingStatistics;
                                var seriesRuleStatistics = queryResponse.GetChannelStatisticsResponse.SeriesRuleStatistics;

                                // The three refresh messages come first and Finished comes last,
                                // so handlers see Finished only after every refresh message has
                                // been dispatched.
                                return new IMsg[]
                                {
                                    new RefreshWhatsHotRecordings.Msg(msg.ServiceAreaId,
                                                                                 msg.Channels,
                                                                                 msg.SubscribedChannelPackages,
                                                                                 msg.Recordings,
                                                                                 recordingStatistics),
                                    new RefreshWhatsHotChannels.Msg(msg.ServiceAreaGuid,
                                                                               msg.Channels,
                                                                               msg.Recordings,
                                                                               channelStatistics),
                                    new RefreshWhatsHotSeries.Msg(msg.ServiceAreaId,
                                                                             msg.Channels,
                                                                             msg.SubscribedChannelPackages,
                                                                             msg.SeriesRules,
                                                                             seriesRuleStatistics),
                                    new Finished.Msg()
                                };
                            })
                            .IfErrorT(e =>
                            {
                                // On error no refresh message is sent, so the data already shown
                                // stays as it was.
                                return new IMsg[]
                                {
                                    new Finished.Msg()
                                };
                            });

                }).Switch().SelectMany(msg => msg);
            }

            /// <summary>
            /// Marks the end of one load on both the success path and the error path. Its handler
            /// leaves the state unchanged.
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
                        return current;
                    }
                }
            }

            public class Request : IRequest<StbQueryResponse>
            {
                public uint ServiceAreaId { get; }

                public Request(uint serviceAreaId)
                {
                    ServiceAreaId = serviceAreaId;
                }
            }

            public class RequestHandler : IRequestHandler<Request, StbQueryResponse>
            {
                public IStore<AppState> Store { get; }

                public RequestHandler(IStore<AppState> store)
                {
                    Store = store;
                }

                /// <summary>
                /// Takes the first AccountState the store projection yields. FirstOrDefaultAsync
                /// gives null if the sequence completes without a value, and ToTask makes the wait
                /// cancellable with the caller's token.
                /// </summary>
                public async Task<StbQueryResponse> Handle(Request request, CancellationToken cancellationToken)
                {
                    var last = await Store.Project(i => i.AccountState).FirstOrDefaultAsync().ToTask(cancellationToken);

                    // Without account state there is no address to send to, so the method returns
                    // null instead of sending a query.
                    if (last != null)
                    {
                        // The endpoint is the account's external address with
                        // "/CommandLinkHandler/STB/" appended.
                        var url = last.GetExternalAddress(true) + "/CommandLinkHandler/STB/";

                        // Builds a two-layer message. The outer StbQueryMessage names the
                        // destination and declares the message type as
                        // GetChannelStatisticsRequest. Its Payload is a serialized
                        // CLProtoMessagesAPI that holds the request for this service area, and
                        // Handler later parses the reply's Payload with the same type.
                        var stbQueryRequest = new StbQueryMessage.Builder()
                        {
                            Destaddr = "local",
                            Destmac = string.Empty,
                            Messagewrapper = CommandLink2TransferType.Standard.ToUInt(),
                            Messagetype = MessageTypes.GetChannelStatisticsRequest.ToUInt(),
                            Payload = new CLProtoMessagesAPI.Builder()
                            {
                                GetChannelStatisticsRequest = new GetChannelStatisticsRequest.Builder()
                                {
                                    ServiceArea = request.ServiceAreaId
                                }.Build()
                            }.Build().ToByteString()
                        }.Build();

                        var send = stbQueryRequest.ToByteArray();

                        // The raw reply bytes are parsed as StbQueryResponse, whose Payload the
                        // Handler unwraps.
                        var responseBytes = await WebHelper.SendProtoBuf(url, send, cancellationToken);

                        return StbQueryResponse.ParseFrom(responseBytes);
                    }

                    return default;
                }
            }
        }
    }
}
