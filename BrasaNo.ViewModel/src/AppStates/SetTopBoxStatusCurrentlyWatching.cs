/*
 * Holds an immutable snapshot of one box's currently-watching data; every property is get-only, so
 * a change means a new instance.
 */
using System;
using BrasaNo.ViewModel.Tuner.Models;

namespace BrasaNo.ViewModel.AppStates
{
	/// <summary>
	/// What one box is showing, and whether and when it was last asked.
	/// </summary>
	public class SetTopBoxStatusCurrentlyWatching
	{
		public SetTopBoxStatusCurrentlyWatching(CurrentlyWatching currentlyWatching, bool currentlyWatchingRequested, DateTime currentlyWatchingRequestedDate)
		{
			CurrentlyWatching = currentlyWatching;
			CurrentlyWatchingRequested = currentlyWatchingRequested;
			CurrentlyWatchingRequestedDate = currentlyWatchingRequestedDate;
		}

		/// <summary>
		/// The shared starting value: nothing watched, not requested, and DateTime.MinValue
		/// standing for never asked.
		/// </summary>
		public static SetTopBoxStatusCurrentlyWatching Empty { get; } = new SetTopBoxStatusCurrentlyWatching(null, false, DateTime.MinValue);

		public CurrentlyWatching CurrentlyWatching { get; }

		public bool CurrentlyWatchingRequested { get; }

		public DateTime CurrentlyWatchingRequestedDate { get; }
	}
}
