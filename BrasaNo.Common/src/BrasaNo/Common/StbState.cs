/*
 * Lists set-top-box states; many names are aliases sharing the value of Active, Offline or
 * Unknown, so comparisons cannot tell those aliases apart.
 */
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
        Error = 3,
        Online = Active,
        On = Active,
        Connected = Active,
        Running = Active,
        Idle = Active,
        TvImage = Active,
        Recording = Active,
        Recording_fullscreen = Active,
        Off = Offline,
        Uninitialized = Unknown,
        /// <summary>
        /// Busy is fixed at 4 and each later member counts up from it, so SetTopBox is 15, and
        /// inserting a member here renumbers those after it.
        /// </summary>
        Busy = 4,
        Interacting,
        Watching,
        WatchingRecording,
        DbsOn,
        Committed,
        DvrOff,
        Resetting,
        Updating,
        NotAdded,
        AllTunersRecordingCantChangeChannel,
        SetTopBox
    }
}
