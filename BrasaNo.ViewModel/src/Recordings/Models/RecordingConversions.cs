using CLProtoMessages;
using BrasaNo.Common;

namespace BrasaNo.ViewModel.Recordings.Models
{
    /// <summary>
    /// The recording message carries its enums as plain numbers with the same values as the enums,
    /// as the binary records do.
    /// </summary>
    internal static class RecordingConversions
    {
        public static RecordingType ToRecordingType(this uint value) => (RecordingType)value;
        public static RecordingStatus ToRecordingStatus(this uint value) => (RecordingStatus)value;
        public static MpaaRating ToMpaaRating(this uint value) => (MpaaRating)value;
        public static TvRatingEnum ToTvRating(this uint value) => (TvRatingEnum)value;
        public static AdditionalRating ToAdditionalRating(this uint value) => (AdditionalRating)value;
        public static NewFlag ToNewFlag(this uint value) => (NewFlag)value;
        public static DeliveryType ToDeliveryType(this uint value) => (DeliveryType)value;
    }
}
