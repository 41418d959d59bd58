using System;

namespace BrasaNo.Common {
    /// <summary>
    /// Each member is a distinct power of two, so filters combine with bitwise OR and are tested
    /// with HasFlag; a new member must take the next free bit, 32.
    /// </summary>
    [Flags]
    public enum GuideFilterFlags {
        Favorite = 1,
        HD = 2,
        Subscribed = 4,
        Stream = 8,
        New = 16
    }
}
