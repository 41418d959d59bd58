/*
 * Sets up live channel playback in one reducer step. It writes the channel, program, playback
 * address and resume flag into streaming state and clears the recording and on-demand flags. It
 * also replaces the queued navigation with a push of the streaming screen. No request is made
 * here, and the message's subscriber id is not written to state.
 */
using System.Collections.Immutable;
using System.Reactive.Linq;
using RaltaTix.Functional;
using RaltaTix.Redux;
using BrasaNo.Common.Interfaces;
using BrasaNo.Common.Logger;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Guide.Channel.Models;
using BrasaNo.ViewModel.Helpers;
using BrasaNo.ViewModel.StreamingTv.Models;
using IS.Redux.Navigation.Navigation;
using IS.Redux.Navigation.Navigation.Msgs;
using static RaltaTix.Functional.Prelude;

namespace BrasaNo.ViewModel.StreamingTv.Redux
{
    /// <summary>
    /// Starts live playback of a channel and opens the streaming screen.
    /// </summary>
    public static class StreamChannel
    {
        /// <summary>
        /// Resume is stored exactly as given, unlike the recording and rental paths, which store it
        /// only when the item reports ShouldResume.
        /// </summary>
        public class Msg : IMsg
        {
            public string SubscriberId { get; }

            public IProgram Program { get; }

            public StreamingChannelModel StreamingChannel { get; }

            public string CDvRSystemsAddress { get; }

            public bool Resume { get; }
            
            public Msg(string subscriberId, IProgram program, StreamingChannelModel streamingChannel, string cDvRSystemsAddress, bool resume)
            {
                SubscriberId = subscriberId;
                Program = program;
                StreamingChannel = streamingChannel;
                CDvRSystemsAddress = cDvRSystemsAddress;
                Resume = resume;
            }
        }

        /// <summary>
        /// Runs synchronously as a message reducer, returning the new state from the current state
        /// and the message.
        /// </summary>
        public class Handler : IMsgHandler<Msg, AppState>
        {
            public IS.DeviceIdentifier.IDeviceIdentifier DeviceIdentifier { get; }

            public ITryRx TryRx { get; }

            public ILogger Logger { get; }

            public IDevice Device { get; }

            /// <summary>
            /// The logger is created here, tagged StreamChannel, while the other dependencies are
            /// supplied by the caller.
            /// </summary>
            public Handler(IS.DeviceIdentifier.IDeviceIdentifier deviceIdentifier, ITryRx tryRx, IDevice device)
            {
                DeviceIdentifier = deviceIdentifier;
                TryRx = tryRx;
                Logger = new CloudLogger(nameof(StreamChannel));
                Device = device;
            }

            /// <summary>
            /// Clears the recording and on-demand flags so the player treats this as live; the
            /// recording and rental held from earlier playback are left in state.
            /// </summary>
            public AppState Handle(AppState current, Msg msg)
            {
                // The channel, program and address from the message overwrite whatever an earlier
                // live, recording or rental session left in these fields.
                return current
                    .With(i => i.StreamingTvState.StreamingChannelModel, msg.StreamingChannel)
                    .With(i => i.StreamingTvState.Program, msg.Program)
                    .With(i => i.StreamingTvState.CDvRSystemsAddress, msg.CDvRSystemsAddress)
                    .With(i => i.StreamingTvState.IsRecording, false)
                    .With(i => i.StreamingTvState.IsVod, false)
                    .With(i => i.StreamingTvState.Resume, msg.Resume)
                    .With(i => i.NavMsgs, i =>
                    {
                        // Replaces any queued navigation with one push of the streaming screen
                        // onto the current detail root.
                        return List<INavMsg>(new PushMsg(i.NavigationState.CurrentDetailRoot, typeof(StreamingTvViewModel), true));
                    });
            }
        }
    }
}
