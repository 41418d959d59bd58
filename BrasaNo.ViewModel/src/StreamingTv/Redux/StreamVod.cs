/*
 * Sets up playback of an on-demand rental in one reducer step. It blanks the channel model, stores
 * the rental and playback address, and sets the on-demand flag while clearing the recording flag.
 * It keeps resume only when the rental allows it. Navigation then depends on the device: phones
 * replace the current detail page with the player, and tablets close all popups before pushing it.
 */
using RaltaTix.Functional;
using RaltaTix.Redux;
using BrasaNo.Common.Interfaces;
using BrasaNo.Common.Logger;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Helpers;
using BrasaNo.ViewModel.StreamingTv.Models;
using StrmModels = BrasaNo.ViewModel.Vod.VodItem;
using IS.Redux.Navigation.Navigation;
using IS.Redux.Navigation.Navigation.Msgs;
using static RaltaTix.Functional.Prelude;
using BrasaNo.ViewModel.Guide.Channel.Models;
using System.Collections.Immutable;

namespace BrasaNo.ViewModel.StreamingTv.Redux
{
    /// <summary>
    /// Starts playback of an on-demand rental and opens the streaming screen.
    /// </summary>
    public static class StreamVod
    {
        /// <summary>
        /// Carries no channel or program; the reducer supplies an empty channel model in place of
        /// one.
        /// </summary>
        public class Msg : IMsg
        {
            public string SubscriberId { get; }

            public string CDvRSystemsAddress { get; }

            public StrmModels Rental { get; }

            public bool Resume { get; }

            public Msg(string subscriberId, StrmModels rental, string cDvRSystemsAddress, bool resume)
            {
                SubscriberId = subscriberId;
                Rental = rental;
                CDvRSystemsAddress = cDvRSystemsAddress;
                Resume = resume;
            }
        }

        /// <summary>
        /// Runs synchronously as a message reducer; the device is read during the navigation step
        /// to choose between phone and tablet behaviour.
        /// </summary>
        public class Handler : IMsgHandler<Msg, AppState>
        { 
            public IS.DeviceIdentifier.IDeviceIdentifier DeviceIdentifier { get; }

            public ITryRx TryRx { get; }

            public ILogger Logger { get; }

            public IDevice Device { get; }

            /// <summary>
            /// The logger is created here, and the other dependencies are supplied by the caller.
            /// </summary>
            public Handler(IS.DeviceIdentifier.IDeviceIdentifier deviceIdentifier, ITryRx tryRx, IDevice device)
            {
                DeviceIdentifier = deviceIdentifier;
                TryRx = tryRx;
                Logger = new CloudLogger(nameof(StreamChannel));
                Device = device;
            }

            /// <summary>
            /// Replaces any channel from earlier playback with a new empty StreamingChannelModel.
            /// Resume follows the same rule as for recordings: the message's value is kept only
            /// when the rental's ShouldResume returns true, and a null rental gives false. The
            /// program and recording left in state by earlier playback are not touched.
            /// </summary>
            public AppState Handle(AppState current, Msg msg)
            {
                return current
                    .With(i => i.StreamingTvState.StreamingChannelModel, new StreamingChannelModel())
                    .With(i => i.StreamingTvState.Rental, msg.Rental)
                    .With(i => i.StreamingTvState.CDvRSystemsAddress, msg.CDvRSystemsAddress)
                    .With(i => i.StreamingTvState.IsRecording, false)
                    .With(i => i.StreamingTvState.IsVod, true)
                    .With(i => i.StreamingTvState.Resume, msg.Rental?.ShouldResume() == true ? msg.Resume : false)
                    .With(i => i.NavMsgs, i =>
                    {
                        // On phones the current detail page is popped first, so the player takes
                        // its place rather than stacking above it.
                        if (!Device.IsTablet)
                        {
                            // Both the pop and the push target the same CurrentDetailRoot, read
                            // from the state passed into this lambda.
                            return List<INavMsg>(new PopMsg(i.NavigationState.CurrentDetailRoot),
                                new PushMsg(i.NavigationState.CurrentDetailRoot, typeof(StreamingTvViewModel), true));
                        }
                        else
                        {
                            // On tablets every open popup is closed first, then the streaming
                            // screen is pushed onto the current detail root.
                            return ReduxNavigator.Instance.Popup.PopAll().GetMsgs()
                                .Add(new PushMsg(i.NavigationState.CurrentDetailRoot, typeof(StreamingTvViewModel), true));
                        }
                    });
            }
        }
    }
}
