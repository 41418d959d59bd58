/*
 * Reducer that opens the feedback screen. On each Msg it sets NavMsgs to a one-item list holding a
 * PushMsg for SubmitFeedbackViewModel on the current detail root.
 */
using RaltaTix.Redux;
using BrasaNo.ViewModel.AppStates;
using IS.Redux.Navigation.Navigation;
using IS.Redux.Navigation.Navigation.Msgs;
using BrasaNo.Common;
using static RaltaTix.Functional.Prelude;
using static RaltaTix.Functional.WithExtensions;

namespace BrasaNo.ViewModel.Settings.Redux;

public static class ShowSubmitFeedback
{
    public class Msg : IMsg
    {
        public Msg()
        {
            
        }
    }

    public class Handler : IMsgHandler<Msg, AppState>
    {
        public AppState Handle(AppState current, Msg msg)
        {
            // NavMsgs is set to a new list built from the current state, so the target root is
            // read at the moment the message is handled.
            return current
                .With(i => i.NavMsgs, i => List<INavMsg>(new PushMsg(i.NavigationState.CurrentDetailRoot, typeof(SubmitFeedbackViewModel), true)));
        }
    }
}
