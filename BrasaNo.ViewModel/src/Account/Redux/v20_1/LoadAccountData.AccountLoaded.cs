/*
 * Records in application state that the account has finished loading, using a message that carries
 * the refresh flag and a handler that reads it.
 */
using RaltaTix.Functional;
using RaltaTix.Redux;
using BrasaNo.ViewModel.AppStates;

namespace BrasaNo.ViewModel.Account.Redux.v20_1
{
    public static partial class LoadAccountData
    {
        public static class AccountLoaded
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
                /// A refresh returns the current state unchanged, so AccountLoaded is only set to
                /// true on a first load; nothing here ever sets it back to false.
                /// </summary>
                public AppState Handle(AppState current, Msg msg) => msg.IsRefresh ? current : current.With(i => i.ApplicationState.AccountLoaded, true);
            }
        }
    }
}
