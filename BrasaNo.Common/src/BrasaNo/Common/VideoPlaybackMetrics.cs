using System;

namespace BrasaNo.Common
{
    /// <summary>
    /// What the player counted during one playback session: the last position, whether it was cast,
    /// and the pauses, fast forwards and rewinds. The session starts when the object is made.
    /// </summary>
    public class VideoPlaybackMetrics
    {
        public long mPosition;
        public bool mIsCasting;
        public uint mPauseCount;
        public uint mFfwdCount;
        public uint mRewCount;
        private readonly DateTime mSessionStart = DateTime.UtcNow;

        public double GetSessionDurationSeconds()
        {
            return (DateTime.UtcNow - mSessionStart).TotalSeconds;
        }
    }
}
