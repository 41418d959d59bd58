/*
 * TwoMinutes is implicitly 3, and Max equals Extended (1), not the highest value.
 */
namespace BrasaNo.Common {
    public enum InactivityTimeout {
        Default = 0,
        Extended = 1,
        Immediately = 2,
        TwoMinutes,
        Max = Extended
    }
}
