/*
 * Turns navigation requests into redux state changes: each nested Msg has a handler that returns a
 * new AppState whose NavMsgs holds the navigation messages to perform. Push and Pop act on the
 * current detail root, and PopModal carries no target. SetDetail first changes the detail root,
 * then queues a reset of that root followed by the master navigator's messages for the new detail.
 */
using System;
using System.Collections.Immutable;
using RaltaTix.Functional;
using RaltaTix.Redux;
using IS.Redux.Navigation;
using IS.Redux.Navigation.Navigation;
using IS.Redux.Navigation.Navigation.Msgs;
using BrasaNo.ViewModel.AppStates;
using static RaltaTix.Functional.Prelude;

namespace BrasaNo.ViewModel.Redux
{
    public static class Push
    {
        public class Msg : IMsg
        {
            public Type Type { get; }

            public Msg(Type type)
            {
                Type = type;
            }
        }

        public class Handler : IMsgHandler<Msg, AppState>
        {
            public AppState Handle(AppState current, Msg msg)
            {
                // NavMsgs becomes a list with one PushMsg, which pairs the current detail root
                // with the requested page type.
                return
                    current.With(i => i.NavMsgs, i => List<INavMsg>(new PushMsg(i.NavigationState.CurrentDetailRoot, msg.Type)));
            }
        }
    }

    public static class Pop
    {
        public class Msg : IMsg
        {
        }

        public class Handler : IMsgHandler<Msg, AppState>
        {
            public AppState Handle(AppState current, Msg msg)
            {
                return
                    current.With(i => i.NavMsgs, i => List<INavMsg>(new PopMsg(i.NavigationState.CurrentDetailRoot)));
            }
        }
    }

    public static class PopModal
    {
        public class Msg : IMsg
        {
        }

        public class Handler : IMsgHandler<Msg, AppState>
        {
            public AppState Handle(AppState current, Msg msg)
            {
                return
                    current.With(i => i.NavMsgs, i => List<INavMsg>(new PopModalMsg()));
            }
        }
    }

    public static class SetDetail
    {
        public class Msg : IMsg
        {
            public Type Type { get; }

            public Msg(Type type)
            {
                Type = type;
            }
        }

        public class NavHandler : IMsgHandler<Msg, AppState>
        {
            public AppState Handle(AppState current, Msg msg)
            {
                // The order of the two With calls matters. The second lambda reads
                // CurrentDetailRoot from the state the first call returned, so ResetMsg targets
                // the new root msg.Type; if the calls were swapped, it would reset the old root.
                // The master's SetDetail messages are added after the reset.
                return
                    current
                        .With(i => i.NavigationState.CurrentDetailRoot, msg.Type)
                        .With(i => i.NavMsgs, i => List<INavMsg>(new ResetMsg(i.NavigationState.CurrentDetailRoot)).AddRange(ReduxNavigator.Instance.Master.SetDetail(msg.Type).GetMsgs()));
            }
        }
    }
}
