/*
 * Opens the guide filter screen by setting NavMsgs to a one-item list holding a PushMsg of
 * GuideFilterViewModel onto the current detail root. Any nav messages already pending are
 * replaced, not appended to.
 */
using RaltaTix.Functional;
using RaltaTix.Redux;
using IS.Redux.Navigation.Navigation;
using IS.Redux.Navigation.Navigation.Msgs;
using BrasaNo.ViewModel.AppStates;
using static RaltaTix.Functional.Prelude;

namespace BrasaNo.ViewModel.Guide.Redux
{
    public static class ShowGuideFilters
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
                return current.With(i => i.NavMsgs, i => List<INavMsg>(new PushMsg(i.NavigationState.CurrentDetailRoot, typeof(GuideFilterViewModel), true)));
            }
        }
    }
}
