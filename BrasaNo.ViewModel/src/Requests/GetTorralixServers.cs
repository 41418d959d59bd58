/*
 * Gets the list of servers known to the current account, choosing the protocol by IPTV version.
 * The handler takes one snapshot of the whole AppState. With an account and a version passing
 * HasIptv20, it sends a protobuf query to the iptvbase CGI; with HasIptv19_2, it reads JSON from
 * another CGI; otherwise it returns an empty list. Both network paths map each entry to
 * TorralixSystemsAddressModel and drop entries whose address equals IPAddress.None.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Net;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using System.Threading;
using System.Threading.Tasks;
using RaltaTix.Redux;
using IS.DeviceIdentifier;
using MediatR;
using BrasaNo.Common;
using BrasaNo.Common.Utilities;
using BrasaNo.Protos.PackageInformationProto;
using BrasaNo.ViewModel.Account.Models;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Interfaces;
using Newtonsoft.Json;
using org.telvoro.solutions.evsavik.Cds;

namespace BrasaNo.ViewModel.Requests
{
    public static class GetTorralixServers
    {
        public class Request : IRequest<GetTorralixServersResponseModel>
        {
            public Version IptvVersion { get; }

            public Request(Version iptvVersion)
            {
                this.IptvVersion = iptvVersion;
            }
        }

        public class RequestHandler : IRequestHandler<Request, GetTorralixServersResponseModel>
        {
            public IFeatureValidator FeatureValidator { get; }
            public RaltaTix.Redux.IStore<AppStates.AppState> Store { get; }
            private IDeviceIdentifier DeviceIdentifier;

            public RequestHandler(IFeatureValidator featureValidator, RaltaTix.Redux.IStore<AppState> store, IDeviceIdentifier deviceIdentifier)
            {
                FeatureValidator = featureValidator;
                this.Store = store;
                this.DeviceIdentifier = deviceIdentifier;
            }

            public async Task<GetTorralixServersResponseModel> Handle(Request request, CancellationToken cancellationToken)
            {
                var appState = await this.Store.Project(i => i).FirstOrDefaultAsync().ToTask(cancellationToken);
                if (appState?.AccountState != null)
                {
                    // HasIptv20 is tested before HasIptv19_2, so a version that passes both uses
                    // the protobuf path.
                    if (this.FeatureValidator.HasIptv20(request.IptvVersion))
                    {
                        return await this.GetTorralixServersV3(appState.AccountState, appState.ApplicationState, cancellationToken);
                    }
                    else if (this.FeatureValidator.HasIptv19_2(request.IptvVersion))
                    {
                        return await this.GetTorralixServersV2(appState.AccountState, cancellationToken);
                    }
                }
                // This return is reached both when there is no account state and when the version
                // passes neither check.
                return await this.GetTorralixServersV1();
            }

            private async Task<GetTorralixServersResponseModel> GetTorralixServersV1()
            {
                // No request is made; the result is an already completed empty list.
                return await Task.FromResult(new GetTorralixServersResponseModel(ImmutableList<TorralixSystemsAddressModel>.Empty));
            }

            private async Task<GetTorralixServersResponseModel> GetTorralixServersV2(AccountState accountState, CancellationToken cancellationToken)
            {
                var responseJson = await WebHelper.GetJson($"{accountState.GetExternalAddress()}/ap-fcgi/iptv_cgi?Cmd=GetTorralixServersJson", cancellationToken);
                // The JSON body is mapped onto GetTorralixServersResponse, declared below.
                var serverResponse = JSONParser.FromJson<GetTorralixServersResponse>(responseJson);
                // Entries whose model IpAddress equals IPAddress.None are filtered out after
                // mapping, so the result can be shorter than the server's list.
                var servers = serverResponse.TorralixServers.Select(i => new TorralixSystemsAddressModel(i)).Where(i => !i.IpAddress.Equals(IPAddress.None)).ToImmutableList();
                return new GetTorralixServersResponseModel(servers);
            }

            private async Task<GetTorralixServersResponseModel> GetTorralixServersV3(AccountState accountState, ApplicationState applicationState, CancellationToken cancellationToken)
            {
                var url = string.Concat(accountState.GetExternalAddress(), "/cgi-bin/iptvbase_cgi");
                // The PC name comes from the application state's DeviceName and falls back to
                // DeviceIdentifier.DeviceName only when that is null, not when empty; the user
                // name comes from the account state.
                var data = new IPTVBaseRequestAPI.Builder
                {
                    ApacPcNameString = applicationState?.DeviceName ?? DeviceIdentifier.DeviceName,
                    ApacUserNameString = accountState.UserName,
                    GetAllTorralixServersReq = GetAllTorralixServers.DefaultInstance
                }.Build().ToByteArray();
                var response = await WebHelper.SendProtoBuf(url, data, cancellationToken);
                var responseItems = IPTVBaseResponseAPI.ParseFrom(response);
                // The protobuf reply's server list gets the same mapping and filtering as the JSON
                // path.
                var servers = responseItems.GetAllTorralixServersResp.TorralixServersList.Select(i => new TorralixSystemsAddressModel(i)).Where(i => !i.IpAddress.Equals(IPAddress.None)).ToImmutableList();
                return new GetTorralixServersResponseModel(servers);
            }
        }

        /// <summary>
        /// Shape of the JSON body returned by the GetTorralixServersJson command, deserialized
        /// through JSONParser.
        /// </summary>
        public class GetTorralixServersResponse
        {
            public List<TorralixServer> TorralixServers { get; set; }
        }

        public class TorralixServer
        {
            /// <summary>
            /// JsonProperty maps the JSON keys SystemID and IPAddress onto these differently cased
            /// property names; the other properties bind by their own names.
            /// </summary>
            [JsonProperty("SystemID")]
            public string SystemId { get; set; }
            public uint ControlServerNumber { get; set; }
            public uint ConfigurationState { get; set; }
            [JsonProperty("IPAddress")]
            public string IpAddress { get; set; }
            public string ExternalAddress { get; set; }
        }
    }
}
