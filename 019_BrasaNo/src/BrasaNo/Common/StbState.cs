namespace BrasaNo.Common
{
    public enum StbState
    {
        /// <summary>
        /// Unknown is 0, so a default-initialised value reads as Unknown, not Active.
        /// </summary>
        Unknown = 0,
        Active = 1,
        Offline = 2,
        Error = 3
    }
}
