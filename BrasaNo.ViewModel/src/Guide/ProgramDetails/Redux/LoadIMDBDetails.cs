/*
 * Fetches IMDB ratings for one program and keeps them in the program details state. A
 * LoadIMDBDetails message goes through the Rx handler, which drops it unless the current IPTV
 * version passes the feature check, then sends the same message as a MediatR request through TryRx
 * with retries. The request handler reads the account once from the store, asks the account's
 * external address for the ratings JSON and parses it. A result becomes a Succeeded message that
 * writes the ratings into state; an error becomes a Failed message that clears them.
 */
using System;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using BrasaNo.Common;
using BrasaNo.Common.Logger;
using BrasaNo.Common.Utilities;
using BrasaNo.ViewModel.AppStates;
using RaltaTix.Functional;
using RaltaTix.Redux;
using BrasaNo.ViewModel.Extensions;
using BrasaNo.ViewModel.Guide.ProgramDetails.Models;
using BrasaNo.ViewModel.Helpers;
using BrasaNo.ViewModel.Interfaces;

namespace BrasaNo.ViewModel.Guide.ProgramDetails.Redux
{
    public static class LoadIMDBDetails
    {
        /// <summary>
        /// Serves both as a store message and as the MediatR request answered by RequestHandler, so
        /// the Rx handler can forward it unchanged.
        /// </summary>
        public class Msg : IMsg, IRequest<IMDBRatingsInfo>
        {
            public string ProgramNumber { get; }
            public string ProgramType { get; }

            public Msg(string programNumber, string programType)
            {
                ProgramNumber = programNumber;
                ProgramType = programType;
            }
        }

        public class Handler : IRxHandler<AppState>
        {
            public IFeatureValidator FeatureValidator { get; }
            public ITryRx TryRx { get; }

            public Handler(IFeatureValidator featureValidator, ITryRx tryRx)
            {
                FeatureValidator = featureValidator;
                TryRx = tryRx;
            }

            public IObservable<IMsg> Handle(IObservable<IMsg> msgs, IObservable<AppState> states)
            {
                // WithIptvVersion pairs each message with the IPTV version taken from the states
                // stream, exposed below as msg and iptvVersion.
                return msgs.OfType<Msg>().WithIptvVersion(states)
                    .SelectMany(tuple =>
                    {
                        // When HasIptv21 rejects the version, no message is emitted and the stored
                        // ratings stay as they were.
                        if(!FeatureValidator.HasIptv21(tuple.iptvVersion))
                            return Observable.Empty<IMsg>();

                        return TryRx.TryWithRetry(tuple.msg as IRequest<IMDBRatingsInfo>)
                            .MapT<IMDBRatingsInfo, IMsg>(response =>
                            {
                                return new Succeeded.Msg(response);
                            })
                            .IfErrorT(() =>
                            {
                                return new Failed.Msg();
                            });
                    });

            }
        }

        public static class Succeeded
        {
            public class Msg : IMsg
            {
                public IMDBRatingsInfo RatingsInfo { get; }

                public Msg(IMDBRatingsInfo ratingsInfo)
                {
                    RatingsInfo = ratingsInfo;
                }
            }

            public class Handler : IMsgHandler<Msg, AppState>
            {
                public AppState Handle(AppState current, Msg msg)
                {
                    return current
                        .With(i => i.ProgramDetailsState.ImdbRatingsInfo, msg.RatingsInfo);
                }
            }
        }

        public static class Failed
        {
            public class Msg : IMsg
            {

            }

            public class Handler : IMsgHandler<Msg, AppState>
            {
                public AppState Handle(AppState current, Msg msg)
                {
                    // Sets the ratings to null, so no ratings from an earlier request remain in
                    // state after a failure.
                    return current
                        .With(i => i.ProgramDetailsState.ImdbRatingsInfo, null as IMDBRatingsInfo);
                }
            }
        }

        public class RequestHandler : IRequestHandler<Msg, IMDBRatingsInfo>
        {
            public IStore<AppState> Store { get; }
            private ILogger Logger { get; }

            public RequestHandler(IStore<AppState> store)
            {
                Store = store;
                Logger = new CloudLogger("LoadIMDBDetails");
            }

            public async Task<IMDBRatingsInfo> Handle(Msg request, CancellationToken cancellationToken)
            {
                try
                {
                    // Takes only the first AccountState value the store emits; the token cancels
                    // the wait.
                    var account = await Store.Project(i => i.AccountState).FirstOrDefaultAsync().ToTask(cancellationToken);
                    if (account != null)
                    {
                        // For example, program number 123 and type M give
                        // /ProgramPosterHandler/?prognum=123&progtype=M&imdbratings=1 on the
                        // account's external address.
                        var ratingsUrl = $@"{account.GetExternalAddress()}/ProgramPosterHandler/?prognum={request.ProgramNumber}&progtype={request.ProgramType}&imdbratings=1";


                        var json = await WebHelper.GetJson(ratingsUrl, cancellationToken);

                        return JSONParser.FromJson<IMDBRatingsInfo>(json);

                    }
                }
                catch (Exception e)
                {
                    // Any failure while reading the account, downloading or parsing is logged and
                    // turns into a null result instead of an exception.
                    this.Logger.Error("Unable to get IMDB Ratings", e);
                }

                return null;

            }
        }
    }
}
