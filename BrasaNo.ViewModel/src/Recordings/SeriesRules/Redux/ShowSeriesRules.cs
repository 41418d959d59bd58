/*
 * Shows the series rules of a chosen set-top box by storing its rule ids as the current selection.
 * The reactive handler answers each Msg at once with a Finished.Msg carrying the same wrapper, and
 * the Finished reducer writes the wrapper's SeriesRuleIds into
 * RecordingsState.SelectedSeriesRuleIds.
 */
using System;
using System.Reactive.Linq;
using RaltaTix.Functional;
using RaltaTix.Redux;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Recordings.Wrappers;

namespace BrasaNo.ViewModel.Recordings.SeriesRules.Redux;

public static class ShowSeriesRules
{
    public class Msg : IMsg
    {
        public SetTopBoxSeriesWrapper SetTopBoxSeriesWrapper { get; }

        public Msg(SetTopBoxSeriesWrapper setTopBoxSeriesWrapper)
        {
            SetTopBoxSeriesWrapper = setTopBoxSeriesWrapper;
        }
    }

    public class RxHandler : IRxHandler<AppState>
    {
        public IObservable<IMsg> Handle(IObservable<IMsg> msgs, IObservable<AppState> states)
        {
            return msgs
                   .OfType<Msg>()
                   .SelectMany(msg => Observable.Return(new Finished.Msg(msg.SetTopBoxSeriesWrapper)));
        }
    }

    public static class Finished
    {
        public class Msg : IMsg
        {
            public SetTopBoxSeriesWrapper SetTopBoxSeriesWrapper { get; }

            public Msg(SetTopBoxSeriesWrapper setTopBoxSeriesWrapper)
            {
                SetTopBoxSeriesWrapper = setTopBoxSeriesWrapper;
            }
        }

        public class Handler : IMsgHandler<Msg, AppState>
        {
            public AppState Handle(AppState current, Msg msg)
            {
                // The selection is replaced, not merged, so earlier selected ids are dropped.
                return current.With(i => i.RecordingsState.SelectedSeriesRuleIds, msg.SetTopBoxSeriesWrapper.SeriesRuleIds);
            }
        }
    }
}
