/*
 * Holds ratings data read by Json.NET, with snake_case keys such as bottom_rank mapped to
 * properties. Every numeric field is nullable, so a key that is missing stays null.
 */
using Newtonsoft.Json;

namespace BrasaNo.ViewModel.Guide.ProgramDetails.Models
{
    public class IMDBRatingsInfo
    {
        public string Id { get; set; }

        [JsonProperty("bottom_rank")]
        public int? BottomRank { get; set; }

        [JsonProperty("top_rank")]
        public int? TopRank { get; set; }
        
        public int? Count { get; set; }

        public double? Rating { get; set; }

        [JsonProperty("tv_rank")]
        public int? TvRank { get; private set; }
    }
}
