/*
 * Holds one on-demand search result and exposes its numeric TV rating cast to the app's rating
 * enum.
 */
using BrasaNo.Common;
using BrasaNo.ViewModel.Guide.Channel.Models;
using UniversalSearch;

namespace BrasaNo.ViewModel.Search.Wrappers
{
	public class SearchVodResultWrapper
	{
		public VodEntryInfo VodEntry { get; }

		public TvRatingEnum TvRating { get; }

		public SearchVodResultWrapper(VodEntryInfo vodEntry)
		{
			VodEntry = vodEntry;
			TvRating = (TvRatingEnum)vodEntry.TvRating;
		}
	}
}
