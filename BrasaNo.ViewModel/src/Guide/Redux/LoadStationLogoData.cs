/*
 * Downloads the station logo manifest and syncs its rows into the images database for a service
 * area. Handler sends Request through TryRx with retries, and RequestHandler fetches the CSV bytes
 * from the account's external address. The rows are parsed into StationLogo records, each one
 * inserted or updated by GuideProviderStationId. A StationLogosUpdated.Msg for the same service
 * area is then emitted.
 */
using CsvHelper;
using CsvHelper.Configuration;
using RaltaTix.Functional;
using RaltaTix.Redux;
using MediatR;
using BrasaNo.Common;
using BrasaNo.Common.Extensions;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Databases.ImageContext.Models;
using BrasaNo.ViewModel.Helpers;
using BrasaNo.ViewModel.Interfaces.Internal;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using System.Threading;
using System.Threading.Tasks;

namespace BrasaNo.ViewModel.Guide.Redux
{
    public static class LoadStationLogoData
    {
        public class Msg : IMsg
        {
            public Guid ServiceAreaGuid { get; }

            public Msg(Guid serviceAreaGuid)
            {
                ServiceAreaGuid = serviceAreaGuid;
            }
        }

        public class Handler : IRxHandler<AppState>
        {
            public ITryRx TryRx { get; }

            public IDbFetcher DbFetcher { get; }

            public Handler(
                ITryRx tryRx,
                IDbFetcher dbFetcher)
            {
                TryRx = tryRx;
                DbFetcher = dbFetcher;
            }

            public IObservable<IMsg> Handle(IObservable<IMsg> msgs, IObservable<AppState> states)
            {
                return msgs
                    .OfType<Msg>()
                    .SelectMany(msg =>
                        TryRx
                            .TryWithRetry(new Request())
                            .MapT(response =>
                            {
                                using StreamReader reader = new StreamReader(new MemoryStream(response));
                                // The first line is consumed here, which is why CsvHelper is
                                // configured with no header record. Without this read, that line
                                // would be parsed as a logo.
                                reader.ReadLine();

                                using CsvReader csv = new CsvReader(reader, new CsvConfiguration(CultureInfo.InvariantCulture) {HasHeaderRecord = false});

                                // StationLogoMapper maps the CSV columns to StationLogo members.
                                // All rows are read into memory before the database is queried.
                                csv.Context.RegisterClassMap<StationLogoMapper>();
                                List<StationLogo> logos = csv.GetRecords<StationLogo>().ToList();

                                DbFetcher.QueryImagesDb(msg.ServiceAreaGuid, db =>
                                {
                                    foreach (StationLogo logo in logos)
                                    {
                                        // The lookup runs once per logo. If the manifest lists the
                                        // same station id twice, the second row updates the row
                                        // just inserted for the first.
                                        StationLogo? logoInDb = db.Table<StationLogo>().FirstOrDefault(i => i.GuideProviderStationId == logo.GuideProviderStationId);
                                        if (logoInDb == null)
                                        {
                                            db.Insert(logo);
                                            continue;
                                        }
                                        // File name and resolution are refreshed on every match,
                                        // even when the hash is unchanged.
                                        logoInDb.FileName = logo.FileName;
                                        logoInDb.Resolution = logo.Resolution;
                                        // A different Md5 discards the stored image bytes, resets
                                        // DateDownloaded to the Unix epoch, and records the new
                                        // hash. An equal hash keeps the existing bytes.
                                        if (logoInDb.Md5 != logo.Md5)
                                        {
                                            logoInDb.LogoBytes = null;
                                            logoInDb.DateDownloaded = DateTimeExtensions.UnixEpoch;
                                            logoInDb.Md5 = logo.Md5;
                                        }
                                        db.Update(logoInDb);
                                    }
                                });

                                // Built after the database pass for this service area has been
                                // called.
                                return new StationLogosUpdated.Msg(msg.ServiceAreaGuid);
                            })
                            .EmptyIfErrorT());
            }

            public class Request : IRequest<byte[]>
            {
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
                    // Takes the first AccountState value the store projects, and cancellation
                    // applies while it waits.
                    AccountState? account = await Store.Project(i => i.AccountState).FirstOrDefaultAsync().ToTask(cancellationToken);
                    if (account != null)
                    {
                        // The fixed path starts with a slash and is appended as is, so an external
                        // address ending in a slash would produce a double slash.
                        return await WebHelper.GetBytes(account.GetExternalAddress() + "/images/IPTVStationLogos/manifest.csv", cancellationToken);
                    }

                    // With no account state there is no address to fetch from, and null is
                    // returned as the response.
                    return null;
                }
            }
        }
    }
}
