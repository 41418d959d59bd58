/*
 * Holds a recording's synopsis, failure reason and disk location, copied either from a protocol
 * message or from another instance.
 */
namespace BrasaNo.ViewModel.Recordings.Models
{
    public class RecordingDetailsModel
    {
        public string Synopsis { get; }

        public string FailureReason { get; }

        public string DiskLocation { get; }

        /// <summary>
        /// In both constructors a null source leaves all three properties null.
        /// </summary>
        public RecordingDetailsModel(CLProtoMessages.RecordingDetails details)
        {
            Synopsis = details?.Synopsis;
            FailureReason = details?.FailureReason;
            DiskLocation = details?.DiskLocation;
        }

        public RecordingDetailsModel(RecordingDetailsModel details)
        {
            Synopsis = details?.Synopsis;
            FailureReason = details?.FailureReason;
            DiskLocation = details?.DiskLocation;
        }
    }
}
