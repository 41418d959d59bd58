/*
 * Downloads one station logo and stores its bytes in the matching StationLogo row of a service
 * area's images database. Handler sends a Request for each Msg through TryRx with the
 * DoNotRetryOnNotFound policy, and RequestHandler answers that Request from the account's external
 * address. After the row is written, Handler emits StationLogosUpdated.Msg, which reloads that
 * area's logos into ImagesState.
 */
using RaltaTix.Functional;
using RaltaTix.Redux;
using MediatR;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Databases.ImageContext.Models;
using BrasaNo.ViewModel.Interfaces.Internal;
using BrasaNo.ViewModel.Sync;
using SQLite;
using System;
using System.Linq;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using System.Threading;
using System.Threading.Tasks;

namespace BrasaNo.ViewModel.Guide.Redux
{
    public static class LoadStationLogoImage
    {
        public class Msg : IMsg
        {
            public StationLogo StationLogo { get; }
            public Guid ServiceAreaGuid { get; }

            public Msg(StationLogo stationLogo, Guid serviceAreaGuid)
            {
                StationLogo = stationLogo;
                ServiceAreaGuid = serviceAreaGuid;
            }
        }

        public class Handler : IRxHandler<AppState>
        {
            public Helpers.ITryRx TryRx { get; }
            public IDbFetcher DbFetcher { get; }
            public Common.Logger.ILogger Logger { get; }

            public Handler(Helpers.ITryRx tryRx, IDbFetcher dbFetcher)
            {
                TryRx = tryRx;
                DbFetcher = dbFetcher;
                Logger = new Common.Logger.CloudLogger(nameof(LoadStationLogoImage));
            }

            public IObservable<IMsg> Handle(IObservable<IMsg> msgs, IObservable<AppState> states)
            {
                // SelectMany starts one download per Msg without waiting for earlier ones, so the
                // update messages can arrive in any order.
                return msgs.OfType<Msg>()
                    .SelectMany(msg => TryRx.TryWithRetry(new Request(msg.StationLogo.FileName), TryRxHelpers.DoNotRetryOnNotFound)
                        .MapT(response =>
                        {
                            DbFetcher.QueryImagesDb(msg.ServiceAreaGuid, db =>
                            {
                                // The row is looked up again by Id rather than saving
                                // msg.StationLogo. Only a row still in the database is changed. If
                                // no row matches, nothing is written, but StationLogosUpdated is
                                // still emitted.
                                var foundLogo = db.Table<StationLogo>().FirstOrDefault(i => i.Id == msg.StationLogo.Id);
                                if (foundLogo != null)
                                {
                                    foundLogo.LogoBytes = response;
                                    foundLogo.DateDownloaded = DateTime.UtcNow;

                                    db.Update(foundLogo);
                                }
                            });
                            return new StationLogosUpdated.Msg(msg.ServiceAreaGuid);
                        })
                        .EmptyIfErrorT());
            }

            public class Request : IRequest<byte[]>
            {
                public string FileName { get; }

                public Request(string fileName)
                {
                    FileName = fileName;
                }
            }

            public class RequestHandler : IRequestHandler<Request, byte[]>
            {
                public IStore<AppState> Store { get; }

                public RequestHandler(IStore<AppState> store)
                {
                    Store = store;
                }

                public async Task<byte[]> Handle(Request request, CancellationToken cancellationToken)
                {
                    // FirstOrDefaultAsync takes only the first AccountState the projection yields,
                    // so this handler does not wait for later state changes.
                    var accountState = (await Store.Project(i => i.AccountState).FirstOrDefaultAsync().ToTask(cancellationToken));

                    if (accountState != null)
                    {
                        // The address joins the account's external address, the fixed
                        // /images/IPTVStationLogos/ path and the file name, with no encoding.
                        return await Common.WebHelper.GetBytes(accountState.GetExternalAddress(true) + "/images/IPTVStationLogos/" + request.FileName, cancellationToken);
                    }
                    else
                    {
                        // Without account state there is no address to call, so null is returned.
                        return null;
                    }
                }
            }
        }
    }
}
