/*
 * Defines a message carrying a login token and a handler that folds it into the app state. The
 * handler stores the token and stamps the account's last-login time.
 */
using System;
using RaltaTix.Functional;
using RaltaTix.Redux;
using RaltaTix.Redux.Navigation;
using BrasaNo.ViewModel.AppStates;
using MediatR;

namespace ManageBrasaNo
{
    public static class UpdateLoginTokenMsg
    {
        public class Msg : IMsg
        {
            public string LoginToken { get; }
            public Msg(string loginToken)
            {
                LoginToken = loginToken;
            }
        }
        public class Handler : IMsgHandler<Msg, AppState>
        {
            public AppState Handle(AppState current, Msg msg)
            {
                // LastLogin takes local time from DateTime.Now, not UTC, at the moment the message
                // is handled.
                return
                    current
                    .With(i => i.AccountState.LoginToken, msg.LoginToken)
                    .With(i => i.AccountState.LastLogin, DateTime.Now)
                    ;
            }
        }
    }
}
