/*
 * Turns a haptic feedback on/off request into a stored setting and then an application state
 * change. Handler filters the message stream for Msg, updates the UseHapticFeedback column of the
 * configuration row through DbFetcher, and emits Finished.Msg with the same flag. Finished.Handler
 * then applies that flag to AppState, so state reflects a value that has already been written.
 */
using System;
using System.Reactive.Linq;
using RaltaTix.Functional;
using RaltaTix.Redux;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Interfaces.Internal;

namespace BrasaNo.ViewModel.Settings.Redux
{
    public static class UpdateUseHapticFeedback
    {
        public class Msg : IMsg
        {
            public bool UseHapticFeedback { get; }

            public Msg(bool useHapticFeedback)
            {
                UseHapticFeedback = useHapticFeedback;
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
                // OfType drops every other message type, and SelectMany flattens the single-item
                // Observable.Return, so each request yields exactly one Finished message.
                return msgs.OfType<Msg>()
                    .SelectMany(msg =>
                    {
                        // The write runs synchronously inside SelectMany, so Finished is emitted
                        // only after QueryBrasaNoDb returns; an exception here ends with no Finished
                        // message.
                        DbFetcher.QueryBrasaNoDb(db =>
                        {
                            // Only the first DeviceConfiguration row is changed.
                            var config = db.Table<Databases.BrasaNoContext.Models.DeviceConfiguration>().FirstOrDefault();
                            config.UseHapticFeedback = msg.UseHapticFeedback;
                            db.Update(config);
                        });
                        return Observable.Return(new Finished.Msg(msg.UseHapticFeedback));
                    });
            }

            public static class Finished
            {
                public class Msg : IMsg
                {
                    public bool UseHapticFeedback { get; }

                    public Msg(bool useHapticFeedback)
                    {
                        UseHapticFeedback = useHapticFeedback;
                    }
                }
            
                public class Handler : IMsgHandler<Msg, AppState>
                {
                    public AppState Handle(AppState current, Msg msg)
                    {
                        // For example, Msg(true) is written as true, and this reducer then sets
                        // ApplicationState.UseHapticFeedback to true.
                        return current
                            .With(i => i.ApplicationState.UseHapticFeedback, msg.UseHapticFeedback);
                    }
                }
            }
        }
    }
}
