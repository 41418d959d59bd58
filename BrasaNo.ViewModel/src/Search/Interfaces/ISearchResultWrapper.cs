using BrasaNo.Common;
using BrasaNo.ViewModel.Search;

namespace BrasaNo.ViewModel.Search.Interfaces
{
    /// <summary>
    /// A contract for a search result that represents a successful THOR search result
    /// </summary>
    public interface ISearchResultWrapper
    {
        /// <summary>
        /// Title for the search result
        /// </summary>
        string Title { get; }
        /// <summary>
        /// Secondary value for the result
        /// </summary>
        string Secondary { get; }
        /// <summary>
        /// Tv Rating for the search result
        /// </summary>
        TvRatingEnum TvRating { get; }
        /// <summary>
        /// How many identical search results returned
        /// </summary>
        uint Results { get; }
        /// <summary>
        /// Type of search that created the result
        /// </summary>
        BrasaNoSearchType SearchType { get; }
    }
}
