/*
 * Handles successful completion of an account data load by resetting navigation to the master
 * page, unless the load was a refresh.
 */
using RaltaTix.Functional;
using RaltaTix.Redux;
using BrasaNo.ViewModel.AppStates;

namespace BrasaNo.ViewModel.Account.Redux.v20_1
{
    public static partial class LoadAccountData
    {
        public static class Succeeded
        {
            public class Msg : IMsg
            {
                public bool IsRefresh { get; }

                public Msg(bool isRefresh)
                {
                    IsRefresh = isRefresh;
                }
            }

            public class Handler : IMsgHandler<Msg, AppState>
            {
                /// <summary>
                /// On a first load, asks the navigator to set the master page as the app root and
                /// stores the resulting navigation messages in NavMsgs, replacing the old ones; a
                /// refresh returns the current state, so navigation stays where it is.
                /// </summary>
                public AppState Handle(AppState current, Msg msg) => msg.IsRefresh ? current : current.With(i => i.NavMsgs, ReduxNavigator.Instance.Master.SetAsAppRoot()
                                                                                                                                        .GetMsgs());
            }
        }
    }
}
