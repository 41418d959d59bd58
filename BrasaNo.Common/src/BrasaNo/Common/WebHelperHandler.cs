/*
 * Wraps a standard HttpClientHandler so that every request sent through it gets identifying
 * headers, a per-request timeout and optional retries. The timeout and the retry flag are read
 * from the request properties set by WebHelperRequestExtensions, with a 15 second default.
 * Timeouts and exhausted retries come back as synthetic status responses rather than exceptions;
 * other errors are logged and rethrown.
 */
using BrasaNo.Common.Logger;
using System;
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace BrasaNo.Common
{
    public class WebHelperHandler : DelegatingHandler
    {
        public const uint MaxRetries = 3;

        public WebHelperHandler() : base(new HttpClientHandler())
        {
        }

        protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {

            HttpResponseMessage response = null;
            // Gives 3 attempts when retry is explicitly enabled, and 1 otherwise.
            uint maxAttempts = GetRetries(request);
            uint attempt = 0;
            // Starts at 500, so exhausting attempts without recording another status returns 500.
            HttpStatusCode lastStatusCode = HttpStatusCode.InternalServerError;

            Output.WriteLine($"HTTP Request to: {request.RequestUri}");
            // The headers are added once before the loop because the same request object is resent
            // on each attempt; TryAddWithoutValidation accepts the custom agent text without
            // format checks.
            if (!string.IsNullOrEmpty(WebHelper.DeviceId))
            {
                request.Headers.TryAddWithoutValidation(WebHelper.UserHeader, $"{WebHelper.UserAgent} DEVID_{WebHelper.DeviceId}");
                request.Headers.TryAddWithoutValidation(WebHelper.DeviceHeader, $"{WebHelper.DeviceId}");
            }
            else
            {
                request.Headers.TryAddWithoutValidation(WebHelper.UserHeader, $"{WebHelper.UserAgent}");
            }
            while (true)
            {
                try
                {
                    attempt++;
                    // Each attempt gets a fresh linked token source, so every retry has the full
                    // timeout and the source is disposed after that attempt.
                    using (var cts = GetCancellationTokenSource(request, cancellationToken))
                    {
                        try
                        {
                            response = await base.SendAsync(request, cts.Token).ConfigureAwait(false);

                            if (response != null)
                            {
                                if (response.IsSuccessStatusCode)
                                {
                                    return response;
                                }
                                else
                                {
                                    // 502 and 404 are returned at once without retrying, while
                                    // other failure codes are recorded and tried again. For
                                    // example, three 500 responses with retry enabled end in a new
                                    // 500 response.
                                    if (response.StatusCode == HttpStatusCode.BadGateway || response.StatusCode == HttpStatusCode.NotFound)
                                    {
                                        return response;
                                    }
                                    Output.WriteLine("HTTP Client Unsuccessful: Code {0}", response.StatusCode);
                                    lastStatusCode = response.StatusCode;
                                }
                            }
                            else
                            {
                                // A null response counts as a timeout: it returns 408 at once if
                                // the timer fired, and otherwise records 408 and retries.
                                if (cts.IsCancellationRequested)
                                {
                                    return new HttpResponseMessage(HttpStatusCode.RequestTimeout);
                                }
                                else
                                {
                                    lastStatusCode = HttpStatusCode.RequestTimeout;
                                }
                            }
                        }
                        catch (TaskCanceledException e)
                        {
                            // A timeout or a cancellation is retried until the attempts run out,
                            // and then becomes a 408 response instead of an exception.
                            Output.WriteLine("HTTP Client Timeout: {0}, URL: {1}", e.Message, request.RequestUri);
                            if (attempt >= maxAttempts)
                            {
                                return new HttpResponseMessage(HttpStatusCode.RequestTimeout);
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    Output.WriteLine("HTTP Client Error: {0}, URL: {1}", e.Message, request.RequestUri);
                    Output.WriteLine(e.StackTrace);
                    throw e;
                }
                // The attempt count is checked after every non-returning attempt, so the loop runs
                // at most maxAttempts times.
                if (attempt >= maxAttempts)
                {
                    break;
                }
            }

            return new HttpResponseMessage(lastStatusCode);
        }

        /// <summary>
        /// Uses the request's timeout property or DefaultTimeout. InfiniteTimeSpan sets no timer,
        /// leaving only the caller's token able to cancel.
        /// </summary>
        private CancellationTokenSource GetCancellationTokenSource(HttpRequestMessage request, CancellationToken existingToken)
        {
            TimeSpan? nullable = request?.GetTimeout();
            TimeSpan timeout = nullable.HasValue ? nullable.GetValueOrDefault() : WebHelper.DefaultTimeout;
            var cts = CancellationTokenSource.CreateLinkedTokenSource(existingToken);
            if (timeout != System.Threading.Timeout.InfiniteTimeSpan)
            {
                cts.CancelAfter(timeout);
            }
            return cts;
        }

        /// <summary>
        /// Unset or false gives a single attempt, and true gives MaxRetries, which is 3.
        /// </summary>
        private uint GetRetries(HttpRequestMessage request)
        {
            if (request != null)
            {
                var retry = request.GetRetry();
                if (retry.HasValue)
                {
                    if (retry.Value == false)
                    {
                        return 1;
                    }
                    else
                    {
                        return MaxRetries;
                    }
                }
            }

            return 1;
        }
    }
}
