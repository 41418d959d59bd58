/*
 * Records a chosen StartupPage value. RxHandler saves the page to the stored device configuration
 * and then emits Succeeded.Msg, whose Handler writes the same page into ApplicationState. The two
 * stages run in that order, so AppState changes only once the stored row has been updated.
 */
using System;
using System.Reactive.Linq;
using RaltaTix.Functional;
using RaltaTix.Redux;
using BrasaNo.Common;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Interfaces.Internal;

namespace BrasaNo.ViewModel.Settings.Redux
{
    public static class UpdateStartupPage
    {
        public class Msg : IMsg
        {
            public StartupPage Page { get; }

            public Msg(StartupPage page)
            {
                Page = page;
            }
        }
        
        public class RxHandler : IRxHandler<AppState>
        {
            public IDbFetcher DbFetcher { get;  }
            
            public RxHandler(IDbFetcher dbFetcher)
            {
                DbFetcher = dbFetcher;
            }
            
            public IObservable<IMsg> Handle(IObservable<IMsg> msgs, IObservable<AppState> states)
            {
                // OfType keeps only this Msg from the shared stream, and each one produces exactly
                // one Succeeded.Msg through the single-item Observable.Return.
                return msgs.OfType<Msg>()
                    .SelectMany(msg =>
                    {
                        // The write runs synchronously inside SelectMany, so Succeeded is emitted
                        // only after QueryBrasaNoDb returns.
                        DbFetcher.QueryBrasaNoDb(db =>
                        {
                            // Only the first DeviceConfiguration row receives the new page.
                            var config = db.Table<Databases.BrasaNoContext.Models.DeviceConfiguration>().FirstOrDefault();
                            config.StartupPage = msg.Page;
                            db.Update(config);
                        });
                        return Observable.Return(new Succeeded.Msg(msg.Page));
                    });
            }

            public static class Succeeded
            {
                public class Msg : IMsg
                {
                    public StartupPage Page { get; }

                    public Msg(StartupPage page)
                    {
                        Page = page;
                    }
                }
            
                public class Handler : IMsgHandler<Msg, AppState>
                {
                    public AppState Handle(AppState current, Msg msg)
                    {
                        // The reducer puts msg.Page at ApplicationState.StartupPage and leaves the
                        // rest of AppState to With.
                        return current
                            .With(i => i.ApplicationState.StartupPage, msg.Page);
                    }
                }
            }
        }
    }
}
