/*
 * Signs a subscriber into the TorraLix server through a MediatR request whose handler picks one of
 * two protocols by IPTV version. A version failing HasIptv21 posts a username and hashed-password
 * command to subscriber_cgi, and one passing it posts a device-code command to iptvsubscriber_cgi.
 * Both paths send protobuf bytes through WebHelper and return a
 * SubscriberInfoProto.SubscriberResponse. The device-code path converts its own response type into
 * that shape, so callers see one result type either way. Device name and id fall back to
 * DeviceIdentifier values when the request leaves them empty.
 */
using MediatR;
using IptvSub = BrasaNo.Protos.IptvSubscriberSettingsProto;
using BrasaNo.Protos;
using BrasaNo.Common;
using BrasaNo.ViewModel.Models;
using System;
using System.Threading;
using System.Threading.Tasks;
using BrasaNo.ViewModel.Interfaces;
using IS.DeviceIdentifier;
using SubscriberInfoProto = BrasaNo.Protos.SubscriberInfoProto;

namespace BrasaNo.ViewModel.Requests.v20_1
{
    public static class SignIntoTorralix
    {
        public class Request : IRequest<SubscriberInfoProto.SubscriberResponse>
        {
            public AccountCredentials Credentials { get; }
            public string DeviceCode { get; }
            public Version IptvVersion { get; }
            public string DeviceName { get; }
            public string DeviceId { get; }
            public string ExternalAddress { get; }

            public Request(AccountCredentials credentials, string externalAddress, Version iptvVersion, string deviceCode, string deviceName, string deviceId)
            {
                ExternalAddress = externalAddress;
                Credentials = credentials;
                IptvVersion = iptvVersion;
                DeviceCode = deviceCode;
                DeviceName = deviceName;
                DeviceId = deviceId;
            }
        }

        /// <summary>
        /// Uses IFeatureValidator to choose the sign-in path and IDeviceIdentifier to supply the
        /// default device name and id.
        /// </summary>
        public class RequestHandler : IRequestHandler<Request, SubscriberInfoProto.SubscriberResponse>
        {
            public RequestHandler(IFeatureValidator featureValidator, IDeviceIdentifier deviceIdentifier)
            {
                FeatureValidator = featureValidator;
                DeviceIdentifier = deviceIdentifier;
            }

            public IFeatureValidator FeatureValidator { get; }
            public IDeviceIdentifier DeviceIdentifier { get; }

            public Task<SubscriberInfoProto.SubscriberResponse> Handle(Request request, CancellationToken cancellationToken)
            {
                // A version failing HasIptv21 signs in with username and hashed password; one
                // passing it uses the device code.
                if (!FeatureValidator.HasIptv21(request.IptvVersion))
                {
                    return UsernameSignIn(request, cancellationToken);
                }
                else
                {
                    return DeviceCodeSignIn(request, cancellationToken);
                }
            }

            public async Task<SubscriberInfoProto.SubscriberResponse> UsernameSignIn(Request request, CancellationToken cancellationToken)
            {
                // Username is set both on the outer command and inside the SignInCommand. Pcname
                // takes the request's device name, or DeviceIdentifier.DeviceName when that is
                // null or empty.
                var subscriberCommand = new SubscriberInfoProto.SubscriberCommand.Builder()
                {
                    Pcname = string.IsNullOrEmpty(request?.DeviceName) ? DeviceIdentifier.DeviceName : request.DeviceName,
                    Username = request.Credentials.UserName,
                    SigninCmd = new SubscriberInfoProto.SignInCommand.Builder()
                    {
                        Username = request.Credentials.UserName,
                        Hashedpassword = request.Credentials.HashedPassword,
                    }.Build(),
                }.Build();

                BrasaNo.Common.Logger.Output.WriteLine("Signing into TorraLix as {0}", subscriberCommand.Username);

                // The command is posted as protobuf bytes to subscriber_cgi under the external
                // address, and the cancellation token is passed through to the send.
                // ConfigureAwait(false) means the parse that follows does not have to resume on
                // the caller's context.
                var data = await WebHelper.SendProtoBuf($"{request.ExternalAddress}/cgi-bin/subscriber_cgi", subscriberCommand.ToByteArray(), cancellationToken).ConfigureAwait(false);

                return SubscriberInfoProto.SubscriberResponse.ParseFrom(data);
            }

            public async Task<SubscriberInfoProto.SubscriberResponse> DeviceCodeSignIn(Request request, CancellationToken cancellationToken)
            {
                // DeviceId falls back to DeviceIdentifier.UniqueDeviceID when empty. This command
                // sends the username and device code but no password.
                var subscriberCommand = new IptvSub.IptvSubscriberCommand.Builder()
                {
                    Pcname = string.IsNullOrEmpty(request?.DeviceName) ? DeviceIdentifier.DeviceName : request.DeviceName,
                    Username = request.Credentials.UserName,
                    Devicesignincmd = new IptvSub.DeviceSignInCommand.Builder()
                    {
                        Devicecode = request.DeviceCode,
                        Deviceid = string.IsNullOrEmpty(request?.DeviceId) ? DeviceIdentifier.UniqueDeviceID : request.DeviceId,
                    }.Build(),
                }.Build();

                BrasaNo.Common.Logger.Output.WriteLine("OTT Device Signing into TorraLix as {0}", subscriberCommand.Username);

                var data = await WebHelper.SendProtoBuf($"{request.ExternalAddress}/cgi-bin/iptvsubscriber_cgi", subscriberCommand.ToByteArray(), cancellationToken).ConfigureAwait(false);

                var iptvSubscriberResponse = IptvSub.IptvSubscriberResponse.ParseFrom(data);

                // Maps the IPTV response onto SubscriberResponse, copying Error, the subscriber id
                // and the token. Success becomes false when the response or its Signinoutresp part
                // is absent, so such a reply reads as a failed sign-in.
                return new SubscriberInfoProto.SubscriberResponse.Builder()
                {
                    Error = iptvSubscriberResponse?.Error,
                    SignInOutResp = new SubscriberInfoProto.SignInOutResponse.Builder()
                    {
                        Success = iptvSubscriberResponse?.Signinoutresp?.Success ?? false,
                        Subscriberid = iptvSubscriberResponse?.Signinoutresp?.Subscriberid,
                        Token = iptvSubscriberResponse?.Signinoutresp?.Token,
                    }.Build(),
                }.Build();
            }
        }
    }
}
