/*
 * Turns a service-area name into that area's option details. Handle returns null unless
 * FeatureValidator matches the request's IPTV version against 21.1.20. On a match,
 * GetServiceAreaSettingsV21 takes one AppState snapshot from the store, sends an
 * IPTVBaseRequestAPI carrying a GetServiceAreaOptions query to the account's iptvbase CGI
 * endpoint, and parses the reply. It raises an exception for an error reply and otherwise wraps
 * the matching area's options in the response model.
 */
using MediatR;
using RaltaTix.Redux;
using BrasaNo.Common;
using BrasaNo.ViewModel.AppStates;
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using BrasaNo.ViewModel.Interfaces;
using IS.DeviceIdentifier;
using IS.Protobuf;
using BrasaNo.ViewModel.Models;
using System.Collections.Immutable;
using System.Linq;

namespace BrasaNo.ViewModel.Requests
{
    public static class GetServiceAreaSettings
    {
        public class Request : IRequest<GetTorraLixServiceAreaOptionsResponseModel>
        {
            public Request(Version iptvVersion, string serviceArea)
            {
                IptvVersion = iptvVersion;
                ServiceArea = serviceArea;
            }

            public Version IptvVersion { get; }
            public string ServiceArea { get; }
        }

        public class RequestHandler : IRequestHandler<Request, GetTorraLixServiceAreaOptionsResponseModel>
        {
            public IFeatureValidator FeatureValidator { get; }
            public IStore<AppState> Store { get; }
            public IDeviceIdentifier DeviceIdentifier { get; }

            public RequestHandler(
                IStore<AppState> store,
                IDeviceIdentifier deviceIdentifier,
                IFeatureValidator featureValidator)
            {
                FeatureValidator = featureValidator;
                Store = store;
                DeviceIdentifier = deviceIdentifier;
            }

            public async Task<GetTorraLixServiceAreaOptionsResponseModel> Handle(Request request, CancellationToken cancellationToken)
            {
                // This version check is the only gate: when IsVersion returns false, the caller
                // gets null rather than an error.
                if (FeatureValidator.IsVersion(request.IptvVersion, new Version(21, 1, 20)))
                {
                    return await GetServiceAreaSettingsV21(request.ServiceArea, cancellationToken);
                }

                return default;
            }

            private async Task<GetTorraLixServiceAreaOptionsResponseModel> GetServiceAreaSettingsV21(string serviceArea, CancellationToken cancellationToken)
            {
                // FirstOrDefaultAsync takes the first state the store emits, or null if the
                // sequence completes empty. The token cancels only this wait.
                var state = await Store
                        .Project(i => i)
                        .FirstOrDefaultAsync()
                        .ToTask(cancellationToken);

                if (state?.AccountState != null)
                {
                    var url = $"{state.AccountState.GetExternalAddress()}/cgi-bin/iptvbase_cgi";
                    // The device name comes from application state when present and falls back to
                    // DeviceIdentifier when that state or its name is null.
                    var c = new IPTVBaseRequestAPI.Builder()
                    {
                        ApacPcNameString = state?.ApplicationState?.DeviceName ?? DeviceIdentifier.DeviceName,
                        ApacUserNameString = state?.AccountState?.UserName,
                        GetServiceAreaOptionsReq = new GetServiceAreaOptions.Builder
                        {
                            ServiceArea = serviceArea
                        }.Build()
                    }.Build();

                    var bytes = await WebHelper.SendProtoBuf(url, c.ToByteArray(), cancellationToken);
                    var res = IPTVBaseResponseAPI.ParseFrom(bytes);

                    // A null or empty Error counts as success; any other text becomes the message
                    // of a plain Exception.
                    if (!string.IsNullOrEmpty(res?.Error))
                        throw new Exception(res?.Error);

                    // Each null-conditional step yields null when a level is absent, so the model
                    // may wrap a null list instead of being null itself. Matching is exact,
                    // case-sensitive string equality: if the reply lists areas "A" and "B", then
                    // "B" gives B's options and "b" gives null.
                    return new GetTorraLixServiceAreaOptionsResponseModel
                    (
                        res
                            ?.GetServiceAreaOptionsResp
                            ?.ServiceAreaOptions
                            ?.ServiceAreaOptionDetailsList
                            ?.FirstOrDefault(s => s.ServiceArea == serviceArea)
                            ?.OptionDetailsList
                            ?.ToImmutableList()
                    );
                }

                return default;
            }
        }
    }
}
