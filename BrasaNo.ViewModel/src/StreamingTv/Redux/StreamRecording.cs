/*
 * Sets up playback of a recording in one reducer step. It writes the channel, recording and
 * playback address into streaming state, sets the recording flag and clears the on-demand flag. It
 * then replaces queued navigation with a push of the streaming screen. Resume is kept only when
 * the recording itself allows it. The subscriber id and program from the message are not written
 * to state.
 */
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
using BrasaNo.ViewModel.Interfaces;
using BrasaNo.ViewModel.Recordings.Models;
using BrasaNo.ViewModel.StreamingTv.Models;
using IS.Redux.Navigation.Navigation;
using IS.Redux.Navigation.Navigation.Msgs;
using static RaltaTix.Functional.Prelude;

namespace BrasaNo.ViewModel.StreamingTv.Redux
{
    /// <summary>
    /// Starts playback of a recording and opens the streaming screen.
    /// </summary>
    public static class StreamRecording
    {
        /// <summary>
        /// Recording may be null; the reducer then still sets the recording flag but always stores
        /// false for resume.
        /// </summary>
        public class Msg : IMsg
        {
            public string SubscriberId { get; }

            public IProgram Program { get; }

            public RecordingModel Recording { get; }

            public StreamingChannelModel StreamingChannel { get; }

            public string CDvRSystemsAddress { get; }

            public bool Resume { get; }

            public Msg(string subscriberId, IProgram program, RecordingModel recording, StreamingChannelModel streamingChannel, string cDvRSystemsAddress, bool resume)
            {
                SubscriberId = subscriberId;
                Program = program;
                Recording = recording;
                StreamingChannel = streamingChannel;
                CDvRSystemsAddress = cDvRSystemsAddress;
                Resume = resume;
            }
        }

        /// <summary>
        /// Runs synchronously as a message reducer; it makes no request and shows no alert itself.
        /// </summary>
        public class Handler : IMsgHandler<Msg, AppState>
        {
            public IAlert Alert { get; }

            public IS.DeviceIdentifier.IDeviceIdentifier DeviceIdentifier { get; }

            public IFeatureValidator FeatureValidator { get; }

            public ITryRx TryRx { get; }

            public ILogger Logger { get; }

            public IDevice Device { get; }

            /// <summary>
            /// Alert, device identifier, feature validator, request runner and device come from the
            /// caller; only the logger, tagged StreamRecording, is built here.
            /// </summary>
            public Handler(IAlert alert, IS.DeviceIdentifier.IDeviceIdentifier deviceIdentifier, IFeatureValidator featureValidator, ITryRx tryRx, IDevice device)
            {
                Alert = alert;
                DeviceIdentifier = deviceIdentifier;
                FeatureValidator = featureValidator;
                TryRx = tryRx;
                Logger = new CloudLogger(nameof(StreamRecording));
                Device = device;
            }

            /// <summary>
            /// Sets the recording flag and clears the on-demand flag; the program in state is not
            /// updated from the message.
            /// </summary>
            public AppState Handle(AppState current, Msg msg)
            {
                // Resume is true only when the message asks for it and the recording's
                // ShouldResume returns true. For example, Resume true with ShouldResume false
                // stores false, and a null recording stores false too, because null compared with
                // true is false.
                return current
                    .With(i => i.StreamingTvState.StreamingChannelModel, msg.StreamingChannel)
                    .With(i => i.StreamingTvState.Recording, msg.Recording)
                    .With(i => i.StreamingTvState.CDvRSystemsAddress, msg.CDvRSystemsAddress)
                    .With(i => i.StreamingTvState.IsRecording, true)
                    .With(i => i.StreamingTvState.IsVod, false)
                    .With(i => i.StreamingTvState.Resume, msg.Recording?.ShouldResume() == true ? msg.Resume : false)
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
