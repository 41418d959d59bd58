/*
 * Holds shared helpers for epoch conversion, settings, IPv4 masks, hashing, a letter shift and
 * swapping cancellation sources. Settings are kept as one JSON object in settings.json under
 * CacheLocation, mapping each key to its value's own JSON text. GetSetting and WriteSetting share
 * settingsLock, so read-modify-write passes over that file do not interleave within this process.
 * An environment variable BRASANO_<key> overrides the stored value, but WriteSetting never writes
 * to it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Xamarin.Essentials;

namespace BrasaNo.Common.Utilities
{
    public static class Utility
    {
        private static readonly object settingsLock = new object();

        /// <summary>
        /// The app's data folder: BRASANO_DATA when set, else the platform cache directory.
        /// </summary>
        public static string CacheLocation => Environment.GetEnvironmentVariable("BRASANO_DATA") ?? FileSystem.CacheDirectory;

        private static string SettingsFile => Path.Combine(CacheLocation, "settings.json");

        /// <summary>
        /// Seconds since 1970 UTC, plus offsetSeconds (e.g. 120 gives two minutes from now).
        /// </summary>
        public static long GetCurrentEpoch(long offsetSeconds = 0)
        {
            return DateTimeOffset.UtcNow.ToUnixTimeSeconds() + offsetSeconds;
        }

        public static DateTime GetDateTime(long epoch, bool localTime = false)
        {
            // Epoch seconds count from the Unix epoch in UTC; localTime changes only the Kind and
            // clock reading of the result, not the instant.
            var dateTime = DateTime.UnixEpoch.AddSeconds(epoch);
            return localTime ? dateTime.ToLocalTime() : dateTime;
        }

        public static long GetEpochTime(this DateTime dateTime)
        {
            // ToUniversalTime takes an Unspecified Kind as local time. The cast drops fractions,
            // so 1.9 seconds past the epoch gives 1.
            return (long)(dateTime.ToUniversalTime() - DateTime.UnixEpoch).TotalSeconds;
        }

        /// <summary>
        /// Reads a setting: the environment variable BRASANO_&lt;key&gt; first, then the settings
        /// file in CacheLocation, else defaultValue.
        /// </summary>
        public static T GetSetting<T>(string key, T defaultValue = default)
        {
            var value = Environment.GetEnvironmentVariable("BRASANO_" + key);
            if (value != null)
                return typeof(T) == typeof(string) ? (T)(object)value : JsonConvert.DeserializeObject<T>(value);

            lock (settingsLock)
            {
                var settings = ReadSettings();
                // Each stored value is deserialized from its own JSON text, so WriteSetting("n",
                // 5) reads back here as 5.
                return settings.TryGetValue(key, out var setting) ? JsonConvert.DeserializeObject<T>(setting) : defaultValue;
            }
        }

        public static void WriteSetting<T>(string key, T value)
        {
            lock (settingsLock)
            {
                var settings = ReadSettings();
                // The whole file is reread and rewritten, so keys written by earlier calls are
                // kept.
                settings[key] = JsonConvert.SerializeObject(value);
                File.WriteAllText(SettingsFile, JsonConvert.SerializeObject(settings));
            }
        }

        private static Dictionary<string, string> ReadSettings()
        {
            // A missing file means no settings yet, not an error.
            return File.Exists(SettingsFile)
                ? JsonConvert.DeserializeObject<Dictionary<string, string>>(File.ReadAllText(SettingsFile))
                : new Dictionary<string, string>();
        }

        public static IPAddress ConvertToIpAddress(string address)
        {
            return IPAddress.Parse(address);
        }

        /// <summary>
        /// The address as one number, first octet highest: 0xC0A80100 is 192.168.1.0.
        /// </summary>
        public static IPAddress ConvertToIpAddress(uint address)
        {
            // HostToNetworkOrder puts the high octet first in memory on any host, so GetBytes
            // yields C0 A8 01 00 for the example above.
            return new IPAddress(BitConverter.GetBytes(IPAddress.HostToNetworkOrder((int)address)));
        }

        public static bool IsInSameSubnet(IPAddress address, IPAddress networkAddress, IPAddress subnetMask)
        {
            var addressBytes = address.GetAddressBytes();
            var networkBytes = networkAddress.GetAddressBytes();
            var maskBytes = subnetMask.GetAddressBytes();

            // An IPv4 address checked against an IPv6 network or mask never matches.
            if (addressBytes.Length != networkBytes.Length || addressBytes.Length != maskBytes.Length)
                return false;

            for (int i = 0; i < addressBytes.Length; i++)
            {
                if ((addressBytes[i] & maskBytes[i]) != (networkBytes[i] & maskBytes[i]))
                    return false;
            }
            return true;
        }

        public static string CalculateMD5Hash(string input)
        {
            using (var md5 = MD5.Create())
            {
                byte[] hash = md5.ComputeHash(Encoding.UTF8.GetBytes(input));
                StringBuilder sb = new StringBuilder();
                foreach (var b in hash)
                    sb.Append(b.ToString("X2"));
                return sb.ToString();
            }
        }

        /// <summary>
        /// The short time of the current culture, e.g. "7:30 PM".
        /// </summary>
        public static string ToLocalizedShortTimeString(this DateTime dateTime)
        {
            return dateTime.ToString("t", System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Shifts each letter by key places (Caesar); other characters stay as they are.
        /// </summary>
        public static string Encipher(string input, int key)
        {
            if (input == null)
                return null;

            StringBuilder output = new StringBuilder(input.Length);
            foreach (char ch in input)
            {
                // Only ASCII letters are shifted, because letters above 'z' pass through and no
                // letter lies between 'Z' and 'a'.
                if (!char.IsLetter(ch) || ch > 'z')
                {
                    output.Append(ch);
                    continue;
                }
                char d = char.IsUpper(ch) ? 'A' : 'a';
                // The shift wraps within the alphabet and keeps case: 'y' with key 3 gives (24 +
                // 3) % 26 = 1, which is 'b'.
                output.Append((char)((ch + key - d) % 26 + d));
            }
            return output.ToString();
        }

        /// <summary>
        /// Cancels the work started with the previous source and returns the token of a new one.
        /// </summary>
        public static CancellationToken ManageCTS(ref CancellationTokenSource cts)
        {
            // The new source is swapped in before the old one is touched, so the field never holds
            // a cancelled source. The first call, with null, only creates one.
            var old = Interlocked.Exchange(ref cts, new CancellationTokenSource());
            if (old != null)
            {
                // Cancel comes before Dispose so that work holding the old token sees the
                // cancellation.
                old.Cancel();
                old.Dispose();
            }
            return cts.Token;
        }
    }
}
