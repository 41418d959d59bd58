/*
 * Three values in all; UpdateCurrentlyWatching and RefreshRecordings alias 1 and 2 and are not new
 * actions.
 */
namespace BrasaNo.Common
{
    public enum StbAction
    {
        None = 0,
        RequestCurrentlyWatching = 1,
        RequestRecordingsData = 2,
        UpdateCurrentlyWatching = RequestCurrentlyWatching,
        RefreshRecordings = RequestRecordingsData
    }
}
