/*
 * Holds two fixed lowercase GUID strings, one each for Mobile and Streaming.
 */
namespace BrasaNo.Common {
    public static class IptvServiceGuids {
        public const string Mobile    = "a8728889-7f61-4973-8558-d38ad3d9a10e";
        public const string Streaming = "234938eb-0f82-4c99-aac5-04708805f25f";
    }
}
