/*
 * Lowercase yes, no and unknown state strings, plus an integer default of 0.
 */
namespace BrasaNo.Common {
    public static class InHomeConstants {
        public const string Yes = "yes";
        public const string No = "no";
        public const string Unknown = "unknown";

        public const int InHomeStreamingCDvRRestrictedDefault = 0;
    }
}
