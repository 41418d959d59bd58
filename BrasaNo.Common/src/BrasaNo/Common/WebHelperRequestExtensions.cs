/*
 * Stores the per-request timeout and retry settings in HttpRequestMessage.Properties under fixed
 * string keys, where WebHelperHandler reads them back before sending. A null request throws
 * ArgumentNullException.
 */
using System;
using System.Net.Http;

namespace BrasaNo.Common
{
    public static class WebHelperRequestExtensions
    {
        static string TimeoutPropertyKey = "RequestTimeout";
        static string RetryPropertyKey = "EnableRetry";

        public static void SetTimeout(this HttpRequestMessage request, TimeSpan? timeout)
        {
            if (request == null)
            {
                throw new ArgumentNullException("request");
            }

            // Storing null writes a null entry, which GetTimeout reports as unset, so the handler
            // falls back to its default.
            request.Properties[TimeoutPropertyKey] = timeout;
        }

        public static TimeSpan? GetTimeout(this HttpRequestMessage request)
        {
            if (request == null)
            {
                throw new ArgumentNullException("request");
            }

            object result;
            // The type check makes a missing key, a null entry or a value of another type all
            // return null.
            if (request.Properties.TryGetValue(TimeoutPropertyKey, out result) && result is TimeSpan)
                return (TimeSpan?)result;

            return null;
        }

        public static void SetRetry(this HttpRequestMessage request, bool? enableRetry)
        {
            if (request == null)
            {
                throw new ArgumentNullException("request");
            }

            request.Properties[RetryPropertyKey] = enableRetry;
        }

        public static bool? GetRetry(this HttpRequestMessage request)
        {
            if (request == null)
            {
                throw new ArgumentNullException("request");
            }

            object result;
            // As with the timeout, anything but a stored bool reads as unset, which the handler
            // treats as a single attempt.
            if (request.Properties.TryGetValue(RetryPropertyKey, out result) && result is bool)
                return (bool?)result;

            return null;
        }
    }
}
