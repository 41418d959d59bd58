/*
 * Fetches all channel lineups from the account's iptvbase CGI endpoint. Handle takes one AppState
 * snapshot and sends an IPTVBaseRequestAPI holding the device and user names and an empty
 * GetAllChannelLineups message. It returns the parsed IPTVBaseResponseAPI whole, or null when
 * there is no account state.
 */
using System;
using MediatR;
using RaltaTix.Redux;
using BrasaNo.Common;
using BrasaNo.ViewModel.AppStates;
using System.Threading;
using System.Threading.Tasks;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using IS.DeviceIdentifier;

namespace BrasaNo.ViewModel.Requests.v20_1
{
    public static class GetServiceAreas
    {
        public class Request : IRequest<IPTVBaseResponseAPI>
        {
            /// <summary>
            /// The request carries no data; every input comes from the store and the device
            /// identifier.
            /// </summary>
            public Request()
            {
            }
        }

        public class RequestHandler : IRequestHandler<Request, IPTVBaseResponseAPI>
        {
            public IStore<AppState> Store { get; }
            public IDeviceIdentifier DeviceIdentifier { get; }

            public RequestHandler(
                IStore<AppState> store,
                IDeviceIdentifier deviceIdentifier)
            {
                Store = store;
                DeviceIdentifier = deviceIdentifier;
            }

            public async Task<IPTVBaseResponseAPI> Handle(Request request, CancellationToken cancellationToken)
            {
                var state = await Store
                        .Project(i => i)
                        .FirstOrDefaultAsync()
                        .ToTask(cancellationToken);

                if (state?.AccountState != null)
                {
                    var url = $"{state.AccountState.GetExternalAddress()}/cgi-bin/iptvbase_cgi";
                    var c = new IPTVBaseRequestAPI.Builder()
                    {
                        ApacPcNameString = state?.ApplicationState?.DeviceName ?? DeviceIdentifier.DeviceName,
                        ApacUserNameString = state?.AccountState?.UserName,
                        GetAllChannelLineupsReq = GetAllChannelLineups.DefaultInstance
                    }.Build();

                    var bytes = await WebHelper.SendProtoBuf(url, c.ToByteArray(), cancellationToken);

                    // Unlike GetServiceAreaSettings, this handler does not turn a non-empty Error
                    // into an exception, so callers must check that field on the returned response
                    // themselves.
                    return IPTVBaseResponseAPI.ParseFrom(bytes);
                }

                return default;
            }
        }
    }
}
