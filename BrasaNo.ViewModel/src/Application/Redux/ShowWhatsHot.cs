/*
 * Handles the request to show the What's Hot screen in two parts. NavHandler is a reducer: it
 * records WhatsHotViewModel as the current detail root and stores the navigator messages that set
 * that detail page. Handler is an Rx side handler: it reads the latest app state and emits one
 * LoadWhatsHotData.Msg built from the service area, guide data and recordings.
 */
using System;
using System.Collections.Immutable;
using System.Linq;
using System.Reactive.Linq;
using IS.Redux.Navigation.Navigation;
using RaltaTix.Functional;
using RaltaTix.Redux;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Extensions;
using BrasaNo.ViewModel.WhatsHot;
using BrasaNo.ViewModel.WhatsHot.Redux;

namespace BrasaNo.ViewModel.Application.Redux
{
    public static class ShowWhatsHot
    {
        public class Msg : IMsg
        {
        }
        public class NavHandler : IMsgHandler<ShowWhatsHot.Msg, BrasaNo.ViewModel.AppStates.AppState>
        {
            /// <summary>
            /// Both state changes come from the same message. The detail root type matches the type
            /// passed to SetDetail, so state and navigation agree.
            /// </summary>
            public BrasaNo.ViewModel.AppStates.AppState Handle(BrasaNo.ViewModel.AppStates.AppState current, ShowWhatsHot.Msg msg) =>
                current
                .With(i => i.NavigationState.CurrentDetailRoot, typeof(WhatsHotViewModel))
                .With(i => i.NavMsgs, BrasaNo.ViewModel.AppStates.ReduxNavigator.Instance.Master
                    .SetDetail(typeof(WhatsHotViewModel)).GetMsgs());
        }

        public class Handler : IRxHandler<BrasaNo.ViewModel.AppStates.AppState>
        {
            public IObservable<IMsg> Handle(IObservable<IMsg> msgs, IObservable<BrasaNo.ViewModel.AppStates.AppState> states)
            {
                // WithLatestFrom drops any Msg that arrives before states has emitted once,
                // because there is no state to combine with yet.
                IObservable<IMsg[]> msg =
                    msgs.OfType<ShowWhatsHot.Msg>()
                    .WithLatestFrom(states, (m, state) =>
                        Observable.Return(
                            new IMsg[]
                            {
                                new LoadWhatsHotData.Msg(
                                state.AccountState.ServiceAreaInfo.Id,
                                state.AccountState.ServiceAreaInfo.Guid,
                                state.GuideDataState.Channels,
                                state.GuideDataState.SubscribedPackages,
                                state.RecordingsState.Recordings.SelectMany(i => i.Value).ToImmutableList(),
                                state.RecordingsState.SeriesRules.SelectMany(i => i.Value).ToImmutableList())
                            }))
                    .SelectMany(i => i);
                // First SelectMany turns each inner observable into its IMsg array. This one
                // splits the array, so one ShowWhatsHot.Msg yields one LoadWhatsHotData.Msg
                // downstream.
                return msg.SelectMany(i => i);
            }
        }
    }
}
