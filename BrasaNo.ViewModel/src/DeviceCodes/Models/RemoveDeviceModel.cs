/*
 * JSON request body for the DeleteDevice command. The read-only Command fixes the command name,
 * and the attributes give the wire names for the subscriber and device IDs.
 */
using Newtonsoft.Json;

namespace BrasaNo.ViewModel.DeviceCodes.Models
{
    public class RemoveDeviceModel
        {
        [JsonProperty("Cmd")]
        public string Command { get; } = "DeleteDevice";
        [JsonProperty("SubscriberID")]
        public string SubscriberId { get; set; }
        public string ServiceReference { get; set; }
        [JsonProperty("DeviceID")]
        public string DeviceId { get; set; }
        }
}
