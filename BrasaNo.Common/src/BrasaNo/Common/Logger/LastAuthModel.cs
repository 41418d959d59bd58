/*
 * Holds the last sign-in details as plain strings; the log sender reads them from a JSON file to
 * fill empty header fields.
 */
namespace BrasaNo.Common.Logger
{
    public class LastAuthModel
    {
        /// <summary>
        /// Used as the log header's address when the send request gives none.
        /// </summary>
        public string TorraLixUrl { get; set; }
        public string SubscriberId { get; set; }
        public string ServiceReference { get; set; }
        public string DeviceCode { get; set; }
        public string DeviceId { get; set; }
        public string DeviceName { get; set; }
    }
}
