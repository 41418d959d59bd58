/*
 * Loads weather data for one station through a Redux-style message flow and stores the outcome in
 * AppState. Handler reacts to each LoadWeatherData.Msg by running it through TryRx and emits a
 * Succeeded.Msg with the data or a Failed.Msg on error. The two reducers then write AllWeatherData
 * and LastWeatherDownload. Msg is also a MediatR request that RequestHandler answers.
 * RequestHandler checks the account's packages and builds a weather update request. It sends that
 * request through HandleProtoMessageApi, which wraps it in an STB query envelope, posts it, and
 * unwraps and checks the reply at both layers.
 */
using RaltaTix.Functional;
using RaltaTix.Redux;
using MediatR;
using BrasaNo.Common;
using BrasaNo.Common.Interfaces;
using BrasaNo.Common.Languages;
using BrasaNo.Common.Logger;
using BrasaNo.Protos.StbQueryMessagesProto;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Helpers;
using BrasaNo.ViewModel.Interfaces;
using System;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using System.Threading;
using System.Threading.Tasks;

namespace BrasaNo.ViewModel.Weather.Redux
{
    public class LoadWeatherData
    {
        /// <summary>
        /// Carries the station to load and, as an IRequest&lt;WeatherData&gt;, is the request that
        /// RequestHandler answers with the downloaded WeatherData.
        /// </summary>
        public class Msg : IMsg, IRequest<WeatherData>
        {
            public CLProtoMessages.StationInfo WeatherStation { get; }
            public Msg(CLProtoMessages.StationInfo weatherStation)
            {
                WeatherStation = weatherStation;
            }
        }

        /// <summary>
        /// Side-effect handler that turns load requests on the message stream into result messages;
        /// it does not read the state stream.
        /// </summary>
        public class Handler : IRxHandler<AppState>
        {
            public ITryRx TryRx { get; }
            public ILogger Logger { get; }
            public Handler(ITryRx tryRx)
            {
                TryRx = tryRx;
                Logger = new CloudLogger(nameof(LoadWeatherData));
            }

            public IObservable<IMsg> Handle(IObservable<IMsg> msgs, IObservable<AppState> states)
            {
                // SelectMany merges the per-request streams, so overlapping requests run
                // concurrently and their result messages come out in completion order, not request
                // order. Each request yields a Succeeded.Msg carrying the data or, when the
                // attempt reports an error, logs it and yields a Failed.Msg.
                return msgs.OfType<Msg>()
                    .SelectMany(msg =>
                        TryRx.TryWithRetry(msg)
                        .MapT<WeatherData, IMsg>(response => new Succeeded.Msg(response))
                        .IfErrorT(e =>
                        {
                            Logger.Error($"Loading Weather Data failed with exception: {e.Message}", e);
                            return new Failed.Msg();
                        })
                    );
            }


        }
        public static class Succeeded
        {
            public class Msg : IMsg
            {
                public WeatherData AllWeatherData { get; }
                public Msg(WeatherData allWeatherData)
                {
                    AllWeatherData = allWeatherData;
                }
            }

            public class Handler : IMsgHandler<Msg, AppState>
            {
                /// <summary>
                /// Success reducer: writes the downloaded data and sets LastWeatherDownload to the
                /// local time at which the message is handled.
                /// </summary>
                public AppState Handle(AppState current, Msg msg)
                {
                    return current
                    .With(i => i.WeatherAppState.AllWeatherData, msg.AllWeatherData)
                    .With(i => i.WeatherAppState.LastWeatherDownload, DateTime.Now);
                }
            }
        }

        public static class Failed
        {
            public class Msg : IMsg
            {
                public Msg()
                {
                }
            }

            public class Handler : IMsgHandler<Msg, AppState>
            {
                public AppState Handle(AppState current, Msg msg)
                {
                    // Replaces any earlier data with a WeatherData built from null and still
                    // stamps LastWeatherDownload, so that field holds the time of the last attempt
                    // whether or not it succeeded.
                    return current
                                        .With(i => i.WeatherAppState.AllWeatherData, new WeatherData(null))
                    .With(i => i.WeatherAppState.LastWeatherDownload, DateTime.Now);
                }
            }
        }

        /// <summary>
        /// Serves a Msg through a chain in which Handle calls GetWeatherStations, which calls
        /// HandleProtoMessageApi, which calls HandleProtoMessageApiRaw, which posts through
        /// WebHelper.SendProtoBuf; each layer unwraps and checks the reply from the layer below.
        /// </summary>
        public class RequestHandler : IRequestHandler<Msg, WeatherData>
        {
            public IEncryption Encryption { get; }
            public IFeatureValidator FeatureValidator { get; }

            public ILogger Logger { get; }
            public IStore<AppState> Store { get; }

            public RequestHandler(
                IStore<AppState> store,
                IEncryption encryption,
                IFeatureValidator featureValidator)
            {
                Encryption = encryption;
                FeatureValidator = featureValidator;
                Logger = new CloudLogger(nameof(LoadWeatherData));
                Store = store;
            }

            public Task<WeatherData> Handle(Msg request, CancellationToken cancellationToken)
            {
                return GetWeatherStations(request.WeatherStation, cancellationToken);
            }

            /// <summary>
            /// Every exception inside is logged and rethrown. Null is returned when the account
            /// is missing or lacks either package. Callers must handle a null result.
            /// </summary>
            private async Task<WeatherData> GetWeatherStations(CLProtoMessages.StationInfo weatherStation, CancellationToken cancellationToken)
            {
                WeatherData weatherData = null;
                try
                {
                    // Takes a single snapshot of the account state. If cancelled, the exception is
                    // logged and rethrown.
                    var account = await Store.Project(i => i.AccountState).FirstOrDefaultAsync().ToTask(cancellationToken);
                    // Both packages must be on the account, the first checked with version 22.1.0
                    // and the second with no version; otherwise nothing is requested and
                    // weatherData stays null.
                    if (account != null &&
                            account.HasPackage("innovative-iptvbase", new Version(22, 1, 0)) &&
                            account.HasPackage("innovative-weather", null))
                    {
                        {
                            // The request language follows the current resource language.
                            string lang = MessageResources.WeatherLanguage;
                            Logger.Log(EventType.Info, $"Downloading Weather Data for: {weatherStation.LogicalStation}, {lang}", (Exception)null);

                            // Weather type 3 asks for unit system 2; every other type asks for 1.
                            var rqAPI = new CLProtoMessages.CLProtoMessagesAPI.Builder()
                            {
                                GetWeatherUpdateRequest = new CLProtoMessages.GetWeatherUpdateRequest.Builder()
                                {
                                    LogicalStation = weatherStation.LogicalStation,
                                    WeatherType = weatherStation.WeatherType,
                                    UnitSystem = (uint)((weatherStation.WeatherType == 3) ? 2 : 1),
                                    Language = lang,
                                }.Build()
                            }.Build();

                            // checkError is false so a reply carrying an error code is not
                            // rejected with the generic message; the code is mapped below to a
                            // specific one instead.
                            CLProtoMessages.CLProtoMessagesAPI rsAPI = await HandleProtoMessageApi(account.GetExternalAddress(true), rqAPI, CLProtoMessages.MessageTypes.GetWeatherUpdateRequestMessageType, CLProtoMessages.MessageTypes.GetWeatherUpdateResponseMessageType, cancellationToken, false);

                            if (rsAPI.HasErrorCode)
                            {
                                // An error code that is present but 0 counts as success and falls
                                // through to parsing. A nonzero code always throws: each of the
                                // four known WeatherResults values has its own message, and any
                                // other code, for example 42, becomes "Error Code: 42".
                                if (rsAPI.ErrorCode != 0)
                                {
                                    switch ((CLProtoMessages.WeatherResults)rsAPI.ErrorCode)
                                    {
                                        case CLProtoMessages.WeatherResults.WeatherResultsError:
                                            throw new Exception("Weather Results Error");
                                        case CLProtoMessages.WeatherResults.WeatherResultsNoProfile:
                                            throw new Exception("Weather Results Station Not Found");
                                        case CLProtoMessages.WeatherResults.WeatherResultsTimeout:
                                            throw new Exception("Weather Results Timeout");
                                        case CLProtoMessages.WeatherResults.WeatherResultsUnavailable:
                                            throw new Exception("Weather Results Unavailable");
                                        default:
                                            throw new Exception($"Error Code: {rsAPI.ErrorCode}");
                                    }
                                }
                            }

                            // Reached only when the reply has no error code or the code is 0.
                            weatherData = new WeatherData(rsAPI?.GetWeatherUpdateResponse);

                            Logger.Log(EventType.Info, $"Downloaded Weather Data: {weatherData.CurrentConditionVal}", (Exception)null);
                        }
                    }
                }
                catch (Exception e)
                {
                    Logger.Log(EventType.Error, "Download Weather Data Error: {0}", e.Message);
                    throw;
                }
                return weatherData;
            }
            /// <summary>
            /// Sends a serialized payload to the host's CommandLink STB endpoint inside a
            /// StbQueryMessage. It returns the reply payload only after every check passes: the
            /// reply must exist, carry no error text, echo the transport type that was sent and
            /// carry the expected response message type. Any failed check throws.
            /// </summary>
            private async Task<IS.Protobuf.ByteString> HandleProtoMessageApiRaw(string hostAddress, IS.Protobuf.ByteString payload, uint transportType, uint requestType, uint responseType, CancellationToken cancellationToken)
            {
                try
                {
                    var stbQuery = new StbQueryMessage.Builder()
                    {
                        Destaddr = "local",
                        Destmac = "000000000000",
                        Messagewrapper = transportType, // See CommandLink2TransferType
                        Messagetype = requestType,
                        Payload = payload,
                        TimeOut = 29,
                    }.Build();

                    // Posted as bytes to {hostAddress}/CommandLinkHandler/STB/, with the caller's
                    // cancellation token passed on.
                    var cmdLinkData = await WebHelper.SendProtoBuf($"{hostAddress}/CommandLinkHandler/STB/", stbQuery.ToByteArray(), cancellationToken, null, true, true);

                    if (cmdLinkData == null)
                    {
                        throw new Exception("Unexpected Empty CMD Link Data");
                    }
                    // The outer envelope; its Payload holds the serialized inner message.
                    var stbQueryResponse = StbQueryResponse.ParseFrom(cmdLinkData);

                    if (!string.IsNullOrEmpty(stbQueryResponse.Error))
                    {
                        throw new Exception(stbQueryResponse.Error);
                    }

                    // A mismatch means the reply is wrapped differently from the request, so its
                    // payload could not be read as the expected inner message.
                    if (stbQueryResponse.Messagewrapper != transportType) // See CommandLink2TransferType
                    {
                        throw new Exception($"Unexpected Result Payload Format: {transportType},{stbQueryResponse.Messagewrapper}");
                    }
                    if (stbQueryResponse.Messagetype != responseType)
                    {
                        throw new Exception($"Unexpected Result Message Type: {responseType},{stbQueryResponse.Messagetype}");
                    }
                    return stbQueryResponse.Payload;
                }
                catch (Exception e)
                {
                    throw e;
                }
            }

            /// <summary>
            /// Sends a CLProtoMessagesAPI as a protobuf TCP message and parses the returned payload
            /// back into a CLProtoMessagesAPI. Error text in the reply always throws. An error code
            /// throws only when checkError is true; otherwise the reply is returned and the caller
            /// handles the code.
            /// </summary>
            private async Task<CLProtoMessages.CLProtoMessagesAPI> HandleProtoMessageApi(string hostAddress, CLProtoMessages.CLProtoMessagesAPI message, CLProtoMessages.MessageTypes requestType, CLProtoMessages.MessageTypes responseType, CancellationToken cancellationToken, bool checkError)
            {
                try
                {
                    var data = await HandleProtoMessageApiRaw(
                        hostAddress: hostAddress,
                        payload: message.ToByteString(),
                        transportType: CommandLink2TransferType.ProtobufTcpMessage.ToUInt(),
                        requestType: (uint)requestType,
                        responseType: (uint)responseType,
                        cancellationToken: cancellationToken);

                    if (data == null)
                    {
                        throw new Exception("Unexpected Empty STB Data");
                    }

                    // This payload has already been matched to responseType by the outer checks.
                    var response = CLProtoMessages.CLProtoMessagesAPI.ParseFrom(data);

                    if (!string.IsNullOrEmpty(response.Error))
                    {
                        throw new Exception(response.Error);
                    }

                    if (response.HasErrorCode && checkError)
                    {
                        throw new Exception($"STB Error Code: {response.ErrorCode}");
                    }
                    return response;
                }
                catch (Exception e)
                {
                    throw e;
                }
            }
        }

    }

}
