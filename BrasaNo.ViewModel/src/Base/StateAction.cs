/*
 * Pairs a command with a StateActionType and optional display text, which defaults to an empty
 * string.
 */
using System.Windows.Input;

namespace BrasaNo.ViewModel.Base
{
	public class StateAction
	{
		public StateAction(ICommand command, StateActionType stateActionType, string text = "")
		{
			Command = command;
			StateActionType = stateActionType;
			Text = text;
		}
		public ICommand Command { get; }

		public StateActionType StateActionType { get; }

		public string Text { get; }
	}

}
