/*
 * Applies an inactivity timeout choice in two places. MsgHandler writes it into
 * ApplicationState.TimeoutSetting for the running app. RxHandler saves it to the first
 * DeviceConfiguration row through DbFetcher so it can be read back later. The Rx side produces no
 * messages, so its only effect is that stored value.
 */
using System;
using RaltaTix.Redux;
using BrasaNo.Common;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Databases.BrasaNoContext;
using BrasaNo.ViewModel.Databases.BrasaNoContext.Models;
using BrasaNo.ViewModel.Interfaces.Internal;
using System.Linq;
using System.Reactive.Linq;
using RaltaTix.Functional;
using SQLite;
using static RaltaTix.Functional.Prelude;

namespace BrasaNo.ViewModel.Settings.Redux
{
    public static class SaveTimeout
    {
        public class Msg : IMsg
        {
            public InactivityTimeout Value { get; }

            /// <summary>
            /// The parameter named theme is the timeout value being set.
            /// </summary>
            public Msg(InactivityTimeout theme)
            {
                Value = theme;
            }
        }
        
        /// <summary>
        /// Reducer that puts the chosen timeout into application state.
        /// </summary>
        public class MsgHandler : IMsgHandler<Msg, AppState>
        {
            public AppState Handle(AppState current, Msg msg)
            {
                return current
                    .With(i => i.ApplicationState.TimeoutSetting, msg.Value);
            }
        }

        public class RxHandler : IRxHandler<AppState>
        {
            public IDbFetcher DbFetcher { get; }

            public RxHandler(IDbFetcher dbFetcher)
            {
                DbFetcher = dbFetcher;
            }

            /// <summary>
            /// The database call is made as each message arrives; the empty observable means no
            /// follow-up message is produced.
            /// </summary>
            public IObservable<IMsg> Handle(IObservable<IMsg> msgs, IObservable<AppState> states)
            {
                return msgs.OfType<Msg>()
                    .SelectMany(msg =>
                    {
                        DbFetcher.QueryBrasaNoDb(db =>
                        {
                            // Only the first DeviceConfiguration row holds the setting; it is
                            // changed in place and written back with Update.
                            var config = db.Table<DeviceConfiguration>().FirstOrDefault();
                            config.TimeoutSetting = msg.Value;
                            db.Update(config);
                        });
                        
                        return Observable.Empty<IMsg>();
                    });
            }
        }
    }
}
