/*
 * Restores a recording on a set-top box through a Redux flow backed by a MediatR request.
 * StartedHandler sets the recordings busy flag. The Rx Handler sends a Request through TryRx with
 * retries, logs the outcome, and turns the result into notification, refresh, error and Finished
 * messages. Finished clears the flag. RequestHandler reads the account state, wraps a restore
 * request for the recording Id in a protobuf envelope addressed to the box, posts it to the
 * account's external command endpoint, and returns the error text from the decoded reply.
 */
using System;
using System.Linq;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using System.Runtime.CompilerServices;
using System.Collections.Immutable;
using System.Threading;
using System.Threading.Tasks;
using RaltaTix.Functional;
using RaltaTix.Redux;
using BrasaNo.Common;
using BrasaNo.Common.Logger;
using BrasaNo.Protos;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Databases.UserDataContext.Models;
using BrasaNo.ViewModel.Helpers;
using BrasaNo.ViewModel.Interfaces;
using BrasaNo.ViewModel.Recordings.Models;
using BrasaNo.ViewModel.Redux;
using MediatR;
using StbQueryMessage = BrasaNo.Protos.StbQueryMessagesProto.StbQueryMessage;
using StbQueryResponse = BrasaNo.Protos.StbQueryMessagesProto.StbQueryResponse;

namespace BrasaNo.ViewModel.Recordings.Redux
{
    public static class RestoreRecording
    {
        /// <summary>
        /// Carries the target box and the recording to restore, plus the service reference and box
        /// list that the refresh uses after a successful restore.
        /// </summary>
        public class Msg: IMsg
        {
            public SetTopBox DvR { get;  }
            public RecordingModel Recording { get; }
            public string ServiceReferenceNumber { get; }
            public ImmutableList<SetTopBox> DvRsToRefresh { get; }
            
            public Msg(SetTopBox dvR, RecordingModel recording, string serviceReferenceNumber, ImmutableList<SetTopBox> dvRsToRefresh)
            {
                DvR = dvR;
                Recording = recording;
                
                ServiceReferenceNumber = serviceReferenceNumber;
                DvRsToRefresh = dvRsToRefresh;
            }
        }
        
        public class StartedHandler: IMsgHandler<Msg, AppState>
        {
            public AppState Handle(AppState current, Msg msg)
            {
                return current.With(i => i.RecordingsState.IsProcessing, true);
            }
        }        

        public class Handler: IRxHandler<AppState>
        {
            public ITryRx TryRx { get;  }

            public ILogger Logger { get; }
            
            public Handler(ITryRx tryRx)
            {
                TryRx = tryRx;
                Logger = new CloudLogger(nameof(RestoreRecording));
            }
            
            public IObservable<IMsg> Handle(IObservable<IMsg> msgs, IObservable<AppState> states)
            {
                // The success branch, the failed-response branch and the exception branch each
                // emit Finished.Msg. On failure it comes before ShowError; on success it comes
                // after the notification and refresh.
                return msgs.OfType<Msg>().SelectMany(msg => 
                    TryRx
                        .TryWithRetry(new Request(msg.DvR, msg.Recording))
                        .MapT(response =>
                        {
                            // A response with Success false is treated as a failure and logged
                            // with its Error text. An exception reaching IfErrorT is logged with
                            // the exception attached. In both cases the message text is shown to
                            // the user.
                            if (response.Success)
                            {
                                Logger.Information($@"Restore recording {msg.Recording.Title} on {msg.DvR.Name} succeeded");
                                return new IMsg[] { new ShowNotification.Msg(Common.Languages.MessageResources.RecordingSuccessfullyRestored), 
                                        new RefreshAllRecordingData.Msg(msg.ServiceReferenceNumber, msg.DvRsToRefresh, msg.Recording.IptvVersion), 
                                        new Finished.Msg() 
                                        };
                            }
                            else
                            {
                                Logger.Error($@"Restore recording {msg.Recording.Title} on {msg.DvR.Name} failed with reason: {response.Error}");
                                return new IMsg[] { new Finished.Msg(), new Application.Redux.ShowError.Msg(response.Error) };
                            }
                        })
                        .IfErrorT(e =>
                        {
                            Logger.Error($@"Restore recording {msg.Recording.Title} on {msg.DvR.Name} failed with exception: {e.Message}", e);
                            return new IMsg[] { new Finished.Msg(), new Application.Redux.ShowError.Msg(e.Message) };
                        })
                    )
                    .SelectMany(msg => msg);    
            }
        }

        public static class Finished
        {
            public class Msg : IMsg
            {
                public Msg() { }
            }
            public class Handler : IMsgHandler<Msg, AppState>
            {
                public AppState Handle(AppState current, Msg msg)
                {
                    return current.With(i => i.RecordingsState.IsProcessing, false);
                }
            }
        }
    
        /// <summary>
        /// RequestHandler uses only the recording's Id and the box's IP and MAC addresses from this
        /// request.
        /// </summary>
        public class Request : IRequest<ResponseModel>
        {
            public SetTopBox DvR { get; }
            public RecordingModel Recording { get; }
            
            public Request(SetTopBox dvR, RecordingModel recording)
            {
                DvR = dvR;
                Recording = recording;
            }
        }
        public class RequestHandler : IRequestHandler<Request, ResponseModel>
        {
            public IFeatureValidator FeatureValidator { get; }
            public IStore<AppState> Store { get; }
            
            public RequestHandler(IFeatureValidator featureValidator, IStore<AppState> store)
            {
                FeatureValidator = featureValidator;
                Store = store;
            }
            
            public Task<ResponseModel> Handle(Request request, CancellationToken cancellationToken)
            {
                return RestoreRecordingV2(request.Recording.Id, request.DvR, cancellationToken);
            }
            
            private async Task<ResponseModel> RestoreRecordingV2(uint recordingId, SetTopBox dvr, CancellationToken cancellationToken)
            {
                // Takes the first AccountState that the store projection emits. If that is null,
                // the request returns a fixed error message and never contacts the box.
                var accountState = await Store.Project(i => i.AccountState).FirstOrDefaultAsync().ToTask(cancellationToken);
                if (accountState != null)
                {
                    // The endpoint is the same for every box; the envelope's destination IP and
                    // MAC select the target.
                    var url = $"{accountState.GetExternalAddress(true)}/CommandLinkHandler/STB/";

                    // The request is nested twice. The RestoreRecordingRequest sits inside a
                    // CLProtoMessagesAPI, which is serialized into the Payload of the
                    // StbQueryMessage, and that outer message is serialized to the bytes that are
                    // posted.
                    var package = new StbQueryMessage.Builder
                    {
                        Destaddr = dvr.IpAddress,
                        Destmac = dvr.MacAddress,
                        Messagewrapper = CommandLink2TransferType.RemoteStbManagement.ToUInt(),
                        Messagetype = CLProtoMessages.MessageTypes.RestoreRecordingRequest.ToUInt(),
                        Payload = new CLProtoMessages.CLProtoMessagesAPI.Builder
                        {
                            RestoreRecordingRequest = new CLProtoMessages.RestoreRecordingRequest.Builder
                            {
                                Id = recordingId
                            }.Build()
                        }.Build().ToByteString()
                    }.Build().ToByteArray();

                    var responseBytes = await WebHelper.SendProtoBuf(url, package, cancellationToken);
                    // The reply is unwrapped in reverse order: first the StbQueryResponse, then
                    // its Payload as a CLProtoMessagesAPI, whose Error becomes the ResponseModel's
                    // text.
                    var response = StbQueryResponse.ParseFrom(responseBytes);
                    var parsedApi = CLProtoMessages.CLProtoMessagesAPI.ParseFrom(response.Payload);

                    return new ResponseModel(parsedApi.Error);
                }
                else
                    return new ResponseModel("Unable to load Account State");
            }
        }
    }    
}
