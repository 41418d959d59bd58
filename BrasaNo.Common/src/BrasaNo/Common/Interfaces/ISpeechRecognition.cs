/*
 * Abstracts the platform's speech-to-text. Support and listening state are readable flags, and
 * permission is requested asynchronously. Listening returns candidate strings wrapped in a
 * ResultBundle, while events report status and volume changes.
 */
using IS.ResultBundle;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace BrasaNo.Common.Interfaces
{
    public interface ISpeechRecognition
    {
        bool IsSupported { get; }
        bool IsListening { get; }

        event System.EventHandler<SpeechRecognitionStatus> SpeechRecognitionStatusChanged;
        event System.EventHandler<double> SpeechVolumeChanged;
        Task<SpeechPermissionStatus> RequestPermissionAsync();
        Task<ResultBundle<List<string>>> ListenUntilPause();
        void StopListening();
    }

    /// <summary>
    /// Start and Stop are 0 and 1, so On and Off are the same values; Idle is fixed at 2 as the
    /// only third state.
    /// </summary>
    public enum SpeechRecognitionStatus
    {
        Start, Stop,
        On = Start,
        Off = Stop,
        Idle = 2
    }

    /// <summary>
    /// Only five distinct values exist, 0 to 4, and the later names are aliases, so a switch cannot
    /// list an alias next to its target.
    /// </summary>
    public enum SpeechPermissionStatus
    {
        NotSupported,
        PermissionDenied,
        Disabled,
        Available,
        PermissionRequested,
        Authorized = Available,
        Denied = PermissionDenied,
        NotAuthorized = PermissionDenied,
        Restricted = Disabled,
        NotDetermined = PermissionRequested
    }
}
