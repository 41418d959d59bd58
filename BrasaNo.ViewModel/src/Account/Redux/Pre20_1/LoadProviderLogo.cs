/*
 * Loads a provider logo for a service area and caches the bytes in an images database chosen by
 * the service area GUID. For each Msg, the handler reads the first Provider row through DbFetcher.
 * It downloads through TryRx when no bytes are stored or the copy is a week old, then inserts or
 * updates the row. Finally it emits Finished.Msg, whose reducer puts the bytes, possibly null,
 * into AccountState.ProviderLogoBytes. SelectMany runs messages concurrently, so overlapping
 * requests for one area can each download and write.
 */
using System;
using System.Net.Http;
using System.Reactive;
using System.Reactive.Linq;
using System.Threading.Tasks;
using RaltaTix.Functional;
using RaltaTix.Redux;
using MediatR;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Databases.ImageContext.Models;
using BrasaNo.ViewModel.Helpers;
using BrasaNo.ViewModel.Interfaces.Internal;
using static BrasaNo.ViewModel.Requests.FileDownloader;
using SQLite;

namespace BrasaNo.ViewModel.Account.Redux.Pre20_1
{
    public static class LoadProviderLogo
    {
        public class Msg : IMsg
        {
            public Guid ServiceAreaGuid { get; }
            public string TorralixUrl { get; }

            public Msg(Guid serviceAreaGuid, string torralixUrl)
            {
                ServiceAreaGuid = serviceAreaGuid;
                TorralixUrl = torralixUrl;
            }
        }

        public class Handler : IRxHandler<AppState>
        {
            public IDbFetcher DbFetcher { get; }
            public ITryRx TryRx { get; }

            public Handler(IDbFetcher dbFetcher,
                           ITryRx tryRx)
            {
                DbFetcher = dbFetcher;
                TryRx = tryRx;
            }

            public IObservable<IMsg> Handle(IObservable<IMsg> msgs,
                                            IObservable<AppState> states)
            {
                return msgs.OfType<Msg>()
                           .SelectMany(msg => Observable.FromAsync(async () =>
                            {
                                // check if Provider logo bytes are stored in DB
                                Provider? provider = null;
                                // provider is assigned inside the callback and read after the call
                                // returns. FirstOrDefault uses only the first row and ignores any
                                // others.
                                DbFetcher.QueryImagesDb(msg.ServiceAreaGuid, (SQLiteConnection db) =>
                                {
                                    provider = db.Table<Provider>().FirstOrDefault();
                                });

                                // download logo bytes and save into DB
                                if(provider?.LogoBytes == null || (DateTime.Today - provider.DateDownloaded).TotalDays >= 7)
                                {
                                    // Reached when there is no row, its bytes are null, or it is
                                    // at least 7 days old. Because Today is midnight and
                                    // DateDownloaded keeps the time of day, a logo saved at 18:00
                                    // on day 1 gives 6.25 days on day 8 and is refreshed only from
                                    // day 9. A failed download stores null, so the next message
                                    // tries again.
                                    var logoBytes = await GetProviderLogoBytes(msg);
                                    if(provider == null)
                                    {
                                        // The new row is inserted even when logoBytes is null.
                                        provider = new Provider
                                        {
                                            LogoBytes = logoBytes,
                                            DateDownloaded = DateTime.Now,
                                        };

                                        DbFetcher.QueryImagesDb(msg.ServiceAreaGuid,
                                                                (SQLiteConnection db) => db.Insert(provider));
                                    }
                                    else
                                    {
                                        // Changing the loaded object lets sqlite Update write back
                                        // to the row it was read from.
                                        provider.LogoBytes = logoBytes;
                                        provider.DateDownloaded = DateTime.Now;
                                        DbFetcher.QueryImagesDb(msg.ServiceAreaGuid,
                                                                (SQLiteConnection db) => db.Update(provider));
                                    }
                                }

                                // Null when the download was skipped or failed; the reducer then
                                // sets the state's logo bytes to null.
                                return (IMsg)new Finished.Msg(provider?.LogoBytes);
                            }));
            }

            /// <summary>
            /// Downloads the logo file for the service area. For the single TorralixUrl value
            /// checked below, it skips the network and returns null.
            /// </summary>
            private async Task<byte[]?> GetProviderLogoBytes(Msg msg)
            {
                if(msg.TorralixUrl == "mytv.provider.example")
                {
                    return null;
                }

                // The GUID is interpolated in its default hyphenated form, giving a name such as
                // SrvArea_<guid>_logo.png.
                var fileName = $"SrvArea_{msg.ServiceAreaGuid}_logo.png";

                var fileRelativePath = "/ap/iptv/stb_software/";

                // The Request is FileDownloader's, brought in by the static import. MapT passes
                // the response through unchanged, and IfErrorT turns any error into null, so a
                // failure reaches the caller as null.
                return await TryRx.TryWithRetry(new Request(fileRelativePath, fileName, msg.TorralixUrl))
                                  .MapT(response => response)
                                  .IfErrorT(e => null);
            }


            public static class Finished
            {
                public class Msg : IMsg
                {
                    public byte[]? LogoBytes { get; }

                    public Msg(byte[]? logoBytes)
                    {
                        LogoBytes = logoBytes;
                    }
                }

                public class Handler : IMsgHandler<Msg, AppState>
                {
                    public AppState Handle(AppState current,
                                           Msg msg)
                    {
                        // Reducer step that puts the downloaded bytes into
                        // AccountState.ProviderLogoBytes through AppState.With.
                        return current.With(i => i.AccountState.ProviderLogoBytes, msg.LogoBytes);
                    }
                }
            }
        }
    }
}
