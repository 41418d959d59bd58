/*
 * StartTime and EpisodicDate alias Date (0), and Type is pinned to 3 after Priority.
 */
namespace BrasaNo.Common
{
    public enum SortType
    {
        Date,
        Alphabetical,
        Priority,
        StartTime = Date,
        EpisodicDate = Date,
        Type = 3
    }
}
