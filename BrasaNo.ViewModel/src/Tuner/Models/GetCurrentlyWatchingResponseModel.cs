/*
 * Wraps the CurrentlyWatching state returned for that request together with any error text, which
 * the ResponseModel base receives.
 */
using BrasaNo.ViewModel.Recordings.Models;

namespace BrasaNo.ViewModel.Tuner.Models
{
    public class GetCurrentlyWatchingResponseModel: ResponseModel
    {
        public GetCurrentlyWatchingResponseModel(CurrentlyWatching currentlyWatching, string error) : base(error)
        {
            CurrentlyWatching = currentlyWatching;
        }

        public CurrentlyWatching CurrentlyWatching { get; }
    }
}
