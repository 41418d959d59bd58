/*
 * Reducers that turn show and dismiss messages into navigation messages on the app state, choosing
 * popups or the detail stack by App.IsValidTablet. Each handler returns a new state built with
 * With and navigates nothing itself: it only fills NavMsgs and, for search, CurrentDetailRoot.
 * Phone pushes and pops target the stack named by NavigationState.CurrentDetailRoot, so they act
 * on whichever page is the detail root at that moment.
 */
using IS.Redux.Navigation.Navigation;
using IS.Redux.Navigation.Navigation.Msgs;
using RaltaTix.Functional;
using RaltaTix.Redux;
using BrasaNo.ViewModel.Account;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.DeviceCodes;
using BrasaNo.ViewModel.Guide.ProgramDetails;
using BrasaNo.ViewModel.Recordings;
using BrasaNo.ViewModel.Search;
using BrasaNo.ViewModel.Voice;
using ManageBrasaNo;
using static RaltaTix.Functional.Prelude;
using A = BrasaNo.ViewModel.Account.Redux;

namespace BrasaNo.Redux
{
    /// <summary>
    /// Search replaces the detail page like the guide: the tablet search on tablets, the phone search otherwise.
    /// </summary>
    public class ShowSearchMsgHandler : IMsgHandler<BrasaNo.ViewModel.Application.Redux.ShowSearch.Msg, AppState>
    {
        public AppState Handle(AppState current, BrasaNo.ViewModel.Application.Redux.ShowSearch.Msg msg)
        {
            // On tablets every popup is closed before the tablet search becomes the detail, and
            // the root is recorded as TabletSearchViewModel.
            if (App.IsValidTablet)
                return current
                    .With(i => i.NavigationState.CurrentDetailRoot, typeof(TabletSearchViewModel))
                    .With(i => i.NavMsgs, ReduxNavigator.Instance.Popup.PopAll().And.Master.SetDetail<TabletSearchViewModel>().GetMsgs());

            var msgs = Lst<INavMsg>.Empty;
            // On phones the old detail root, if there is one, is reset before SearchViewModel
            // replaces it: with a root set, NavMsgs holds the ResetMsg followed by the SetDetail
            // messages; with none, only the SetDetail messages.
            if (current.NavigationState.CurrentDetailRoot != null)
                msgs = msgs.Add(new ResetMsg(current.NavigationState.CurrentDetailRoot));
            // NavMsgs is built from the state as passed in, so the ResetMsg names the old root
            // even though the root is then changed to SearchViewModel.
            return current
                .With(i => i.NavMsgs, msgs.AddRange(ReduxNavigator.Instance.Master.SetDetail<SearchViewModel>().GetMsgs()))
                .With(i => i.NavigationState.CurrentDetailRoot, typeof(SearchViewModel));
        }
    }

    /// <summary>
    /// Account management has only a popup page, on phones and tablets alike.
    /// </summary>
    public class ShowAccountManagementMsgHandler : IMsgHandler<A.ShowAccountManagement.Msg, AppState>
    {
        public AppState Handle(AppState current, A.ShowAccountManagement.Msg msg) =>
            current.With(i => i.NavMsgs, ReduxNavigator.Instance.Popup.Push<AccountManagementViewModel>().GetMsgs());
    }

    public class DismissAccountManagementMsgHandler : IMsgHandler<A.DismissAccountManagement.Msg, AppState>
    {
        /// <summary>
        /// Remove names the popup by its view model type instead of taking the top one.
        /// </summary>
        public AppState Handle(AppState current, A.DismissAccountManagement.Msg msg) =>
            current.With(i => i.NavMsgs, ReduxNavigator.Instance.Popup.Remove<AccountManagementViewModel>().GetMsgs());
    }

    /// <summary>
    /// The pages below open as popups on tablets and are pushed onto the detail stack on phones.
    /// </summary>
    public class ShowVoiceMsgHandler : IMsgHandler<BrasaNo.ViewModel.Voice.Redux.ShowVoice.Msg, AppState>
    {
        public AppState Handle(AppState current, BrasaNo.ViewModel.Voice.Redux.ShowVoice.Msg msg) =>
            ShowPage.Handle<VoiceCommandViewModel>(current);
    }

    public class DismissVoiceMsgHandler : IMsgHandler<BrasaNo.ViewModel.Voice.Redux.DismissVoice.Msg, AppState>
    {
        public AppState Handle(AppState current, BrasaNo.ViewModel.Voice.Redux.DismissVoice.Msg msg) =>
            ShowPage.Dismiss(current);
    }

    public class ShowProgramDetailsMsgHandler : IMsgHandler<BrasaNo.ViewModel.Guide.ProgramDetails.Redux.ShowProgramDetails.Msg, AppState>
    {
        public AppState Handle(AppState current, BrasaNo.ViewModel.Guide.ProgramDetails.Redux.ShowProgramDetails.Msg msg) =>
            ShowPage.Handle<ProgramDetailsViewModel>(current);
    }

    public class ShowManageDevicesMsgHandler : IMsgHandler<A.ShowManageDevices.Msg, AppState>
    {
        public AppState Handle(AppState current, A.ShowManageDevices.Msg msg) =>
            ShowPage.Handle<ManageDevicesViewModel>(current);
    }

    public class DismissUpsertRecordingMsgHandler : IMsgHandler<BrasaNo.ViewModel.Recordings.Redux.DismissUpsertRecording.Msg, AppState>
    {
        public AppState Handle(AppState current, BrasaNo.ViewModel.Recordings.Redux.DismissUpsertRecording.Msg msg) =>
            ShowPage.Dismiss(current);
    }

    /// <summary>
    /// Search results are pushed on phones; the tablet search shows them in its own tabs.
    /// </summary>
    public class ShowGuideSearchResultsMsgHandler : IMsgHandler<BrasaNo.ViewModel.Search.Redux.ShowGuideSearchResults.Msg, AppState>
    {
        /// <summary>
        /// On tablets the state is returned as it came in, so NavMsgs is left as it was.
        /// </summary>
        public AppState Handle(AppState current, BrasaNo.ViewModel.Search.Redux.ShowGuideSearchResults.Msg msg) =>
            App.IsValidTablet ? current : ShowPage.Handle<GuideSearchResultsViewModel>(current);
    }

    public class ShowRecordingSearchResultsMsgHandler : IMsgHandler<BrasaNo.ViewModel.Search.Redux.ShowRecordingSearchResults.Msg, AppState>
    {
        public AppState Handle(AppState current, BrasaNo.ViewModel.Search.Redux.ShowRecordingSearchResults.Msg msg) =>
            App.IsValidTablet ? current : ShowPage.Handle<RecordingSearchResultsViewModel>(current);
    }

    static class ShowPage
    {
        /// <summary>
        /// Tablets push TViewModel as a popup; phones replace NavMsgs with a single PushMsg onto
        /// the current detail root's stack, read from the state being updated.
        /// </summary>
        public static AppState Handle<TViewModel>(AppState current) => App.IsValidTablet
            ? current.With(i => i.NavMsgs, ReduxNavigator.Instance.Popup.Push<TViewModel>().GetMsgs())
            : current.With(i => i.NavMsgs, i => List<INavMsg>(new PushMsg(i.NavigationState.CurrentDetailRoot, typeof(TViewModel), true)));

        /// <summary>
        /// Mirrors Handle: tablets pop the top popup, and phones pop the stack of the current
        /// detail root.
        /// </summary>
        public static AppState Dismiss(AppState current) => App.IsValidTablet
            ? current.With(i => i.NavMsgs, ReduxNavigator.Instance.Popup.Pop().GetMsgs())
            : current.With(i => i.NavMsgs, i => List<INavMsg>(new PopMsg(i.NavigationState.CurrentDetailRoot)));
    }
}
