/*
 * JSON request body for the GetDeviceCode command. Newtonsoft attributes map properties to their
 * wire names, and the read-only Command puts the fixed command name into every serialized body.
 */
using Newtonsoft.Json;

namespace BrasaNo.ViewModel.DeviceCodes.Models
{
    public class GetDeviceCodeModel
        {
        [JsonProperty("Cmd")]
        public string Command { get; } = "GetDeviceCode";
        [JsonProperty("SubscriberID")]
        public string SubscriberId { get; set; }
        public string ServiceReference { get; set; }
        public uint WholeHomeGroup { get; set; }
        [JsonProperty("IPAddress")]
        public string IpAddress { get; set; }
        public string MacAddress { get; set; }
        }
}
