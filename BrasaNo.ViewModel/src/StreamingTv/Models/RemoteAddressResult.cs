/*
 * Holds a client's remote address, an in-home value kept as a string, and a nested country, region
 * and city location. The constructors fill omitted values with "unknown" or "-" placeholders.
 */
namespace BrasaNo.ViewModel.StreamingTv.Models
{
    public class RemoteAddressResult
    {
        public string RemoteAddress { get; set; }
        public string InHome { get; set; }
        public GeoLocationResult GeoLocation { get; set; }

        public RemoteAddressResult(string remoteAddress = null, string inHome = "unknown", GeoLocationResult geoLocation = null)
        {
            RemoteAddress = remoteAddress;
            // The ?? also replaces an explicit null argument, which the parameter default alone
            // would not catch.
            InHome = inHome ?? "unknown";
            GeoLocation = geoLocation ?? new GeoLocationResult("-", "-", "-");
        }

        public class GeoLocationResult
        {
            public string Country { get; set; }
            public string Region { get; set; }
            public string City { get; set; }

            /// <summary>
            /// The defaults apply only when arguments are omitted. An explicit null is stored as it
            /// is.
            /// </summary>
            public GeoLocationResult(string country = "-", string region = "-", string city = "-")
            {
                Country = country;
                Region = region;
                City = city;
            }
        }
    }
}
