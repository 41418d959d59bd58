/*
 * Wraps a remote HTTP service that issues short codes bound to caller data, verifies those codes
 * (optionally sending reply data back), returns the data behind a code, and stores, reads and
 * deletes data under string keys. Every public method builds a fresh HttpClient and request, adds
 * a JSON Accept header and the API key header, sends the request, and maps the HTTP status and any
 * exception to an IErrorHolder from ErrorFactory. The result is always a ResultBundle that pairs
 * the deserialized value (or a default) with that error, which is null on success. The only shared
 * state is the key and base URL fixed by the constructor, so the methods can be called in any
 * order.
 */
using System;
using System.Threading.Tasks;
using IS.ResultBundle;
using System.Net.Http;
using Newtonsoft.Json;
using IS.ErrorHandling.Interfaces;
using System.Collections.Generic;
using System.Net;

namespace IS.CloudRegistration
{
    /// <summary>
    /// Stateless apart from its two readonly-in-practice fields, so one instance can serve
    /// concurrent calls; each call owns its own HttpClient and request message.
    /// </summary>
    public class ZENTERAController
    {
        /// <summary>
        /// Each instance keeps its own key and base URL, as given to its constructor.
        /// </summary>
        private string _BaseUrl;
        /// <summary>
        /// Sent as the IS-APIKEY header on every request this class sends; GenerateCode and
        /// CreateDataByKey skip sending entirely when their input check fails.
        /// </summary>
        private string _ApiKey;

        /// <summary>
        /// The base URL is joined to the relative paths by plain string interpolation, so it should
        /// end in '/'; otherwise the first path segment fuses with the host or last segment, e.g.
        /// base ".../svc" plus "api/storage/k/" gives ".../svcapi/storage/k/".
        /// </summary>
        public ZENTERAController(string apiKey, string baseUrl = "https://mobilegateway.example/")
        {
            _ApiKey = apiKey;
            _BaseUrl = baseUrl;
        }

        /// <summary>
        /// Validates the input, POSTs the code settings together with the caller data as JSON, and
        /// returns the generated code only when the service answers 201 Created; on any failure the
        /// returned code is null, because the freshly constructed response object is never
        /// replaced.
        /// </summary>
        public async Task<ResultBundle<string>> GenerateCode<CT>(ZENTERARegistrationSettings settings, CT data)
        {
            GenerateCodeResponse generateCodeResponse = new GenerateCodeResponse();
            HttpRequestMessage message = new HttpRequestMessage();
            // Validation runs before any request is built; a non-null error skips the whole HTTP
            // block and is returned as is.
            IErrorHolder error = ValidateInputParameters<CT>(settings, data);

            // Convert the registration settings to a Json string
            if (error == null)
            {
                using (HttpClient client = new HttpClient())
                {
                    // Generate the request message
                    message.RequestUri = new Uri($"{_BaseUrl}api/apmax/generatecode/");
                    message.Method = HttpMethod.Post;

                    // The wire body carries CodeLength, CodeExpiration (taken from
                    // KeepAliveSeconds), the three Allow flags, RemoveSimilarCharacters and Data,
                    // with property names exactly as declared in GenerateDataToSerialize.
                    string dataToSend = JsonConvert.SerializeObject(new GenerateDataToSerialize<CT>(settings, data));

                    message.Content = new StringContent(dataToSend);
                    // Set after the StringContent is created so it replaces that content's default
                    // text/plain type.
                    message.Content.Headers.ContentType = new System.Net.Http.Headers.MediaTypeHeaderValue("Application/json");
                    message.Headers.Add("Accept", "Application/json");
                    message.Headers.Add("IS-APIKEY", _ApiKey);

                    try
                    {
                        HttpResponseMessage httpResponse = await client.SendAsync(message);

                        // Only 201 counts as success here; a 200 OK is reported as a
                        // ServiceInvocationFailure carrying the status and reason phrase.
                        if (httpResponse.StatusCode == System.Net.HttpStatusCode.Created)
                        {
                            var response = await httpResponse.Content.ReadAsStringAsync();
                            generateCodeResponse = JsonConvert.DeserializeObject<GenerateCodeResponse>(response);
                        }
                        else
                            error = ErrorFactory.CreateErrorHolder(ErrorCode.ServiceInvocationFailure, "ISCRController", $"Status: {httpResponse.StatusCode}, Error: {httpResponse.ReasonPhrase}", "GenerateCode");
                    }
                    catch (Exception e)
                    {
                        // The catch covers sending, reading and deserializing, so network faults
                        // and malformed JSON all end up as UnkownError holding the exception.
                        error = ErrorFactory.CreateErrorHolder(ErrorCode.UnkownError, "ISCRController", "An exception occurred", e, "GenerateCode");
                    }
                }
            }
            return new ResultBundle<string>(generateCodeResponse.Code, error);
        }

        /// <summary>
        /// CT is the type of the data stored at generation time and returned on success, and CTR is
        /// the optional reply payload; CT cannot be inferred from the arguments, so callers must
        /// give both type arguments explicitly.
        /// </summary>
        public async Task<ResultBundle<CT>> VerifyCode<CT, CTR>(string code, CTR replyData = default(CTR))
        {
            IErrorHolder error = null;
            VerifyCodeResponse<CT> verifyCodeResponse = new VerifyCodeResponse<CT>();

            using (HttpClient client = new HttpClient())
            {
                // Generate the request message
                HttpRequestMessage message = new HttpRequestMessage();

                message.RequestUri = new Uri($"{_BaseUrl}api/apmax/verifycode/");
                message.Method = HttpMethod.Post;

                // The default check is by value, so for a value-type CTR, a reply of 0 or false
                // counts as no reply, and the body then holds only the code.
                if (EqualityComparer<CTR>.Default.Equals(replyData, default(CTR)))
                    message.Content = new StringContent($"{{\"Code\" : \"{code}\"}}");
                else
                {
                    ReplyToSerialize<CTR> replyToSerialize = new ReplyToSerialize<CTR>();
                    replyToSerialize.Code = code;
                    replyToSerialize.Data = replyData;
                    // When reply data is present, the code and the reply are serialized together
                    // as a Code/Data object.
                    message.Content = new StringContent(JsonConvert.SerializeObject(replyToSerialize));
                };

                message.Content.Headers.ContentType = new System.Net.Http.Headers.MediaTypeHeaderValue("Application/json");
                message.Headers.Add("Accept", "Application/json");
                message.Headers.Add("IS-APIKEY", _ApiKey);

                try
                {
                    HttpResponseMessage httpResponse = await client.SendAsync(message);

                    // Only a 200 response is parsed; any other status becomes an error, and the
                    // returned data stays default.
                    if (httpResponse.StatusCode == HttpStatusCode.OK)
                    {
                        var response = await httpResponse.Content.ReadAsStringAsync();
                        verifyCodeResponse = JsonConvert.DeserializeObject<VerifyCodeResponse<CT>>(response);

                        // Status comes from the JSON; because Valid is the enum's zero value, a
                        // body that omits Status deserializes as Valid and produces no error.
                        switch (verifyCodeResponse.Status)
                        {
                            case VerifyCodeResponse<CT>.CodeStatus.Valid:
                                break;
                            case VerifyCodeResponse<CT>.CodeStatus.NoMatch:
                                error = ErrorFactory.CreateErrorHolder(ErrorCode.ServiceInvocationFailure, "ISCRController", $"No matching code was found", "VerifyCode");
                                break;
                            case VerifyCodeResponse<CT>.CodeStatus.CodeExpired:
                                error = ErrorFactory.CreateErrorHolder(ErrorCode.ServiceInvocationFailure, "ISCRController", $"Code was found but was expired", "VerifyCode");
                                break;
                        }

                    }
                    else
                        error = ErrorFactory.CreateErrorHolder(ErrorCode.ServiceInvocationFailure, "ISCRController", $"Status: {httpResponse.StatusCode}, Error: {httpResponse.ReasonPhrase}", "VerifyCode");
                }
                catch (Exception e)
                {
                    error = ErrorFactory.CreateErrorHolder(ErrorCode.UnkownError, "ISCRController", "An exception occurred", e, "VerifyCode");
                }

                // Data is taken from the response even when Status is NoMatch or CodeExpired, so
                // callers should check the error before using the value; the return runs inside
                // the using, and the client is disposed afterwards.
                return new ResultBundle<CT>(verifyCodeResponse.Data, error);
            }
        }

        /// <summary>
        /// Fetches, with a GET, the data stored under a code, without verifying or consuming it; a
        /// 404 is given its own no-match message, separate from other failure statuses.
        /// </summary>
        public async Task<ResultBundle<CTR>> GetVerificationData<CTR>(string code)
        {
            IErrorHolder error = null;
            GetVerificationDataResponse<CTR> getVerificationDataResponse = new GetVerificationDataResponse<CTR>();

            using (HttpClient client = new HttpClient())
            {
                // Generate the request message
                HttpRequestMessage message = new HttpRequestMessage();

                // The code is escaped as a single path segment.
                message.RequestUri = new Uri($"{_BaseUrl}api/apmax/phonedata/{Uri.EscapeDataString(code)}");
                // No content is attached to this GET, so no Content-Type header is set.
                message.Method = HttpMethod.Get;
              
                message.Headers.Add("Accept", "Application/json");
                message.Headers.Add("IS-APIKEY", _ApiKey);

                try
                {
                    HttpResponseMessage httpResponse = await client.SendAsync(message);

                    if (httpResponse.StatusCode == HttpStatusCode.OK)
                    {
                        var response = await httpResponse.Content.ReadAsStringAsync();
                        getVerificationDataResponse = JsonConvert.DeserializeObject<GetVerificationDataResponse<CTR>>(response);
                    }
                    else  if (httpResponse.StatusCode == HttpStatusCode.NotFound)
                        error = ErrorFactory.CreateErrorHolder(ErrorCode.ServiceInvocationFailure, "ISCRController", "No matching code was found", "GetVerificationData");
                    else
                        error = ErrorFactory.CreateErrorHolder(ErrorCode.ServiceInvocationFailure, "ISCRController", $"Status: {httpResponse.StatusCode}, Error: {httpResponse.ReasonPhrase}", "GetVerificationData");
                }
                catch (Exception e)
                {
                    error = ErrorFactory.CreateErrorHolder(ErrorCode.UnkownError, "ISCRController", "An exception occurred", e, "GetVerificationData");
                }

                return new ResultBundle<CTR>(getVerificationDataResponse.Data, error);
            }
        }

        /// <summary>
        /// Reads stored data for a key from the storage endpoint, reusing
        /// GetVerificationDataResponse because the service wraps the value in a top-level Data
        /// property.
        /// </summary>
        public async Task<ResultBundle<T>> RetrieveDataByKey<T>(string key)
        {
            IErrorHolder error = null;

            using (HttpClient client = new HttpClient())
            {
                GetVerificationDataResponse<T> retrieveDataResponse = new GetVerificationDataResponse<T>();

                // Generate the request message
                HttpRequestMessage message = new HttpRequestMessage();

                // Forces a trailing slash: key "a/b" gives "api/storage/a/b/", while "a/b/" is
                // kept as is, and the key is not escaped, so its slashes become path segments; the
                // key must be non-empty, because this indexing runs outside the try and an empty
                // key throws to the caller.
                if (key[key.Length - 1] == '/')
                    message.RequestUri = new Uri($"{_BaseUrl}api/storage/{key}");
                else message.RequestUri = new Uri($"{_BaseUrl}api/storage/{key}/");
                
                message.Method = HttpMethod.Get;
                message.Headers.Add("Accept", "Application/json");
                message.Headers.Add("IS-APIKEY", _ApiKey);

                try
                {
                    HttpResponseMessage httpResponse = await client.SendAsync(message);

                    if (httpResponse.StatusCode == HttpStatusCode.OK)
                    {
                        var response = await httpResponse.Content.ReadAsStringAsync();
                        retrieveDataResponse = JsonConvert.DeserializeObject<GetVerificationDataResponse<T>>(response);
                    }
                    else if (httpResponse.StatusCode == HttpStatusCode.NotFound)
                        error = ErrorFactory.CreateErrorHolder(ErrorCode.ServiceInvocationFailure, "ISCRController", "No matching code was found", "RetrieveDataByKey");
                    else
                        error = ErrorFactory.CreateErrorHolder(ErrorCode.ServiceInvocationFailure, "ISCRController", $"Status: {httpResponse.StatusCode}, Error: {httpResponse.ReasonPhrase}", "RetrieveDataByKey");
                }
                catch (Exception e)
                {
                    error = ErrorFactory.CreateErrorHolder(ErrorCode.UnkownError, "ISCRController", "An exception occurred", e, "RetrieveDataByKey");
                }

                return new ResultBundle<T>(retrieveDataResponse.Data, error);
            }
        }
        
        /// <summary>
        /// Stores data under a key with a POST of {"Data": ...} and reports success as a bool
        /// alongside the error; success is false whenever an error is set.
        /// </summary>
        public async Task<ResultBundle<bool>> CreateDataByKey<T>(string key, T data)
        {
            IErrorHolder error = null;
            bool success = true;

            // Generate the request message
            HttpRequestMessage message = new HttpRequestMessage();

            // Same emptiness rule as ValidateInputParameters: the type's default value is
            // rejected, so for example CreateDataByKey("k", 0) returns ValueCannotBeNull without
            // sending anything, just as a null or "" string does.
            if (EqualityComparer<T>.Default.Equals(data, default(T)) || ((typeof(T) == typeof(string)) && ((data as string) == "")))
            {
                error = ErrorFactory.CreateErrorHolder(ErrorCode.ValueCannotBeNull, "ISCRController", $"Data cannot be null or empty", "CreateDataByKey");
                success = false;
            }
            
            if (error == null)
            {
                using (HttpClient client = new HttpClient())
                {
                    // Same trailing-slash rule and non-empty-key precondition as
                    // RetrieveDataByKey.
                    if (key[key.Length - 1] == '/')
                        message.RequestUri = new Uri($"{_BaseUrl}api/storage/{key}");
                    else message.RequestUri = new Uri($"{_BaseUrl}api/storage/{key}/");

                    message.Method = HttpMethod.Post;

                    string dataToSend = JsonConvert.SerializeObject(new CreateDataToSerialize<T>(data));

                    message.Content = new StringContent(dataToSend);
                    message.Content.Headers.ContentType = new System.Net.Http.Headers.MediaTypeHeaderValue("Application/json");
                    message.Headers.Add("Accept", "Application/json");
                    message.Headers.Add("IS-APIKEY", _ApiKey);

                    try
                    {
                        HttpResponseMessage httpResponse = await client.SendAsync(message);

                        // Any status other than 201, including 200, is treated as a failure.
                        if (httpResponse.StatusCode != HttpStatusCode.Created)
                        {
                            error = ErrorFactory.CreateErrorHolder(ErrorCode.ServiceInvocationFailure, "ISCRController", $"Status: {httpResponse.StatusCode}, Error: {httpResponse.ReasonPhrase}", "CreateDataByKey");
                            success = false;
                        }
                    }
                    catch (Exception e)
                    {
                        error = ErrorFactory.CreateErrorHolder(ErrorCode.UnkownError, "ISCRController", "An exception occurred", e, "CreateDataByKey");
                        success = false;
                    }
                }
            }
            return new ResultBundle<bool>(success, error);
        }

        /// <summary>
        /// Deletes the data under a key; 404 gets the no-match message, and every other status
        /// except 200 fails, so for example a 204 No Content counts as failure.
        /// </summary>
        public async Task<ResultBundle<bool>> DeleteDataByKey(string key)
        {
            IErrorHolder error = null;
            bool success = true;

            // Generate the request message
            HttpRequestMessage message = new HttpRequestMessage();

            using (HttpClient client = new HttpClient())
            {
                // Same trailing-slash rule and non-empty-key precondition as the other storage
                // methods.
                if (key[key.Length - 1] == '/')
                    message.RequestUri = new Uri($"{_BaseUrl}api/storage/{key}");
                else message.RequestUri = new Uri($"{_BaseUrl}api/storage/{key}/");

                message.Method = HttpMethod.Delete;
                message.Headers.Add("Accept", "Application/json");
                message.Headers.Add("IS-APIKEY", _ApiKey);

                try
                {
                    HttpResponseMessage httpResponse = await client.SendAsync(message);

                    if (httpResponse.StatusCode == HttpStatusCode.NotFound)
                    {
                        error = ErrorFactory.CreateErrorHolder(ErrorCode.ServiceInvocationFailure, "ISCRController", "No matching code was found", "DeleteDataByKey");
                        success = false;
                    }
                    else if (httpResponse.StatusCode != HttpStatusCode.OK)
                    {
                        error = ErrorFactory.CreateErrorHolder(ErrorCode.ServiceInvocationFailure, "ISCRController", $"Status: {httpResponse.StatusCode}, Error: {httpResponse.ReasonPhrase}", "DeleteDataByKey");
                        success = false;
                    }
                }
                catch (Exception e)
                {
                    error = ErrorFactory.CreateErrorHolder(ErrorCode.UnkownError, "ISCRController", "An exception occurred", e, "DeleteDataByKey");
                    success = false;
                }
            }
            return new ResultBundle<bool>(success, error);
        }

        /// <summary>
        /// Checks the GenerateCode input in a fixed order (data, character classes, code length,
        /// keep-alive time) and returns the first failure only; settings is dereferenced only once
        /// data passes, and it must be non-null, since this runs outside any try.
        /// </summary>
        private IErrorHolder ValidateInputParameters<CT>(ZENTERARegistrationSettings settings, CT data)
        {
            IErrorHolder error = null;

            // A default data value of any type is rejected, e.g. CT=int with 0, as well as an
            // empty string; whitespace-only strings pass.
            if (EqualityComparer<CT>.Default.Equals(data, default(CT)) || ((typeof(CT) == typeof(string)) && ((data as string) == "")))
            {
                error = ErrorFactory.CreateErrorHolder(ErrorCode.ValueCannotBeNull, "ISCRController", $"Data cannot be null or empty", "GenerateCode");
            }
            else if (settings.AllowDigits == false && settings.AllowLowerCase == false && settings.AllowUpperCase == false)
            {
                // Every check here uses the ValueCannotBeNull code, including the numeric range
                // checks below; only the message tells them apart.
                error = ErrorFactory.CreateErrorHolder(ErrorCode.ValueCannotBeNull, "ISCRController", $"Settings must allow at least one of the following: digits, lowercase or uppercase", "GenerateCode");
            }
            else if (settings.CodeLength <= 0)
            {
                error = ErrorFactory.CreateErrorHolder(ErrorCode.ValueCannotBeNull, "ISCRController", $"Code length must be greater than 0", "GenerateCode");
            }
            else if (settings.KeepAliveSeconds <= 0)
            {
                error = ErrorFactory.CreateErrorHolder(ErrorCode.ValueCannotBeNull, "ISCRController", $"Keep alive seconds must be greater than 0", "GenerateCode");
            }

            return error;
        }

        /// <summary>
        /// Request body for GenerateCode, copying the settings into the property names the service
        /// expects and renaming KeepAliveSeconds to CodeExpiration.
        /// </summary>
        private class GenerateDataToSerialize<CT>
        {
            public GenerateDataToSerialize(ZENTERARegistrationSettings settings, CT data)
            {
                this.CodeLength = settings.CodeLength;
                this.CodeExpiration = settings.KeepAliveSeconds;
                this.AllowDigits = settings.AllowDigits;
                this.AllowLowerCase = settings.AllowLowerCase;
                this.AllowUpperCase = settings.AllowUpperCase;
                this.RemoveSimilarCharacters = settings.RemoveSimilarCharacters;
                this.Data = data;
            }

            public int CodeLength { get; set; }
            public int CodeExpiration { get; set; }
            public bool AllowDigits { get; set; }
            public bool AllowLowerCase { get; set; }
            public bool AllowUpperCase { get; set; }
            public bool RemoveSimilarCharacters { get; set; }
            public CT Data { get; set; }
        }

        /// <summary>
        /// Holds the Code from a 201 response body; a default instance leaves Code null, and that
        /// null is what GenerateCode returns on failure.
        /// </summary>
        private class GenerateCodeResponse
        {
            public string Code { get; set; }

            public GenerateCodeResponse() { }
        }

        /// <summary>
        /// Response body for VerifyCode: a status plus the data supplied when the code was
        /// generated.
        /// </summary>
        private class VerifyCodeResponse<CT>
        {
            /// <summary>
            /// Implicit values are Valid = 0, NoMatch = 1 and CodeExpired = 2; Valid being zero
            /// makes it the value of a fresh or partly filled response.
            /// </summary>
            public enum CodeStatus
            {
                Valid,          // The code supplied was found and is valid
                NoMatch,        // The code supplied was not found
                CodeExpired     // The code was found but was expired
            }

            public CodeStatus Status { get; set; }

            // Any data included in the original data will be returned.
            public CT Data { get; set; }

            public VerifyCodeResponse() { }

        }

        /// <summary>
        /// Request body for VerifyCode when reply data is given, serialized as a Code/Data pair.
        /// </summary>
        private class ReplyToSerialize<T>
        {
            public string Code { get; set; }

            // any data included in reply data will be sent.
            public T Data { get; set; }

            public ReplyToSerialize() { }

        }

        /// <summary>
        /// Shared by GetVerificationData and RetrieveDataByKey; only a top-level Data property is
        /// read, and a body without it leaves Data at its default.
        /// </summary>
        private class GetVerificationDataResponse<CT>
        {
            // Any data included in the original data will be returned.
            public CT Data { get; set; }

            public GetVerificationDataResponse() { }
        }

        /// <summary>
        /// Request body for CreateDataByKey, wrapping the value as {"Data": ...}.
        /// </summary>
        private class CreateDataToSerialize<T>
        {
            public CreateDataToSerialize(T data)
            {
                this.Data = data;
            }
            public T Data { get; set; }
        }
    }
}
