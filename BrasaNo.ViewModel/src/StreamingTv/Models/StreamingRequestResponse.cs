/*
 * Holds a result string and a reason string. Both properties are get-only, so Json.NET fills them
 * through the constructor marked JsonConstructor.
 */
using Newtonsoft.Json;

namespace BrasaNo.ViewModel.StreamingTv.Models
{
    public class StreamingRequestResponse
    {
        public string Result { get; }

        public string Reason { get; }

        [JsonConstructor]
        public StreamingRequestResponse(string result, string reason)
        {
            Result = result;
            Reason = reason;
        }
    }
}
