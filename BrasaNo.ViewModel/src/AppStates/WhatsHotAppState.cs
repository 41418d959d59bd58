/*
 * Immutable state for three lists of view-cell wrappers, for recordings, channels and series, each
 * with its own refreshing flag, so the three can be refreshed and tracked independently.
 */
using System.Collections.Immutable;
using BrasaNo.ViewModel.WhatsHot.Wrappers;

namespace BrasaNo.ViewModel.AppStates
{
	public class WhatsHotAppState
	{
		/// <summary>
		/// Declared before the constructor yet still valid, because a static initialiser may call
		/// an instance constructor; it starts with no refresh running and all three lists empty
		/// rather than null.
		/// </summary>
		public static WhatsHotAppState Empty { get; }			
			= new WhatsHotAppState(
				false,
				false,
				false,
				ImmutableList<WhatsHotRecordingViewCellWrapper>.Empty,
				ImmutableList<WhatsHotChannelViewCellWrapper>.Empty,
				ImmutableList<WhatsHotSeriesViewCellWrapper>.Empty
				);

		public WhatsHotAppState
			(
			bool refreshingRecordings,
			bool refreshingChannels,
			bool refreshingSeries,
			ImmutableList<WhatsHotRecordingViewCellWrapper> recordings,
			ImmutableList<WhatsHotChannelViewCellWrapper> channels,
			ImmutableList<WhatsHotSeriesViewCellWrapper> series

			)
		{
			RefreshingRecordings = refreshingRecordings;
			RefreshingChannels = refreshingChannels;
			RefreshingSeries = refreshingSeries;
			Recordings = recordings;
			Channels = channels;
			Series = series;
		}

        public bool RefreshingRecordings { get; }

        public bool RefreshingChannels { get; }

        public bool RefreshingSeries { get; }

        public ImmutableList<WhatsHotRecordingViewCellWrapper> Recordings { get; }

        public ImmutableList<WhatsHotChannelViewCellWrapper> Channels { get; }

        public ImmutableList<WhatsHotSeriesViewCellWrapper> Series { get; }
	}
}
