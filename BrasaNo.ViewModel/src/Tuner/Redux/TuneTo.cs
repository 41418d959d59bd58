/*
 * Routes a tune request either to a recording or to a channel. When the message carries a
 * recording, the Handler asks the user through a confirmation dialog which one to watch.
 * Otherwise, or if the user picks channel, it emits a TuneToChannel message. The set-top box,
 * state, PIN and override date are passed on unchanged to whichever message is emitted.
 */
using RaltaTix.Redux;
using BrasaNo.Common;
using BrasaNo.Common.Languages;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.DialogConfigs;
using BrasaNo.ViewModel.Databases.UserDataContext.Models;
using BrasaNo.ViewModel.Guide.Channel.Models;
using BrasaNo.ViewModel.Interfaces;
using BrasaNo.ViewModel.Recordings.Models;
using System;
using System.Reactive.Linq;

namespace BrasaNo.ViewModel.Tuner.Redux
{
    public static class TuneTo
    {
        /// <summary>
        /// Recording may be null, in which case no dialog is shown; Pin and OverrideDate are
        /// optional and are only forwarded.
        /// </summary>
        public class Msg : IMsg
        {
            public SetTopBox SetTopBox { get; }
            public StbState State { get; }
            public RecordingModel Recording { get; }
            public ChannelModel Channel { get; }
            public string Pin { get; }
            public DateTime? OverrideDate { get; }

            public Msg(
                SetTopBox setTopBox,
                StbState state,
                RecordingModel recording,
                ChannelModel channel,
                string pin = "",
                DateTime? overrideDate = null)
            {
                SetTopBox = setTopBox;
                State = state;
                Recording = recording;
                Channel = channel;
                Pin = pin;
                OverrideDate = overrideDate;
            }
        }

        public class Handler : IRxHandler<AppState>
        {
            public IAlert Alert { get; }

            public Handler(IAlert alert)
            {
                Alert = alert;
            }
            
            public IObservable<IMsg> Handle(IObservable<IMsg> msgs, IObservable<AppState> states)
            {
                return msgs.OfType<Msg>()
                    .SelectMany(msg =>
                        Observable.FromAsync(async () =>
                        {
                            // The prompt is shown only when there is a recording to choose.
                            if (msg.Recording != null)
                            {
                                // The dialog's Accept button is labelled Recording and Cancel is
                                // labelled Channel, so a true UserInput means the user chose the
                                // recording.
                                var result = await Alert.RequestConfirmationAsync(
                                    new ConfirmDialogConfig
                                    {
                                        Title = $"{AppResources.Watch}?",
                                        Message = MessageResources.TuneRecordingOrChannel,
                                        Accept = AppResources.Recording,
                                        Cancel = AppResources.Channel
                                    });

                                if (result.UserInput)
                                {
                                    // The argument order differs from TuneToChannel.Msg: here the
                                    // state comes before the recording.
                                    return new TuneToRecording.Msg(msg.SetTopBox, msg.State, msg.Recording, msg.Pin, msg.OverrideDate) as IMsg;
                                }
                            }
                            
                            // Reached when there is no recording or the user chose channel; the
                            // channel is passed before the state.
                            return new TuneToChannel.Msg(msg.SetTopBox, msg.Channel, msg.State, msg.Pin, msg.OverrideDate) as IMsg;
                        }));
            }
        }
    }
}
