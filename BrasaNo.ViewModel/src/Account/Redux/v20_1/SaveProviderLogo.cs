/*
 * Stores a provider logo for one service area and mirrors it into app state. The handler opens
 * that area's image database through IDbFetcher and overwrites the first Provider row, or inserts
 * one if the table is empty, stamping it with the local time. It then emits a Finished message
 * carrying the stored bytes. Finished's reducer copies those bytes into
 * AccountState.ProviderLogoBytes, so the logo in state matches what was just written.
 */
using RaltaTix.Functional;
using RaltaTix.Redux;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Databases.ImageContext.Models;
using BrasaNo.ViewModel.Extensions;
using BrasaNo.ViewModel.Interfaces.Internal;
using System;
using System.Reactive.Linq;

namespace BrasaNo.ViewModel.Account.Redux.v20_1
{
    public static class SaveProviderLogo
    {
        public class Msg : IMsg
        {
            public Guid ServiceAreaGuid { get; }
            public byte[] ProviderLogoBytes { get; }

            public Msg(Guid serviceAreaGuid, byte[] providerLogoBytes)
            {
                this.ServiceAreaGuid = serviceAreaGuid;
                this.ProviderLogoBytes = providerLogoBytes;
            }
        }

        public class Handler : IRxHandler<AppState>
        {
            public IDbFetcher DbFetcher { get; }

            public Handler(IDbFetcher dbFetcher)
            {
                this.DbFetcher = dbFetcher;
            }

            public IObservable<IMsg> Handle(IObservable<IMsg> msgs, IObservable<AppState> states)
            {
                return msgs.OfType<Msg>()
                    .SelectMany(msg =>
                    {
                        // Declared outside the query callback so the saved row can be read after
                        // QueryImagesDb returns; if it is never assigned, the null-conditional at
                        // the return yields null bytes instead of throwing.
                        Provider provider = null;

                        this.DbFetcher.QueryImagesDb(msg.ServiceAreaGuid, db =>
                        {
                            // Only the first row is looked at, so the table is kept to a single
                            // provider record that is replaced on each save.
                            provider = db.Table<Provider>().FirstOrDefault();
                            if (provider == null)
                            {
                                provider = new Provider
                                {
                                    LogoBytes = msg.ProviderLogoBytes,
                                    DateDownloaded = DateTime.Now
                                };
                                db.Insert(provider);
                            }
                            else
                            {
                                provider.LogoBytes = msg.ProviderLogoBytes;
                                provider.DateDownloaded = DateTime.Now;
                                db.Update(provider);
                            }
                        });

                        // Each incoming Msg produces exactly one Finished message, which
                        // SelectMany flattens into the output stream.
                        return Observable.Return(new Finished.Msg(provider?.LogoBytes));
                    });
            }

            public static class Finished
            {
                public class Msg : IMsg
                {
                    public byte[] LogoBytes { get; }

                    public Msg(byte[] logoBytes)
                    {
                        this.LogoBytes = logoBytes;
                    }
                }

                public class Handler : IMsgHandler<Msg, AppState>
                {
                    public AppState Handle(AppState current, Msg msg)
                    {
                        // Replaces the logo bytes in AccountState, including with null when no
                        // provider was read back.
                        return current.With(i => i.AccountState.ProviderLogoBytes, msg.LogoBytes);
                    }
                }
            }
        }
    }
}
