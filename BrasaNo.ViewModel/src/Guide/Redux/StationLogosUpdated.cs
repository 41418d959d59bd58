/*
 * Reloads all station logos of one service area from its images database into ImagesState. Handler
 * reads every StationLogo row for the message's ServiceAreaGuid and emits Finished.Msg with them.
 * The reducer stores that list and marks the logos as loaded. LoadStationLogoImage emits this
 * message after saving each downloaded logo.
 */
using RaltaTix.Functional;
using RaltaTix.Redux;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Databases.ImageContext.Models;
using BrasaNo.ViewModel.Interfaces.Internal;
using SQLite;
using System;
using System.Linq;
using System.Collections.Generic;
using System.Reactive.Linq;
using System.Collections.Immutable;

namespace BrasaNo.ViewModel.Guide.Redux
{
    public static class StationLogosUpdated
    {
        /// <summary>
        /// ServiceAreaGuid selects which images database is read.
        /// </summary>
        public class Msg : IMsg
        {
            public Guid ServiceAreaGuid { get; }

            public Msg(Guid serviceAreaGuid)
            {
                ServiceAreaGuid = serviceAreaGuid;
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
                        // The list starts empty and is filled only inside the query callback, so
                        // if no rows come back, Finished.Msg carries an empty list.
                        var stationLogos = new List<StationLogo>();

                        DbFetcher.QueryImagesDb(msg.ServiceAreaGuid, db =>
                        {
                            var logos = db.Table<StationLogo>().ToList();
                            if (logos != null)
                            {
                                stationLogos.AddRange(logos);
                            }
                        });

                        return Observable.Return(new Finished.Msg(stationLogos.ToImmutableList()));
                    });
            }

            public static class Finished
            {
                public class Msg : IMsg
                {
                    public ImmutableList<StationLogo> StationLogos { get; }

                    public Msg(ImmutableList<StationLogo> stationLogos)
                    {
                        StationLogos = stationLogos; 
                    }
                }

                public class Handler : IMsgHandler<Msg, AppState>
                {
                    public AppState Handle(AppState current, Msg msg)
                    {
                        // The stored list is replaced with this area's logos, and LogosLoaded is
                        // set to true even when the list is empty.
                        return current.With(i => i.ImagesState.StationLogos, msg.StationLogos)
                            .With(i => i.ImagesState.LogosLoaded, true);
                    }
                }
            }
        }
    }
}
