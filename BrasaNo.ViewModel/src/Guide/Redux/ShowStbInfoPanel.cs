/*
 * Saves the ShowStbInfo flag in a user data database and mirrors it into GuideDataState. Handler
 * writes the flag into the Configuration row for the message's service reference number, then
 * emits Finished.Msg, whose reducer sets GuideDataState.ShowStbInfo.
 */
using RaltaTix.Functional;
using RaltaTix.Redux;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Databases.UserDataContext.Models;
using BrasaNo.ViewModel.Interfaces.Internal;
using SQLite;
using System;
using System.Linq;
using System.Reactive.Linq;

namespace BrasaNo.ViewModel.Guide.Redux
{
    public static class ShowStbInfoPanel
    {
        public class Msg : IMsg
        {
            public string ServiceReferenceNumber { get; }
            public bool ShowStbInfo { get; }

            /// <summary>
            /// ServiceReferenceNumber selects which user data database holds the Configuration row.
            /// </summary>
            public Msg(string serviceReferenceNumber, bool showStbinfo)
            {
                ServiceReferenceNumber = serviceReferenceNumber;
                ShowStbInfo = showStbinfo;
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
                return msgs.OfType<Msg>()
                    .SelectMany(msg =>
                    {
                        DbFetcher.QueryUserDataDb(msg.ServiceReferenceNumber, db =>
                        {
                            // Configuration is treated as a single row. The first one found is
                            // updated, and a new row is inserted only when the table is empty, so
                            // the first call creates the row and later calls change it.
                            var foundConfiguration = db.Table<Configuration>().FirstOrDefault();
                            if (foundConfiguration == null)
                            {
                                foundConfiguration = new Configuration
                                {
                                    ShowStbInfo = msg.ShowStbInfo
                                };

                                db.Insert(foundConfiguration);
                            }
                            else
                            {
                                foundConfiguration.ShowStbInfo = msg.ShowStbInfo;
                                db.Update(foundConfiguration);
                            }
                        });

                        // Finished.Msg carries the value from the message, not one read back from
                        // the database, so the state takes the requested flag once QueryUserDataDb
                        // returns.
                        return Observable.Return(new Finished.Msg(msg.ShowStbInfo));
                    });
            }

            public static class Finished
            {
                public class Msg : IMsg
                {
                    public bool ShowStbInfo { get; }

                    public Msg(bool showStbInfo)
                    {
                        ShowStbInfo = showStbInfo;
                    }
                }

                public class Handler : IMsgHandler<Msg, AppState>
                {
                    public AppState Handle(AppState current, Msg msg)
                    {
                        // Only ShowStbInfo changes; the rest of GuideDataState is kept.
                        return current.With(i => i.GuideDataState.ShowStbInfo, msg.ShowStbInfo);
                    }
                }
            }
        }
    }
}
