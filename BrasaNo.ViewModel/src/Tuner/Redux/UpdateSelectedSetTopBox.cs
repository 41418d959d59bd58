/*
 * A Redux message and handler that record which set-top box is selected. The handler returns an
 * AppState in which SetTopBoxState.SelectedSetTopBoxId is replaced by the message's box id.
 */
using RaltaTix.Functional;
using RaltaTix.Redux;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Databases.UserDataContext.Models;

namespace BrasaNo.ViewModel.Tuner.Redux
{
    public static class UpdateSelectedSetTopBox
    {
        public class Msg : IMsg
        {
            public SetTopBox SetTopBox { get; }

            public Msg(SetTopBox setTopBox)
            {
                SetTopBox = setTopBox;
            }
        }

        public class Handler : IMsgHandler<Msg, AppState>
        {

            /// <summary>
            /// Only the box's Id is kept in state, not the box itself, so msg.SetTopBox must be
            /// non-null.
            /// </summary>
            public AppState Handle(AppState current, Msg msg) => current
                .With(x => x.SetTopBoxState.SelectedSetTopBoxId, msg.SetTopBox.Id);
        }


    }
}
