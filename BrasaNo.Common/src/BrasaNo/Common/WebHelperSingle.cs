/*
 * Exposes the same request methods as WebHelper, but each call builds its own WebHelperClient
 * instead of using the shared static one. ResetClient and clientLock therefore play no part here,
 * and nothing carries over from one call to the next through this class. Every method forwards its
 * arguments unchanged and awaits with ConfigureAwait(false).
 */
using BrasaNo.Common.Logger;
using BrasaNo.Common.Utilities.CommandLink;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace BrasaNo.Common
{
    public class WebHelperSingle
    {
        /// <summary>
        /// Instances hold no state; all the useful members are static.
        /// </summary>
        public WebHelperSingle()
        {
        }

        public static async Task<byte[]> SendRequest(string url, HttpContent content = null, string accept = null, CancellationToken cancellationToken = default, TimeSpan? timeout = null, Dictionary<string, string> headers = null, bool? enableRetry = null, bool enableAuthHeader = true)
        {
            // Generic form: the caller supplies the content and the Accept value, and a new client
            // is built for this call alone.
            return await new WebHelperClient().SendRequest(url, content, accept, cancellationToken, timeout, headers, enableRetry, enableAuthHeader).ConfigureAwait(false);
        }

        public static async Task<byte[]> SendBytes(string url, byte[] input, CancellationToken cancellationToken = default, TimeSpan? timeout = null, Dictionary<string, string> headers = null, bool? enableRetry = null, bool enableAuthHeader = true)
        {
            // Sends raw bytes through a client created just for this request.
            return await new WebHelperClient().SendBytes(url, input, cancellationToken, timeout, headers, enableRetry, enableAuthHeader).ConfigureAwait(false);
        }

        public static async Task<byte[]> GetBytes(string url, CancellationToken cancellationToken = default, TimeSpan? timeout = null, Dictionary<string, string> headers = null, bool? enableRetry = null, bool enableAuthHeader = true)
        {
            // Fetches bytes through a fresh client, with the same timeout, header, retry and auth
            // options as WebHelper.GetBytes.
            return await new WebHelperClient().GetBytes(url, cancellationToken, timeout, headers, enableRetry, enableAuthHeader).ConfigureAwait(false);
        }

        public static async Task<string> SendJson(string url, string input, CancellationToken cancellationToken = default, TimeSpan? timeout = null, Dictionary<string, string> headers = null, bool? enableRetry = null, bool enableAuthHeader = true)
        {
            // Posts a JSON string and returns the reply as text through a fresh client.
            return await new WebHelperClient().SendJson(url, input, cancellationToken, timeout, headers, enableRetry, enableAuthHeader).ConfigureAwait(false);
        }

        public static async Task<string> GetJson(string url, CancellationToken cancellationToken = default, TimeSpan? timeout = null, Dictionary<string, string> headers = null, bool? enableRetry = null, bool enableAuthHeader = true)
        {
            // Reads JSON text through a fresh client; the cancellation, timeout and retry
            // arguments pass straight through.
            return await new WebHelperClient().GetJson(url, cancellationToken, timeout, headers, enableRetry, enableAuthHeader).ConfigureAwait(false);
        }

        public static async Task<string> SendXml(string url, string input, CancellationToken cancellationToken = default, TimeSpan? timeout = null, Dictionary<string, string> headers = null, bool? enableRetry = null, bool enableAuthHeader = true)
        {
            // Posts XML text through a fresh client and returns the reply as a string.
            return await new WebHelperClient().SendXml(url, input, cancellationToken, timeout, headers, enableRetry, enableAuthHeader).ConfigureAwait(false);
        }

        public static async Task<string> GetXml(string url, CancellationToken cancellationToken = default, TimeSpan? timeout = null, Dictionary<string, string> headers = null, bool? enableRetry = null, bool enableAuthHeader = true)
        {
            // Reads XML text through a fresh client built for this call.
            return await new WebHelperClient().GetXml(url, cancellationToken, timeout, headers, enableRetry, enableAuthHeader).ConfigureAwait(false);
        }

        public static async Task<byte[]> SendProtoBuf(string url, byte[] input, CancellationToken cancellationToken = default, TimeSpan? timeout = null, bool? enableRetry = null, bool enableAuthHeader = true)
        {
            // Like the WebHelper version, this one takes no headers argument.
            return await new WebHelperClient().SendProtoBuf(url, input, cancellationToken, timeout, enableRetry, enableAuthHeader).ConfigureAwait(false);
        }

        public static async Task<byte[]> SendCommandLink(string host, uint messageType, byte[] input, CancellationToken cancellationToken = default, TimeSpan? timeout = null, bool? enableRetry = null, bool enableAuthHeader = true)
        {
            // Takes a host rather than a full URL, plus a numeric message type, and forwards both
            // to a fresh client.
            return await new WebHelperClient().SendCommandLink(host, messageType, input, cancellationToken, timeout, enableRetry, enableAuthHeader).ConfigureAwait(false);
        }

        public static async Task<byte[]> SendStbCommandLink(string host, uint messageType, byte[] input, string stbIpAddress, string stbMacAddress, byte transportIndicator, CancellationToken cancellationToken = default, TimeSpan? timeout = null, bool? enableRetry = null, bool enableAuthHeader = true)
        {
            // Also forwards the set-top box's IP address, MAC address and a transport indicator
            // byte alongside the message type.
            return await new WebHelperClient().SendStbCommandLink(host, messageType, input, stbIpAddress, stbMacAddress, transportIndicator, cancellationToken, timeout, enableRetry, enableAuthHeader).ConfigureAwait(false);
        }
    }
}
