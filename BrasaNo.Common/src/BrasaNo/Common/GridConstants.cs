/*
 * Sets a guide listing section to two hours, stored both as 2 * 60 * 60 = 7200 seconds and as 2
 * hours; the two literals are independent, so keep them in step.
 */
namespace BrasaNo.Common {
    public static class GridConstants {
        public const int ListingSectionTimeSeconds = 2 * 60 * 60; // 2 hours
        public const int ListingSectionTimeHours = 2; // 2 hours
    }
}
