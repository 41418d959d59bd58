/*
 * Offers a static front end for HTTP calls that forwards every request to one shared
 * WebHelperClient, created lazily under clientLock and rebuilt on the next call after ResetClient
 * is set. It also holds process-wide settings, such as DeviceId, that WebHelperHandler reads when
 * adding headers. Alongside the forwarding methods are helpers for URL encoding, adding a scheme
 * to bare host names, encrypted device query strings, Base64 and HMAC-SHA256 JWT tokens.
 */
using BrasaNo.Common.Logger;
using BrasaNo.Common.Utilities.CommandLink;
using JWT;
using JWT.Algorithms;
using JWT.Serializers;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Web;

namespace BrasaNo.Common
{
    public class WebHelper
    {

        public static string HTTP = "http";
        public static string HTTPS = "https";
        public static readonly string UserAgent = "JALROLIO-BRASANO";
        public static readonly string UserHeader = "User-Agent";
        public static readonly string AuthHeader = "Authorization";
        public static readonly string DeviceHeader = "X-Innovative-DeviceId";
        /// <summary>
        /// Mutable global; when non-empty, WebHelperHandler adds it to the User-Agent and the
        /// device header, and GetEncrypedQueryString embeds it.
        /// </summary>
        public static string DeviceId = null;
        public static string DorbenixHost = null;
        public static readonly TimeSpan DefaultTimeout = TimeSpan.FromSeconds(15);
        private static WebHelperClient sharedClient;
        private static IJwtEncoder jwtEncoder;
        /// <summary>
        /// Set to true to discard the shared client; SetupClient builds a new one on its next call
        /// and clears the flag inside the lock.
        /// </summary>
        public static bool ResetClient = false;
        private static readonly object clientLock = new();

        public static Func<string, Task<string>> GetAuthenticationHeader = null;

        public WebHelper()
        {
        }

        /// <summary>
        /// The lock ensures concurrent first calls create a single client and that a reset is acted
        /// on once.
        /// </summary>
        protected static WebHelperClient SetupClient()
        {
            lock (clientLock)
            {
                if (sharedClient == null || ResetClient)
                {
                    sharedClient = new WebHelperClient();
                    ResetClient = false;
                }
                return sharedClient;
            }
        }

        /// <summary>
        /// Each static method passes its arguments unchanged to the shared client and awaits it
        /// with ConfigureAwait(false), so the continuation does not need the caller's context.
        /// </summary>
        public static async Task<byte[]> SendRequest(string url, HttpContent content = null, string accept = null, CancellationToken cancellationToken = default, TimeSpan? timeout = null, Dictionary<string, string> headers = null, bool? enableRetry = null, bool enableAuthHeader = true)
        {
            return await SetupClient().SendRequest(url, content, accept, cancellationToken, timeout, headers, enableRetry, enableAuthHeader).ConfigureAwait(false);
        }

        public static async Task<byte[]> SendBytes(string url, byte[] input, CancellationToken cancellationToken = default, TimeSpan? timeout = null, Dictionary<string, string> headers = null, bool? enableRetry = null, bool enableAuthHeader = true)
        {
            return await SetupClient().SendBytes(url, input, cancellationToken, timeout, headers, enableRetry, enableAuthHeader).ConfigureAwait(false);
        }

        public static async Task<byte[]> GetBytes(string url, CancellationToken cancellationToken = default, TimeSpan? timeout = null, Dictionary<string, string> headers = null, bool? enableRetry = null, bool enableAuthHeader = true)
        {
            return await SetupClient().GetBytes(url, cancellationToken, timeout, headers, enableRetry, enableAuthHeader).ConfigureAwait(false);
        }

        public static async Task<string> SendJson(string url, string input, CancellationToken cancellationToken = default, TimeSpan? timeout = null, Dictionary<string, string> headers = null, bool? enableRetry = null, bool enableAuthHeader = true)
        {
            return await SetupClient().SendJson(url, input, cancellationToken, timeout, headers, enableRetry, enableAuthHeader).ConfigureAwait(false);
        }

        public static async Task<string> GetJson(string url, CancellationToken cancellationToken = default, TimeSpan? timeout = null, Dictionary<string, string> headers = null, bool? enableRetry = null, bool enableAuthHeader = true)
        {
            return await SetupClient().GetJson(url, cancellationToken, timeout, headers, enableRetry, enableAuthHeader).ConfigureAwait(false);
        }

        public static async Task<string> SendXml(string url, string input, CancellationToken cancellationToken = default, TimeSpan? timeout = null, Dictionary<string, string> headers = null, bool? enableRetry = null, bool enableAuthHeader = true)
        {
            return await SetupClient().SendXml(url, input, cancellationToken, timeout, headers, enableRetry, enableAuthHeader).ConfigureAwait(false);
        }

        public static async Task<string> GetXml(string url, CancellationToken cancellationToken = default, TimeSpan? timeout = null, Dictionary<string, string> headers = null, bool? enableRetry = null, bool enableAuthHeader = true)
        {
            return await SetupClient().GetXml(url, cancellationToken, timeout, headers, enableRetry, enableAuthHeader).ConfigureAwait(false);
        }

        /// <summary>
        /// Unlike most forwarding methods, the ProtoBuf and CommandLink calls take no extra-headers
        /// argument.
        /// </summary>
        public static async Task<byte[]> SendProtoBuf(string url, byte[] input, CancellationToken cancellationToken = default, TimeSpan? timeout = null, bool? enableRetry = null, bool enableAuthHeader = true)
        {
            return await SetupClient().SendProtoBuf(url, input, cancellationToken, timeout, enableRetry, enableAuthHeader).ConfigureAwait(false);
        }

        public static async Task<byte[]> SendCommandLink(string host, uint messageType, byte[] input, CancellationToken cancellationToken = default, TimeSpan? timeout = null, bool? enableRetry = null, bool enableAuthHeader = true)
        {
            return await SetupClient().SendCommandLink(host, messageType, input, cancellationToken, timeout, enableRetry, enableAuthHeader).ConfigureAwait(false);
        }

        public static async Task<byte[]> SendStbCommandLink(string host, uint messageType, byte[] input, string stbIpAddress, string stbMacAddress, byte transportIndicator, CancellationToken cancellationToken = default, TimeSpan? timeout = null, bool? enableRetry = null, bool enableAuthHeader = true)
        {
            return await SetupClient().SendStbCommandLink(host, messageType, input, stbIpAddress, stbMacAddress, transportIndicator, cancellationToken, timeout, enableRetry, enableAuthHeader).ConfigureAwait(false);
        }


        /// <summary>
        /// ImageHelper uses this method for its image downloads.
        /// </summary>
        public static async Task<byte[]> DownloadData(string url, CancellationToken cancellationToken = default, TimeSpan? timeout = null)
        {
            return await SetupClient().DownloadData(url, cancellationToken, timeout).ConfigureAwait(false);
        }

        public static string UrlEncode(string input)
        {
            return HttpUtility.UrlEncode(input);
        }

        public static string UrlDecode(string input)
        {
            return HttpUtility.UrlDecode(input);
        }

        public static bool IsDns(string url)
        {
            if (url?.Contains("://") == true)
                return new Uri(url).HostNameType == UriHostNameType.Dns;
            return new Uri("http://" + url).HostNameType == UriHostNameType.Dns;
        }

        public static string GetUrl(string baseUrl)
        {
            if (!string.IsNullOrEmpty(baseUrl) && !(baseUrl?.Contains("://") == true))
            {
                var protocol = IsDns(baseUrl) ? "https" : Debugger.IsAttached ? "http" : "https";
                return $"{protocol}://{baseUrl}";
            }
            return baseUrl;
        }

        /// <summary>
        /// Builds "DeviceID=...&amp;Timestamp=..." from the current DeviceId and epoch time and
        /// encrypts it with the AES helper. With urlEncode true, the ciphertext is escaped for use
        /// inside a query string.
        /// </summary>
        public static string GetEncrypedQueryString(bool urlEncode = true)
        {
            var rawData = $"DeviceID={DeviceId}&Timestamp={Utilities.Utility.GetCurrentEpoch()}";
            return urlEncode ? UrlEncode(Aes128.EncryptStringAES($"{rawData}", "AES_KEY_16_CHARS")) : Aes128.EncryptStringAES($"{rawData}", "AES_KEY_16_CHARS");
        }

        /// <summary>
        /// Encodes the text as UTF-8 and then as Base64; for example, "ab" becomes "YWI=".
        /// </summary>
        public static string ToBase64String(string input)
        {
            return System.Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(input));
        }

        /// <summary>
        /// The secret is Base64-decoded first, so invalid input throws FormatException. The
        /// HMAC-SHA256 encoder is built once under clientLock and reused for every later token.
        /// </summary>
        public static string GetJwtToken(string base64Secret, Dictionary<string, string> payload)
        {
            var streamedSecret = Convert.FromBase64String(base64Secret);
            lock (clientLock)
            {
                if (jwtEncoder == null)
                {
                    IJwtAlgorithm algorithm = new HMACSHA256Algorithm();
                    IJsonSerializer serializer = new JsonNetSerializer();
                    IBase64UrlEncoder urlEncoder = new JwtBase64UrlEncoder();
                    jwtEncoder = new JwtEncoder(algorithm, serializer, urlEncoder);
                }
            }
            // use the Encode function and pass payload, secret (and in this particular case no headers/extra-headers)
            return jwtEncoder.Encode(payload, streamedSecret);
        }
    }
}
