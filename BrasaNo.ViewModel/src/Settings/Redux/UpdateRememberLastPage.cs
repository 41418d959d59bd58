/*
 * Records whether the last page should be remembered, first in the stored device configuration and
 * then in application state. Handler turns each Msg into a database write through DbFetcher
 * followed by a Finished.Msg carrying the same flag. Finished.Handler applies that flag to
 * AppState.
 */
using System;
using System.Reactive.Linq;
using RaltaTix.Functional;
using RaltaTix.Redux;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Interfaces.Internal;

namespace BrasaNo.ViewModel.Settings.Redux
{
    public static class UpdateRememberLastPage
    {
        public class Msg : IMsg
        {
            public bool Remember { get; }

            public Msg(bool remember)
            {
                Remember = remember;
            }
        }
        
        public class Handler : IRxHandler<AppState>
        {
            public IDbFetcher DbFetcher { get;  }
            
            public Handler(IDbFetcher dbFetcher)
            {
                DbFetcher = dbFetcher;
            }
            
            public IObservable<IMsg> Handle(IObservable<IMsg> msgs, IObservable<AppState> states)
            {
                return msgs.OfType<Msg>()
                    .SelectMany(msg =>
                    {
                        // The write runs synchronously inside SelectMany, so Finished is emitted
                        // only after QueryBrasaNoDb returns. A throwing write produces no Finished
                        // message.
                        DbFetcher.QueryBrasaNoDb(db =>
                        {
                            // Only the first DeviceConfiguration row is read and updated.
                            var config = db.Table<Databases.BrasaNoContext.Models.DeviceConfiguration>().First();
                            config.RememberLastPage = msg.Remember;
                            db.Update(config);
                        });
                        return Observable.Return(new Finished.Msg(msg.Remember));
                    });
            }

            public static class Finished
            {
                public class Msg : IMsg
                {
                    public bool Remember { get; }

                    public Msg(bool remember)
                    {
                        Remember = remember;
                    }
                }
            
                public class Handler : IMsgHandler<Msg, AppState>
                {
                    public AppState Handle(AppState current, Msg msg)
                    {
                        // For example, Msg(false) stores false and then sets
                        // ApplicationState.RememberLastPage to false.
                        return current
                            .With(i => i.ApplicationState.RememberLastPage, msg.Remember);
                    }
                }
            }
        }
    }
}
