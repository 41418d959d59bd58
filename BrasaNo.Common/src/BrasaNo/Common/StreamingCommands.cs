namespace BrasaNo.Common
{
    /// <summary>
    /// This class just exists so we can have all default values in one place
    /// </summary>
    public static class StreamingCommands
    {
        /// <summary>
        /// Command names sent as exact strings. Each value matches its member name, so case must
        /// stay as written.
        /// </summary>
        public const string Authenticate = "Authenticate";
        public const string FreeDevice = "FreeDevice";
        public const string UseDevice = "UseDevice";
    }
}
