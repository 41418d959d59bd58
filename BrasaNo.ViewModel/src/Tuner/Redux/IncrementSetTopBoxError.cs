/*
 * Counts failed calls per set-top box in SetTopBoxState.Statuses. When the count reaches three,
 * the box is marked as being in error.
 */
using System.Collections.Generic;
using RaltaTix.Functional;
using RaltaTix.Redux;
using BrasaNo.Common;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Databases.UserDataContext.Models;

namespace BrasaNo.ViewModel.Tuner.Redux
{
	public static class IncrementSetTopBoxError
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
			public AppState Handle(AppState current, Msg msg)
			{
				var statuses = current.SetTopBoxState.Statuses;
				// For a known box the count goes up by one. For example, a count of 2 becomes 3,
				// which meets the limit and sets StbState.Error. Below three the previous state is
				// kept. An unknown box starts at a count of 1 with Empty's state.
				if (statuses.TryGetValue(msg.SetTopBox.Id, out var status))
				{
					statuses = statuses.Remove(msg.SetTopBox.Id);
					var errorCount = status.ErrorCount + 1;
					status = status.With(i => i.ErrorCount, errorCount)
						.With(i => i.State, errorCount >= 3 ? StbState.Error : status.State);
				}
				else
				{
					status = SetTopBoxStatusState.Empty.With(i => i.ErrorCount, 1);
				}

				statuses = statuses.Remove(msg.SetTopBox.Id);
				statuses = statuses.Add(msg.SetTopBox.Id, status);

				return current.With(i => i.SetTopBoxState.Statuses, statuses);
			}
		}
	}
}
