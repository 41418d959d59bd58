/*
 * Opens the recordings folder list in a container that depends on the layout. Phones push
 * FoldersViewModel onto the current detail stack, and tablets show it as a popup through
 * PushPopupMsg.
 */
using IS.Redux.Navigation.Navigation.Msgs;
using RaltaTix.Redux;
using Microsoft.AppCenter.Crashes;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Recordings.Folders;
using static RaltaTix.Functional.Prelude;
using IS.Redux.Navigation.Navigation;
using RaltaTix.Functional;
using ManageBrasaNo;
using static BrasaNo.ViewModel.Recordings.Folders.Redux.ShowFoldersList;

namespace BrasaNo.Redux
{
    public static class ShowFoldersListMsgHandlers
    {
        public class Handler: IMsgHandler<Msg, AppState>
        {
            /// <summary>
            /// The test is negated, so the first branch is the phone path. Both branches set
            /// NavMsgs to a new one-item list instead of adding to the existing one.
            /// </summary>
            public AppState Handle(AppState current, BrasaNo.ViewModel.Recordings.Folders.Redux.ShowFoldersList.Msg msg) =>
				!App.IsValidTablet
					? current.With(i => i.NavMsgs, i =>
	                    List<INavMsg>(new PushMsg(i.NavigationState.CurrentDetailRoot,typeof(FoldersViewModel), true)))
					: current.With(i => i.NavMsgs, i =>
	                    List<INavMsg>(new PushPopupMsg(typeof(FoldersViewModel), true)));
        }
    }
}
