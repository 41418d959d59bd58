using BrasaNo.ViewModel.Recordings.Models;
using BrasaNo.ViewModel.Search;

namespace BrasaNo.ViewModel.Search.Interfaces
{
    /// <summary>
    /// A contract for a search result that represents a successful THOR search result that is of Guide type
    /// </summary>
    public interface ISearchResultGuideWrapper : ISearchResultEntryWrapper
    {
        /// <summary>
        /// Recording data for the program of the search result
        /// Only occurs if the program is an active or archived recording
        /// </summary>
        RecordingModel Recording { get; }
    }
}
