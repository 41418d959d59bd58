namespace BrasaNo.Common
{
    /// <summary>
    /// Streaming modes ... from the STB: LiveModes, PipModes, IPTVModes, VSModes, RecordingModes, ViewingModes, VodModes
    /// </summary>
    public enum StreamingModeEnum
    {
        /// <summary>
        /// Explicit numbers keep each value fixed even if members are reordered. Default is 0.
        /// </summary>
        Default = 0,
        RestartTv = 1,
        Recording = 2,
        Vod = 3,
        Restart = RestartTv,
        OnDemand = 4,
        // the plain live channel stream, as the player page names it
        TV = OnDemand
    }
}
