/*
 * Handles the show-upsert-recording message by setting AppState.NavMsgs to open
 * UpsertRecordingViewModel. The message's own contents are not read.
 */
using RaltaTix.Functional;
using RaltaTix.Redux;
using IS.Redux.Navigation.Navigation;
using IS.Redux.Navigation.Navigation.Msgs;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Recordings;
using static BrasaNo.ViewModel.Recordings.Redux.ShowUpsertRecording;

namespace BrasaNo.Redux
{
    public class ShowUpsertRecordingHandlers : IMsgHandler<Msg, AppState>
    {
        public AppState Handle(AppState current, Msg msg)
        {
            // On a valid tablet, every open popup is popped before the recording editor is pushed,
            // so the editor ends up as the only popup.
            if (ManageBrasaNo.App.IsValidTablet)
            {
                return current.With(i => i.NavMsgs, ReduxNavigator.Instance
                                                           .Popup
                                                           .PopAll()
                                                           .And
                                                           .Popup
                                                           .Push<UpsertRecordingViewModel>().GetMsgs());
            }

            // Otherwise a single PushMsg puts the editor onto the stack of the current detail
            // root, with the menu hidden. CurrentDetailRoot is not changed, so closing the editor
            // returns to that root.
            return current.With(i => i.NavMsgs, i => Prelude.List<INavMsg>(new PushMsg(i.NavigationState.CurrentDetailRoot,
                                                                                      typeof(UpsertRecordingViewModel),
                                                                                      hideMenu: true)));
        }
    }
}
