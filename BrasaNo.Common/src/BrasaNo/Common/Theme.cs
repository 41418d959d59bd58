/*
 * Auto equals System (0), so a switch has only three distinct values to handle.
 */
namespace BrasaNo.Common
{
    public enum Theme
    {
        System,
        Light,
        Dark,
        Auto = System
    }
}
