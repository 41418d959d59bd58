/*
 * Holds the parsed reply that both device-code gateway requests deserialize into.
 */
namespace BrasaNo.ViewModel.DeviceCodes.Models
{
    public class DeviceCodeResponseModel
        {
        public string Result { get; set; }
        public string Reason { get; set; }
        public string DeviceCode { get; set; }
        }
}
