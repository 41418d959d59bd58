/*
 * Reads the ShowStbInfo setting from the user data database and stores it in the guide state.
 * Handler queries the database for the given service reference number and creates a default
 * Configuration row when none exists. It then emits Finished.Msg carrying the setting, and that
 * message's handler copies the value into GuideDataState.ShowStbInfo.
 */
using RaltaTix.Functional;
using RaltaTix.Redux;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Databases.UserDataContext.Models;
using BrasaNo.ViewModel.Interfaces.Internal;
using System;
using System.Linq;
using System.Reactive.Linq;

namespace BrasaNo.ViewModel.Guide.Redux
{
    public static class LoadShowStbInfoPanel
    {
        public class Msg : IMsg
        {
            public string ServiceReferenceNumber { get; }

            public Msg(string serviceReferenceNumber)
            {
                ServiceReferenceNumber = serviceReferenceNumber;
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
                return msgs
                    .OfType<Msg>()
                    .SelectMany(msg =>
                    {
                        // This default is what gets sent if the query callback has not assigned a
                        // value by the time the result is built.
                        bool showStbState = true;

                        DbFetcher.QueryUserDataDb(msg.ServiceReferenceNumber, db =>
                        {
                            // Only the first Configuration row is read. If none exists, a row with
                            // the type's defaults is inserted so that later reads find it, and its
                            // ShowStbInfo value is returned.
                            Configuration? config = db.Table<Configuration>().FirstOrDefault();
                            if (config == null)
                            {
                                config = new Configuration();
                                db.Insert(config);
                            }

                            showStbState = config.ShowStbInfo;
                        });

                        // Observable.Return emits exactly one Finished.Msg for each incoming Msg.
                        return Observable.Return(new Finished.Msg(showStbState));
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
                        return current
                            .With(i => i.GuideDataState.ShowStbInfo, msg.ShowStbInfo);
                    }
                }
            }
        }
    }
}
