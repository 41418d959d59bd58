/*
 * Pairs a search group entry with its search type and a TV rating, which is derived once in the
 * constructor.
 */
using UniversalSearch;
using BrasaNo.Common;

namespace BrasaNo.ViewModel.Search.Wrappers
{
    public class SearchGroupResultWrapper
    {
        public GroupEntryInfo GroupEntry { get; }
        public TvRatingEnum TvRating { get;  }
        public BrasaNoSearchType SearchType { get; }

        public SearchGroupResultWrapper (GroupEntryInfo groupEntry, BrasaNoSearchType searchType)
        {
            GroupEntry = groupEntry;
            SearchType = searchType;
            // The numeric maximum rating is cast directly, so a value that matches no defined enum
            // member still passes through unchanged.
            TvRating = (TvRatingEnum)GroupEntry.MaxTvRating;
        }
    }
}
