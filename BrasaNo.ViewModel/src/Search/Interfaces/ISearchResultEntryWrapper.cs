using BrasaNo.ViewModel.Search;
using UniversalSearch;

namespace BrasaNo.ViewModel.Search.Interfaces
{
    /// <summary>
    /// A contract for a search result that represents a successful THOR search result that is of Entry type
    /// </summary>
    public interface ISearchResultEntryWrapper : ISearchResultWrapper
    {
        /// <summary>
        /// Channel Number for the search result
        /// </summary>
        uint ChannelNumber { get; }
        /// <summary>
        /// Indicator for weather the search result if a new show or movie
        /// </summary>
        bool IsNew { get; }
        /// <summary>
        /// Content resolution for the search result
        /// </summary>
        ContentResolutions Resolution { get; }
        /// <summary>
        /// The type of the show of the search result
        /// </summary>
        string ShowType { get; }
    }
}
