/*
 * Request body asking the server to remove a device from a subscriber, with Cmd fixed to
 * "DeleteDevice". Unlike the authorize request, it carries only the subscriber ID, the service
 * reference and the device ID.
 */
using Newtonsoft.Json;

namespace BrasaNo.ViewModel.Account.Models
{
    public class UnauthorizeAccountModel
    {
        [JsonProperty("Cmd")]
        public string Command { get; } = "DeleteDevice";
        [JsonProperty("SubscriberID")]
        public string? SubscriberId { get; set; }
        public string? ServiceReference { get; set; }
        [JsonProperty("DeviceID")]
        public string? DeviceId { get; set; }
    }
}
