/*
 * Immutable snapshot of the known set-top boxes and their status. It keeps a selected box id, four
 * separately held box lists and three string-keyed dictionaries for general, currently-watching
 * and recording status. The constructor stores each value as given and does not check that the
 * lists and keys agree.
 */
using System.Collections.Immutable;
using BrasaNo.ViewModel.Databases.UserDataContext.Models;

namespace BrasaNo.ViewModel.AppStates
{
	public class SetTopBoxState
	{
		public SetTopBoxState(
			string selectedSetTopBoxId,
			ImmutableList<SetTopBox> setTopBoxes,
			ImmutableList<SetTopBox> homeSetTopBoxes,
			ImmutableList<SetTopBox> cloudSetTopBoxes,
			ImmutableList<SetTopBox> dvRs,
			ImmutableDictionary<string, SetTopBoxStatusState> statuses,
			ImmutableDictionary<string, SetTopBoxStatusCurrentlyWatching> currentlyWatchingStatuses,
			ImmutableDictionary<string, SetTopBoxStatusRecordings> recordingStatuses
			)
		{
			SelectedSetTopBoxId = selectedSetTopBoxId;
			SetTopBoxes = setTopBoxes;
			HomeSetTopBoxes = homeSetTopBoxes;
			CloudSetTopBoxes = cloudSetTopBoxes;
			DvRs = dvRs;
			Statuses = statuses;
			CurrentlyWatchingStatuses = currentlyWatchingStatuses;
			RecordingStatuses = recordingStatuses;
		}

		/// <summary>
		/// The default has a null selected id, so consumers must handle having no selection, while
		/// every list and dictionary is empty rather than null and can be enumerated directly.
		/// </summary>
		public static SetTopBoxState Empty { get; } =
			new SetTopBoxState(
				null,
				ImmutableList<SetTopBox>.Empty,
				ImmutableList<SetTopBox>.Empty,
				ImmutableList<SetTopBox>.Empty,
				ImmutableList<SetTopBox>.Empty,
				ImmutableDictionary<string, SetTopBoxStatusState>.Empty,
				ImmutableDictionary<string, SetTopBoxStatusCurrentlyWatching>.Empty,
                ImmutableDictionary<string, SetTopBoxStatusRecordings>.Empty
				);

		/// <summary>
		/// Null in the Empty state, and nothing here checks that it matches an entry in any of the
		/// lists.
		/// </summary>
		public string SelectedSetTopBoxId { get; }

		public ImmutableList<SetTopBox> SetTopBoxes { get; }

		public ImmutableList<SetTopBox> HomeSetTopBoxes { get; }

		public ImmutableList<SetTopBox> CloudSetTopBoxes { get; }

		public ImmutableList<SetTopBox> DvRs { get; }

		public ImmutableDictionary<string, SetTopBoxStatusState> Statuses { get; }

		public ImmutableDictionary<string, SetTopBoxStatusCurrentlyWatching> CurrentlyWatchingStatuses { get; }

        public ImmutableDictionary<string, SetTopBoxStatusRecordings> RecordingStatuses { get; }
	}
}
