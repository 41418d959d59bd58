/*
 * Collects fixed URL path names for several CGI endpoints and a set of flag enums that describe
 * what a device supports in video, networking, hardware, delivery and recording.
 */
using System;

namespace BrasaNo.Common
{
    public static class UrlConstants
    {
        public const string ApCgi = "ap-fcgi";
        public const string TorralixCgi = "cgi-bin";
        public const string IptvCgi = "iptv_cgi";
        public const string HlsPackagerSettings = "hlspackagesettings_cgi";
        public const string IptvBaseApi = "iptvbase_cgi";
        public const string IptvSubscriber= "iptvsubscriber_cgi";
        /// <summary>
        /// A getter-only auto-property is initialised once, so every read returns the same
        /// two-element array, and changing an element changes it for all callers.
        /// </summary>
        public static object[] UniversalSearchSegments { get; } = new object[] { "UniversalSearch", "Search/" };
    }

    public class Capabilities
    {
        /// <summary>
        /// Each member is a distinct bit, so capabilities combine with OR: SD | HD is 3, and (value
        /// &amp; HD) != 0 tests a single bit.
        /// </summary>
        [Flags]
        public enum VideoType
        {
            None = 0,
            SD = 1 << 0,
            HD = 1 << 1,
            UHD = 1 << 2
        }

        [Flags]
        public enum Network
        {
            None = 0,
            Wired = 1 << 0,
            WirelessOTT = 1 << 1,
            WirelessMulticast = 1 << 2,
            WirelessAP = 1 << 3,
            VideoProxy = 1 << 4
        }

        [Flags]
        public enum Hardware
        {
            None = 0,
            InternalHDD = 1 << 0,
            ExternalHDD = 1 << 1,
            ExternalPLT = 1 << 2,
            WiFi = 1 << 3,
        }

        [Flags]
        public enum Delivery
        {
            None = 0,
            GMP = 1 << 0,
            RTSP = 1 << 1,
            HTTP = 1 << 2,
            LocalFile = 1 << 3,
            Frequency = 1 << 4,
        }

        [Flags]
        public enum DvR
        {
            None = 0,
            Record = 1 << 0,
            RecordingPlayout = 1 << 1,
            RecordRestartTV = 1 << 2,
            Tuneable = 1 << 3,
            PLT = 1 << 4,
            /// <summary>
            /// Restart is an alias with the same value, 4, as RecordRestartTV, so the two compare
            /// equal and either name may appear when printed.
            /// </summary>
            Restart = RecordRestartTV
        }

        [Flags]
        public enum DvROptions
        {
            None = 0,
            DefaultRecordFromStart = 1 << 0,
        }
    }
}
