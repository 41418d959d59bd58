/*
 * Sends HTTP requests and returns response bodies as bytes or UTF-8 strings. Every typed helper
 * (bytes, JSON, XML, protobuf, command link) funnels into SendRequest. SendRequest adds a scheme
 * when missing, picks GET or POST by whether content is given, and attaches timeout and retry
 * settings, Accept, caller headers and an optional bearer token; it throws for non-success
 * statuses. One HttpClient built over WebHelperHandler serves all of these calls, and
 * SendStbCommandLink layers on SendCommandLink, which layers on SendRequest. Post is a separate
 * synchronous path through HttpWebRequest that uses none of these settings.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrasaNo.Common.Utilities.CommandLink;

namespace BrasaNo.Common
{
    public class WebHelperClient
    {
        /// <summary>
        /// The client is assigned only in the constructor and is shared by every async call.
        /// </summary>
        private HttpClient client;
        private readonly string HTTP = "http";
        private readonly string HTTPS = "https";

        public WebHelperClient()
        {
            // HttpClient's own timeout is disabled. Any time limit comes from the value
            // SendRequest attaches to each request or from the caller's token.
            client = new HttpClient(new WebHelperHandler())
            {
                Timeout = Timeout.InfiniteTimeSpan
            };
            // Every request sends Connection: close, so connections are not kept alive between
            // calls.
            client.DefaultRequestHeaders.ConnectionClose = true;
        }

        /// <summary>
        /// Arguments left null fall back as follows: timeout to WebHelper.DefaultTimeout, headers
        /// to none, and accept to no Accept header. enableRetry is passed on as given, null
        /// included.
        /// </summary>
        public async Task<byte[]> SendRequest(string url, HttpContent content, string accept, CancellationToken cancellationToken, TimeSpan? timeout, Dictionary<string, string> headers, bool? enableRetry, bool enableAuthHeader)
        {
            //the number of things sendiing this at one time will often be between 2 and 8, so add some extra
            //it comes up as a crazy small number on the config when debugging
            if (ServicePointManager.DefaultConnectionLimit < 20)
            {
                ServicePointManager.DefaultConnectionLimit = 20;
            }

            try
            {
                if (!url.Contains("://"))
                {
                    url = (new Uri("http://" + url).HostNameType == UriHostNameType.Dns ? HTTPS : HTTP) + "://" + url;
                }

                // Null content means GET and anything else means POST; HTTP/1.1 is set explicitly.
                using (HttpRequestMessage requestMessage = new HttpRequestMessage(content == null ? HttpMethod.Get : HttpMethod.Post, url)
                {
                    Content = content,
                    Version = HttpVersion.Version11
                })
                {
                    try
                    {
                        requestMessage.SetTimeout(timeout ?? WebHelper.DefaultTimeout);
                        requestMessage.SetRetry(enableRetry);

                        if (!string.IsNullOrEmpty(accept))
                        {
                            requestMessage.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue(accept));
                        }

                        // Caller headers are added without format validation, and a null
                        // dictionary adds none.
                        foreach (var header in headers ?? new Dictionary<string, string>())
                        {
                            requestMessage.Headers.TryAddWithoutValidation(header.Key, header.Value);
                        }

                        if (enableAuthHeader)
                        {
                            // A token is attached only when auth is enabled and neither a header
                            // named WebHelper.AuthHeader nor an Authorization value is already
                            // present, so credentials supplied by the caller take precedence.
                            if (!requestMessage.Headers.Any(h => h.Key == WebHelper.AuthHeader) && requestMessage.Headers.Authorization == null)
                            {
                                if (WebHelper.GetAuthenticationHeader != null)
                                {
                                    // The callback receives the full URL, scheme included. Its
                                    // result is sent as "Bearer " plus the token, and a null or
                                    // empty result skips the header.
                                    var auth = await WebHelper.GetAuthenticationHeader?.Invoke(url);
                                    if (!string.IsNullOrEmpty(auth))
                                    {
                                        Logger.Output.DebugLine("Setting Auth Header for {0}", url);
                                        requestMessage.Headers.TryAddWithoutValidation(WebHelper.AuthHeader, "Bearer " + auth);
                                    }
                                    else
                                    {
                                        Logger.Output.DebugLine("Skipping Auth Header for {0}, no auth header defined", url);
                                    }
                                }
                                else
                                {
                                    Logger.Output.DebugLine("GetAuthenticationHeader not defined, {0}", url);
                                }
                            }
                            else
                            {
                                Logger.Output.DebugLine("Skipping Auth Header for {0}", url);
                            }
                        }
                        else
                        {
                            Logger.Output.DebugLine("Skipping Auth Header for {0}", url);
                        }

                        // Cancelling the caller's token aborts the send; HandleException then
                        // turns the resulting exception into a TimeoutException.
                        using (var response = await client.SendAsync(requestMessage, cancellationToken).ConfigureAwait(false))
                        {
                            if (!response.IsSuccessStatusCode)
                            {
                                // This exception is thrown inside the outer try, so it is logged
                                // and passed through HandleException like any other failure. It
                                // carries the status code.
                                throw new WebHelperException(response.StatusCode, $"Failed to SendRequest, Status Code {response.StatusCode}");
                            }
                            //we could get here when we're redirected after being authenticated, ensure still successful
                            response.EnsureSuccessStatusCode();
                            // The whole body is buffered in memory before the method returns.
                            byte[] bytes = await response.Content.ReadAsByteArrayAsync().ConfigureAwait(false);

                            response.Dispose();

                            return bytes;
                        }
                    }
                    finally
                    {
                        requestMessage?.Dispose();
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Output.WriteLine("HTTP Send Request Error: {0}", ex.Message);
                // This rethrows whatever HandleException returns: the original exception, or a
                // TimeoutException whenever the caller's token had been cancelled, whatever the
                // actual cause was.
                throw HandleException(ex, timeout, cancellationToken);
            }
        }

        /// <summary>
        /// Any cancellation of the caller's token is treated as a timeout, because the check looks
        /// only at the token and not at the exception type.
        /// </summary>
        private Exception HandleException(Exception ex, TimeSpan? timeout, CancellationToken cts)
        {
            if (cts.IsCancellationRequested)
            {
                return new TimeoutException(TimeoutMessage(timeout));
            }
            return ex;
        }

        private string TimeoutMessage(TimeSpan? timeout)
        {
            // Reports the seconds of the timeout that was applied. A 30-second timeout gives
            // "Timeout (30) occurred when sending request", and a null timeout reports
            // WebHelper.DefaultTimeout.
            return $"Timeout ({(timeout.HasValue ? timeout.Value.TotalSeconds : WebHelper.DefaultTimeout.TotalSeconds)}) occurred when sending request";
        }

        /// <summary>
        /// POSTs raw bytes as application/octet-stream with no Accept header and returns the raw
        /// response body.
        /// </summary>
        public async Task<byte[]> SendBytes(string url, byte[] input, CancellationToken cancellationToken, TimeSpan? timeout = null, Dictionary<string, string> headers = null, bool? enableRetry = null, bool enableAuthHeader = true)
        {
            using (ByteArrayContent content = new ByteArrayContent(input))
            {
                content.Headers.ContentType = new MediaTypeHeaderValue("application/octet-stream");
                return await SendRequest(url, content, null, cancellationToken, timeout, headers, enableRetry,enableAuthHeader).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// A plain GET without an Accept header; the body is returned unchanged.
        /// </summary>
        public async Task<byte[]> GetBytes(string url, CancellationToken cancellationToken, TimeSpan? timeout = null, Dictionary<string, string> headers = null, bool? enableRetry = null, bool enableAuthHeader = true)
        {
            return await SendRequest(url, null, null, cancellationToken, timeout, headers, enableRetry,enableAuthHeader).ConfigureAwait(false);
        }

        /// <summary>
        /// Assigning ContentType replaces the value StringContent set and drops its charset
        /// parameter, though the body is still UTF-8 encoded. The response is decoded as UTF-8
        /// whatever charset the server declares.
        /// </summary>
        public async Task<string> SendJson(string url, string input, CancellationToken cancellationToken, TimeSpan? timeout = null, Dictionary<string, string> headers = null, bool? enableRetry = null, bool enableAuthHeader = true)
        {
            using (StringContent content = new StringContent(input, Encoding.UTF8, "application/json"))
            {
                content.Headers.ContentType = new MediaTypeHeaderValue("application/json");
                return Encoding.UTF8.GetString(await SendRequest(url, content, "application/json", cancellationToken, timeout, headers, enableRetry,enableAuthHeader).ConfigureAwait(false));
            }
        }
        /// <summary>
        /// A GET with Accept: application/json; the reply is decoded as UTF-8.
        /// </summary>
        public async Task<string> GetJson(string url, CancellationToken cancellationToken, TimeSpan? timeout = null, Dictionary<string, string> headers = null, bool? enableRetry = null, bool enableAuthHeader = true)
        {
            return Encoding.UTF8.GetString(await SendRequest(url, null, "application/json", cancellationToken, timeout, headers, enableRetry,enableAuthHeader).ConfigureAwait(false));
        }
        /// <summary>
        /// This has the same shape as SendJson, but for text/xml, including the replaced content
        /// type and UTF-8 decoding of the reply.
        /// </summary>
        public async Task<string> SendXml(string url, string input, CancellationToken cancellationToken, TimeSpan? timeout = null, Dictionary<string, string> headers = null, bool? enableRetry = null, bool enableAuthHeader = true)
        {
            using (StringContent content = new StringContent(input, Encoding.UTF8, "text/xml"))
            {
                content.Headers.ContentType = new MediaTypeHeaderValue("text/xml");
                return Encoding.UTF8.GetString(await SendRequest(url, content, "text/xml", cancellationToken, timeout, headers, enableRetry,enableAuthHeader).ConfigureAwait(false));
            }
        }
        /// <summary>
        /// A GET with Accept: text/xml; the reply is decoded as UTF-8.
        /// </summary>
        public async Task<string> GetXml(string url, CancellationToken cancellationToken, TimeSpan? timeout = null, Dictionary<string, string> headers = null, bool? enableRetry = null, bool enableAuthHeader = true)
        {
            return Encoding.UTF8.GetString(await SendRequest(url, null, "text/xml", cancellationToken, timeout, headers, enableRetry,enableAuthHeader).ConfigureAwait(false));
        }

        /// <summary>
        /// There is no headers parameter: only the protobuf content type and Accept are sent, plus
        /// any auth token.
        /// </summary>
        public async Task<byte[]> SendProtoBuf(string url, byte[] input, CancellationToken cancellationToken, TimeSpan? timeout = null, bool? enableRetry = null, bool enableAuthHeader = true)
        {
            using (ByteArrayContent content = new ByteArrayContent(input))
            {
                content.Headers.ContentType = new MediaTypeHeaderValue("application/x-protobuf");
                return await SendRequest(url, content, "application/x-protobuf", cancellationToken, timeout, null, enableRetry,enableAuthHeader).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// Wraps the payload with a CommandLinkData set to BlowFish128_ECB and posts it to the
        /// host's adminService SendServiceData command. The same CommandLinkData instance then
        /// processes the reply, so one instance handles both directions of a single exchange.
        /// </summary>
        public async Task<byte[]> SendCommandLink(string host, uint messageType, byte[] input, CancellationToken cancellationToken, TimeSpan? timeout = null, bool? enableRetry = null, bool enableAuthHeader = true)
        {
            byte[] bytes = null;

            using (MemoryStream outputStream = new MemoryStream())
            {
                CommandLinkData commandLinkData = new CommandLinkData(CommandLink.EncryptionType.BlowFish128_ECB);
                byte[] commandData = commandLinkData.GetData(messageType, input, input.Length, true, true, input.Length);
                using (ByteArrayContent content = new ByteArrayContent(commandData))
                {
                    content.Headers.ContentType = new MediaTypeHeaderValue("application/octet-stream");
                    // The host may lack a scheme, in which case SendRequest adds https or http by
                    // host type. A host that ends in a slash produces a double slash in the path.
                    byte[] result = await SendRequest(host + "/adminService?Cmd=SendServiceData", content, "application/octet-stream", cancellationToken, timeout, null, enableRetry, enableAuthHeader).ConfigureAwait(false);
                    // The reply goes to ReceivedData and then to FinishReceive, which write into
                    // outputStream. The stream's contents are what the method returns.
                    commandLinkData.ReceivedData(result.Length, result, outputStream, 0);
                    commandLinkData.FinishReceive(outputStream, 0);
                    bytes = outputStream.ToArray();
                }
            }

            return bytes;
            
        }

        public async Task<byte[]> SendStbCommandLink(string host, uint messageType, byte[] input, string stbIpAddress, string stbMacAddress, byte transportIndicator, CancellationToken cancellationToken, TimeSpan? timeout = null, bool? enableRetry = null, bool enableAuthHeader = true)
        {
            byte[] bytes = null;

            // messageType is narrowed to short, so values above 32767 wrap; for example, 40000
            // becomes -25536.
            byte[] stbData = CommandLink.CreateStbCommandLinkData(input, (short)messageType, stbIpAddress, stbMacAddress, transportIndicator, 10);

            // The wrapped payload is sent through SendCommandLink with message type 11, and the
            // decoded reply is parsed using the same transportIndicator.
            using (MemoryStream outputStream = new MemoryStream(await SendCommandLink(host, 11, stbData, cancellationToken, timeout, enableRetry, enableAuthHeader).ConfigureAwait(false)))
            {
                bytes = CommandLink.ParseStbCommandLinkData(outputStream, transportIndicator);
            }

            return bytes;
        }

        /// <summary>
        /// A GET for a raw download, with retry explicitly turned off and auth enabled.
        /// </summary>
        public async Task<byte[]> DownloadData(string url, CancellationToken cancellationToken, TimeSpan? timeout = null)
        {
            return await GetBytes(url, cancellationToken, timeout, null, false, true).ConfigureAwait(false);
        }


        /// <summary>
        /// A synchronous POST through HttpWebRequest that bypasses the shared client, handler,
        /// timeout, retry and auth logic. It returns null without sending anything when input is
        /// null.
        /// </summary>
        public byte[] Post(string url, byte[] input, string contentType, Dictionary<string, string> headers = null)
        {
            byte[] bytes = null;
            if (input != null)
            {
                //the number of things sendiing this at one time will often be between 2 and 8, so add some extra
                //it comes up as a crazy small number on the config when debugging
                if (ServicePointManager.DefaultConnectionLimit < 10)
                {
                    // This raises the limit only to 10, below the 20 that SendRequest ensures;
                    // neither method lowers a higher value.
                    ServicePointManager.DefaultConnectionLimit = 10;
                }

                HttpWebRequest request = WebRequest.Create(url) as HttpWebRequest;
                request.Method = "POST";
                request.ContentType = contentType;
                request.ContentLength = input.Length;
                foreach (var header in headers ?? new Dictionary<string, string>())
                {
                    // Headers.Add validates names, so restricted headers such as Content-Type or
                    // Content-Length throw ArgumentException and must be set through the request
                    // properties.
                    request.Headers.Add(header.Key, header.Value);
                }

                using (Stream requestStream = request.GetRequestStream())
                {
                    requestStream.Write(input, 0, input.Length);
                }

                // GetResponse throws WebException for error statuses, so only successful responses
                // are read here.
                HttpWebResponse response = request.GetResponse() as HttpWebResponse;
                using (Stream outputStream = response.GetResponseStream())
                {
                    using (MemoryStream memoryStream = new MemoryStream())
                    {
                        outputStream.CopyTo(memoryStream);
                        bytes = memoryStream.ToArray();
                    }
                }
                response.Close();
            }
            return bytes;
        }
    }
}
