/*
 * Looks up an admin user by subscriber id on a caller-supplied subscriber service. Handle builds a
 * SubscriberServiceCommand, sends its bytes through WebHelper.SendCommandLink, and parses the
 * reply bytes back into a SubscriberServiceResponse. Unlike the iptvbase handlers it reads no
 * store state, so the target URL and the id come entirely from the Request.
 */
using System;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using RaltaTix.Redux;
using IS.DeviceIdentifier;
using BrasaNo.Common.Interfaces;
using BrasaNo.ViewModel.AppStates;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using BrasaNo.Common;
using IS.Protobuf;
using SubscriberService;

namespace BrasaNo.ViewModel.Requests
{
    public static class GetSubscriberInfo
    {
        public class Request : IRequest<SubscriberServiceResponse>
        {
            /// <summary>
            /// Both values are stored as given with no checks, so a null or empty subscriber id is
            /// sent on unchanged.
            /// </summary>
            public Request(string torralixUrl, string subscriberId)
            {
                TorralixUrl = torralixUrl;
                SubscriberId = subscriberId;
            }

            public string TorralixUrl { get; }
            public string SubscriberId { get; }
        }

        public class RequestHandler : IRequestHandler<Request, SubscriberServiceResponse>
        {
            public IEncryption Encryption { get; }

            public RequestHandler(
                IEncryption encryption)
            {
                Encryption = encryption;
            }

            public async Task<SubscriberServiceResponse> Handle(Request request, CancellationToken cancellationToken)
            {
                // The command type and the filled message must agree: CmdFindAdminUser is paired
                // with FindAdminUser keyed by the subscriber id.
                var cmd = new SubscriberService.SubscriberServiceCommand.Builder()
                {
                    Command = SubscriberService.SubscriberServiceCommand.Types.CommandType.CmdFindAdminUser,
                    FindAdminUser = new SubscriberService.FindAdminUserQueryMessage.Builder()
                    {
                        Subscriberid = request.SubscriberId
                    }.Build()
                }.Build();

                // The literal 2 is passed through to WebHelper.SendCommandLink unchanged; the
                // request is sent to the given TorralixUrl, not to the account's external
                // address.
                var responseBytes = await WebHelper.SendCommandLink(request.TorralixUrl, 2, cmd.ToByteArray(), cancellationToken);
                // The parsed response is returned without inspecting any of its fields, and
                // exceptions from sending or parsing propagate to the MediatR caller.
                return SubscriberService.SubscriberServiceResponse.ParseFrom(responseBytes);
            }
        }
    }
}
