/*
 * Loads the IPTV subscriber account for the current connection. The handler reads the current
 * AccountState from the Redux store, then picks a wire protocol by IPTV version. Versions that
 * pass HasIptv20 get a protobuf POST to a CGI endpoint; other versions get a protobuf command over
 * the command link. Both paths turn a non-empty Error field in the reply into an exception and
 * otherwise wrap the returned subscriber in an AccountDataModel.
 */
using System;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using System.Threading;
using System.Threading.Tasks;
using RaltaTix.Redux;
using IS.DeviceIdentifier;
using MediatR;
using BrasaNo.Common;
using BrasaNo.Common.Interfaces;
using BrasaNo.Common.Logger;
using BrasaNo.Protos.IptvSubscriberSettingsProto;
using BrasaNo.ViewModel.Account.Models;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Interfaces;
using org.telvoro.solutions.evsavik.Cds;

namespace BrasaNo.ViewModel.Requests
{
    public static class GetIptvAccount
    {
        /// <summary>
        /// UserName and Token default to empty and are read only by the CGI path; the command-link
        /// path sends just the subscriber id.
        /// </summary>
        public class Request : IRequest<AccountDataModel>
        {
            public string SubscriberId { get; }
            public string UserName { get; }
            public string Token { get; }
            public Version IptvVersion { get; }
            public string DeviceName { get; }

            public Request(string subscriberId, Version iptvVersion, string deviceName, string userName = "", string token ="")
            {
                this.SubscriberId = subscriberId;
                this.IptvVersion = iptvVersion;
                this.DeviceName = deviceName;
                this.UserName = userName;
                this.Token = token;
            }
        }

        public class RequestHandler : IRequestHandler<Request, AccountDataModel>
        {
            public IEncryption Encryption { get; }
            public IFeatureValidator FeatureValidator { get; }
            public IDeviceIdentifier DeviceIdentifier { get; }
            public RaltaTix.Redux.IStore<AppStates.AppState> Store { get; }
            private ILogger Logger { get; }

            public RequestHandler(IEncryption encryption, IFeatureValidator featureValidator, IDeviceIdentifier deviceIdentifier, RaltaTix.Redux.IStore<AppStates.AppState> store)
            {
                this.Encryption = encryption;
                this.FeatureValidator = featureValidator;
                this.Store = store;
                this.DeviceIdentifier = deviceIdentifier;
                this.Logger = new CloudLogger(nameof(GetIptvAccount));
            }

            public async Task<AccountDataModel> Handle(Request request, CancellationToken cancellationToken)
            {
                // Takes only the first value the store projection emits, so this is a one-off
                // snapshot of AccountState rather than a subscription; the token cancels the wait.
                var accountState = await this.Store.Project(i => i.AccountState).FirstOrDefaultAsync().ToTask(cancellationToken);
                if (accountState != null)
                {
                    var model = this.FeatureValidator.HasIptv20(request.IptvVersion) ? await GetAccountDataV2(accountState, request, cancellationToken) : await GetAccountDataV1(accountState, request, cancellationToken);
                    return model;
                }
                // Both protocol paths need the account's external address, so without account
                // state the handler returns null instead of contacting anything.
                return null;
            }

            private async Task<AccountDataModel> GetAccountDataV1(AccountState accountState, Request request, CancellationToken cancellationToken)
            {
                this.Logger.Information("GetAccountDataV1 - Command Link");
                var data = new iptvprovisioning.IptvCommand.Builder
                {
                    Command = iptvprovisioning.IptvCommand.Types.CommandType.GetIPTVAccount,
                    SubscriberID = request.SubscriberId
                }.Build();

                // The request goes to the account's external address, and the reply bytes are
                // parsed back as the same IptvCommand message type that was sent.
                var response = await WebHelper.SendCommandLink(accountState.GetExternalAddress(), 20, data.ToByteArray(), cancellationToken);
                var accountResponse = iptvprovisioning.IptvCommand.ParseFrom(response);


                // The reply's Error string is checked before the subscriber is read; any non-empty
                // text becomes the exception message.
                if (!string.IsNullOrEmpty(accountResponse.Error))
                {
                    throw new Exception(accountResponse.Error);
                }
                return new AccountDataModel(accountResponse.Subscriber);
            }

            private async Task<AccountDataModel> GetAccountDataV2(AccountState accountState, Request request, CancellationToken cancellationToken)
            {
                this.Logger.Information("GetAccountDataV2 - Cgi");
                var url = $"{accountState.GetExternalAddress()}/cgi-bin/iptvsubscriber_cgi";

                // The PC name falls back to DeviceIdentifier.DeviceName when the request's device
                // name is null or empty; Justid is set on the subscriber query alongside the
                // subscriber id.
                var data = new IptvSubscriberCommand.Builder
                {
                    Username = request.UserName,
                    Pcname = string.IsNullOrEmpty(request.DeviceName) ? this.DeviceIdentifier.DeviceName : request.DeviceName,
                    Token = request.Token,
                    GetIptvSubscriberCmd = new GetIptvSubscriber.Builder
                    {
                        Justid = true,
                        Subscriber = request.SubscriberId
                    }.Build()
                }.Build();
                var response = await WebHelper.SendProtoBuf(url, data.ToByteArray(), cancellationToken);
                var accountResponse = IptvSubscriberResponse.ParseFrom(response);
                // The same error rule as the command-link path applies: a non-empty Error throws,
                // otherwise the Iptvsubscriber field is wrapped in the model.
                if (!string.IsNullOrEmpty(accountResponse.Error))
                {
                    throw new Exception(accountResponse.Error);
                }
                return new AccountDataModel(accountResponse.Iptvsubscriber);
            }
        }
    }
}
