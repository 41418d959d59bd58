/*
 * Carries a log upload: a reason, optional log text, and settable fields that identify the host,
 * device, service, user and subscriber.
 */
namespace BrasaNo.Common.Utilities
{
    public class SendLogData
    {
        public string Reason { get; set; }
        public string Log { get; set; }
        public string HostAddress { get; set; }
        public string DeviceId { get; set; }
        public string ServiceReference { get; set; }
        public string Username { get; set; }
        public string SubscriberGuid { get; set; }

        public SendLogData(string reason, string log = null)
        {
            Reason = reason;
            Log = log;
        }
    }
}
