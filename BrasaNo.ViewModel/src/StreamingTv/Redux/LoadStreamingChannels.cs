/*
 * Sets up the streaming and restart channel lists for one subscriber and device in the guide data
 * state. The Rx handler takes each load message and pairs it with a version read from state
 * through WithIptvVersion. It sends one request with retry and turns the result into a Finished
 * message. The Finished handler then writes both lists into state. A failed request is logged and
 * still yields a Finished message, carrying two empty lists, so earlier lists in state are
 * replaced by empty ones rather than kept.
 */
using System;
using System.Collections.Immutable;
using System.Reactive.Linq;
using RaltaTix.Functional;
using RaltaTix.Redux;
using BrasaNo.Common.Interfaces;
using BrasaNo.Common.Logger;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Extensions;
using BrasaNo.ViewModel.Guide.Channel.Models;
using BrasaNo.ViewModel.Helpers;
using BrasaNo.ViewModel.StreamingTv.Models;
using BrasaNo.ViewModel.StreamingTv.Requests;
using static RaltaTix.Functional.Prelude;

namespace BrasaNo.ViewModel.StreamingTv.Redux
{
    /// <summary>
    /// Loads the household's streaming and restart channels and stores both in the guide data
    /// state.
    /// </summary>
    public static class LoadStreamingChannels
    {
        /// <summary>
        /// Carries the request inputs: subscriber and device ids, the service area, and the channel
        /// list that is passed unchanged into the request.
        /// </summary>
        public class Msg : IMsg
        {
            public string SubscribedId { get; }
            
            public string DeviceId { get; }

            public Guid ServiceAreaGuid { get; }
            
            public ImmutableList<ChannelModel> Channels { get; }
            
            public Msg(string subscribedId, string deviceId, Guid serviceAreaGuid, ImmutableList<ChannelModel> channels)
            {
                SubscribedId = subscribedId;
                DeviceId = deviceId;
                ServiceAreaGuid = serviceAreaGuid;
                Channels = channels;
            }
        }

        /// <summary>
        /// Effect handler that never changes state itself; it only emits Finished messages for the
        /// reducer below.
        /// </summary>
        public class Handler : IRxHandler<AppState>
        {
            public ITryRx TryRx { get; }

            public ILogger Logger { get; }

            /// <summary>
            /// The logger is built here rather than injected, and its entries are tagged with the
            /// name LoadStreamingChannels.
            /// </summary>
            public Handler(ITryRx tryRx)
            {
                TryRx = tryRx;
                Logger = new CloudLogger(nameof(LoadStreamingChannels));
            }

            /// <summary>
            /// SelectMany merges the inner request streams, so several load messages in flight each
            /// produce their own Finished message in completion order; the last one to finish
            /// decides what stays in state.
            /// </summary>
            public IObservable<IMsg> Handle(IObservable<IMsg> msgs, IObservable<AppState> states) =>
                msgs
                    .OfType<Msg>()
                    .WithIptvVersion(states)
                    .SelectMany(tuple =>
                    {
                        // Item1 is the load message and Item2 is the version from state.
                        return TryRx.TryWithRetry<GetStreamingChannelsResult>(new GetStreamingChannels.Request(tuple.Item1.SubscribedId,
                                tuple.Item1.DeviceId, tuple.Item1.ServiceAreaGuid, tuple.Item1.Channels, tuple.Item2))
                            .MapT(result => new Finished.Msg(result.StreamingChannels.ToImmutableList(),
                                result.RestartChannels.ToImmutableList()))
                            .IfErrorT(ex =>
                            {
                                // Only the failure is logged; the message and exception both go to
                                // the cloud logger before the empty result is built.
                                Logger.Log(EventType.Error, ex.Message, ex);
                                // Both lists are empty here, so a failed load clears any channels
                                // loaded earlier when the reducer applies this message.
                                return new Finished.Msg(ImmutableList<StreamingChannelModel>.Empty,
                                    ImmutableList<RestartChannelModel>.Empty);
                            });
                    });

            public static class Finished
            {
                /// <summary>
                /// Holds the two result lists after they are converted to immutable lists from the
                /// request result.
                /// </summary>
                public class Msg : IMsg
                {
                    public ImmutableList<StreamingChannelModel> StreamingChannels { get; }
                    public ImmutableList<RestartChannelModel> RestartChannels { get; }

                    public Msg(ImmutableList<StreamingChannelModel> streamingChannels, ImmutableList<RestartChannelModel> restartChannels)
                    {
                        StreamingChannels = streamingChannels;
                        RestartChannels = restartChannels;
                    }
                }

                public class Handler : IMsgHandler<Msg, AppState>
                {
                    /// <summary>
                    /// Both lists are replaced together, so streaming and restart channels always
                    /// come from the same result.
                    /// </summary>
                    public AppState Handle(AppState current, Msg msg)
                    {
                        return current
                            .With(i => i.GuideDataState.StreamingChannels, msg.StreamingChannels)
                            .With(i => i.GuideDataState.RestartChannels, msg.RestartChannels);
                    }
                }
            }
        }
    }
}
