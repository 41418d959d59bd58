namespace BrasaNo.Common
{
    /// <summary>
    /// This class just exists so we can have a cleaner provider types, since the core uses integers
    /// </summary>
    public static class ProviderType
    {
        /// <summary>
        /// Plain integer constants, not an enum, so they compare directly with integer provider
        /// fields without a cast.
        /// </summary>
        public const int GraceNote = 0;
        public const int RedBee = 1;
    }
}
