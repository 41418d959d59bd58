/*
 * Expands a recording-settings request into a message that shows the recording settings screen,
 * followed by one that loads eight fixed DVR setting keys from the requested set-top box.
 */
using RaltaTix.Redux;
using BrasaNo.ViewModel.AppStates;
using System;
using System.Reactive.Linq;
using System.Collections.Immutable;

namespace BrasaNo.ViewModel.Settings.Redux
{
    public static partial class LoadRecordingSettings
    {
        public class Handler : IRxHandler<AppState>
        {
            /// <summary>
            /// The key list is the same for every box. The outer array holds two messages, and the
            /// final SelectMany flattens it so that the show message is emitted before the load
            /// message.
            /// </summary>
            public IObservable<IMsg> Handle(IObservable<IMsg> msgs, IObservable<AppState> states) =>
                msgs.OfType<Msg>().SelectMany(msg =>
                    Observable.Return(new IMsg[]
                    {
                        new ShowRecordingSettings.Msg(),
                        new LoadSetTopBoxSettings.Msg(msg.SetTopBox, new []
                        {
                            "ALREVEX_DVR_GROUP_TITLES",
                            "ALREVEX_DVR_AUTO_EXPAND_SELECTION",
                            "ALREVEX_DVR_PLAYBACK_TIMEOUT",
                            "ALREVEX_DVR_SKIP_DISPLAY",
                            "ALREVEX_DVR_SHOW_FOLDERS",
                            "ALREVEX_DVR_AUTO_REVERSE",
                            "ALREVEX_DVR_SKIP_AHEAD_SECONDS",
                            "ALREVEX_DVR_SKIP_BACK_SECONDS"
                        }.ToImmutableList())
                    })).SelectMany(msg => msg);
        }
    }
}
