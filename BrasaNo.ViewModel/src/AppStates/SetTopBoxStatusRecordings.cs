using System;

namespace BrasaNo.ViewModel.AppStates
{
	/// <summary>
	/// Whether the recordings of one DVR are being fetched, and when they were last asked for.
	/// </summary>
	public class SetTopBoxStatusRecordings
	{
		public SetTopBoxStatusRecordings(bool recordingsDataRequested, DateTime recordingsDataRequestedDate)
		{
			RecordingsDataRequested = recordingsDataRequested;
			RecordingsDataRequestedDate = recordingsDataRequestedDate;
		}

		public static SetTopBoxStatusRecordings Empty { get; } = new SetTopBoxStatusRecordings(false, DateTime.MinValue);

		public bool RecordingsDataRequested { get; }

		public DateTime RecordingsDataRequestedDate { get; }
	}
}
