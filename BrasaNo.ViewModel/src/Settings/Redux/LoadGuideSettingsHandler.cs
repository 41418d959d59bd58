/*
 * Expands a guide-settings request into a message that shows the guide settings screen, followed
 * by one that loads six fixed guide setting keys from the requested set-top box.
 */
using RaltaTix.Redux;
using BrasaNo.ViewModel.AppStates;
using System;
using System.Reactive.Linq;
using System.Collections.Immutable;

namespace BrasaNo.ViewModel.Settings.Redux
{
    public static partial class LoadGuideSettings
    {
        public class Handler : IRxHandler<AppState>
        {
            /// <summary>
            /// Unlike the display handler, this key list never depends on the box or on a feature
            /// check. The array is flattened so that both messages come out in order.
            /// </summary>
            public IObservable<IMsg> Handle(IObservable<IMsg> msgs, IObservable<AppState> states) =>
                msgs.OfType<Msg>().SelectMany(msg =>
                    Observable.Return(new IMsg[]{
                        new ShowGuideSettings.Msg(),
                        new LoadSetTopBoxSettings.Msg(msg.SetTopBox, new []
                        {
                            "ALREVEX_GUIDE_EXIT_ON_TUNE",
                            "ALREVEX_GUIDE_PERSISTENT_FILTER",
                            "ALREVEX_GRID_GUIDE_NUM_ROWS",
                            "ALREVEX_GRID_GUIDE_NUM_COLUMNS",
                            "ALREVEX_GRID_GUIDE_TIMEOUT",
                            "ALREVEX_GRID_GUIDE_SCROLL_BEHAVIOR"
                        }.ToImmutableList())
                    })).SelectMany(msg => msg);
        }
    }
}
