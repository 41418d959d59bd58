/*
 * Stores the group-recordings setting and mirrors it into application state. The outer Handler
 * takes each Msg, writes the requested value into the DeviceConfiguration row of the main
 * database, and then emits Finished.Msg with the same value. Finished.Handler is the pure step
 * that copies that value into ApplicationState.GroupRecordings, so state changes only after the
 * database call has returned.
 */
using RaltaTix.Redux;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Interfaces.Internal;
using SQLite;
using System;
using System.Linq;
using BrasaNo.ViewModel.Databases.BrasaNoContext.Models;
using System.Reactive.Linq;
using RaltaTix.Functional;

namespace BrasaNo.ViewModel.Guide.Redux
{
    public static class ToggleGroupRecordings
    {
        public class Msg : IMsg
        {
            /// <summary>
            /// The value to store; the handler saves it as given rather than inverting what is
            /// already saved.
            /// </summary>
            public bool GroupRecordings { get; }

            public Msg(bool groupRecordings)
            {
                GroupRecordings = groupRecordings;
            }
        }

        public class Handler : IRxHandler<AppState>
        {
            public IDbFetcher DbFetcher { get; }

            public Handler(IDbFetcher dbFetcher)
            {
                DbFetcher = dbFetcher;
            }

            public IObservable<IMsg> Handle(IObservable<IMsg> msgs, IObservable<AppState> states)
            {
                var refreshFavoriteChannel = msgs
                    .OfType<Msg>()
                    .SelectMany(msg =>
                    {
                        DbFetcher.QueryBrasaNoDb(db =>
                        {
                            // Only the first DeviceConfiguration row is read or written; when the
                            // table is empty, a new row holding just this setting is inserted
                            // instead.
                            DeviceConfiguration deviceConfiguration = db.Table<DeviceConfiguration>().FirstOrDefault();

                            if (deviceConfiguration == null)
                            {
                                deviceConfiguration = new DeviceConfiguration
                                {
                                    GroupRecordings = msg.GroupRecordings
                                };

                                db.Insert(deviceConfiguration);
                            }
                            else
                            {
                                deviceConfiguration.GroupRecordings = msg.GroupRecordings;
                                db.Update(deviceConfiguration);
                            }
                        });

                        // The value that reaches the state reducer comes from the message, not
                        // from reading the database back.
                        return Observable.Return(new Finished.Msg(msg.GroupRecordings));
                    });

                return refreshFavoriteChannel;
            }

            public static class Finished
            {
                public class Msg : IMsg
                {
                    public bool GroupRecordings { get; }

                    public Msg(bool groupRecordings)
                    {
                        GroupRecordings = groupRecordings;
                    }
                }

                public class Handler : IMsgHandler<Msg, AppState>
                {
                    /// <summary>
                    /// Writes msg.GroupRecordings to the ApplicationState.GroupRecordings path
                    /// through With; for example, Finished.Msg(true) sets it to true.
                    /// </summary>
                    public AppState Handle(AppState current, Msg msg)
                    {
                        return current
                            .With(i => i.ApplicationState.GroupRecordings, msg.GroupRecordings);
                    }
                }
            }

        }
    }
}
