/*
 * Server reply to a device authorization. Succeeded is true only when Result is exactly
 * "Accepted", compared case-sensitively, and JsonIgnore keeps it out of serialization.
 */
using Newtonsoft.Json;

namespace BrasaNo.ViewModel.Account.Models
{
    public class AuthorizeAccountResponseModel
    {
        public string? Result { get; set; }
        public string? Reason { get; set; }
        [JsonProperty("SubscriberID")]
        public string? SubscriberId { get; set; }
        [JsonIgnore]
        public bool Succeeded => Result == "Accepted";
    }
}
