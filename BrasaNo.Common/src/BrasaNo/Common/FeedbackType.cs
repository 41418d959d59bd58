/*
 * Three feedback kinds; Issue is an alias with the same value as Bug (0).
 */
namespace BrasaNo.Common {
    public enum FeedbackType {
        Bug = 0,
        Enhancement = 1,
        Other = 2,
        Issue = Bug
    }
}
