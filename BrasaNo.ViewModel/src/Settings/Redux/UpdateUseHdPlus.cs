/*
 * Saves the HD Plus on/off flag to the stored device configuration and then to application state.
 * Handler writes the flag through DbFetcher for each Msg and emits Finished.Msg with the same
 * value. Finished.Handler copies it into AppState.
 */
using System;
using System.Reactive.Linq;
using RaltaTix.Functional;
using RaltaTix.Redux;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Interfaces.Internal;

namespace BrasaNo.ViewModel.Settings.Redux
{
    public static class UpdateUseHdPlus
    {
        public class Msg : IMsg
        {
            public bool UseHdPlus { get; }

            public Msg(bool useHdPlus)
            {
                UseHdPlus = useHdPlus;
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
                    .Select(msg =>
                    {
                        DbFetcher.QueryBrasaNoDb(db =>
                        {
                            // Only the first DeviceConfiguration row is updated.
                            var config = db.Table<Databases.BrasaNoContext.Models.DeviceConfiguration>().FirstOrDefault();
                            config.UseHdPlus = msg.UseHdPlus;
                            db.Update(config);
                        });
                        return Observable.Return(new Finished.Msg(msg.UseHdPlus));
                    })
                    .Switch();
            }

            public static class Finished
            {
                public class Msg : IMsg
                {
                    public bool UseHdPlus { get; }

                    public Msg(bool useHdPlus)
                    {
                        UseHdPlus = useHdPlus;
                    }
                }
            
                public class Handler : IMsgHandler<Msg, AppState>
                {
                    public AppState Handle(AppState current, Msg msg)
                    {
                        // For example, Msg(false) stores false and then sets
                        // ApplicationState.UseHdPlus to false.
                        return current
                            .With(i => i.ApplicationState.UseHdPlus, msg.UseHdPlus);
                    }
                }
            }
        }
    }
}
