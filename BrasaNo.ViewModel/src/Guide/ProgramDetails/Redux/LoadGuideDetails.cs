/*
 * Loads the guide-entry details for one program episode from the server and stores them in the
 * program-details state. Each Msg is both a store message and a MediatR request: the Rx handler
 * passes it to TryRx.TryWithRetry, which reaches RequestHandler, and RequestHandler reads the
 * current account, builds a protobuf search request and sends it to the account's external
 * address. A parsed reply becomes a Succeeded message, whose handler logs any error string and
 * stores the details. A thrown error becomes a Failed message, whose handler logs it and clears
 * the stored details.
 */
using System;
using System.Reactive;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using BrasaNo.Common.Logger;
using BrasaNo.ViewModel.AppStates;
using IS.DeviceIdentifier;
using RaltaTix.Functional;
using RaltaTix.Redux;
using BrasaNo.Common;
using BrasaNo.Common.Utilities;
using BrasaNo.ViewModel.Helpers;
using BrasaNo.ViewModel.Guide.ProgramDetails.Models;
using BrasaNo.ViewModel.Interfaces;
using UniversalSearch;

namespace BrasaNo.ViewModel.Guide.ProgramDetails.Redux
{
    public static class LoadGuideDetails
    {
        /// <summary>
        /// The same object is the store message and the request, so Handle casts it to the request
        /// interface before handing it to TryRx.
        /// </summary>
        public class Msg : IMsg, IRequest<UniversalSearchResponseAPI>
        {
            /// <summary>
            /// ProgramNumber, EpisodeNumber and ProgramType are copied unchanged into the
            /// GetGuideEntryDetailsRequest built by RequestHandler.
            /// </summary>
            public uint ProgramNumber { get; }
            public uint EpisodeNumber { get; }
            public string ProgramType { get; }

            public Msg(uint programNumber, uint episodeNumber, string programType)
            {
                ProgramNumber = programNumber;
                EpisodeNumber = episodeNumber;
                ProgramType = programType;
            }
        }

        public class Handler : IRxHandler<AppState>
        {
            public ITryRx TryRx { get; }

            public Handler(ITryRx tryRx)
            {
                TryRx = tryRx;
            }


            /// <summary>
            /// SelectMany starts one request per message without cancelling earlier ones, so
            /// results arrive in the order the requests complete, not the order the messages were
            /// sent.
            /// </summary>
            public IObservable<IMsg> Handle(IObservable<IMsg> msgs, IObservable<AppState> states)
            {
                return msgs.OfType<Msg>()
                    .SelectMany(msg =>
                    {
                        // A null response from the request handler still arrives here as a
                        // success, so Succeeded must cope with a null Response.
                        return TryRx.TryWithRetry(msg as IRequest<UniversalSearchResponseAPI>)
                            .MapT<UniversalSearchResponseAPI, IMsg>(response =>
                            {
                                // The response is wrapped even when it is null, for example when
                                // no account state was found.
                                return new Succeeded.Msg(response);
                            })
                            .IfErrorT(error =>
                            {
                                // The exception is kept so the Failed handler can log it with the
                                // error.
                                return new Failed.Msg(error);
                            });
                    });

            }
        }

        public static class Succeeded
        {
            public class Msg : IMsg
            {
                public UniversalSearchResponseAPI Response { get; }

                public Msg(UniversalSearchResponseAPI response)
                {
                    Response = response;
                }
            }

            public class Handler : IMsgHandler<Msg, AppState>
            {
                public ILogger Logger { get; }

                public Handler(IDeviceIdentifier deviceIdentifier)
                {
                    Logger = new CloudLogger("LoadGuideDetails");
                }

                public AppState Handle(AppState current, Msg msg)
                {
                    // The server can answer with an error string and still be parsed; the error is
                    // only logged, and details are applied if they also came back.
                    if (!string.IsNullOrEmpty(msg?.Response?.ErrorString))
                    {
                        Logger.Error($"Error Loading Guide Details: {msg?.Response?.ErrorString}");
                    }

                    // A response without details leaves the previous guide details in place rather
                    // than clearing them.
                    if (msg?.Response?.GetGuideEntryDetailsResponse?.Details != null)
                    {
                        // Only this branch changes state, so a reply that carries just an error
                        // string leaves it as it was.
                        Logger.Information($"Loaded Guide Details");

                        // The path selects only GuideDetails inside ProgramDetailsState, and the
                        // raw details are wrapped in a GuideEntryModel before being stored.
                        return current
                            .With(i => i.ProgramDetailsState.GuideDetails,
                                new GuideEntryModel(msg?.Response?.GetGuideEntryDetailsResponse?.Details));
                    }

                    return current;
                }
            }
        }

        public static class Failed
        {
            public class Msg : IMsg
            {
                public Exception Error { get; }

                /// <summary>
                /// Error defaults to null, and in that case the handler logs the generic message
                /// without an exception.
                /// </summary>
                public Msg(Exception error = null)
                {
                    Error = error;
                }
            }

            public class Handler : IMsgHandler<Msg, AppState>
            {
                public ILogger Logger { get; }

                public Handler(IDeviceIdentifier deviceIdentifier)
                {
                    Logger =  new CloudLogger("LoadGuideDetails");
                }

                public AppState Handle(AppState current, Msg msg)
                {
                    // An exception, when present, is passed to the logger together with the
                    // message.
                    if (msg.Error != null)
                    {
                        Logger.Error("Error Loading Guide Details, Exception", msg.Error);
                    }
                    else
                    {
                        Logger.Error($"Error Loading Guide Details");
                    }

                    // Any failure clears the guide details so a stale entry from another program
                    // is not shown.
                    return current
                        .With(i => i.ProgramDetailsState.GuideDetails, null as GuideEntryModel);
                }
            }
        }

        /// <summary>
        /// Answers a Msg with the parsed server reply, or with null when no account state is
        /// available.
        /// </summary>
        public class RequestHandler : IRequestHandler<Msg, UniversalSearchResponseAPI>
        {
            public IFeatureValidator FeatureValidator { get; }
            public IDeviceIdentifier DeviceIdentifier { get; }
            public IStore<AppState> Store { get; }
            private ILogger Logger { get; }

            public RequestHandler(IDeviceIdentifier deviceIdentifier, IFeatureValidator featureValidator, IStore<AppState> store)
            {
                FeatureValidator = featureValidator;
                DeviceIdentifier = deviceIdentifier;
                Logger = new CloudLogger("LoadGuideDetails");
                Store = store;
            }

            public async Task<UniversalSearchResponseAPI> Handle(Msg request, CancellationToken cancellationToken)
            {
                try
                {
                    // Reads the current account once; with no account state the request is never
                    // sent and null is returned.
                    var account = await Store.Project(i => i.AccountState).FirstOrDefaultAsync().ToTask(cancellationToken);
                    // A null account skips the whole request and falls through to the null result
                    // below.
                    if (account != null)
                    {
                        // The search endpoint is formed by appending the fixed search path to the
                        // account's external address.
                        var pvrUrl = $"{account.GetExternalAddress()}/UniversalSearch/Search/";

                        // The request identifies the device through its unique ID in the
                        // MacAddress field, uses a fixed RequestId of 1, and is serialised to
                        // protobuf bytes before sending.
                        var requestObject = new UniversalSearchAPI.Builder
                        {
                            MacAddress = DeviceIdentifier.UniqueDeviceID,
                            RequestId = 1,
                            GetGuideEntryDetailsRequest = new GetGuideEntryDetailsRequest.Builder()
                            {
                                EpisodeNumber = request.EpisodeNumber, 
                                ProgramNumber = request.ProgramNumber, 
                                ProgramType = request.ProgramType
                            }.Build()
                        }.Build().ToByteArray();

                        // The cancellation token is passed on, so a cancelled send throws and
                        // reaches the catch below.
                        var response = await WebHelper.SendProtoBuf(pvrUrl, requestObject, cancellationToken);

                        // Parsing errors are logged below and passed on, so a malformed reply also
                        // ends as an exception.
                        return UniversalSearchResponseAPI.ParseFrom(response);
                    }
                }
                catch (Exception e)
                {
                    // Every exception, including cancellation, is logged and passed on to the
                    // caller.
                    this.Logger.Error("Unable to get Guide details", e);
                    // The bare throw rethrows the original exception with its stack trace, so the
                    // Rx handler's error branch can turn it into a Failed message.
                    throw;
                }

                // Reached only when there is no account state. The Succeeded handler then finds no
                // details in the null response and returns the state unchanged.
                return null;

            }
        }
    }
}
