namespace BrasaNo.Common.Extensions
{
    public static class GuideFilterFlagsExtensions
    {
        /// <summary>
        /// Sets the flag when include is true, else clears it.
        /// </summary>
        public static GuideFilterFlags ModifyFlag(this GuideFilterFlags flags, bool include, GuideFilterFlags flag) => include ? flags | flag : flags & ~flag;
    }
}
