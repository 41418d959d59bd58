/*
 * Handles the Dismiss message by replacing the state's NavMsgs with the messages produced when the
 * navigator pops its top modal.
 */
using IS.Redux.Navigation;
using RaltaTix.Functional;
using RaltaTix.Redux;
using BrasaNo.ViewModel.AppStates;

namespace BrasaNo.ViewModel.Tuner.Redux
{
	public static class Dismiss
	{
		public class Msg : IMsg
		{

		}

		public class Handler : IMsgHandler<Msg, AppState>
		{
			public AppState Handle(AppState current, Msg msg)
			{
				return current.With(i => i.NavMsgs, ReduxNavigator.Instance.Modal.PopModal().GetMsgs());
			}
		}
	}
}
