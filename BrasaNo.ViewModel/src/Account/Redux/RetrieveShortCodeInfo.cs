/*
 * Turns a short code message into either an account-adding message or an error message. The Rx
 * handler picks each Msg out of the message stream, shows a busy indicator and sends a Request
 * through TryRx with retry. The MediatR RequestHandler fetches the short code data and stamps the
 * code onto it. A reply carrying an error, or no reply at all, clears the busy indicator, logs,
 * broadcasts a SENDLOG notice and yields a ShowError message. A reply with a result yields
 * AddAccount.
 */
using BrasaNo.Common.Languages;
using IS.Essentials;
using IS.ResultBundle;
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Reactive;
using System.Reactive.Linq;
using System.Linq;
using BrasaNo.ViewModel.AppStates;
using RaltaTix.Redux;
using RaltaTix.Functional;
using System.Reactive.Subjects;
using BrasaNo.ViewModel.Interfaces;
using BrasaNo.ViewModel.Models;
using IS.CloudRegistration;
using MediatR;
using BrasaNo.Common.Logger;
using BrasaNo.Common.Utilities;
using BrasaNo.ViewModel.Helpers;
using Xamarin.Forms;

namespace BrasaNo.ViewModel.Account.Redux
{
    public static class RetrieveShortCodeInfo
    {
        /// <summary>
        /// Carries the short code the user entered; the Rx handler below reacts to it.
        /// </summary>
        public class Msg : IMsg
        {
            public string ShortCode { get; }

            public Msg(string shortCode)
            {
                ShortCode = shortCode;
            }
        }

        public class RetrieveShortCodeInfoHandler : IRxHandler<AppState>
        {
            public IAlert Alert { get; }
            public IConnectivity Connectivity { get; }
            public IFeatureValidator FeatureValidator { get; }
            public ITryRx TryRx { get; }

            public ILogger Logger { get; }

            public RetrieveShortCodeInfoHandler(IAlert alert, IConnectivity connectivity, IFeatureValidator featureValidator, ITryRx tryRx)
            {
                Alert = alert;
                Connectivity = connectivity;
                FeatureValidator = featureValidator;
                TryRx = tryRx;
                Logger = new CloudLogger<RetrieveShortCodeInfoHandler>();
            }

            /// <summary>
            /// Each incoming Msg becomes its own async call via SelectMany, so several short codes
            /// can be in flight at once and their replies are merged in the order they complete.
            /// </summary>
            public IObservable<IMsg> Handle(IObservable<IMsg> msgs, IObservable<AppState> states)
            {
                return msgs.OfType<Msg>()
                    .SelectMany(msg => Observable.FromAsync<IMsg>(async () =>
                    {
                        Alert.Busy(true, MessageResources.LoadingAccountData);
                        Logger.Log(BrasaNo.Common.Logger.EventType.Information, "Validating Short Code: {0}", msg.ShortCode);
                        // MapT is given the identity function, so only EmptyIfErrorT shapes the
                        // outcome; a null response here is handled below as no reply from the
                        // server.
                        var response = await TryRx.TryWithRetry(new Request(msg.ShortCode)).MapT(response => response)
                            .EmptyIfErrorT();

                        if (response != null)
                        {
                            // A reply can carry an Error; its ErrorMessage is logged and also
                            // becomes the ShowError text.
                            if (response.Error != null)
                            {
                                Alert.Busy(false, null);
                                Logger.Log(BrasaNo.Common.Logger.EventType.Error, response.Error.ErrorMessage);
                                MessagingCenter.Send<object, SendLogData>(this, "SENDLOG", new SendLogData("Authorization Failure (RetrieveShortCodeInfo)"));
                                return new BrasaNo.ViewModel.Application.Redux.ShowError.Msg(response.Error.ErrorMessage);
                            }
                            return new AddAccount.Msg(response.Result);
                        }

                        Alert.Busy(false, null);
                        Logger.Log(BrasaNo.Common.Logger.EventType.Error, "No Response from Server");
                        MessagingCenter.Send<object, SendLogData>(this, "SENDLOG", new SendLogData("Authorization Failure (RetrieveShortCodeInfo)"));
                        // The fallback text depends on connectivity at this moment: offline gives
                        // ConnectionUnavailable, online gives UnableToLoadDeviceCodeInfo.
                        return !Connectivity.IsConnected ? new BrasaNo.ViewModel.Application.Redux.ShowError.Msg(MessageResources.ConnectionUnavailable) : new BrasaNo.ViewModel.Application.Redux.ShowError.Msg(MessageResources.UnableToLoadDeviceCodeInfo);


                    }));
            }
        }

        /// <summary>
        /// MediatR request sent by the Rx handler; RequestHandler below answers it with a
        /// ResultBundle of StbShortCodeResponse.
        /// </summary>
        public class Request : IRequest<ResultBundle<StbShortCodeResponse>>
        {
            public string ShortCode { get; }

            public Request(string shortCode)
            {
                ShortCode = shortCode;
            }
        }

        public class RequestHandler : IRequestHandler<Request, ResultBundle<StbShortCodeResponse>>
        {
            public ISCRProcessor DeviceCodeRetriever { get; }

            public RequestHandler(ISCRProcessor deviceCodeRetriever)
            {
                DeviceCodeRetriever = deviceCodeRetriever;
            }

            public async Task<ResultBundle<StbShortCodeResponse>> Handle(Request request, CancellationToken cancellationToken)
            {
                var response = await DeviceCodeRetriever.RetrieveDataForCodeJson<StbShortCodeResponse>(request.ShortCode);
                // The requested short code is copied onto the result so that the AddAccount
                // message carries it. When Result is null, the bundle is returned unchanged.
                if (response.Result != null)
                {
                    response.Result.Code = request.ShortCode;
                }

                return response;
            }

        }
    }
}
