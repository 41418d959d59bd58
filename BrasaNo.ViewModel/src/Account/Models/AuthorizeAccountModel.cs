/*
 * Request body asking the server to authorize a device for a subscriber. Newtonsoft writes Command
 * as "Cmd" with the fixed value "AuthorizeDevice", and writes SubscriberId and DeviceId under
 * their "ID" spellings. The other properties keep their C# names.
 */
using Newtonsoft.Json;

namespace BrasaNo.ViewModel.Account.Models
{
    public class AuthorizeAccountModel
    {
        [JsonProperty("Cmd")]
        public string Command { get; } = "AuthorizeDevice";
        [JsonProperty("SubscriberID")]
        public string? SubscriberId { get; set; }
        public string? ServiceReference { get; set; }
        public string? DeviceCode { get; set; }
        [JsonProperty("DeviceID")]
        public string? DeviceId { get; set; }
        public string? DeviceModel { get; set; }
        public string? OSVersion { get; set; }
        public string? ApplicationVersion { get; set; }
        public string? DeviceName { get; set; }
    }
}
