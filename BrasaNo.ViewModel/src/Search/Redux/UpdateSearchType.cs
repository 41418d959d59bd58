/*
 * Records which kind of search is selected: Handler copies the BrasaNoSearchType carried by Msg
 * into SearchState.Type.
 */
using System;
using System.Collections.Immutable;
using RaltaTix.Functional;
using RaltaTix.Redux;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Guide.Channel.Models;

namespace BrasaNo.ViewModel.Search.Redux
{
    public static class UpdateSearchType
    {
        #region Msgs

        public class Msg : IMsg
        {
            public BrasaNoSearchType Type { get; }

            public Msg(BrasaNoSearchType type)
            {
                Type = type;
            }
        }

        #endregion

        #region Msg Handlers

        public class Handler : IMsgHandler<Msg, AppState>
        {
            /// <summary>
            /// The value is overwritten unconditionally, so dispatching the same type again changes
            /// nothing.
            /// </summary>
            public AppState Handle(AppState current, Msg msg)
                => current.With(i => i.SearchState.Type, msg.Type);
        }

        #endregion
    }
}
