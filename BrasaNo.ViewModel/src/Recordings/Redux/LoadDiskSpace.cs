/*
 * Loads the free disk space of the account's cloud DVR through a chain of messages. StartedHandler
 * sets the loading flag when a Msg arrives. The Rx Handler picks a cloud set-top box in the
 * device's whole-home group and decides whether to query it. If it does, it sends a Request, and
 * RequestHandler posts a protobuf query to the account's external address and turns the reply into
 * a DiskSpaceModel. Each branch of the Rx handler emits a Finished.Msg, whose handler clears the
 * flag and, when a model is present, stores it with the refresh time.
 */
using System;
using System.Linq;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using System.Threading;
using System.Threading.Tasks;
using RaltaTix.Functional;
using RaltaTix.Redux;
using MediatR;
using BrasaNo.Common;
using BrasaNo.Common.Logger;
using BrasaNo.Protos;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Databases.UserDataContext.Models;
using BrasaNo.ViewModel.Extensions;
using BrasaNo.ViewModel.Helpers;
using BrasaNo.ViewModel.Interfaces;
using BrasaNo.ViewModel.Recordings.Models;
using IS.DeviceIdentifier;
using StbQueryMessagesProto = BrasaNo.Protos.StbQueryMessagesProto;

namespace BrasaNo.ViewModel.Recordings.Redux
{
    public static class LoadDiskSpace
    {
        public class Msg : IMsg
        {
            /// <summary>
            /// When true, Handler skips the five-minute throttle and queries again even if a recent
            /// result is stored.
            /// </summary>
            public bool Force { get; }

            public Msg(bool force)
            {
                Force = force;
            }
        }

        public class StartedHandler : IMsgHandler<Msg, AppState>
        {
            public AppState Handle(AppState current, Msg msg)
            {
                // If the update throws, the exception is written out and the prior state is
                // returned, so the loading flag keeps its old value.
                try
                {
                    return current.With(i => i.RecordingsState.LoadingDiskspace, true);
                }
                catch (Exception e)
                {
                    Output.WriteLine(e);
                    return current;
                }
            }
        }

        public class Handler : IRxHandler<AppState>
        {
            public IFeatureValidator FeatureValidator { get; }
            public ITryRx TryRx { get; }
            public ILogger Logger { get; }
            public IDeviceIdentifier DeviceIdentifier { get; }

            public Handler(IFeatureValidator featureValidator, ITryRx tryRx, IDeviceIdentifier deviceIdentifier)
            {
                FeatureValidator = featureValidator;
                TryRx = tryRx;
                Logger = new CloudLogger("AddRecording");
                DeviceIdentifier = deviceIdentifier;
            }

            public IObservable<IMsg> Handle(IObservable<IMsg> msgs, IObservable<AppState> states) =>
                msgs.OfType<Msg>().WithState(states).SelectMany(tuple =>
                {
                    var (msg, state) = tuple;
                    var accountState = state?.AccountState;
                    // The device id is the account's DeviceId, or DeviceIdentifier.UniqueDeviceID
                    // when that is null or empty. If no external device has that id, the group
                    // defaults to 1. Example: DeviceId is "" and the local unique id matches no
                    // external device, so the group is 1.
                    uint wholeHomeGroup = state?.ManageDevicesState?.ExternalDevices?.FirstOrDefault(i => i.Id == (string.IsNullOrEmpty(accountState?.DeviceId) ? DeviceIdentifier.UniqueDeviceID : accountState.DeviceId))?.WholeHomeGroup ?? 1;
                    // A box in the group with a nonzero RecordingAllowedValue is preferred;
                    // otherwise any cloud box in the group is used. stb is null when the group has
                    // no cloud box.
                    var stb = state.SetTopBoxState.CloudSetTopBoxes.FirstOrDefault(i => i.IsCloud && i.WholeHomeGroupId == wholeHomeGroup && i.RecordingAllowedValue != 0) ?? state.SetTopBoxState.CloudSetTopBoxes.FirstOrDefault(i => i.IsCloud && i.WholeHomeGroupId == wholeHomeGroup);
                    // Example: the last refresh was 3 minutes ago and Force is false, so this
                    // block is skipped and the throttled path runs; after 6 minutes it queries
                    // again.
                    if (DateTime.Now - state.RecordingsState.LastDiskspaceRefreshDateTime > TimeSpan.FromMinutes(5) || msg.Force)
                    {
                        if (state.AccountState.HasPackage("innovative-cdvr") && stb != null)
                        {
                            // Both success and error replies produce Finished with the reply's
                            // model, so an error model also replaces the stored DiskSpace and
                            // stamps the refresh time.
                            return TryRx.TryWithRetry(new Request(stb)).MapT(response =>
                            {
                                if (string.IsNullOrEmpty(response.Error))
                                {
                                    Logger.Information($"Loading Disk Space for {stb.Name} succeeded, {response.FreeSpacePercent}%");
                                    return new IMsg[] { new Finished.Msg(response) };
                                }

                                Logger.Error($"Loading Disk Space for {stb.Name} failed, {response.Error}%");
                                return new IMsg[] { new Finished.Msg(response) };
                            }).IfErrorT(e =>
                            {
                                Logger.Error($"Loading Disk Space for {stb.Name} failed with exception: {e.Message}", e);
                                return new IMsg[] { new Finished.Msg(new DiskSpaceModel((CLProtoMessages.GetFreeDiskSpaceResponse)null)) };
                            });
                        }

                        // Accounts without the package and cases with no cloud box still send
                        // Finished, which stamps the refresh time and replaces DiskSpace with a
                        // model built from a null response.
                        return Observable.Return(new IMsg[] { new Finished.Msg(new DiskSpaceModel((CLProtoMessages.GetFreeDiskSpaceResponse)null)) });
                    }

                    // Throttled calls end here. They send Finished with no model, which only
                    // clears the loading flag and keeps the loaded data and refresh time.
                    return Observable.Return(new IMsg[] { new Finished.Msg(null) });
                }).SelectMany(msg => msg);
        }

        public static class Finished
        {
            public class Msg : IMsg
            {
                /// <summary>
                /// Null means the throttled path; a non-null model replaces
                /// RecordingsState.DiskSpace.
                /// </summary>
                public DiskSpaceModel DiskSpace;

                public Msg(DiskSpaceModel diskSpaceModel)
                {
                    DiskSpace = diskSpaceModel;
                }
            }

            public class Handler : IMsgHandler<Msg, AppState>
            {
                /// <summary>
                /// Each message carrying a model stamps the refresh time, failures included. Because of that, a failed
                /// load is not retried until five minutes pass unless Force is set.
                /// </summary>
                public AppState Handle(AppState current, Msg msg) =>
                    msg.DiskSpace == null
                        ? current.With(i => i.RecordingsState.LoadingDiskspace, false)
                        : current.With(i => i.RecordingsState.LoadingDiskspace, false)
                            .With(i => i.RecordingsState.LastDiskspaceRefreshDateTime, DateTime.Now)
                            .With(i => i.RecordingsState.DiskSpace, msg.DiskSpace);
            }
        }

        public class Request : IRequest<DiskSpaceModel>
        {
            /// <summary>
            /// The box's IpAddress and MacAddress become the query's destination address and MAC.
            /// </summary>
            public SetTopBox DvR { get; }

            public Request(SetTopBox dvR)
            {
                DvR = dvR;
            }
        }

        public class RequestHandler : IRequestHandler<Request, DiskSpaceModel>
        {
            public IFeatureValidator FeatureValidator { get; }
            public IStore<AppState> Store { get; }

            public RequestHandler(IFeatureValidator featureValidator, IStore<AppState> store)
            {
                FeatureValidator = featureValidator;
                Store = store;
            }

            public async Task<DiskSpaceModel> Handle(Request request, CancellationToken cancellationToken)
            {
                // Takes the first AccountState from the store and observes cancellation while
                // waiting. With no account, an error model is returned without any network call.
                var account = await Store.Project(i => i.AccountState).FirstOrDefaultAsync().ToTask(cancellationToken);
                if (account == null) return new DiskSpaceModel("Unable to load Account State");
                // The payload is a default GetFreeDiskSpaceRequest serialized to bytes, sent with
                // the direct-to-STB wrapper and the matching message type.
                var message = new StbQueryMessagesProto.StbQueryMessage.Builder
                {
                    Destaddr = request.DvR.IpAddress,
                    Destmac = request.DvR.MacAddress,
                    Messagewrapper = CommandLink2TransferType.Direct2Stb.ToUInt(),
                    Messagetype = CLProtoMessages.MessageTypes.GetFreeDiskSpaceRequestMessageType.ToUInt(),
                    Payload = new CLProtoMessages.CLProtoMessagesAPI.Builder
                    {
                        GetFreeDiskSpaceRequest = CLProtoMessages.GetFreeDiskSpaceRequest.DefaultInstance
                    }.Build().ToByteString()
                }.Build();

                // Posts to the external address plus "/CommandLinkHandler/STB/" with a 35-second
                // timeout, then parses the outer StbQueryResponse and its payload. Errors from
                // sending or parsing are not caught here and leave Handle.
                var clpApi = CLProtoMessages.CLProtoMessagesAPI.ParseFrom(StbQueryMessagesProto.StbQueryResponse.ParseFrom(await WebHelper.SendProtoBuf(account.GetExternalAddress(true) + "/CommandLinkHandler/STB/", message.ToByteArray(), cancellationToken, TimeSpan.FromSeconds(35), null, true)).Payload);
                // Checks run in order and the first match wins. Example: Error is empty,
                // HasErrorCode is true and ErrorCode is 5, which gives "Error Code: 5".
                if (!string.IsNullOrEmpty(clpApi.Error))
                    return new DiskSpaceModel(clpApi.Error);
                if (clpApi.HasErrorCode && clpApi.ErrorCode != 0)
                    return new DiskSpaceModel($"Error Code: {clpApi.ErrorCode}");
                if (clpApi.GetFreeDiskSpaceResponse == null)
                    return new DiskSpaceModel("Missing Disk Space Response");
                return new DiskSpaceModel(clpApi.GetFreeDiskSpaceResponse);
            }
        }
    }
}
