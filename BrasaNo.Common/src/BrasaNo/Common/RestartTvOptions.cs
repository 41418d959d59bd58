/*
 * Bit flags that restrict trick play and recording, with separate bits for PLT playback; the
 * aliases reuse those bits.
 */
using System;

namespace BrasaNo.Common
{
    [Flags]
    public enum RestartTvOptions : int
    {
        NoOptions = 0,
        DisableFFWD = 0x0001,
        DisableRWD = 0x0002,
        DisablePause = 0x0004,
        DisableRecording = 0x0008,
        DisableNonPlt = 0x0010,
        DisablePlt = 0x0020,
        PLTDisableFFWD = 0x0040,
        PLTDisableRWD = 0x0080,
        PLTDisablePause = 0x0100,
        RestartTVDefault = NoOptions,
        FastForward = DisableFFWD,
        Rewind = DisableRWD,
        Pause = DisablePause,
        RecordInstantReplay = DisableRecording,
        /// <summary>
        /// Equals 0x1 | 0x2 | 0x4, so this one value turns off fast-forward, rewind and pause
        /// together.
        /// </summary>
        DisableTrickPlay = 0x0007,
        Restart = DisableNonPlt,
        RestartTvOnly = DisablePlt,
        StartOver = DisablePlt,
        Beginning = DisablePlt,
        /// <summary>
        /// 0x3 is DisableFFWD plus DisableRWD.
        /// </summary>
        Skip = 0x0003
    }
}
