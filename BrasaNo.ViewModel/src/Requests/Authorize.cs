/*
 * Sends an account authorization to a server as JSON through MediatR. A Request carries the server
 * URL, the subscriber and device details and an IPTV version. RequestHandler builds an
 * AuthorizeAccountModel from the request plus device and app info, saves part of it to
 * lastAuthData.json, posts the JSON and parses the reply into an AuthorizeAccountResponseModel.
 * The file is written before the send, so it records the attempt even when the send then fails.
 * Any error outside the file save is logged and rethrown to the caller.
 */
using IS.DeviceIdentifier;
using MediatR;
using BrasaNo.Common;
using BrasaNo.Common.Logger;
using BrasaNo.Common.Utilities;
using BrasaNo.ViewModel.Account.Models;
using BrasaNo.ViewModel.Interfaces;
using System;
using System.Threading;
using System.Threading.Tasks;
using IS.Essentials;
using System.IO;

namespace BrasaNo.ViewModel.Requests
{
    public static class Authorize
    {
        /// <summary>
        /// Values are set once in the constructor and passed through as given. Only DeviceID and
        /// DeviceName get a fallback when null or empty.
        /// </summary>
        public class Request : IRequest<AuthorizeAccountResponseModel>
        {
            /// <summary>
            /// The handler appends "/", a path segment and "/iptv_cgi" to this value. For example,
            /// a base of "host" with HasIptv20 true gives "host/cgi-bin/iptv_cgi".
            /// </summary>
            public string TorralixUrl { get; }

            public string DeviceCode { get; }

            public string ServiceReferenceNumber { get; }

            public string SubscriberId { get; }

            public string DeviceName { get; }

            /// <summary>
            /// Only passed to FeatureValidator.HasIptv20 to choose the endpoint path segment.
            /// </summary>
            public Version IptvVersion { get; }

            public string DeviceID { get; }

            /// <summary>
            /// The order of deviceName and deviceId differs from the order of the properties, so
            /// positional callers must pass the name before the id.
            /// </summary>
            public Request(String torralixUrl, String deviceCode, String serviceReferenceNumber, String subscriberId, string deviceName, string deviceId, Version iptvVersion)
            {
                this.TorralixUrl = torralixUrl;
                this.DeviceCode = deviceCode;
                this.ServiceReferenceNumber = serviceReferenceNumber;
                this.SubscriberId = subscriberId;
                this.DeviceName = deviceName;
                this.DeviceID = deviceId;
                this.IptvVersion = iptvVersion;
            }
        }

        public class RequestHandler : IRequestHandler<Authorize.Request, AuthorizeAccountResponseModel>
        {
            public IDeviceIdentifier DeviceIdentifier { get; }

            public IFeatureValidator FeatureValidator { get; }

            public ILogger Logger { get; }

            public IDeviceInfo DeviceInfo { get; }

            public IAppVersionInfo AppVersionInfo { get; }

            /// <summary>
            /// The logger is not injected. Each handler instance builds its own CloudLogger under
            /// the name "Authorize".
            /// </summary>
            public RequestHandler(IDeviceIdentifier deviceIdentifier, IFeatureValidator featureValidator, IDeviceInfo deviceInfo, IAppVersionInfo appVersionInfo)
            {
                this.DeviceIdentifier = deviceIdentifier;
                this.FeatureValidator = featureValidator;
                this.DeviceInfo = deviceInfo;
                this.AppVersionInfo = appVersionInfo;
                this.Logger = new CloudLogger("Authorize");
            }

            public async Task<AuthorizeAccountResponseModel> Handle(Authorize.Request request, CancellationToken cancellationToken)
            {
                try {
                    this.Logger.Information("Authorize Handler");

                    // An empty device ID or device name in the request falls back to the values
                    // reported by the device identifier.
                    var authData = new AuthorizeAccountModel
                    {
                        SubscriberId = request.SubscriberId,
                        ServiceReference = request.ServiceReferenceNumber,
                        DeviceCode = request.DeviceCode,
                        DeviceId = string.IsNullOrEmpty(request?.DeviceID) ? this.DeviceIdentifier.UniqueDeviceID : request.DeviceID,
                        DeviceModel = DeviceInfo.Model,
                        OSVersion = DeviceInfo.OperatingSystemVersion,
                        ApplicationVersion = AppVersionInfo.CurrentVersion,
                        DeviceName = string.IsNullOrEmpty(request?.DeviceName) ? this.DeviceIdentifier.DeviceName : request.DeviceName
                    };

                    // Failing to save the last authorization is only printed and does not stop the
                    // authorization request.
                    try
                    {
                        // Holds the URL and identifiers but not the model, OS or app version.
                        // DeviceId and DeviceName are read from authData, so they hold the values
                        // after the fallback.
                        var lastAuth = new LastAuthModel()
                        {
                            TorraLixUrl = request.TorralixUrl,
                            SubscriberId = authData.SubscriberId,
                            ServiceReference = authData.ServiceReference,
                            DeviceCode = authData.DeviceCode,
                            DeviceId = authData.DeviceId,
                            DeviceName = authData.DeviceName
                        };
                        var lastAuthJson = BrasaNo.Common.Utilities.JSONParser.ToJson(lastAuth);
                        // Each call overwrites the same file in the ApplicationData folder. No
                        // cancellation token is passed here, so cancelling affects only the send.
                        await File.WriteAllTextAsync(Path.Combine(System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "lastAuthData.json"), lastAuthJson);
                    }
                    catch (Exception e) 
                    {
                        // Goes to Output instead of the Logger, so this failure does not reach the
                        // cloud log.
                        Output.WriteLine("Log File Error: " + e.Message);
                    }

                    var authJson = JSONParser.ToJson(authData);
                    // The endpoint path depends on the IPTV version: cgi-bin when HasIptv20 is
                    // true, ap-fcgi otherwise, and iptv_cgi is appended in both cases.
                    this.Logger.Information("Sending Auth to: " + request.TorralixUrl + "/" + (this.FeatureValidator.HasIptv20(request.IptvVersion) ? "cgi-bin" : "ap-fcgi") + "/iptv_cgi");
                    // The device code is masked with *** in the logged body. An empty code would
                    // make Replace throw, so in that case the body is logged unmasked.
                    this.Logger.Information("Auth Message: " + (string.IsNullOrEmpty(authData.DeviceCode) ? authJson : authJson.Replace(authData.DeviceCode, "***")));
                    // The request times out after 10 seconds and also honours the caller's
                    // cancellation token.
                    var value = await WebHelper.SendJson(request.TorralixUrl + "/" + (this.FeatureValidator.HasIptv20(request.IptvVersion) ? "cgi-bin" : "ap-fcgi") + "/iptv_cgi", authJson, 
                        cancellationToken, TimeSpan.FromSeconds(10)).ConfigureAwait(false);
                    // The raw response is logged in full before parsing.
                    this.Logger.Information("Authorize Response: " + value);

                    // A reply that cannot be parsed throws into the catch below, where it is
                    // logged and rethrown.
                    return JSONParser.FromJson<AuthorizeAccountResponseModel>(value);
                }
                catch (Exception err)
                {
                    this.Logger.Error("Authorize Error: " + err.Message);
                    // Rethrowing with throw err resets the exception's stack trace to this frame.
                    throw err;
                }
            }
        }
    }
}
