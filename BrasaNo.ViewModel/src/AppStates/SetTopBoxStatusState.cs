using BrasaNo.Common;

namespace BrasaNo.ViewModel.AppStates
{
	/// <summary>
	/// The last known state of one box and how many requests to it have failed in a row.
	/// </summary>
	public class SetTopBoxStatusState
	{
		public SetTopBoxStatusState(StbState state, int errorCount)
		{
			State = state;
			ErrorCount = errorCount;
		}

		public static SetTopBoxStatusState Empty { get; } = new SetTopBoxStatusState(StbState.Unknown, 0);

		public StbState State { get; }

		public int ErrorCount { get; }
	}
}
