/*
 * Loads the weather stations for a service area and stores them in the Redux app state. The Rx
 * Handler passes each Msg to TryRx.TryWithRetry. A result becomes a Succeeded.Msg, which writes
 * the list and the selected station into WeatherAppState. An error is logged and becomes a
 * Failed.Msg, which clears both. Msg is also a MediatR request, and RequestHandler answers it.
 * RequestHandler reads the account state and checks packages, then wraps a weather protobuf
 * request in an STB query envelope. It posts the envelope over HTTP and unwraps two layers of
 * response, checking each one.
 */
using System;
using System.Linq;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using System.Threading;
using System.Threading.Tasks;
using System.Collections.Immutable;
using CLProtoMessages;
using RaltaTix.Functional;
using RaltaTix.Redux;
using IS.Protobuf;
using MediatR;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.Common;
using BrasaNo.Common.Interfaces;
using BrasaNo.Common.Logger;
using BrasaNo.Protos.StbQueryMessagesProto;
using BrasaNo.ViewModel.Helpers;
using BrasaNo.ViewModel.Interfaces;


namespace BrasaNo.ViewModel.Weather.Redux
{
    public class LoadWeatherStations
    {
        /// <summary>
        /// Serves both as a Redux message and as a MediatR request for the station list. Only
        /// ServiceAreaIndex reaches the server. SelectedWeatherStation is carried unchanged into
        /// Succeeded.Msg.
        /// </summary>
        public class Msg : IMsg, IRequest<ImmutableList<StationInfo>>
        {
            public uint ServiceAreaIndex { get; }
            public uint SelectedWeatherStation { get; }

            public Msg(uint serviceAreaIndex, uint selectedWeatherStation)
            {
                ServiceAreaIndex = serviceAreaIndex;
                SelectedWeatherStation = selectedWeatherStation;
            }
        }

        public class Handler 
            : IRxHandler<AppState>
        {
            public ITryRx TryRx { get; }
            public ILogger Logger { get; }

            public Handler(ITryRx tryRx)
            {
                TryRx = tryRx;
                Logger = new CloudLogger("LoadWeatherStations");
            }

            public IObservable<IMsg> Handle(IObservable<IMsg> msgs, IObservable<AppState> states)
            {
                // SelectMany flattens each request's outcome into the output stream, so a new Msg
                // does not wait for an earlier one to finish.
                return msgs
                    .OfType<Msg>()
                    .SelectMany(msg =>
                        TryRx.TryWithRetry(msg)
                            .MapT(response => (IMsg) new Succeeded.Msg(response, msg.SelectedWeatherStation))
                            .IfErrorT(e =>
                            {
                                Logger.Error($"Loading Weather Stations failed with exception: {e.Message}", e);
                                return new Failed.Msg();
                            })
                    );
            }
        }

        public static class Succeeded
        {
            public class Msg : IMsg
            {
                public ImmutableList<StationInfo> WeatherStations { get; }
                public uint SelectedWeatherStation { get; }

                public Msg(ImmutableList<StationInfo> weatherStations, uint selectedWeatherStation)
                {
                    WeatherStations = weatherStations;
                    SelectedWeatherStation = selectedWeatherStation;
                }
            }

            public class Handler 
                : IMsgHandler<Msg, AppState>
            {
                public AppState Handle(AppState current, Msg msg)
                {
                    // Both values are set together. The selected station comes from the request
                    // and is not checked against the returned list.
                    return current
                        .With(i => i.WeatherAppState.WeatherStations, msg.WeatherStations)
                        .With(i=>i.WeatherAppState.SelectedWeatherStation, msg.SelectedWeatherStation);
                }
            }
        }

        public static class Failed
        {
            public class Msg : IMsg
            {
                public Msg(){}
            }

            public class Handler
                : IMsgHandler<Msg, AppState>
            {
                public AppState Handle(AppState current, Msg msg)
                {
                    // On failure the list is replaced with an empty one and the selection reset to
                    // 0, so no stations from an earlier load stay in the state.
                    return current
                        .With(i => i.WeatherAppState.WeatherStations, ImmutableList<StationInfo>.Empty)
                        .With(i=>i.WeatherAppState.SelectedWeatherStation, 0u);
                }
            }
        }

        public class RequestHandler : IRequestHandler<Msg, ImmutableList<StationInfo>>
        {
            public IEncryption Encryption { get; }
            public IFeatureValidator FeatureValidator { get; }
            public ILogger Logger { get; }
            public IStore<AppState> Store { get; }

            public RequestHandler(IStore<AppState> store,
                IEncryption encryption,
                IFeatureValidator featureValidator)
            {
                Encryption = encryption;
                FeatureValidator = featureValidator;
                Logger = new CloudLogger("LoadWeatherStations");
                Store = store;
            }

            public Task<ImmutableList<StationInfo>> Handle(Msg request, CancellationToken cancellationToken)
            {
                // The cancellation token is passed through to the store read and the HTTP call.
                return GetWeatherStations(request.ServiceAreaIndex, cancellationToken);
            }

            private async Task<ImmutableList<StationInfo>> GetWeatherStations(uint serviceAreaIndex, CancellationToken cancellationToken)
            {
                // Starts as an empty list, so a missing package or a wrong version returns an
                // empty list. An exception is logged and passed on to the caller.
                var result = ImmutableList<StationInfo>.Empty;

                try
                {
                    // Takes the current AccountState a single time. It is null if the projection
                    // completes without a value.
                    var package = await Store
                        .Project(i => i.AccountState)
                        .FirstOrDefaultAsync()
                        .ToTask(cancellationToken);

                    // All three conditions must hold: an account state exists, the
                    // innovative-iptvbase check passes with version 22.1.0, and the
                    // innovative-weather check passes with no version. Otherwise nothing is sent
                    // and the empty list is returned.
                    if (package != null
                        && package.HasPackage("innovative-iptvbase", new Version(22, 1, 0))
                        && package.HasPackage("innovative-weather", null))
                    {
                        Logger.Log(EventType.Event,
                            $"Downloading Weather Stations for: {serviceAreaIndex}");

                        // The inner API message sets only the station-list request, and that
                        // request holds only the service area index.
                        var message = new CLProtoMessagesAPI.Builder
                        {
                            GetListOfStationRequest = new GetListOfWeatherStationsRequest.Builder
                            {
                                ServiceAreaIdx = serviceAreaIndex,
                            }.Build(),
                        }.Build();

                        // Passing false for checkError stops HandleProtoMessageApi from throwing
                        // on an error code. The code is interpreted just below instead.
                        var response = await HandleProtoMessageApi(
                                package.GetExternalAddress(true),
                                message, 
                                MessageTypes.GetListOfWeatherStationsRequestType, 
                                MessageTypes.GetListOfWeatherStationsResponseType, 
                                cancellationToken,
                            false);
                        
                        // An error code of 0 counts as success even when present. A nonzero code
                        // throws a message chosen by its WeatherResults value. A code outside the
                        // listed cases throws with the raw number, e.g. "Error Code: 7".
                        if (response.HasErrorCode && response.ErrorCode != 0)
                        {
                            switch ((WeatherResults) response.ErrorCode)
                            {
                                case WeatherResults.Error:
                                    throw new Exception("Weather Results Error");
                                case WeatherResults.NotFound:
                                    throw new Exception("Weather Results Station Not Found");
                                case WeatherResults.Timeout:
                                    throw new Exception("Weather Results Timeout");
                                case WeatherResults.Unavailable:
                                    throw new Exception("Weather Results Unavailable");
                                default:
                                    throw new Exception($"Error Code: {response.ErrorCode}");
                            }
                        }

                        // Converts the repeated station field of the response into the immutable
                        // list that is returned.
                        result = response?.GetListOfStationResponse?.StationListList?.ToImmutableList();
                    
                        Logger.Log(EventType.Event,
                            $"Downloaded Weather Stations: {response?.GetListOfStationResponse?.StationListCount}");
                    }
                }
                catch (Exception e)
                {
                    // Every failure is logged here, including the error codes thrown above, and
                    // then passed on so the caller sees an error and Failed.Msg fires.
                    Logger.Log(EventType.Error, "Download Weather Stations Error: {0}", e.Message);
                    throw;
                }

                return result;
            }

            /// <summary>
            /// Wraps an already serialized payload in an StbQueryMessage addressed to "local", with
            /// the given wrapper and type numbers and a TimeOut of 29. The envelope is posted to
            /// the host's CommandLinkHandler/STB path. The checks that follow run in order and each
            /// one throws. Only a payload whose wrapper matches transportType and whose type
            /// matches responseType is returned.
            /// </summary>
            private async Task<ByteString> HandleProtoMessageApiRaw(string hostAddress,
                ByteString payload,
                uint transportType,
                uint requestType,
                uint responseType,
                CancellationToken cancellationToken)
            {
                try
                {
                    var request = new StbQueryMessage.Builder
                    {
                        Destaddr = "local",
                        Destmac = "000000000000",
                        Messagewrapper = transportType,
                        Messagetype = requestType,
                        Payload = payload,
                        TimeOut = 29u,
                    }.Build();     
                
                    var bytes = await WebHelper.SendProtoBuf(
                        hostAddress + "/CommandLinkHandler/STB/",
                        request.ToByteArray(),
                        cancellationToken,
                        null,
                        true,
                        true);
                
                    // A null reply throws here, before parsing is attempted.
                    if (bytes == null)
                        throw new Exception("Unexpected Empty CMD Link Data");
                
                    var response = StbQueryResponse.ParseFrom(bytes);
                
                    // An error text in the envelope takes precedence over the wrapper and type
                    // checks.
                    if (!string.IsNullOrEmpty(response.Error))
                        throw new Exception(response.Error);
                
                    if (response.Messagewrapper != transportType)
                        throw new Exception(
                            $"Unexpected Result Payload Format: {transportType},{response.Messagewrapper}");
                
                    if (response.Messagetype != responseType)
                        throw new Exception(
                            $"Unexpected Result Message Type: {responseType},{response.Messagetype}");
                
                    return response.Payload;
                }
                catch (Exception e)
                {
                    throw e;
                }
            }

            /// <summary>
            /// Serializes the API message, sends it through the raw call as Binary with the given
            /// request and response types, and parses the returned payload back into a
            /// CLProtoMessagesAPI.
            /// </summary>
            private async Task<CLProtoMessagesAPI> HandleProtoMessageApi(string hostAddress, 
                CLProtoMessagesAPI message, 
                MessageTypes requestType,
                MessageTypes responseType, 
                CancellationToken cancellationToken,
                bool checkError)
            {
                try
                {
                    var response = await HandleProtoMessageApiRaw(
                        hostAddress,
                        message.ToByteString(),
                        CommandLink2TransferType.Binary.ToUInt(),
                        (uint)requestType,
                        (uint)responseType,
                        cancellationToken);
                
                    // An empty payload throws before the parse.
                    if (response == null)
                        throw new Exception("Unexpected Empty STB Data");
                
                    var responseApi = CLProtoMessagesAPI.ParseFrom(response);
                
                    // A non-empty Error string always throws, whatever checkError is.
                    if (!string.IsNullOrEmpty(responseApi.Error))
                        throw new Exception(responseApi.Error);
                
                    // With checkError true, any present error code throws, even 0. With false, the
                    // response is returned so the caller can inspect ErrorCode.
                    if (responseApi.HasErrorCode && checkError)
                        throw new Exception($"STB Error Code: {responseApi.ErrorCode}");
                
                    return responseApi;
                }
                catch (Exception e)
                {
                    throw e;
                }
            }
        }
    }
}
